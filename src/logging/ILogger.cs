/*
 * Logger contract joining IBaseLogger and IFilterer, adding addHandler and log with level,
 * message, arguments and pos.
 */
namespace logging
{
    public interface ILogger : haxe.lang.IHxObject, global::logging.IBaseLogger, global::logging.IFilterer
    {
        void addHandler(logging.IHandler handler);
        
        void log(int level, string message, object arguments, object pos);
    }
}
