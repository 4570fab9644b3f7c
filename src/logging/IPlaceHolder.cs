/*
 * IBaseLogger contract that also takes ILogger instances through append.
 */
namespace logging
{
    public interface IPlaceHolder : haxe.lang.IHxObject, global::logging.IBaseLogger
    {
        void append(logging.ILogger alogger);
    }
}
