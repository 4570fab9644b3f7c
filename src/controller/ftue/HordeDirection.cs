/*
 * Four int-backed horde directions, Northeast = 0 through Southwest = 3, in declared order.
 */
namespace controller.ftue
{
    public enum HordeDirection : int
    {
        Northeast,
        Southeast,
        Northwest,
        Southwest
    }
}
