/*
 * Finishes server events for login, world, player and guild updates. Each class is a one-argument
 * haxe.lang.Function that receives a model.Result. It passes an Error on to the function it was
 * built with, and on success it applies the update and reports Nothing.Success. Some of them
 * chain: the world continuation loads the world before firing WorldUpdated, and the player and
 * guild continuations first check the current player's guild and may load it before firing their
 * update event. The guild checks share one-element bool arrays between the code that builds a
 * continuation and the continuation itself, so an answer recorded in a datastore callback is
 * visible along the rest of that chain.
 */
using System;
using haxe.lang;

namespace model.network {
	/// <summary>
	/// Completes a login: after the preceding step succeeds it stores the salt in the session
	/// context and the account in the account service, fires AccountLogin on the AccountManager
	/// singleton, then reports Nothing.Success to __return.
	/// </summary>
	public class ServerEventHandler_handleEvent_81__Fun : haxe.lang.Function {
		/// <summary>
		/// base(1, 0) makes this a one-argument function; the four values are captured here and
		/// read only when __hx_invoke1_o runs.
		/// </summary>
		public    ServerEventHandler_handleEvent_81__Fun(double waitTime, string salt, model.entity.ModelEntity account1, haxe.lang.Function __return) : base(1, 0) {
			this.waitTime = waitTime;
			this.salt = salt;
			this.account1 = account1;
			this.__return = __return;
		}
		
		/// <summary>
		/// Not read here except to be passed into the AccountLogin event.
		/// </summary>
		public  double waitTime;
		
		/// <summary>
		/// Written into the session context's encryptSalt on success, before the login event is
		/// fired.
		/// </summary>
		public  string salt;
		
		/// <summary>
		/// Becomes the account service's current account and is also carried by the AccountLogin
		/// event.
		/// </summary>
		public  model.entity.ModelEntity account1;
		
		/// <summary>
		/// Continuation that gets either the passed-on Error or Nothing.Success from this function.
		/// </summary>
		public  haxe.lang.Function __return;
		
		/// <summary>
		/// Called with the previous step's Result and switches on its index: 0 is an Error whose
		/// message is in params[0], 1 is a success whose payload is a Nothing. For any other index,
		/// __return is never called and the method returns null.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The Result is taken from the dynamic slot unless that slot holds Runtime.undefined,
			// in which case the float slot is cast instead.
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// The message is converted to a string and wrapped in a fresh Result.Error. A
					// failure therefore stops here: no salt, account or event is set.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					// The Nothing payload carries no data; only the fact that this branch was
					// taken matters.
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_context().encryptSalt = this.salt;
					// The salt (set just above) and the account are both stored before
					// AccountLogin goes out, so a listener reacting to the event already sees
					// them. The service is cast to the concrete AccountService because account is
					// assigned through that class.
					global::model.service.account.IAccountService _this = ((global::model.service.account.IAccountService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.account.IAccountService))) );
					((global::model.service.account.AccountService) ((object) (_this)) ).account = this.account1;
					// The event is wrapped in a Null<object> marked as holding a value, the form
					// the signal's dispatch takes; the second dispatch argument is passed as an
					// empty Null.
					global::haxe.lang.Null<object> abstractEvent = new global::haxe.lang.Null<object>(global::account.AccountEvent.AccountLogin(this.waitTime, this.account1), true);
					global::account.AccountManager _this1 = default(global::account.AccountManager);
					// The AccountManager singleton is created on first use, so the dispatch below
					// always has an instance and its signaler to call.
					if (( global::account.AccountManager.m_instance == default(global::account.AccountManager) )) {
						global::account.AccountManager.m_instance = new global::account.AccountManager();
					}
					
					_this1 = global::account.AccountManager.m_instance;
					((global::apparat.signal.Signal1<object>) (_this1.signaler) ).dispatch(abstractEvent, default(global::haxe.lang.Null<object>));
					// Success is reported only after dispatch has returned, so __return runs after
					// the login has been announced.
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Finishes a world update with the same behavior as ServerEventHandler_handleEvent_92__Fun: on
	/// success it fires WorldUpdated for world on the WorldSystem singleton, then reports
	/// Nothing.Success to __return.
	/// </summary>
	public class ServerEventHandler_handleEvent_92__Fun_0 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_92__Fun_0(model.entity.ModelEntity world, haxe.lang.Function __return) : base(1, 0) {
			this.world = world;
			this.__return = __return;
		}
		
		public  model.entity.ModelEntity world;
		
		public  haxe.lang.Function __return;
		
		/// <summary>
		/// Switches on the Result index, 0 for Error and 1 for success. Other indexes return null
		/// without calling __return.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// An earlier failure is passed on as a new Result.Error with the same message,
					// and no event is fired.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// The event wraps the captured world entity in a Null<object> marked as having
					// a value.
					global::haxe.lang.Null<object> abstractEvent = new global::haxe.lang.Null<object>(global::model.system.@event.WorldEvent.WorldUpdated(this.world), true);
					global::model.system.WorldSystem _this = default(global::model.system.WorldSystem);
					// WorldSystem is created on first use if no instance exists yet.
					if (( global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem) )) {
						global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
					}
					
					_this = global::model.system.WorldSystem.m_instance;
					((global::apparat.signal.Signal1<object>) (_this.signaler) ).dispatch(abstractEvent, default(global::haxe.lang.Null<object>));
					// The continuation runs only after the WorldUpdated dispatch has returned.
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Last step of the world-update chain, handed to loadWorld by
	/// ServerEventHandler_handleEvent_91__Fun. WorldUpdated is fired only once the world load has
	/// succeeded.
	/// </summary>
	public class ServerEventHandler_handleEvent_92__Fun : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_92__Fun(model.entity.ModelEntity world, haxe.lang.Function __return) : base(1, 0) {
			this.world = world;
			this.__return = __return;
		}
		
		/// <summary>
		/// World entity passed in from ServerEventHandler_handleEvent_91__Fun and carried by the
		/// WorldUpdated event.
		/// </summary>
		public  model.entity.ModelEntity world;
		
		/// <summary>
		/// The continuation of the whole world-update chain, passed through unchanged from
		/// ServerEventHandler_handleEvent_91__Fun.
		/// </summary>
		public  haxe.lang.Function __return;
		
		/// <summary>
		/// Receives the result of loadWorld and switches on its index the same way as the other
		/// continuations here.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// A failed world load ends the chain: the message goes to __return and
					// WorldUpdated is not fired.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// The world captured when the chain began is the one announced, whatever
					// loadWorld did.
					global::haxe.lang.Null<object> abstractEvent = new global::haxe.lang.Null<object>(global::model.system.@event.WorldEvent.WorldUpdated(this.world), true);
					global::model.system.WorldSystem _this = default(global::model.system.WorldSystem);
					// The WorldSystem singleton is created on first use, so the dispatch always
					// has a target.
					if (( global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem) )) {
						global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
					}
					
					_this = global::model.system.WorldSystem.m_instance;
					((global::apparat.signal.Signal1<object>) (_this.signaler) ).dispatch(abstractEvent, default(global::haxe.lang.Null<object>));
					// Reported after the dispatch, so the caller learns of success only once
					// listeners have been signalled.
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// First step of the world-update chain. After a successful preceding step it asks the session
	/// service to load the world, and ServerEventHandler_handleEvent_92__Fun does the rest.
	/// </summary>
	public class ServerEventHandler_handleEvent_91__Fun : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_91__Fun(model.entity.ModelEntity world, haxe.lang.Function __return) : base(1, 0) {
			this.world = world;
			this.__return = __return;
		}
		
		public  model.entity.ModelEntity world;
		
		public  haxe.lang.Function __return;
		
		/// <summary>
		/// Reads the preceding step's Result from whichever slot holds it and switches on its
		/// index.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// On failure the chain ends here and loadWorld is never called.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					// Both world and __return are handed on, so on success this function never
					// calls __return itself. The final result comes from the loadWorld callback.
					Nothing nothing1 = nothing;
					((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).loadWorld(new global::model.network.ServerEventHandler_handleEvent_92__Fun(this.world, this.__return));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Same behavior as ServerEventHandler_handleEvent_105__Fun_2: on success it fires
	/// PlayerUpdated for player on the PlayerSystem singleton, then reports Nothing.Success to
	/// __return.
	/// </summary>
	public class ServerEventHandler_handleEvent_105__Fun_6 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_105__Fun_6(model.entity.ModelEntity player, haxe.lang.Function __return) : base(1, 0) {
			this.player = player;
			this.__return = __return;
		}
		
		public  model.entity.ModelEntity player;
		
		public  haxe.lang.Function __return;
		
		/// <summary>
		/// Index 0 passes the Error on; index 1 dispatches and then reports success.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// An Error reaching this point skips the PlayerUpdated dispatch completely.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// The event carries the player entity captured when this function was built.
					global::haxe.lang.Null<object> abstractEvent = new global::haxe.lang.Null<object>(global::model.system.@event.PlayerEvent.PlayerUpdated(this.player), true);
					global::model.system.PlayerSystem _this = default(global::model.system.PlayerSystem);
					// PlayerSystem is created on first use, so signaler is always available for
					// the dispatch.
					if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
						global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
					}
					
					_this = global::model.system.PlayerSystem.m_instance;
					((global::apparat.signal.Signal1<object>) (_this.signaler) ).dispatch(abstractEvent, default(global::haxe.lang.Null<object>));
					// Success is reported after the dispatch, never before it.
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Relays the result of the guild load started by ServerEventHandler_handleEvent_105__Fun_4 to
	/// __return1. An Error is rewrapped with its message and any success becomes Nothing.Success.
	/// </summary>
	public class ServerEventHandler_handleEvent_105__Fun_5 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_105__Fun_5(haxe.lang.Function __return1) : base(1, 0) {
			this.__return1 = __return1;
		}
		
		/// <summary>
		/// The continuation that ServerEventHandler_handleEvent_105__Fun_4 was built with.
		/// </summary>
		public  haxe.lang.Function __return1;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// The load's error message is passed on as a new Result.Error.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return1.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// The success payload is dropped and replaced by Nothing.Success.
					this.__return1.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Handles the datastore's answer on whether a guild's data exists. It uses the same logic as
	/// ServerEventHandler_handleEvent_105__Fun_0 but loads through
	/// ServerEventHandler_handleEvent_105__Fun_5.
	/// </summary>
	public class ServerEventHandler_handleEvent_105__Fun_4 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_105__Fun_4(model.service.session.ISessionService sessionService, bool[] loadGuild, bool[] hasGuild, string guildID, haxe.lang.Function __return1) : base(1, 0) {
			this.sessionService = sessionService;
			this.loadGuild = loadGuild;
			this.hasGuild = hasGuild;
			this.guildID = guildID;
			this.__return1 = __return1;
		}
		
		public  model.service.session.ISessionService sessionService;
		
		/// <summary>
		/// One-element cell shared with the code that built this function; that code sets it to
		/// true, and this function clears it when no guild data exists.
		/// </summary>
		public  bool[] loadGuild;
		
		/// <summary>
		/// One-element cell that records the datastore's answer, so the same array held elsewhere
		/// sees it.
		/// </summary>
		public  bool[] hasGuild;
		
		/// <summary>
		/// Id used for the loadGuild call when the guild data exists.
		/// </summary>
		public  string guildID;
		
		public  haxe.lang.Function __return1;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The Result goes straight into the switch; it is extracted by the same undefined-slot
			// rule as in the other classes.
			Result _g = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			switch (((int) (_g.index) )) {
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return1.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					// params[0] is read with Runtime.toBool. For example, a true answer leaves
					// loadGuild[0] true and leads to the loadGuild call below, while false clears
					// loadGuild[0] and success is reported without any load.
					bool hasGuild = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					this.hasGuild[0] = hasGuild;
					if (( !this.hasGuild[0] )) {
						this.loadGuild[0] = false;
					}
					
					
					if (this.loadGuild[0]) {
						// The false argument is passed to loadGuild as given; the load's result
						// reaches __return1 through ServerEventHandler_handleEvent_105__Fun_5.
						this.sessionService.loadGuild(this.guildID, false, new global::model.network.ServerEventHandler_handleEvent_105__Fun_5(this.__return1));
					}
					 else {
						// Missing guild data is not an error here; the chain simply continues with
						// Nothing.Success.
						this.__return1.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					}
					
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Plain relay with the same behavior as ServerEventHandler_handleEvent_105__Fun_5: an Error is
	/// rewrapped and passed on, and success becomes Nothing.Success.
	/// </summary>
	public class ServerEventHandler_handleEvent_105__Fun_3 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_105__Fun_3(haxe.lang.Function __return1) : base(1, 0) {
			this.__return1 = __return1;
		}
		
		public  haxe.lang.Function __return1;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// Only the message survives; it is placed in a new Result.Error.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return1.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// Whatever payload the success had, __return1 receives Nothing.Success.
					this.__return1.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Final step of the player-update chain, built as f by
	/// ServerEventHandler_handleEvent_103__Fun. It fires PlayerUpdated only when every earlier
	/// step, including any guild check and load, has succeeded.
	/// </summary>
	public class ServerEventHandler_handleEvent_105__Fun_2 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_105__Fun_2(model.entity.ModelEntity player, haxe.lang.Function __return) : base(1, 0) {
			this.player = player;
			this.__return = __return;
		}
		
		/// <summary>
		/// The entity that was passed to setPlayer; it is announced even if a guild step ran in
		/// between.
		/// </summary>
		public  model.entity.ModelEntity player;
		
		public  haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// An Error from the guild check, the guild load or getPlayer ends up here and
					// is passed on without dispatching.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// The event wraps the captured player in a Null<object> marked as having a
					// value.
					global::haxe.lang.Null<object> abstractEvent = new global::haxe.lang.Null<object>(global::model.system.@event.PlayerEvent.PlayerUpdated(this.player), true);
					global::model.system.PlayerSystem _this = default(global::model.system.PlayerSystem);
					// The PlayerSystem singleton is created on first use if needed.
					if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
						global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
					}
					
					_this = global::model.system.PlayerSystem.m_instance;
					((global::apparat.signal.Signal1<object>) (_this.signaler) ).dispatch(abstractEvent, default(global::haxe.lang.Null<object>));
					// The caller's continuation runs after the PlayerUpdated dispatch has
					// returned.
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Relays the result of the guild load started by ServerEventHandler_handleEvent_105__Fun_0 to
	/// the next step.
	/// </summary>
	public class ServerEventHandler_handleEvent_105__Fun_1 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_105__Fun_1(haxe.lang.Function __return2) : base(1, 0) {
			this.__return2 = __return2;
		}
		
		/// <summary>
		/// As built in ServerEventHandler_handleEvent_103__Fun, this is f, so success goes on to
		/// the PlayerUpdated dispatch.
		/// </summary>
		public  haxe.lang.Function __return2;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// A failed guild load is passed on as an Error, which makes f skip its
					// dispatch.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return2.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// A successful load becomes Nothing.Success for f.
					this.__return2.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Receives the datastore's answer on whether the current player's guild data exists, and
	/// decides whether to load the guild before the player chain finishes.
	/// </summary>
	public class ServerEventHandler_handleEvent_105__Fun_0 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_105__Fun_0(model.service.session.ISessionService sessionService1, bool[] loadGuild1, bool[] hasGuild1, string guildID1, haxe.lang.Function __return2) : base(1, 0) {
			this.sessionService1 = sessionService1;
			this.loadGuild1 = loadGuild1;
			this.hasGuild1 = hasGuild1;
			this.guildID1 = guildID1;
			this.__return2 = __return2;
		}
		
		/// <summary>
		/// Session service whose loadGuild is called when the data exists.
		/// </summary>
		public  model.service.session.ISessionService sessionService1;
		
		/// <summary>
		/// One-element cell, initially true, created by ServerEventHandler_handleEvent_103__Fun and
		/// cleared here when the data is missing.
		/// </summary>
		public  bool[] loadGuild1;
		
		/// <summary>
		/// One-element cell, initially false, that receives the datastore's answer.
		/// </summary>
		public  bool[] hasGuild1;
		
		/// <summary>
		/// Non-null id read from the player's PlayerComponent.
		/// </summary>
		public  string guildID1;
		
		/// <summary>
		/// The player chain's final step f, which gets either an Error or Nothing.Success.
		/// </summary>
		public  haxe.lang.Function __return2;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The hasBlob result is read from whichever slot holds it and switched on directly.
			Result _g = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			switch (((int) (_g.index) )) {
				case 0:
				{
					// A failed existence check is passed on to f, so neither loadGuild nor
					// PlayerUpdated runs.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return2.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					// The answer is stored in the shared cell before loadGuild1 is changed, so
					// both cells reflect this check.
					bool hasGuild = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					this.hasGuild1[0] = hasGuild;
					// Missing data clears the load flag, which turns the step below into a plain
					// success.
					if (( !this.hasGuild1[0] )) {
						this.loadGuild1[0] = false;
					}
					
					
					if (this.loadGuild1[0]) {
						// The guild is loaded only when its data exists; the load's outcome
						// reaches f through ServerEventHandler_handleEvent_105__Fun_1.
						this.sessionService1.loadGuild(this.guildID1, false, new global::model.network.ServerEventHandler_handleEvent_105__Fun_1(this.__return2));
					}
					 else {
						// With no guild data, f gets success straight away.
						this.__return2.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					}
					
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Relays the result of the guild load that ServerEventHandler_handleEvent_103__Fun starts when
	/// the player's guildID is null.
	/// </summary>
	public class ServerEventHandler_handleEvent_105__Fun : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_105__Fun(haxe.lang.Function __return2) : base(1, 0) {
			this.__return2 = __return2;
		}
		
		public  haxe.lang.Function __return2;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// A load failure becomes an Error for the final step, so no event is fired.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return2.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// A successful load lets the final step dispatch PlayerUpdated.
					this.__return2.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Starts a player update. After a successful preceding step it stores player in the session.
	/// If a player is loaded, it looks up that player's guild and may load it. It then fires
	/// PlayerUpdated through ServerEventHandler_handleEvent_105__Fun_2.
	/// </summary>
	public class ServerEventHandler_handleEvent_103__Fun : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_103__Fun(model.entity.ModelEntity player, haxe.lang.Function __return) : base(1, 0) {
			this.player = player;
			this.__return = __return;
		}
		
		/// <summary>
		/// Entity passed to setPlayer and later announced by PlayerUpdated.
		/// </summary>
		public  model.entity.ModelEntity player;
		
		/// <summary>
		/// The chain's overall continuation; it is handed to f, not called directly on success.
		/// </summary>
		public  haxe.lang.Function __return;
		
		/// <summary>
		/// Three Results are checked in turn here: the incoming one, setPlayer's and getPlayer's.
		/// Each has its own Error branch.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// An earlier failure ends the chain before setPlayer is called.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					global::model.service.session.ISessionService _this = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
					// setPlayer answers directly with a Result. Its failure goes straight to
					// __return, without building f or firing any event.
					global::model.Result e1 = _this.setPlayer(this.player);
					Result _g1 = e1;
					switch (((int) (_g1.index) )) {
						case 0:
						{
							string error1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error1));
							break;
						}
						
						
						case 1:
						{
							Nothing nothing2 = ((Nothing) (_g1.@params[0]) );
							Nothing nothing3 = nothing2;
							// Every branch below ends by calling f with an Error or
							// Nothing.Success, so all paths meet at the PlayerUpdated dispatch.
							haxe.lang.Function f = new global::model.network.ServerEventHandler_handleEvent_105__Fun_2(this.player, this.__return);
							global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
							// The guild step runs only when the session reports a loaded player;
							// otherwise f gets Nothing.Success at once.
							if (sessionService.isPlayerLoaded()) {
								global::model.entity.ModelEntity pc = default(global::model.entity.ModelEntity);
								// getPlayer returns a Result; an Error here goes to f, which
								// passes it on without dispatching.
								Result _g2 = sessionService.getPlayer();
								switch (((int) (_g2.index) )) {
									case 0:
									{
										string error2 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
										f.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error2));
										break;
									}
									
									
									case 1:
									{
										global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (_g2.@params[0]) );
										pc = player;
										string guildID = default(string);
										global::model.component.player.PlayerComponent _this1 = default(global::model.component.player.PlayerComponent);
										System.Type paramT = typeof(global::model.component.player.PlayerComponent);
										global::model.component.player.PlayerComponent component = default(global::model.component.player.PlayerComponent);
										// The PlayerComponent is taken from the entity's type map
										// when it is registered there, and from getComponent_
										// otherwise. Its guildID decides the next step.
										if (pc.m_componentTypeMap.exists(paramT)) {
											component = ((global::model.component.player.PlayerComponent) ((object) (((global::model.component.ModelComponent) (pc.m_componentTypeMap.@get(paramT).value) ))) );
										}
										 else {
											component = ((global::model.component.player.PlayerComponent) (pc.getComponent_<object>(paramT)) );
										}
										
										_this1 = component;
										guildID = _this1.guildID;
										// Starts true and is shared by reference with the
										// datastore callback, which may clear it.
										bool[] loadGuild = new bool[]{true};
										// A non-null guildID triggers an existence check in the
										// datastore before any load.
										if ( ! (object.Equals(guildID, default(string))) ) {
											bool[] hasGuild = new bool[1];
											global::model.db.IDataStore _this2 = ((global::model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IDataStore))) );
											// The key is built by concatenation; for guildID 42 it
											// comes out as wz:{guild:id:42}:data, and the empty
											// strings add nothing.
											string arg0 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, "wz"), ":{guild:id:"), guildID), "}")), ":data");
											haxe.lang.Function f1 = new global::model.network.ServerEventHandler_handleEvent_105__Fun_0(sessionService, loadGuild, hasGuild, guildID, f);
											// hasBlob reports to f1, so the chain continues in
											// ServerEventHandler_handleEvent_105__Fun_0 once the
											// datastore answers.
											_this2.hasBlob(arg0, f1);
										}
										 else if (loadGuild[0]) {
											// Reached when guildID is null, because loadGuild[0]
											// still holds its initial true here. The load's result
											// reaches f through
											// ServerEventHandler_handleEvent_105__Fun.
											sessionService.loadGuild(guildID, false, new global::model.network.ServerEventHandler_handleEvent_105__Fun(f));
										}
										 else {
											f.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
										}
										
										break;
									}
									
									
								}
								
							}
							 else {
								// With no loaded player, the guild step is skipped and the chain
								// goes straight to the PlayerUpdated dispatch.
								f.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
							}
							
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Same behavior as ServerEventHandler_handleEvent_147__Fun_2: on success it fires GuildUpdated
	/// for guild on the GuildSystem singleton, then reports Nothing.Success to __return.
	/// </summary>
	public class ServerEventHandler_handleEvent_147__Fun_6 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_147__Fun_6(model.entity.ModelEntity guild, haxe.lang.Function __return) : base(1, 0) {
			this.guild = guild;
			this.__return = __return;
		}
		
		public  model.entity.ModelEntity guild;
		
		public  haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// An Error ends the chain without a GuildUpdated event.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// The event carries the guild entity captured at construction.
					global::haxe.lang.Null<object> abstractEvent = new global::haxe.lang.Null<object>(global::model.system.@event.GuildEvent.GuildUpdated(this.guild), true);
					global::model.system.GuildSystem _this = default(global::model.system.GuildSystem);
					// GuildSystem is created on first use, so the dispatch always has a signaler.
					if (( global::model.system.GuildSystem.m_instance == default(global::model.system.GuildSystem) )) {
						global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
					}
					
					_this = global::model.system.GuildSystem.m_instance;
					((global::apparat.signal.Signal1<object>) (_this.signaler) ).dispatch(abstractEvent, default(global::haxe.lang.Null<object>));
					// Success is reported only after dispatch returns.
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Relays the result of the guild load started by ServerEventHandler_handleEvent_147__Fun_4,
	/// rewrapping an Error and turning success into Nothing.Success.
	/// </summary>
	public class ServerEventHandler_handleEvent_147__Fun_5 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_147__Fun_5(haxe.lang.Function __return3) : base(1, 0) {
			this.__return3 = __return3;
		}
		
		public  haxe.lang.Function __return3;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// Only the message is kept, inside a new Result.Error.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return3.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// The success payload is replaced by Nothing.Success.
					this.__return3.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Same logic as ServerEventHandler_handleEvent_147__Fun_0, with the load's result relayed
	/// through ServerEventHandler_handleEvent_147__Fun_5.
	/// </summary>
	public class ServerEventHandler_handleEvent_147__Fun_4 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_147__Fun_4(model.service.session.ISessionService sessionService2, bool[] loadGuild2, bool[] hasGuild2, string guildID2, haxe.lang.Function __return3) : base(1, 0) {
			this.sessionService2 = sessionService2;
			this.loadGuild2 = loadGuild2;
			this.hasGuild2 = hasGuild2;
			this.guildID2 = guildID2;
			this.__return3 = __return3;
		}
		
		public  model.service.session.ISessionService sessionService2;
		
		/// <summary>
		/// One-element cell shared with its builder; cleared here when the guild data is missing.
		/// </summary>
		public  bool[] loadGuild2;
		
		/// <summary>
		/// One-element cell that receives the datastore's answer.
		/// </summary>
		public  bool[] hasGuild2;
		
		public  string guildID2;
		
		public  haxe.lang.Function __return3;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The datastore's Result is read from whichever slot holds it and switched on
			// directly.
			Result _g = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			switch (((int) (_g.index) )) {
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return3.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					// Runtime.toBool reads the answer; false clears loadGuild2[0], so no load
					// follows.
					bool hasGuild = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					this.hasGuild2[0] = hasGuild;
					if (( !this.hasGuild2[0] )) {
						this.loadGuild2[0] = false;
					}
					
					
					if (this.loadGuild2[0]) {
						// The guild is loaded only when its data was found; the outcome goes to
						// __return3 through ServerEventHandler_handleEvent_147__Fun_5.
						this.sessionService2.loadGuild(this.guildID2, false, new global::model.network.ServerEventHandler_handleEvent_147__Fun_5(this.__return3));
					}
					 else {
						// No guild data still counts as success for the rest of the chain.
						this.__return3.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					}
					
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Plain relay with the same behavior as ServerEventHandler_handleEvent_147__Fun_5.
	/// </summary>
	public class ServerEventHandler_handleEvent_147__Fun_3 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_147__Fun_3(haxe.lang.Function __return3) : base(1, 0) {
			this.__return3 = __return3;
		}
		
		public  haxe.lang.Function __return3;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// Passes the message on as a new Result.Error.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return3.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// Success becomes Nothing.Success whatever its payload was.
					this.__return3.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Final step of the guild-update chain, built as f by ServerEventHandler_handleEvent_146__Fun.
	/// GuildUpdated is fired only when every earlier step has succeeded.
	/// </summary>
	public class ServerEventHandler_handleEvent_147__Fun_2 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_147__Fun_2(model.entity.ModelEntity guild, haxe.lang.Function __return) : base(1, 0) {
			this.guild = guild;
			this.__return = __return;
		}
		
		/// <summary>
		/// The guild entity that the chain announces, captured when the chain began.
		/// </summary>
		public  model.entity.ModelEntity guild;
		
		public  haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// A failure from getPlayer, the existence check or the guild load arrives here
					// and is passed on without dispatching.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// The event wraps guild in a Null<object> marked as having a value.
					global::haxe.lang.Null<object> abstractEvent = new global::haxe.lang.Null<object>(global::model.system.@event.GuildEvent.GuildUpdated(this.guild), true);
					global::model.system.GuildSystem _this = default(global::model.system.GuildSystem);
					// The GuildSystem singleton is created on first use if needed.
					if (( global::model.system.GuildSystem.m_instance == default(global::model.system.GuildSystem) )) {
						global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
					}
					
					_this = global::model.system.GuildSystem.m_instance;
					((global::apparat.signal.Signal1<object>) (_this.signaler) ).dispatch(abstractEvent, default(global::haxe.lang.Null<object>));
					// __return is called after the GuildUpdated dispatch has returned.
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Relays the result of the guild load started by ServerEventHandler_handleEvent_147__Fun_0 to
	/// the guild chain's final step.
	/// </summary>
	public class ServerEventHandler_handleEvent_147__Fun_1 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_147__Fun_1(haxe.lang.Function __return4) : base(1, 0) {
			this.__return4 = __return4;
		}
		
		/// <summary>
		/// As built in ServerEventHandler_handleEvent_146__Fun, this is f, so success leads to the
		/// GuildUpdated dispatch.
		/// </summary>
		public  haxe.lang.Function __return4;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// A failed load reaches f as an Error, so f does not dispatch.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return4.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// A successful load lets f go on to its dispatch.
					this.__return4.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Receives the datastore's answer on whether the current player's guild data exists, and
	/// decides whether to load that guild before the guild chain finishes.
	/// </summary>
	public class ServerEventHandler_handleEvent_147__Fun_0 : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_147__Fun_0(model.service.session.ISessionService sessionService3, bool[] loadGuild3, bool[] hasGuild3, string guildID3, haxe.lang.Function __return4) : base(1, 0) {
			this.sessionService3 = sessionService3;
			this.loadGuild3 = loadGuild3;
			this.hasGuild3 = hasGuild3;
			this.guildID3 = guildID3;
			this.__return4 = __return4;
		}
		
		/// <summary>
		/// Session service whose loadGuild is called when the data exists.
		/// </summary>
		public  model.service.session.ISessionService sessionService3;
		
		/// <summary>
		/// One-element cell, initially true, shared with ServerEventHandler_handleEvent_146__Fun
		/// and cleared here when the data is missing.
		/// </summary>
		public  bool[] loadGuild3;
		
		/// <summary>
		/// One-element cell, initially false, that receives the datastore's answer.
		/// </summary>
		public  bool[] hasGuild3;
		
		/// <summary>
		/// Non-null id read from the current player's PlayerComponent.
		/// </summary>
		public  string guildID3;
		
		/// <summary>
		/// The guild chain's final step f.
		/// </summary>
		public  haxe.lang.Function __return4;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The hasBlob result is read from whichever slot holds it and switched on directly.
			Result _g = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			switch (((int) (_g.index) )) {
				case 0:
				{
					// A failed check is passed to f as an Error, so neither a load nor
					// GuildUpdated happens.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return4.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					// The answer goes into the shared cell before the load flag is adjusted.
					bool hasGuild = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					this.hasGuild3[0] = hasGuild;
					if (( !this.hasGuild3[0] )) {
						this.loadGuild3[0] = false;
					}
					
					
					if (this.loadGuild3[0]) {
						// Loads the guild only when its data exists; the result reaches f through
						// ServerEventHandler_handleEvent_147__Fun_1.
						this.sessionService3.loadGuild(this.guildID3, false, new global::model.network.ServerEventHandler_handleEvent_147__Fun_1(this.__return4));
					}
					 else {
						// With no guild data, f is told of success at once.
						this.__return4.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					}
					
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Relays the result of the guild load that ServerEventHandler_handleEvent_146__Fun starts when
	/// the player's guildID is null.
	/// </summary>
	public class ServerEventHandler_handleEvent_147__Fun : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_147__Fun(haxe.lang.Function __return4) : base(1, 0) {
			this.__return4 = __return4;
		}
		
		public  haxe.lang.Function __return4;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// A load failure reaches the final step as an Error, so no event is fired.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return4.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// A successful load lets the final step dispatch GuildUpdated.
					this.__return4.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Starts a guild update. It follows the same path as ServerEventHandler_handleEvent_103__Fun
	/// without the setPlayer step, and its final step, ServerEventHandler_handleEvent_147__Fun_2,
	/// fires GuildUpdated for guild.
	/// </summary>
	public class ServerEventHandler_handleEvent_146__Fun : haxe.lang.Function {
		public    ServerEventHandler_handleEvent_146__Fun(model.entity.ModelEntity guild, haxe.lang.Function __return) : base(1, 0) {
			this.guild = guild;
			this.__return = __return;
		}
		
		public  model.entity.ModelEntity guild;
		
		public  haxe.lang.Function __return;
		
		/// <summary>
		/// Two Results are checked in turn here: the incoming one and getPlayer's.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result e = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1) );
			Result _g = e;
			switch (((int) (_g.index) )) {
				case 0:
				{
					// An earlier failure ends the chain before the session is consulted.
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (_g.@params[0]) );
					Nothing nothing1 = nothing;
					// f is where every branch below ends, so all paths meet at the GuildUpdated
					// dispatch.
					haxe.lang.Function f = new global::model.network.ServerEventHandler_handleEvent_147__Fun_2(this.guild, this.__return);
					global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
					// The guild check runs only when the session reports a loaded player;
					// otherwise f gets Nothing.Success at once.
					if (sessionService.isPlayerLoaded()) {
						global::model.entity.ModelEntity pc = default(global::model.entity.ModelEntity);
						// getPlayer returns a Result; its Error goes to f, which passes it on
						// without dispatching.
						Result _g1 = sessionService.getPlayer();
						switch (((int) (_g1.index) )) {
							case 0:
							{
								string error1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
								f.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error1));
								break;
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
								pc = player;
								string guildID = default(string);
								global::model.component.player.PlayerComponent _this = default(global::model.component.player.PlayerComponent);
								System.Type paramT = typeof(global::model.component.player.PlayerComponent);
								global::model.component.player.PlayerComponent component = default(global::model.component.player.PlayerComponent);
								// The PlayerComponent comes from the type map when it is
								// registered there, and from getComponent_ otherwise. The guildID
								// read from it drives the branch below.
								if (pc.m_componentTypeMap.exists(paramT)) {
									component = ((global::model.component.player.PlayerComponent) ((object) (((global::model.component.ModelComponent) (pc.m_componentTypeMap.@get(paramT).value) ))) );
								}
								 else {
									component = ((global::model.component.player.PlayerComponent) (pc.getComponent_<object>(paramT)) );
								}
								
								_this = component;
								guildID = _this.guildID;
								// Starts true and is shared by reference with
								// ServerEventHandler_handleEvent_147__Fun_0, which may clear it.
								bool[] loadGuild = new bool[]{true};
								if ( ! (object.Equals(guildID, default(string))) ) {
									bool[] hasGuild = new bool[1];
									global::model.db.IDataStore _this1 = ((global::model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IDataStore))) );
									// Same key shape as in the player chain; for guildID 7 it
									// comes out as wz:{guild:id:7}:data.
									string arg0 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, "wz"), ":{guild:id:"), guildID), "}")), ":data");
									haxe.lang.Function f1 = new global::model.network.ServerEventHandler_handleEvent_147__Fun_0(sessionService, loadGuild, hasGuild, guildID, f);
									// From here the chain continues when the datastore calls f1
									// with its answer.
									_this1.hasBlob(arg0, f1);
								}
								 else if (loadGuild[0]) {
									// Reached when guildID is null, because loadGuild[0] still
									// holds its initial true. The load's result is relayed to f by
									// ServerEventHandler_handleEvent_147__Fun.
									sessionService.loadGuild(guildID, false, new global::model.network.ServerEventHandler_handleEvent_147__Fun(f));
								}
								 else {
									f.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
								}
								
								break;
							}
							
							
						}
						
					}
					 else {
						// With no loaded player, the guild check is skipped and GuildUpdated is
						// dispatched straight away.
						f.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					}
					
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
}
