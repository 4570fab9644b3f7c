/*
 * Single-method contract: filter takes a LogRecord and returns a bool.
 */
namespace logging
{
    public interface IFilter : haxe.lang.IHxObject
    {
        bool filter(logging.LogRecord record);
    }
}
