/*
 * Three int-backed potential field statuses: None = 0, Moved = 1, MovedPoly = 2.
 */
namespace model.component.gamemap._PotentialField
{
    public enum PotentialFieldStatus : int
    {
        None,
        Moved,
        MovedPoly
    }
}
