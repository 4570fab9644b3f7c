/*
 * Three int-backed drone positions: Front = 0, Middle = 1, Back = 2.
 */
namespace controller.ftue
{
    public enum DronePosition : int
    {
        Front,
        Middle,
        Back
    }
}
