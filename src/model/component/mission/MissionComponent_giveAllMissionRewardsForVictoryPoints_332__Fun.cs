/*
 * Callback that takes a model.Result and passes an outcome on to the stored __return function. An
 * error is forwarded with its message, while a success is replaced by a Success holding the reward
 * captured at construction.
 */
namespace model.component.mission {
    public class MissionComponent_giveAllMissionRewardsForVictoryPoints_332__Fun : global::haxe.lang.Function {
        public MissionComponent_giveAllMissionRewardsForVictoryPoints_332__Fun(global::model.system.RewardsReturn reward, global::haxe.lang.Function __return) : base(1, 0) {
            this.reward = reward;
            this.__return = __return;
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The argument is read from the object slot. When that slot holds the runtime's
            // undefined marker, it is read from the numeric slot instead, and either way it is
            // cast to Result.
            global::model.Result a = ((global::model.Result) (((object) (__fn_dyn1) == ((object) (global::haxe.lang.Runtime.undefined)) ? ((global::model.Result) (((object) (__fn_float1)))) : ((global::model.Result) (__fn_dyn1)))) );
            global::model.Result __tmp__switch__Result1204 = ((global::model.Result) (a) );
            // Any index other than 0 or 1 calls nothing and just returns null.
            switch (__tmp__switch__Result1204.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(((object) (((global::haxe.lang.ParamEnum) ((global::haxe.lang.ParamEnum) (__tmp__switch__Result1204)) ).@params[0])));
                    this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
                    break;
                }
                
                
                case 1:
                {
                    global::model.system.RewardsReturn result = ((global::model.system.RewardsReturn) (((global::haxe.lang.ParamEnum) ((global::haxe.lang.ParamEnum) (__tmp__switch__Result1204)) ).@params[0]) );
                    global::model.system.RewardsReturn _ = ((global::model.system.RewardsReturn) (result) );
                    // The RewardsReturn inside the incoming success is dropped, and the
                    // continuation gets this.reward instead.
                    this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(this.reward));
                    break;
                }
                
                
            }
            
            return ((object) (null) );
        }
        
        
        public global::model.system.RewardsReturn reward;
        
        public global::haxe.lang.Function __return;
        
    }
}
