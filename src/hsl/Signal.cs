/*
 * Non-generic face of Signal<Datatype>; its only member is a cast typed by Datatype_c.
 */
namespace hsl
{
    [haxe.lang.GenericInterface(typeof(global::hsl.Signal<object>))]
    public interface Signal : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object hsl_Signal_cast<Datatype_c>();
    }
}
