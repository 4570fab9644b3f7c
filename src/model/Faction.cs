/*
 * Two int-backed factions: Human = 0, Zombie = 1.
 */
namespace model
{
    public enum Faction : int
    {
        Human,
        Zombie
    }
}
