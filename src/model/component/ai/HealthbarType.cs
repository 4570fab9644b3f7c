/*
 * Seven int-backed healthbar kinds, None = 0 through ZombieSpecial = 6.
 */
namespace model.component.ai
{
    public enum HealthbarType : int
    {
        None,
        Building,
        BuildingSpecial,
        Human,
        HumanSpecial,
        Zombie,
        ZombieSpecial
    }
}
