/*
 * Single-method contract turning a LogRecord into a string through format.
 */
namespace logging
{
    public interface IFormatter : haxe.lang.IHxObject
    {
        string format(logging.LogRecord record);
    }
}
