/*
 * Six int-backed damage kinds, Normal = 0 through TRUE_DAMAGE = 5.
 */
namespace model.component.ai
{
    public enum DamageType : int
    {
        Normal,
        Melee,
        Bullet,
        Fire,
        Water,
        TRUE_DAMAGE
    }
}
