/*
 * A tip that is initialized, asked for its show state, updated, clicked and disposed, and that
 * exposes its type, priority and a signaler. initialize, getShowState and onClick return Results,
 * and the tip also declares resource dependencies.
 */
using haxe.lang;
using continuation;
using model;
using hsl;
using model.component;
using continuation.cont;


namespace ngui.tip {
    public interface ITip : Async, IHxObject, IResourceDependency {
        
       model.Result initialize();
        
        model.Result getShowState();
        
        void dispose();
        
        TipType getType();
        
        int getPriority();
        
        Signaler<object> getSignaler();
        
        void update();
        
        model.Result onClick();
        
    }
    
}
