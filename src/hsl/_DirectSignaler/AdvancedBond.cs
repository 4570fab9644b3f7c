/*
 * Non-generic AdvancedBond face extending LinkedBond; it redeclares the LinkedBond cast beside its
 * own, and destroy comes from LinkedBond.
 */
namespace hsl._DirectSignaler
{
    [haxe.lang.GenericInterface(typeof(global::hsl._DirectSignaler.AdvancedBond<object>))]
    public interface AdvancedBond : haxe.lang.IHxObject, haxe.lang.IGenericObject, global::hsl._DirectSignaler.LinkedBond
    {
        object hsl__DirectSignaler_AdvancedBond_cast<Datatype_c>();
        
        object hsl__DirectSignaler_LinkedBond_cast<Datatype_c>();
    }
}
