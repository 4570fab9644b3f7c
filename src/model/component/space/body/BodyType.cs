/*
 * Three int-backed body types: Static = 0, StaticPersistent = 1, Mobile = 2.
 */
namespace model.component.space.body
{
    public enum BodyType : int
    {
        Static,
        StaticPersistent,
        Mobile
    }
}
