/*
 * Three int-backed modifier kinds: Override = 0, Add = 1, Multiply = 2.
 */
namespace model.component.property
{
    public enum PropertyModType : int
    {
        Override,
        Add,
        Multiply
    }
}
