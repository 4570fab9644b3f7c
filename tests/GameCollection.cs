using Xunit;

// The game keeps its services and systems in statics (ServiceLocator, singletons): tests that touch them run one
// at a time in this collection.
[CollectionDefinition("game", DisableParallelization = true)]
public class GameCollection
{
}
