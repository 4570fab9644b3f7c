/*
 * Runs after the player's map blob delete reports back. An error is handed to the stored
 * continuation with its message. Success clears the player's current map ID, broadcasts CombatEnd
 * with the mission, vps and success flag, and reports Success(true).
 */
using haxe.root;

namespace model.system {
    public class CombatSystem_dispatchEndEvent_1478__Fun : haxe.lang.Function {
        public    CombatSystem_dispatchEndEvent_1478__Fun(int vps, bool success, model.component.player.PlayerComponent playerComponent, model.entity.ModelEntity mission, CombatSystem _g1, haxe.lang.Function __return) : base(1, 0) {
            this.vps = vps;
            this.success = success;
            this.playerComponent = playerComponent;
            this.mission = mission;
            this._g1 = _g1;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The Result comes from the object slot, or from the boxed double slot when the object
            // slot is undefined.
            Result a = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) )) ) : ((Result) (__fn_dyn1) ) );
            
            Result _g = a;
            switch (_g.index) {
                case 0:
                {
                    string msg = haxe.lang.Runtime.toString(((object) (_g.@params[0]) ));
                    __return.__hx_invoke1_o(0d, Result.Error(((string) (msg) )));
                    break;
                }
                
                
                case 1:
                {
                    
                    
                    // The ID is cleared before dispatch, so CombatEnd listeners already see no
                    // current map. A later end dispatch then finds a null ID and takes the direct
                    // path instead of deleting again.
                    this.playerComponent.currentMapID = default(string);
                    this._g1.signaler.dispatch(new haxe.lang.Null<object>(model.system.@event.CombatEvent.CombatEnd(((model.entity.ModelEntity) (this.mission) ), ((int) (this.vps) ), ((bool) (this.success) )), true), null);
                    __return.__hx_invoke1_o(0d, Result.Success(((object) ((bool) (true) )) ));
                }
                    break;
            }
            return null;
        }
        
        public int vps;
        
        public bool success;
        
        public model.component.player.PlayerComponent playerComponent;
        
        public model.entity.ModelEntity mission;
        
        /// <summary>
        /// CombatSystem whose signaler broadcasts the CombatEnd event.
        /// </summary>
        public CombatSystem _g1;
        
        /// <summary>
        /// Continuation that receives the final Error or Success(true).
        /// </summary>
        public haxe.lang.Function __return;
    }
}
