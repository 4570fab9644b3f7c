/*
 * Non-generic SentinelBond face extending LinkedBond; it redeclares the LinkedBond cast next to
 * its own and inherits destroy.
 */
namespace hsl._DirectSignaler
{
    [haxe.lang.GenericInterface(typeof(global::hsl._DirectSignaler.SentinelBond<object>))]
    public interface SentinelBond : haxe.lang.IHxObject, haxe.lang.IGenericObject, global::hsl._DirectSignaler.LinkedBond
    {
        object hsl__DirectSignaler_SentinelBond_cast<Datatype_c>();
        
        object hsl__DirectSignaler_LinkedBond_cast<Datatype_c>();
    }
}
