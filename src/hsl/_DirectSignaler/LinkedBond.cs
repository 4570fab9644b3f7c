/*
 * Non-generic face of LinkedBond<Datatype>, declaring destroy and a Datatype_c cast; the four
 * other bond faces here extend it.
 */
namespace hsl._DirectSignaler
{
    [haxe.lang.GenericInterface(typeof(global::hsl._DirectSignaler.LinkedBond<object>))]
    public interface LinkedBond : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object hsl__DirectSignaler_LinkedBond_cast<Datatype_c>();
        
        void destroy();
    }
}
