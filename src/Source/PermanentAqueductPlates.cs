using BepInEx;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace PermanentAqueductPlates
{
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    public sealed class PermanentAqueductPlatesPlugin : BaseUnityPlugin
    {
        public const string PluginGUID = "com.examplemodder.permanentaqueductplates";
        public const string PluginName = "Permanent Aqueduct Plates";
        public const string PluginVersion = "1.0.0";

        private void Awake()
        {
            // The hook stays registered for the plugin's lifetime, so every SetSwitch call in
            // every scene passes through the handler below.
            On.RoR2.PressurePlateController.SetSwitch += PressurePlateController_SetSwitch;
            Logger.LogInfo(PluginName + " " + PluginVersion + " loaded.");
        }

        private void PressurePlateController_SetSwitch(
            On.RoR2.PressurePlateController.orig_SetSwitch orig,
            RoR2.PressurePlateController self,
            bool switchIsDown
        )
        {
            // Only affect Sundered Aqueduct (goolake).
            // Leave all other pressure plates vanilla.
            if (SceneManager.GetActiveScene().name != "goolake")
            {
                orig(self, switchIsDown);
                return;
            }

            // orig runs first so this call still switches the plate down normally before its
            // overlap check is turned off.
            orig(self, switchIsDown);

            // Desired behavior:
            // The first press of the plate turns it on.
            // After that, players are free to leave without
            // the plate resetting.
            if (switchIsDown)
            {
                // Only a down press clears this flag, and nothing here sets it back.
                self.enableOverlapSphere = false;

                Logger.LogInfo(
                    "Aqueduct pressure plate permanently activated: "
                    + self.gameObject.name
                );
            }
        }
    }
}
