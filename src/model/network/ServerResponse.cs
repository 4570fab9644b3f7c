/*
 * Chains asynchronous guild callbacks and defines the kinds of server reply. The guild-check
 * callback takes a Result and passes any failure on as Result.Error to its __return continuation.
 * On success it stores whether the guild exists in a one-element array shared with its creator.
 * Only while loading is still requested does it hand a second callback to
 * sessionService.loadGuild, which reports that load's outcome to the same continuation.
 */
namespace model.network {
    public class ServerEventHandler_updateGuild_420__Fun_0 : haxe.lang.Function {
        public haxe.lang.Function __return;
        public ServerEventHandler_updateGuild_420__Fun_0(haxe.lang.Function __return) : base(1, 0) {
            this.__return = __return;
        }
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // A callback argument arrives in either the float slot or the object slot; the
            // undefined marker in the object slot means the float slot holds it.
            Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? (Result)(object)__fn_float1 : (Result)__fn_dyn1;
            // Index 0 is failure with the message in params[0], and index 1 is success; any other
            // index calls nothing, so __return is never invoked.
            switch (result.index) {
            case 0:
                string error = haxe.lang.Runtime.toString(result.@params[0]);
                __return.__hx_invoke1_o(0d, Result.Error(error));
                break;
            case 1:
                Nothing value = (Nothing)result.@params[0];
                __return.__hx_invoke1_o(0d, Nothing.Success);
                break;
            }
            return null;
        }
    }
    public class ServerEventHandler_updateGuild_414__Fun : haxe.lang.Function {
        public model.service.session.ISessionService sessionService;
        /// <summary>
        /// These are one-element arrays so that the writes made below are visible to the code that
        /// passed them in.
        /// </summary>
        public bool[] loadGuild;
        public bool[] hasGuild;
        public string guildID;
        public haxe.lang.Function __return;
        public ServerEventHandler_updateGuild_414__Fun(model.service.session.ISessionService sessionService, bool[] loadGuild, bool[] hasGuild, string guildID, haxe.lang.Function __return) : base(1, 0) {
            this.sessionService = sessionService;
            this.loadGuild = loadGuild;
            this.hasGuild = hasGuild;
            this.guildID = guildID;
            this.__return = __return;
        }
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? (Result)(object)__fn_float1 : (Result)__fn_dyn1;
            switch (result.index) {
            case 0:
                string error = haxe.lang.Runtime.toString(result.@params[0]);
                __return.__hx_invoke1_o(0d, Result.Error(error));
                break;
            case 1:
                bool guildExists = haxe.lang.Runtime.toBool(result.@params[0]);
                // hasGuild[0] is written before loadGuild[0] is read. For example, exists=false
                // with loadGuild[0]=true leaves both false and reports success at once.
                hasGuild[0] = guildExists;
                if (!hasGuild[0]) {
                    loadGuild[0] = false;
                }
                if (loadGuild[0]) {
                    // __return passes to the nested callback, so the caller hears back once, after
                    // the load finishes.
                    sessionService.loadGuild(guildID, false, new ServerEventHandler_updateGuild_420__Fun_0(__return));
                } else {
                    __return.__hx_invoke1_o(0d, Nothing.Success);
                }
                break;
            }
            return null;
        }
    }
    public class ServerEventHandler_updateGuild_420__Fun : haxe.lang.Function {
        public haxe.lang.Function __return;
        public ServerEventHandler_updateGuild_420__Fun(haxe.lang.Function __return) : base(1, 0) {
            this.__return = __return;
        }
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? (Result)(object)__fn_float1 : (Result)__fn_dyn1;
            switch (result.index) {
            case 0:
                string error = haxe.lang.Runtime.toString(result.@params[0]);
                __return.__hx_invoke1_o(0d, Result.Error(error));
                break;
            case 1:
                Nothing value = (Nothing)result.@params[0];
                __return.__hx_invoke1_o(0d, Nothing.Success);
                break;
            }
            return null;
        }
    }
    public class ServerResponse : haxe.lang.ParamEnum {
        public ServerResponse(int index, object[] @params) : base(index, @params) {
        }
        /// <summary>
        /// Names in index order: getTag reads position i for the case built with index i, so
        /// reordering mislabels cases.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"Maintenance", "UpdateRequired", "SessionMismatch", "Success"};
        public static readonly ServerResponse UpdateRequired = new ServerResponse(1, null);
        public static readonly ServerResponse SessionMismatch = new ServerResponse(2, null);
        public static ServerResponse Maintenance(bool show_twitch) {
            return new ServerResponse(0, new object[]{show_twitch});
        }
        public static ServerResponse Success(string typeInfo, haxe.root.Array<object> events) {
            return new ServerResponse(3, new object[]{typeInfo, events});
        }
        public override string getTag() {
            return __hx_constructs[index];
        }
    }
}
