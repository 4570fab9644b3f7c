/*
 * Non-generic DirectSignaler face: casts for itself and Signaler, bindVoid taking a listener
 * Function and returning an hsl.Bond, and unbindVoid taking a listener back.
 */
namespace hsl
{
    [haxe.lang.GenericInterface(typeof(global::hsl.DirectSignaler<object>))]
    public interface DirectSignaler : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object hsl_DirectSignaler_cast<Datatype_c>();
        
        object hsl_Signaler_cast<Datatype_c>();
        
        hsl.Bond bindVoid(haxe.lang.Function listener);

        void unbindVoid(haxe.lang.Function listener);
    }
}
