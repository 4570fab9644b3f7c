using Xunit;

// The game keeps its services and systems in statics (ServiceLocator, singletons): tests that touch them run one
// at a time in this collection.
[CollectionDefinition("game", DisableParallelization = true)]
public class GameCollection
{
    // Each run keeps its PlayerPrefs and data files in a folder of its own, as a fresh install would.
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void FreshDataFolder()
    {
        string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "game-tests-" + System.Guid.NewGuid().ToString("N"));
        System.Environment.SetEnvironmentVariable("STANDIN_PERSISTENT_DATA_PATH", path);
        // The device the game ships for, as the host runs it.
        System.Environment.SetEnvironmentVariable("STANDIN_PLATFORM", "Android");
    }
}
