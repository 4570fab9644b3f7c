/*
 * Finishes a combat-end step once an earlier step reports its Result. An error is passed on to the
 * stored continuation. On success, the player's current map blob is deleted before the CombatEnd
 * event goes out. When the player still has a map ID, the work moves to a
 * CombatSystem_dispatchEndEvent_1478__Fun that carries the same captured values; otherwise the
 * event is dispatched here. Both success paths end with Success(true) after the dispatch.
 */
using haxe.root;

namespace model.system {
    public class CombatSystem_dispatchEndEvent_1476__Fun : haxe.lang.Function {
        public    CombatSystem_dispatchEndEvent_1476__Fun(int vps, bool success, model.component.player.PlayerComponent playerComponent, model.entity.ModelEntity mission, CombatSystem _g1, haxe.lang.Function __return) : base(1, 0) {
            this.vps = vps;
            this.success = success;
            this.playerComponent = playerComponent;
            this.mission = mission;
            this._g1 = _g1;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // A one-argument haxe.lang.Function call may deliver its argument in the double slot,
            // with the object slot set to undefined; this line picks whichever slot holds the
            // Result.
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
                    model.entity.ModelEntity map = ((model.entity.ModelEntity) (_g.@params[0]) );
                    
                    // A null map ID means there is no blob to delete, so the CombatEnd event is
                    // sent at once.
                    if ((!(string.Equals(((string) (this.playerComponent.currentMapID) ), default(string))))) {
                        model.db.IDataStore store = ((model.db.IDataStore) (model.service.ServiceLocator.getService<object>(((global::System.Type) (typeof(model.db.IDataStore)) ))) );
                        
                        // The event is raised only after the delete reports back to the
                        // continuation, so a failed delete yields an Error and no CombatEnd.
                        store.deleteBlob(((string) (this.playerComponent.currentMapID) ), ((bool) (false) ), new CombatSystem_dispatchEndEvent_1478__Fun(vps, success, playerComponent, mission, this._g1, __return));
                    }
                    else {
                        this._g1.signaler.dispatch(new haxe.lang.Null<object>(model.system.@event.CombatEvent.CombatEnd(((model.entity.ModelEntity) (this.mission) ), ((int) (this.vps) ), ((bool) (this.success) )), true), null);
                        __return.__hx_invoke1_o(0d, Result.Success(((object) ((bool) (true) )) ));
                    }
                    
                }
                    break;
            }
            return null;
        }
        
        public int vps;
        
        public bool success;
        
        public model.component.player.PlayerComponent playerComponent;
        
        public model.entity.ModelEntity mission;
        
        public CombatSystem _g1;
        
        /// <summary>
        /// Continuation that receives the final Error or Success(true).
        /// </summary>
        public haxe.lang.Function __return;
    }
}
