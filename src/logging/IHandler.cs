/*
 * Handler contract: a filterer that also handles a LogRecord, returning bool.
 */
namespace logging
{
    public interface IHandler : haxe.lang.IHxObject, global::logging.IFilterer
    {
        bool handle(logging.LogRecord record);
    }
}
