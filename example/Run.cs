/*
 * Constructs the plugin once, then for each stage name given on the command line loads that scene,
 * toggles a new plate false, true, false and prints its final state.
 */
#:project ../src/PermanentAqueductPlates.csproj
new PermanentAqueductPlates.PermanentAqueductPlatesPlugin();
foreach (string stage in args)
{
    UnityEngine.SceneManagement.SceneManager.LoadScene(stage);
    var plate = new RoR2.PressurePlateController();
    foreach (bool switchIsDown in new[] { false, true, false })
    {
        if (plate.enableOverlapSphere)
        {
            plate.SetSwitch(switchIsDown);
        }
    }
    Console.WriteLine(stage + ": plate down " + plate.switchDown);
}
