/*
 * Same filter signature as IFilter; IHandler and ILogger both extend this one.
 */
namespace logging
{
    public interface IFilterer : haxe.lang.IHxObject
    {
        bool filter(logging.LogRecord record);
    }
}
