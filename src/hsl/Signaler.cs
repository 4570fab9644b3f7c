/*
 * Signaler contract in two layers. The non-generic face binds and unbinds Functions through
 * bindVoid and unbindVoid, while Signaler<Datatype> adds bind, bindAdvanced, unbind and dispatch,
 * which takes nullable data plus an origin object. Both bind variants and bindVoid return an
 * hsl.Bond.
 */
namespace hsl
{
    [haxe.lang.GenericInterface(typeof(global::hsl.Signaler<object>))]
    public interface Signaler : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object hsl_Signaler_cast<Datatype_c>();
        
        hsl.Bond bindVoid(haxe.lang.Function listener);

        void unbindVoid(haxe.lang.Function listener);
    }
    public interface Signaler<Datatype> : haxe.lang.IHxObject, haxe.lang.IGenericObject, global::hsl.Signaler
    {
        hsl.Bond bind(haxe.lang.Function listener);
        
        hsl.Bond bindAdvanced(haxe.lang.Function listener);
        
        void dispatch(haxe.lang.Null<Datatype> data, object origin);
        
        void unbind(haxe.lang.Function listener);
    }
}
