/*
 * Factory creating an ILogger from a name and a nullable int level.
 */
namespace logging
{
    public interface ILoggerFactory : haxe.lang.IHxObject
    {
        logging.ILogger create(string name, haxe.lang.Null<int> level);
    }
}
