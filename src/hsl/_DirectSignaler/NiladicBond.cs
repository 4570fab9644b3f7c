/*
 * Non-generic NiladicBond face extending LinkedBond; it redeclares the LinkedBond cast next to its
 * own and inherits destroy.
 */
namespace hsl._DirectSignaler
{
    [haxe.lang.GenericInterface(typeof(global::hsl._DirectSignaler.NiladicBond<object>))]
    public interface NiladicBond : haxe.lang.IHxObject, haxe.lang.IGenericObject, global::hsl._DirectSignaler.LinkedBond
    {
        object hsl__DirectSignaler_NiladicBond_cast<Datatype_c>();
        
        object hsl__DirectSignaler_LinkedBond_cast<Datatype_c>();
    }
}
