/*
 * Six int-backed tooltip arrow positions; Auto = 0 is also the default value.
 */
namespace model
{
    public enum TooltipArrowPosition : int
    {
        Auto,
        LowerRightPointer,
        UpperRightPointer,
        LowerLeftPointer,
        UpperLeftPointer,
        Center
    }
}
