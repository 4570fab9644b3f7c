/*
 * Callback objects for a guild member list entry, each a Function subclass that keeps the
 * GuildMemberListEntry it acts on in a field so a later call can reach the entry's playerInfo,
 * m_refreshGuildCallback, switchMode and refreshUser. The action handlers for deny, demote,
 * promote, switch leader and kick share one shape: a model.Result with index 0 carries an error
 * string that is logged, and index 1 carries a bool outcome, where false is logged as a warning
 * naming the session player and the entry's player. Afterwards, deny, switch leader and kick fire
 * the entry's guild refresh callback, while demote and promote call refreshUser with a follow-up
 * that resets the entry to ListEntryMode.Default. refreshUser's completion handler finds the
 * entry's player again in the guild's member or applicant list by id before it runs the caller's
 * continuation. A separate guild event listener records an approval decision on the guild
 * component and shows a notification popup when the player is rejected.
 */
using System;
using haxe.lang;
using haxe.root;
using ngui.guild;
using UnityEngine;

namespace ngui.guild{
	/// <summary>
	/// Defers a call by binding f and the entry a1, so a later zero-argument invocation runs f(a1).
	/// The result is cast to model.Result, so f must return a Result or null; any other object
	/// throws InvalidCastException at the cast.
	/// </summary>
	public class GuildMemberListEntry_switchMode_220__Fun : Function {
		public GuildMemberListEntry_switchMode_220__Fun(global::haxe.lang.Function f, GuildMemberListEntry a1) : base(0, 0) {
			this.f = f;
			this.a1 = a1;
		}

		public override object __hx_invoke0_o() {
			// The double slot is unused here; the entry is passed in the object slot.
			return ((global::model.Result) (this.f.__hx_invoke1_o(default(double), this.a1)) );
		}

		public global::haxe.lang.Function f;

		public GuildMemberListEntry a1;
	}

	/// <summary>
	/// Same deferred f(a1) binding as GuildMemberListEntry_switchMode_220__Fun, with its own field
	/// names; the model.Result cast applies in the same way.
	/// </summary>
	public class GuildMemberListEntry_switchMode_223__Fun : Function {
		public GuildMemberListEntry_switchMode_223__Fun(global::haxe.lang.Function f1, GuildMemberListEntry a11) : base(0, 0) {
			this.f1 = f1;
			this.a11 = a11;
		}

		public override object __hx_invoke0_o() {
			return ((global::model.Result) (this.f1.__hx_invoke1_o(default(double), this.a11)) );
		}

		public global::haxe.lang.Function f1;

		public GuildMemberListEntry a11;
	}

	/// <summary>
	/// Same deferred f(a1) binding again, with f2 and a12 as the bound function and entry.
	/// </summary>
	public class GuildMemberListEntry_switchMode_224__Fun : Function {
		public GuildMemberListEntry_switchMode_224__Fun(global::haxe.lang.Function f2, GuildMemberListEntry a12) : base(0, 0) {
			this.f2 = f2;
			this.a12 = a12;
		}

		public override object __hx_invoke0_o() {
			return ((global::model.Result) (this.f2.__hx_invoke1_o(default(double), this.a12)) );
		}

		public global::haxe.lang.Function f2;

		public GuildMemberListEntry a12;
	}

	/// <summary>
	/// Id predicate used by the list searches in refreshUser's handler: it is true when the
	/// candidate's dynamic "id" field, converted to a string, equals the entry's current
	/// playerInfo.id.
	/// </summary>
	public class GuildMemberListEntry_refreshUser_256__Fun : Function {
		public GuildMemberListEntry_refreshUser_256__Fun(GuildMemberListEntry _g) : base(1, 0) {
			this._g = _g;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object a;
			// An argument arrives either as a double or as an object. Runtime.undefined in the
			// object slot means the value was passed in the double slot, so that double is boxed
			// and used instead.
			a = ( (( __fn_dyn1 == Runtime.undefined )) ? (__fn_float1) : (__fn_dyn1) );
			// The static string.Equals compares ordinally and is case-sensitive. playerInfo is
			// read at call time, not when the predicate is built, so each comparison uses the
			// entry's current player.
			return string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(a, "id", 23515, true)), this._g.playerInfo.id);
		}

		public GuildMemberListEntry _g;
	}

	/// <summary>
	/// Completion handler for refreshUser's guild lookup. It replaces the entry's playerInfo with
	/// the matching record from the guild's lists, then calls __return whatever the Result was.
	/// </summary>
	public class GuildMemberListEntry_refreshUser_250__Fun : Function {
		public GuildMemberListEntry_refreshUser_250__Fun(GuildMemberListEntry _g, bool __temp_isMember1159, Function __return) : base(1, 0) {
			this._g = _g;
			this.__temp_isMember1159 = __temp_isMember1159;
			this.__return = __return;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result arg;
			// Same argument unpacking as the id predicate, with the value cast to model.Result.
			arg = ( (( __fn_dyn1 == Runtime.undefined )) ? (((global::model.Result) (object) (__fn_float1) )) : (((global::model.Result) (__fn_dyn1) )) );
			model.Result result = arg;
			switch (result.index) {
	        // Index 0 is the error case: params[0] holds the message, which is logged at ERROR
	        // with a record naming the method, class and source file, and playerInfo is left
	        // unchanged.
	        case 0: {
	            string error = global::haxe.lang.Runtime.toString(result.@params[0]);
	            object info = default(object);
	            global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, error, info, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"refreshUser", "ngui.guild.GuildMemberListEntry", "GuildMemberListEntry.hx"}, new int[]{1981972957}, new double[]{((double) (253) )}));
	            break;
	        }

	        case 1: {
	            model.entity.ModelEntity guild = ((model.entity.ModelEntity) (result.@params[0]) );
	            // The component comes from the entity's type map when it is present there,
	            // otherwise from getComponent_. The same two-step lookup appears in the approval
	            // listener and in GuildMemberSort.sort.
	            model.component.guild.GuildComponent guild1 =  (( ((guild.m_componentTypeMap.exists(typeof(model.component.guild.GuildComponent))) ? (((model.component.guild.GuildComponent) (((model.component.ModelComponent) (guild.m_componentTypeMap.get(typeof(model.component.guild.GuildComponent)).value) )) )) : (((model.component.guild.GuildComponent) (guild.getComponent_<global::System.Object>(typeof(model.component.guild.GuildComponent))) )) )) );
	            Function getByID = new GuildMemberListEntry_refreshUser_256__Fun(_g);
	            // Members are searched only when the caller marked the player as a member and the
	            // guild has a member list. A null member list falls through to the applicant
	            // search, even for a member.
	            if (this.__temp_isMember1159 && ( guild1.memberInfo != null )) {
	                Array<object> arr = guild1.memberInfo;
	                model.PlayerInfo o = default(model.PlayerInfo);
	                int l = arr.length;
	                int l1 = 0;
	                // Linear scan that stops at the first id match. Example: with memberInfo [A
	                // with id "7", B with id "9"] and playerInfo.id "9", the loop stops at i = 1
	                // and o = B.
	                while (( l1 < l )) {
	                    int i = l1++;
	                    if (global::haxe.lang.Runtime.toBool(getByID.__hx_invoke1_o(default(double), ((model.PlayerInfo) (arr[((int) (i) )]) )))) {
	                        o = ((model.PlayerInfo) (arr[((int) (i) )]) );
	                        break;
	                    }
	                    
	                }
	                
	                // This assignment runs even when no record matched, so a player missing from
	                // the list leaves playerInfo null.
	                this._g.playerInfo = o;
	            } else {
	                // With no applicant list, playerInfo keeps its previous value.
	                if (( guild1.applicantInfo != null )) {
	                    Array<object> arr1 = guild1.applicantInfo;
	                    model.PlayerInfo o1 = default(model.PlayerInfo);
	                    int l2 = arr1.length;
	                    int l3 = 0;
	                    while (( l3 < l2 )) {
	                        int i1 = l3++;
	                        if (global::haxe.lang.Runtime.toBool(getByID.__hx_invoke1_o(default(double), ((model.PlayerInfo) (arr1[((int) (i1) )]) )))) {
	                            o1 = ((model.PlayerInfo) (arr1[((int) (i1) )]) );
	                            break;
	                        }
	                        
	                    }
	                    
	                    // As with members, a miss in the applicant list sets playerInfo to null.
	                    this._g.playerInfo = o1;
	                }
	                
	            }
	            
	            break;
	        }

			}
			
			// Runs after every outcome, including a logged error or any other Result index, so the
			// caller's continuation is always reached.
			this.__return.__hx_invoke0_o();
			return default(object);
		}

		public GuildMemberListEntry _g;

		/// <summary>
		/// When true, the member list is searched first; when false, only the applicant list is
		/// searched.
		/// </summary>
		public bool __temp_isMember1159;

		/// <summary>
		/// Continuation supplied by the caller of refreshUser and invoked with no arguments once
		/// playerInfo has been updated.
		/// </summary>
		public Function __return;
	}

	/// <summary>
	/// Confirm action for the rejection notice. It returns model.Nothing.Success and is cached in
	/// __hx_current, so repeated rejections reuse one instance.
	/// </summary>
	public class GuildMemberListEntry_onApprove_304__Fun : Function {
		public GuildMemberListEntry_onApprove_304__Fun() : base(0, 0) {
		}

		public override object __hx_invoke0_o() {
			return global::model.Nothing.Success;
		}

		/// <summary>
		/// Set on first use by the approval listener and shared by every entry afterwards.
		/// </summary>
		public static GuildMemberListEntry_onApprove_304__Fun __hx_current;
	}

	/// <summary>
	/// Guild event listener bound to one entry. It returns true when the event has index 12 and
	/// names this entry's player, even if a later step reports an error. It returns false for other
	/// events and for other players.
	/// </summary>
	public class GuildMemberListEntry_onApprove_284__Fun_0 : Function {
		public GuildMemberListEntry_onApprove_284__Fun_0(GuildMemberListEntry _g) : base(1, 0) {
			this._g = _g;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.system.@event.GuildEvent guildEvent;
			guildEvent = ( (( __fn_dyn1 == Runtime.undefined )) ? (((global::model.system.@event.GuildEvent) (object) (__fn_float1) )) : (((global::model.system.@event.GuildEvent) (__fn_dyn1) )) );
			// Only event index 12 is handled. Its params are the player id and the approve flag,
			// in that order.
			if (( guildEvent.index == 12 )) {
				string playerId = global::haxe.lang.Runtime.toString(guildEvent.@params[0]);
				bool approve = global::haxe.lang.Runtime.toBool(guildEvent.@params[1]);
				if (string.Equals(playerId, this._g.playerInfo.id)) {
					model.Result playerGuild;
					model.system.GuildSystem guildSystem = null;
					// GuildSystem is created on first access and then shared through m_instance.
					if (( model.system.GuildSystem.m_instance == null )) {
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					guildSystem = model.system.GuildSystem.m_instance;
					playerGuild = guildSystem.getPlayerGuild();
					switch (playerGuild.index) {
		            // If the player's guild cannot be read, the failure goes to
		            // ErrorGameMode.onResult and no decision is recorded.
		            case 0: {
		                global::controller.gamemode.ErrorGameMode.onResult(((model.Result) (playerGuild) ));
		                return true;
		            }

		            case 1: {
		                model.entity.ModelEntity guild = ((model.entity.ModelEntity) (playerGuild.@params[0]) );
		                model.component.guild.GuildComponent component =  (( ((guild.m_componentTypeMap.exists(typeof(model.component.guild.GuildComponent))) ? (((model.component.guild.GuildComponent) (((model.component.ModelComponent) (guild.m_componentTypeMap.get(typeof(model.component.guild.GuildComponent)).value) )) )) : (((model.component.guild.GuildComponent) (guild.getComponent_<global::System.Object>(typeof(model.component.guild.GuildComponent))) )) )) );
		                // The decision is recorded on the guild component. When onResult returns
		                // true for that outcome, the listener stops before any popup is shown.
		                if (global::controller.gamemode.ErrorGameMode.onResult(((model.Result) (component.onMemberApproval(playerId, approve)) ))) {
		                    return true;
		                }
		                
		                // Only a rejection shows a notice; an approval ends here with nothing
		                // shown.
		                if (( ! approve )) {
		                    model.component.locale.LocaleComponent template = null;
		                    // Locale.m_template and Locale.m_preload are filled on first need from
		                    // the singleton components "locale" and "preload_locale". A lookup
		                    // returning any index other than 1 leaves the field as it was.
		                    if (( Locale.m_template == null )) {
		                        model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<global::System.Object>("locale", null, typeof(model.component.locale.LocaleComponent));
		                        switch (localeResult.index) {
		                            case 1: {
		                                model.component.locale.LocaleComponent locale = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
		                                Locale.m_template = locale;
		                                break;
		                            }
		                    
		                        }
		                        
		                    }
		                    
		                    template = Locale.m_template;
		                    model.component.locale.LocaleComponent template1 = null;
		                    if (( Locale.m_template == null )) {
		                        model.Result localeResult1 = model.entity.ModelEntity.getSingletonComponent<global::System.Object>("locale", null, typeof(model.component.locale.LocaleComponent));
		                        switch (localeResult1.index) {
		                            case 1: {
		                                model.component.locale.LocaleComponent locale1 = ((model.component.locale.LocaleComponent) (localeResult1.@params[0]) );
		                                Locale.m_template = locale1;
		                                break;
		                            }
		                    
		                        }
		                        
		                    }
		                    
		                    template1 = Locale.m_template;
		                    model.component.locale.PreloadLocaleComponent template2 = null;
		                    if (( Locale.m_preload == null )) {
		                        model.Result preloadResult = model.entity.ModelEntity.getSingletonComponent<global::System.Object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
		                        switch (preloadResult.index) {
		                            case 1: {
		                                model.component.locale.PreloadLocaleComponent preload = ((model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
		                                Locale.m_preload = preload;
		                                break;
		                            }
		                    
		                        }
		                        
		                    }
		                    
		                    template2 = Locale.m_preload;
		                    // Reuses the cached confirm closure and creates it only when
		                    // __hx_current is still null.
		                    Function onConfirm = ((Function) (GuildMemberListEntry_onApprove_304__Fun.__hx_current = ((GuildMemberListEntry_onApprove_304__Fun) (GuildMemberListEntry_onApprove_304__Fun.__hx_current ?? (new GuildMemberListEntry_onApprove_304__Fun())) )) );
		                    // Closure over ErrorGameMode.onResult that is handed to the popup
		                    // manager along with the notification.
		                    Closure onResult = new Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
		                    PopupManager popupManager = null;
		                    // PopupManager is also created on first use and kept in s_instance.
		                    if (( PopupManager.s_instance == null )) {
		                        PopupManager.s_instance = new PopupManager();
		                    }
		                    
		                    popupManager = PopupManager.s_instance;
		                    // The title and message come from the locale template and the button
		                    // label from the preload locale. The remaining optional notification
		                    // arguments are left at their defaults.
		                    Notification notification = new Notification(template.guild_member_approve_fail_title, default(Array<object>), template1.guild_member_approve_fail_message, default(Array<object>), template2.button_ok, onConfirm, default(global::haxe.lang.Null<int>), default(Function), default(Function), default(NotificationUIType));
		                    popupManager.show<object>(notification, new global::haxe.lang.Null<bool>(true, true), onResult);
		                }
		                
		                break;
		            }

		            }
					// Reached for a matching player whichever index the guild lookup Result had.
					return true;
				}
				
				return false;
			}
			
			return false;
		}

		public GuildMemberListEntry _g;
	}

	/// <summary>
	/// Finishing step for an approval. It fires the entry's guild refresh callback if one is set,
	/// then hides the activity indicator; the indicator is hidden even when there is no callback.
	/// </summary>
	public class GuildMemberListEntry_onApprove_284__Fun : Function {
		public GuildMemberListEntry_onApprove_284__Fun(GuildMemberListEntry _g) : base(0, 0) {
			this._g = _g;
		}

		public override object __hx_invoke0_o() {
			if (this._g.m_refreshGuildCallback != null)this._g.m_refreshGuildCallback.__hx_invoke0_o();
			global::ui.ActivityIndicator.hide();
			return default(object);
		}

		public GuildMemberListEntry _g;
	}

	/// <summary>
	/// Result handler for a deny request. An error is logged; a success whose payload is false is
	/// logged as a warning. The guild refresh callback then fires in every case.
	/// </summary>
	public class GuildMemberListEntry_onDeny_324__Fun : Function {
		public GuildMemberListEntry_onDeny_324__Fun(GuildMemberListEntry _g) : base(1, 0) {
			this._g = _g;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result arg;
			arg = ( (( __fn_dyn1 == Runtime.undefined )) ? (((global::model.Result) (object) (__fn_float1) )) : (((global::model.Result) (__fn_dyn1) )) );
			model.Result result = arg;
			switch (result.index) {
	        case 0: {
	            string error = global::haxe.lang.Runtime.toString(result.@params[0]);
	            object info = default(object);
	            global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, error, info, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onDeny", "ngui.guild.GuildMemberListEntry", "GuildMemberListEntry.hx"}, new int[]{1981972957}, new double[]{((double) (328) )}));
	            break;
	        }

	        case 1: {
	            // params[0] is the request's bool outcome, and true needs no further handling.
	            bool approved = global::haxe.lang.Runtime.toBool(result.@params[0]);
	            if (( ! approved )) {
	                string message = default(string);
	                if (( model.system.PlayerSystem.m_instance == null )) {
	                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
	                }
	                
	                // The acting player's id comes from the ISessionService found through
	                // ServiceLocator, not from this entry.
	                string id = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<global::System.Object>(typeof(model.service.session.ISessionService))) ).get_playerID();
	                // Example: with session id "12" and entry player "34", the warning reads "User
	                // 12 failed to reject member 34 to guild."
	                message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("User ", id), " failed to reject member "), this._g.playerInfo.id), " to guild.");
	                object info1 = default(object);
	                global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, message, info1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onDeny", "ngui.guild.GuildMemberListEntry", "GuildMemberListEntry.hx"}, new int[]{1981972957}, new double[]{((double) (331) )}));
	            }
	            
	            break;
	        }

			}
			
			// Runs after both branches, so the list refreshes even after a logged error.
			if (this._g.m_refreshGuildCallback != null)this._g.m_refreshGuildCallback.__hx_invoke0_o();
			return default(object);
		}

		public GuildMemberListEntry _g;
	}

	/// <summary>
	/// Follow-up for a demotion. It returns the entry to ListEntryMode.Default and passes
	/// switchMode's Result to ErrorGameMode.onResult, so an error result reaches the shared
	/// handler.
	/// </summary>
	public class GuildMemberListEntry_onDemote_351__Fun : Function {
		public GuildMemberListEntry_onDemote_351__Fun(GuildMemberListEntry _g) : base(0, 0) {
			this._g = _g;
		}

		public override object __hx_invoke0_o() {
			global::controller.gamemode.ErrorGameMode.onResult(((model.Result) (this._g.switchMode(ListEntryMode.Default)) ));
			return default(object);
		}

		public GuildMemberListEntry _g;
	}

	/// <summary>
	/// Result handler for a demote request. It logs in the same way as the deny handler, then
	/// refreshes this entry's player through refreshUser instead of firing the guild refresh
	/// callback.
	/// </summary>
	public class GuildMemberListEntry_onDemote_341__Fun : Function {
		public GuildMemberListEntry_onDemote_341__Fun(GuildMemberListEntry _g) : base(1, 0) {
			this._g = _g;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result arg;
			arg = ( (( __fn_dyn1 == Runtime.undefined )) ? (((global::model.Result) (object) (__fn_float1) )) : (((global::model.Result) (__fn_dyn1) )) );
			model.Result result = arg;
			switch (result.index) {
	        case 0: {
	            string error = global::haxe.lang.Runtime.toString(result.@params[0]);
	            object info = default(object);
	            global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, error, info, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onDemote", "ngui.guild.GuildMemberListEntry", "GuildMemberListEntry.hx"}, new int[]{1981972957}, new double[]{((double) (345) )}));
	            break;
	        }

	        case 1: {
	            bool approved = global::haxe.lang.Runtime.toBool(result.@params[0]);
	            if (( ! approved )) {
	                string message = default(string);
	                if (( model.system.PlayerSystem.m_instance == null )) {
	                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
	                }
	                
	                string id = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<global::System.Object>(typeof(model.service.session.ISessionService))) ).get_playerID();
	                message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("User ", id), " failed to demote member "), this._g.playerInfo.id), ".");
	                object info1 = default(object);
	                global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, message, info1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onDemote", "ngui.guild.GuildMemberListEntry", "GuildMemberListEntry.hx"}, new int[]{1981972957}, new double[]{((double) (348) )}));
	            }
	            
	            break;
	        }

			}
			
			// isMember is passed without a value. The mode switch is placed in the continuation,
			// so it runs only after playerInfo has been updated.
			this._g.refreshUser(default(global::haxe.lang.Null<bool>), ((Function) (new GuildMemberListEntry_onDemote_351__Fun(this._g)) ));
			return default(object);
		}

		public GuildMemberListEntry _g;
	}

	/// <summary>
	/// Returns model.Nothing.Success; once created, a single instance is cached in __hx_current.
	/// </summary>
	public class GuildMemberListEntry_onPromote_367__Fun : Function {
		public GuildMemberListEntry_onPromote_367__Fun() : base(0, 0) {
		}

		public override object __hx_invoke0_o() {
			return global::model.Nothing.Success;
		}

		public static GuildMemberListEntry_onPromote_367__Fun __hx_current;
	}

	/// <summary>
	/// Follow-up for a promotion. It resets the entry to ListEntryMode.Default and discards
	/// switchMode's result, whereas the demotion follow-up hands that result to
	/// ErrorGameMode.onResult.
	/// </summary>
	public class GuildMemberListEntry_onPromote_380__Fun : Function {
		public GuildMemberListEntry_onPromote_380__Fun(GuildMemberListEntry _g) : base(0, 0) {
			this._g = _g;
		}

		public override object __hx_invoke0_o() {
			this._g.switchMode(ListEntryMode.Default);
			return default(object);
		}

		public GuildMemberListEntry _g;
	}

	/// <summary>
	/// Result handler for a promote request. It logs in the same way as demotion, then calls
	/// refreshUser with the promotion follow-up as its continuation.
	/// </summary>
	public class GuildMemberListEntry_onPromote_370__Fun : Function {
		public GuildMemberListEntry_onPromote_370__Fun(GuildMemberListEntry _g) : base(1, 0) {
			this._g = _g;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result arg;
			arg = ( (( __fn_dyn1 == Runtime.undefined )) ? (((global::model.Result) (object) (__fn_float1) )) : (((global::model.Result) (__fn_dyn1) )) );
			model.Result result = arg;
			switch (result.index) {
	        case 0: {
	            string error = global::haxe.lang.Runtime.toString(result.@params[0]);
	            object info = default(object);
	            global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, error, info, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPromote", "ngui.guild.GuildMemberListEntry", "GuildMemberListEntry.hx"}, new int[]{1981972957}, new double[]{((double) (374) )}));
	            break;
	        }

	        case 1: {
	            bool approved = global::haxe.lang.Runtime.toBool(result.@params[0]);
	            if (( ! approved )) {
	                string message = default(string);
	                if (( model.system.PlayerSystem.m_instance == null )) {
	                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
	                }
	                
	                string id = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<global::System.Object>(typeof(model.service.session.ISessionService))) ).get_playerID();
	                // Example: with session id "12" and entry player "34", the warning reads "User
	                // 12 failed to promote member 34."
	                message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("User ", id), " failed to promote member "), this._g.playerInfo.id), ".");
	                object info1 = default(object);
	                global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, message, info1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPromote", "ngui.guild.GuildMemberListEntry", "GuildMemberListEntry.hx"}, new int[]{1981972957}, new double[]{((double) (377) )}));
	            }
	            
	            break;
	        }

			}
			
			this._g.refreshUser(default(global::haxe.lang.Null<bool>), ((Function) (new GuildMemberListEntry_onPromote_380__Fun(this._g)) ));
			return default(object);
		}

		public GuildMemberListEntry _g;
	}

	/// <summary>
	/// Result handler for making the entry's player guild leader. It logs an error or a false
	/// outcome, then fires the guild refresh callback in every case.
	/// </summary>
	public class GuildMemberListEntry_onConfirmSwitchLeader_389__Fun : Function {
		public GuildMemberListEntry_onConfirmSwitchLeader_389__Fun(GuildMemberListEntry _g) : base(1, 0) {
			this._g = _g;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result arg;
			arg = ( (( __fn_dyn1 == Runtime.undefined )) ? (((global::model.Result) (object) (__fn_float1) )) : (((global::model.Result) (__fn_dyn1) )) );
			model.Result result = arg;
			switch (result.index) {
	        case 0: {
	            string error = global::haxe.lang.Runtime.toString(result.@params[0]);
	            object info = default(object);
	            global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, error, info, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onConfirmSwitchLeader", "ngui.guild.GuildMemberListEntry", "GuildMemberListEntry.hx"}, new int[]{1981972957}, new double[]{((double) (393) )}));
	            break;
	        }

	        case 1: {
	            bool approved = global::haxe.lang.Runtime.toBool(result.@params[0]);
	            if (( ! approved )) {
	                string message = default(string);
	                if (( model.system.PlayerSystem.m_instance == null )) {
	                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
	                }
	                
	                string id = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<global::System.Object>(typeof(model.service.session.ISessionService))) ).get_playerID();
	                message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("User ", id), " failed to promote "), this._g.playerInfo.id), " to leader.");
	                object info1 = default(object);
	                global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, message, info1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onConfirmSwitchLeader", "ngui.guild.GuildMemberListEntry", "GuildMemberListEntry.hx"}, new int[]{1981972957}, new double[]{((double) (396) )}));
	            }
	            
	            break;
	        }

			}
			
			// With no callback registered, nothing is refreshed and nothing else happens.
			if (this._g.m_refreshGuildCallback != null)this._g.m_refreshGuildCallback.__hx_invoke0_o();
			return default(object);
		}

		public GuildMemberListEntry _g;
	}

	/// <summary>
	/// Result handler for a kick request. It uses the same logging, then fires the guild refresh
	/// callback in every case.
	/// </summary>
	public class GuildMemberListEntry_onKick_406__Fun : Function {
		public GuildMemberListEntry_onKick_406__Fun(GuildMemberListEntry _g) : base(1, 0) {
			this._g = _g;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result arg;
			arg = ( (( __fn_dyn1 == Runtime.undefined )) ? (((global::model.Result) (object) (__fn_float1) )) : (((global::model.Result) (__fn_dyn1) )) );
			model.Result result = arg;
			switch (result.index) {
	        case 0: {
	            string error = global::haxe.lang.Runtime.toString(result.@params[0]);
	            object info = default(object);
	            global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, error, info, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onKick", "ngui.guild.GuildMemberListEntry", "GuildMemberListEntry.hx"}, new int[]{1981972957}, new double[]{((double) (410) )}));
	            break;
	        }

	        case 1: {
	            bool approved = global::haxe.lang.Runtime.toBool(result.@params[0]);
	            if (( ! approved )) {
	                string message = default(string);
	                if (( model.system.PlayerSystem.m_instance == null )) {
	                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
	                }
	                
	                string id = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<global::System.Object>(typeof(model.service.session.ISessionService))) ).get_playerID();
	                // Example: with session id "12" and entry player "34", the warning reads "User
	                // 12 failed to kick member 34."
	                message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("User ", id), " failed to kick member "), this._g.playerInfo.id), ".");
	                object info1 = default(object);
	                global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, message, info1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onKick", "ngui.guild.GuildMemberListEntry", "GuildMemberListEntry.hx"}, new int[]{1981972957}, new double[]{((double) (413) )}));
	            }
	            
	            break;
	        }

			}
			
			if (this._g.m_refreshGuildCallback != null)this._g.m_refreshGuildCallback.__hx_invoke0_o();
			return default(object);
		}

		public GuildMemberListEntry _g;
	}
}
