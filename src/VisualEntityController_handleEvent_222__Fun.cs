/// <summary>
/// Wraps a Haxe function and an entity as a zero-argument callable; invoking it calls the
/// function's one-argument entry with that entity and returns null.
/// </summary>
public class VisualEntityController_handleEvent_222__Fun : global::haxe.lang.Function {
    
    public global::haxe.lang.Function f;
    
    public global::model.entity.ModelEntity a1;
    
    public VisualEntityController_handleEvent_222__Fun(global::haxe.lang.Function f, global::model.entity.ModelEntity a1) : base(0, 0) {
        this.f = f;
        this.a1 = a1;
    }
    
    
    public override object __hx_invoke0_o() {
        this.f.__hx_invoke1_o(default(double), this.a1);
        return default(object);
    }
}
