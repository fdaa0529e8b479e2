// Stands in for BepInEx, Unity and Risk of Rain 2, which no registry serves.
using System;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected ManualLogSource Logger = new ManualLogSource();
    }
}

namespace UnityEngine
{
    public class GameObject
    {
        public string name = "GameObject";
    }

    public class MonoBehaviour
    {
        public GameObject gameObject = new GameObject();

        /// <summary>
        /// Runs a non-public Awake inside the constructor, unlike Unity, which calls Awake when the
        /// component is added to an object.
        /// </summary>
        public MonoBehaviour() => GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        private static Scene activeScene;

        public static Scene GetActiveScene() => activeScene;
        /// <summary>
        /// Only renames the active scene, whereas Unity loads its content.
        /// </summary>
        public static void LoadScene(string sceneName) => activeScene.name = sceneName;
    }
}

namespace RoR2
{
    public class PressurePlateController : UnityEngine.MonoBehaviour
    {
        public bool enableOverlapSphere = true;
        public bool switchDown;

        public void SetSwitch(bool switchIsDown)
        {
            if (On.RoR2.PressurePlateController.SetSwitch == null)
            {
                switchDown = switchIsDown;
            }
            On.RoR2.PressurePlateController.SetSwitch?.Invoke((self, value) => self.switchDown = value, this, switchIsDown);
        }
    }
}

namespace On.RoR2
{
    public static class PressurePlateController
    {
        public delegate void orig_SetSwitch(global::RoR2.PressurePlateController self, bool switchIsDown);
        public static Action<orig_SetSwitch, global::RoR2.PressurePlateController, bool> SetSwitch;
    }
}
