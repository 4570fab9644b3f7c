/*
 * Three int-backed material modifiers: None = 0, CorpseMaterial = 1, OutlineMaterial = 2.
 */
namespace model.component.anim
{
    public enum SpriteMaterialModifier : int
    {
        None,
        CorpseMaterial,
        OutlineMaterial
    }
}
