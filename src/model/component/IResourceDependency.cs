/*
 * Async contract that fills a StringSet with dependencies and returns a model.Result.
 */
namespace model.component
{
    public interface IResourceDependency : continuation.Async, haxe.lang.IHxObject
    {
        model.Result getResourceDependencies(utils.StringSet dependencies);
    }
}
