/*
 * Continuation callbacks for server event handling, each a one-argument Function that receives a
 * Result and passes the outcome on to the next callback it holds. Every class turns an error into
 * a fresh Result.Error with the same message for that callback; on success it either reports
 * Nothing.Success or starts the next asynchronous step. Chains are built from the end backwards,
 * so a class constructed with a later class as its continuation runs first; for example the _344
 * callback applies league rewards and hands over to _345, which dispatches the PVP season event.
 * The guild callbacks share single-element bool arrays with the code that created them, so a flag
 * cleared inside a callback is seen by everyone holding that array. Several success paths lazily
 * create a system singleton and dispatch an event on its signaler before reporting success.
 */
using System;
using haxe.lang;
using haxe.root;
using model.component.player;
using model.db;
using model.entity;
using model.service;
using model.service.promotion;
using model.service.session;
using model.system;
using model.system.@event;

namespace model.network
{
	/// <summary>
	/// Final step after a guild load started by the _162__Fun_0 callback: maps the load's Result
	/// onto __return10, replacing whatever the success payload was with Nothing.Success.
	/// </summary>
	public class ServerEventHandler_handleEvent_162__Fun_1 : Function {
		public ServerEventHandler_handleEvent_162__Fun_1(Function __return10) : base(1, 0) {
			this.__return10 = __return10;
		}
		/// <summary>
		/// The double/object pair is the runtime's one-argument calling convention: when the object
		/// slot holds Runtime.undefined the value arrived in the float slot and is boxed before the
		/// cast to Result. Index 0 is the error case with a message at params[0]; index 1 is
		/// success with its payload at params[0].
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					// Runtime.toString turns whatever sits in params[0] into the message, and a
					// new Error is built from it, so the continuation gets a Result of its own
					// type rather than the incoming one.
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					// The 0 in the float slot carries nothing; because the object slot is not
					// Runtime.undefined, the continuation reads its value from there.
					this.__return10.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					// The success payload is read and then dropped; only the fact of success is
					// passed on.
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					this.__return10.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			// The return value is always null; results travel only through the continuation.
			return null;
		}
		
		
		public Function __return10;
	}
	
	
	/// <summary>
	/// Receives IDataStore.hasBlob's answer for the player's guild key and decides whether to load
	/// that guild. loadGuild9 and hasGuild9 are one-element arrays shared with the code that built
	/// this callback, so writes here act on variables that scope also sees.
	/// </summary>
	public class ServerEventHandler_handleEvent_162__Fun_0 : Function {
		public ServerEventHandler_handleEvent_162__Fun_0(ISessionService sessionService9, bool[] loadGuild9, bool[] hasGuild9, string guildID9, Function __return10) : base(1, 0) {
			this.sessionService9 = sessionService9;
			this.loadGuild9 = loadGuild9;
			this.hasGuild9 = hasGuild9;
			this.guildID9 = guildID9;
			this.__return10 = __return10;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return10.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					// toBool converts the payload; for example a false answer stores false in
					// hasGuild9[0], which then clears loadGuild9[0] so the else branch below
					// reports success without loading.
					bool b = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					this.hasGuild9[0] = ((bool) (b) );
					if (!(this.hasGuild9[0])) 
					{
						this.loadGuild9[0] = false;
					}
					
					// loadGuild9 starts as true in the creator, so the guild is loaded only when
					// the blob exists and the flag has not been cleared.
					if (this.loadGuild9[0]) 
					{
						ISessionService sessionService10 = this.sessionService9;
						// The guild is loaded with setActive false, and the _162__Fun_1 callback
						// forwards the load's outcome to __return10.
						bool setActive = false;
						sessionService10.loadGuild(this.guildID9, setActive, ((Function) (new ServerEventHandler_handleEvent_162__Fun_1(this.__return10)) ));
					}
					 else 
					{
						// With no stored guild blob the chain still succeeds, so a missing blob is
						// not treated as an error.
						this.__return10.__hx_invoke1_o(0, Nothing.Success);
					}
					
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Captured from the creating scope; the arrays are references, so the creator and this
		/// callback work on the same cells.
		/// </summary>
		public ISessionService sessionService9;
		
		public bool[] loadGuild9;
		
		public bool[] hasGuild9;
		
		public string guildID9;
		
		public Function __return10;
	}
	
	
	/// <summary>
	/// Forwards the Result of the guild load started in the _161__Fun branch where the player's
	/// guild ID is null, collapsing any success to Nothing.Success for __return10.
	/// </summary>
	public class ServerEventHandler_handleEvent_162__Fun : Function {
		public ServerEventHandler_handleEvent_162__Fun(Function __return10) : base(1, 0) {
			this.__return10 = __return10;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return10.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					this.__return10.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public Function __return10;
	}
	
	
	/// <summary>
	/// Runs after an earlier step of handling a RaidCancelReturn succeeds and refreshes the
	/// player's guild data before handing over to a _162__Fun_2 continuation built from response2
	/// and __return. Errors from the earlier step go straight to __return and skip the guild work.
	/// </summary>
	public class ServerEventHandler_handleEvent_161__Fun : Function {
		public ServerEventHandler_handleEvent_161__Fun(RaidCancelReturn response2, Function __return) : base(1, 0) {
			this.response2 = response2;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					// next1 is built before any branching so that the no-player,
					// player-lookup-error and guild paths below all finish in the same
					// continuation.
					Function next1 = new ServerEventHandler_handleEvent_162__Fun_2(this.response2, this.__return);
					// The session service is looked up from ServiceLocator each time this runs
					// rather than being captured at construction.
					ISessionService sessionService8 = ((ISessionService) (ServiceLocator.getService<object>(typeof(ISessionService))) );
					// When no player is loaded there is no guild to refresh, so the chain moves on
					// to next1 with success.
					if (sessionService8.isPlayerLoaded()) 
					{
						ModelEntity player3 = default(ModelEntity);
						Result _g1 = sessionService8.getPlayer();
						switch (_g1.index) {
							case 0:
							{
								string err1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
								// A failure to get the player stops the guild refresh and the
								// error goes to next1, not directly to __return, so next1 decides
								// how the error ends the chain.
								next1.__hx_invoke1_o(0, ((Result) (Result.Error(err1)) ));
								break;
							}
							
							
							case 1:
							{
								ModelEntity player_ = ((ModelEntity) (_g1.@params[0]) );
								player3 = player_;
								string guildID8 = null;
								PlayerComponent PlayerComponent1 = null;
								global::System.Type t = typeof(PlayerComponent);
								PlayerComponent PlayerComponent2 = null;
								global::System.Type _g2 = t;
								// The component type map is consulted first and its entry's value
								// is cast to PlayerComponent; only when the type is not in the map
								// is getComponent_ called with the type.
								if (player3.m_componentTypeMap.exists(_g2)) 
								{
									PlayerComponent2 = ((PlayerComponent) (((global::model.component.ModelComponent) (player3.m_componentTypeMap.get(_g2).value) )) );
								}
								 else 
								{
									PlayerComponent2 = ((PlayerComponent) (player3.getComponent_<object>(t)) );
								}
								
								PlayerComponent1 = PlayerComponent2;
								// guildID8 is the player's guild ID as stored on the component; a
								// null value selects the else branch below.
								guildID8 = PlayerComponent1.guildID;
								// loadGuild9 is a one-element array so the hasBlob callback can
								// clear it and the change is visible through this reference; it
								// starts as true.
								bool[] loadGuild9 = new bool[]{true};
								if (!(string.Equals(guildID8, ((string) (null) )))) 
								{
									// hasGuild10 starts false and is filled in by _162__Fun_0 from
									// hasBlob's answer. The key checked is built by concatenation:
									// for a guild ID g it reads wz:{guild:id:g}:data.
									bool[] hasGuild10 = new bool[1];
									((IDataStore) (ServiceLocator.getService<object>(typeof(IDataStore))) ).hasBlob(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, "wz"), ":{guild:id:"), (guildID8)), "}")), ":data"), ((Function) (new ServerEventHandler_handleEvent_162__Fun_0(sessionService8, loadGuild9, hasGuild10, guildID8, next1)) ));
								}
								 else 
								{
									if (loadGuild9[0]) 
									{
										ISessionService sessionService9 = sessionService8;
										bool setActive = false;
										sessionService9.loadGuild(guildID8, setActive, ((Function) (new ServerEventHandler_handleEvent_162__Fun(next1)) ));
									}
									 else 
									{
										next1.__hx_invoke1_o(0, Nothing.Success);
									}
									
								}
								
								break;
							}
							
							
						}
						
					}
					 else 
					{
						next1.__hx_invoke1_o(0, Nothing.Success);
					}
					
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// response2 is only carried through to the _162__Fun_2 continuation; __return is the final
		/// callback of the whole chain.
		/// </summary>
		public RaidCancelReturn response2;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Reduces a Result whose success payload is a bool to Nothing.Success for __return, so the
	/// bool's value does not change the outcome: true and false both report success.
	/// </summary>
	public class ServerEventHandler_handleEvent_208__Fun_0 : Function {
		public ServerEventHandler_handleEvent_208__Fun_0(Function __return) : base(1, 0) {
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					// toBool converts the payload, but the value is not used afterwards; only the
					// error branch changes what __return receives.
					bool _g21 = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					bool _g3 = _g21;
					this.__return.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Same mapping as _208__Fun_0: an error is re-wrapped for __return and either boolean payload
	/// gives Nothing.Success.
	/// </summary>
	public class ServerEventHandler_handleEvent_208__Fun : Function {
		public ServerEventHandler_handleEvent_208__Fun(Function __return) : base(1, 0) {
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					bool _g21 = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					bool _g3 = _g21;
					this.__return.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Same boolean-to-success mapping as the _208 callbacks; the payload is converted with toBool
	/// and then ignored.
	/// </summary>
	public class ServerEventHandler_handleEvent_215__Fun : Function {
		public ServerEventHandler_handleEvent_215__Fun(Function __return) : base(1, 0) {
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					bool _g21 = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					bool _g3 = _g21;
					this.__return.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public Function __return;
	}
	
	
	/// <summary>
	/// After a step succeeds, announces a completed purchase by dispatching
	/// StoreEvent.PurchaseComplete for storeEntryID with response3 on the StoreSystem signaler,
	/// then reports success to __return. On the error branch no event is sent.
	/// </summary>
	public class ServerEventHandler_handleEvent_238__Fun : Function {
		public ServerEventHandler_handleEvent_238__Fun(string storeEntryID, PurchaseCompleteReturn response3, Function __return) : base(1, 0) {
			this.storeEntryID = storeEntryID;
			this.response3 = response3;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					// The event is wrapped in haxe.lang.Null with the has-value flag set to true
					// before it is handed to dispatch.
					global::haxe.lang.Null<object> event2 = new global::haxe.lang.Null<object>(StoreEvent.PurchaseComplete(this.storeEntryID, this.response3), true);
					StoreSystem storeSystem3 = null;
					// StoreSystem is created on first use and kept in m_instance, so dispatch has
					// an instance even if nothing created one earlier, and later callers reuse the
					// same object.
					if (StoreSystem.m_instance == null) 
					{
						StoreSystem.m_instance = new StoreSystem();
					}
					
					storeSystem3 = StoreSystem.m_instance;
					// The event is dispatched before __return is invoked, so the rest of the chain
					// continues only after dispatch returns.
					storeSystem3.signaler.dispatch(event2, null);
					this.__return.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public string storeEntryID;
		
		public PurchaseCompleteReturn response3;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Plain pass-through: an error is re-wrapped for __return and a Nothing success becomes
	/// Nothing.Success.
	/// </summary>
	public class ServerEventHandler_handleEvent_244__Fun : Function {
		public ServerEventHandler_handleEvent_244__Fun(Function __return) : base(1, 0) {
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					this.__return.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public Function __return;
	}
	
	
	/// <summary>
	/// On success dispatches GuildEvent.GuildJoined with guildID10 through the GuildSystem
	/// singleton, then reports success to __return; an error skips the event and is forwarded
	/// unchanged in message.
	/// </summary>
	public class ServerEventHandler_handleEvent_257__Fun_2 : Function {
		public ServerEventHandler_handleEvent_257__Fun_2(string guildID10, Function __return) : base(1, 0) {
			this.guildID10 = guildID10;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					global::haxe.lang.Null<object> event2 = new global::haxe.lang.Null<object>(GuildEvent.GuildJoined(this.guildID10), true);
					GuildSystem guildSystem3 = null;
					// GuildSystem is created on first use and stored in m_instance before its
					// signaler is used.
					if (GuildSystem.m_instance == null) 
					{
						GuildSystem.m_instance = new GuildSystem();
					}
					
					guildSystem3 = GuildSystem.m_instance;
					guildSystem3.signaler.dispatch(event2, null);
					this.__return.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public string guildID10;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Forwards the outcome of the guild load started by _257__Fun_0 to __return11, collapsing
	/// success to Nothing.Success.
	/// </summary>
	public class ServerEventHandler_handleEvent_257__Fun_1 : Function {
		public ServerEventHandler_handleEvent_257__Fun_1(Function __return11) : base(1, 0) {
			this.__return11 = __return11;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return11.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					this.__return11.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public Function __return11;
	}
	
	
	/// <summary>
	/// Makes the same decision as _162__Fun_0 for another event: a false hasBlob answer clears
	/// loadGuild10[0] and the chain succeeds without loading; otherwise the guild is loaded with
	/// setActive false and _257__Fun_1 forwards its result.
	/// </summary>
	public class ServerEventHandler_handleEvent_257__Fun_0 : Function {
		public ServerEventHandler_handleEvent_257__Fun_0(ISessionService sessionService11, bool[] loadGuild10, bool[] hasGuild10, string guildID11, Function __return11) : base(1, 0) {
			this.sessionService11 = sessionService11;
			this.loadGuild10 = loadGuild10;
			this.hasGuild10 = hasGuild10;
			this.guildID11 = guildID11;
			this.__return11 = __return11;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return11.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					bool b = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					// The answer is stored in the shared hasGuild10 cell, so code holding the same
					// array sees whether the guild blob existed.
					this.hasGuild10[0] = ((bool) (b) );
					if (!(this.hasGuild10[0])) 
					{
						this.loadGuild10[0] = false;
					}
					
					// loadGuild10 is only ever cleared here, never set, so a true value means the
					// creator wanted a load and the blob exists.
					if (this.loadGuild10[0]) 
					{
						ISessionService sessionService12 = this.sessionService11;
						bool setActive = false;
						sessionService12.loadGuild(this.guildID11, setActive, ((Function) (new ServerEventHandler_handleEvent_257__Fun_1(this.__return11)) ));
					}
					 else 
					{
						this.__return11.__hx_invoke1_o(0, Nothing.Success);
					}
					
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Captured state; loadGuild10 and hasGuild10 are single-element arrays shared with the
		/// creating scope.
		/// </summary>
		public ISessionService sessionService11;
		
		public bool[] loadGuild10;
		
		public bool[] hasGuild10;
		
		public string guildID11;
		
		public Function __return11;
	}
	
	
	/// <summary>
	/// Forwards a guild-load Result to __return11, collapsing success to Nothing.Success; used
	/// where the load is started directly rather than after hasBlob.
	/// </summary>
	public class ServerEventHandler_handleEvent_257__Fun : Function {
		public ServerEventHandler_handleEvent_257__Fun(Function __return11) : base(1, 0) {
			this.__return11 = __return11;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return11.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					this.__return11.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public Function __return11;
	}
	
	
	/// <summary>
	/// On success dispatches GuildEvent.GuildLeave with guildID12 through the GuildSystem
	/// singleton, then reports success to __return; errors skip the event.
	/// </summary>
	public class ServerEventHandler_handleEvent_265__Fun_2 : Function {
		public ServerEventHandler_handleEvent_265__Fun_2(string guildID12, Function __return) : base(1, 0) {
			this.guildID12 = guildID12;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					global::haxe.lang.Null<object> event2 = new global::haxe.lang.Null<object>(GuildEvent.GuildLeave(this.guildID12), true);
					GuildSystem guildSystem3 = null;
					if (GuildSystem.m_instance == null) 
					{
						GuildSystem.m_instance = new GuildSystem();
					}
					
					guildSystem3 = GuildSystem.m_instance;
					guildSystem3.signaler.dispatch(event2, null);
					this.__return.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public string guildID12;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Forwards the outcome of the guild load started by _265__Fun_0 to __return12, collapsing
	/// success to Nothing.Success.
	/// </summary>
	public class ServerEventHandler_handleEvent_265__Fun_1 : Function {
		public ServerEventHandler_handleEvent_265__Fun_1(Function __return12) : base(1, 0) {
			this.__return12 = __return12;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return12.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					this.__return12.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public Function __return12;
	}
	
	
	/// <summary>
	/// Same hasBlob-driven choice as _257__Fun_0 for the guild-leave path: a false answer clears
	/// loadGuild11[0] and reports success without loading, otherwise the guild is loaded with
	/// setActive false and _265__Fun_1 forwards the result.
	/// </summary>
	public class ServerEventHandler_handleEvent_265__Fun_0 : Function {
		public ServerEventHandler_handleEvent_265__Fun_0(ISessionService sessionService13, bool[] loadGuild11, bool[] hasGuild11, string guildID13, Function __return12) : base(1, 0) {
			this.sessionService13 = sessionService13;
			this.loadGuild11 = loadGuild11;
			this.hasGuild11 = hasGuild11;
			this.guildID13 = guildID13;
			this.__return12 = __return12;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return12.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					bool b = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					// Storing the answer in the shared cell and then testing the cell, not b,
					// keeps hasGuild11 and loadGuild11 consistent for every holder of those
					// arrays.
					this.hasGuild11[0] = ((bool) (b) );
					if (!(this.hasGuild11[0])) 
					{
						this.loadGuild11[0] = false;
					}
					
					if (this.loadGuild11[0]) 
					{
						ISessionService sessionService14 = this.sessionService13;
						bool setActive = false;
						sessionService14.loadGuild(this.guildID13, setActive, ((Function) (new ServerEventHandler_handleEvent_265__Fun_1(this.__return12)) ));
					}
					 else 
					{
						this.__return12.__hx_invoke1_o(0, Nothing.Success);
					}
					
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public ISessionService sessionService13;
		
		public bool[] loadGuild11;
		
		public bool[] hasGuild11;
		
		public string guildID13;
		
		public Function __return12;
	}
	
	
	/// <summary>
	/// Forwards a guild-load Result to __return12, collapsing success to Nothing.Success.
	/// </summary>
	public class ServerEventHandler_handleEvent_265__Fun : Function {
		public ServerEventHandler_handleEvent_265__Fun(Function __return12) : base(1, 0) {
			this.__return12 = __return12;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return12.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					this.__return12.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public Function __return12;
	}
	
	
	/// <summary>
	/// Plain pass-through for __return: errors are re-wrapped with the same message and a Nothing
	/// success becomes Nothing.Success.
	/// </summary>
	public class ServerEventHandler_handleEvent_294__Fun : Function {
		public ServerEventHandler_handleEvent_294__Fun(Function __return) : base(1, 0) {
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					this.__return.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public Function __return;
	}
	
	
	/// <summary>
	/// On success dispatches HarvestEvent.HarvestableCollected for instanceID2 with rewards2
	/// through the HarvestSystem singleton, then reports success; errors skip the event.
	/// </summary>
	public class ServerEventHandler_handleEvent_301__Fun : Function {
		public ServerEventHandler_handleEvent_301__Fun(RewardsReturn rewards2, string instanceID2, Function __return) : base(1, 0) {
			this.rewards2 = rewards2;
			this.instanceID2 = instanceID2;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					// Argument order in the event is instanceID2 then rewards2, the reverse of the
					// constructor's order.
					global::haxe.lang.Null<object> event2 = new global::haxe.lang.Null<object>(HarvestEvent.HarvestableCollected(this.instanceID2, this.rewards2), true);
					HarvestSystem harvestSystem3 = null;
					if (HarvestSystem.m_instance == null) 
					{
						HarvestSystem.m_instance = new HarvestSystem();
					}
					
					harvestSystem3 = HarvestSystem.m_instance;
					harvestSystem3.signaler.dispatch(event2, null);
					this.__return.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public RewardsReturn rewards2;
		
		public string instanceID2;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Last step of the pack-opening chain: once applyRewards has finished, dispatches
	/// TreasureEvent.PackOpened with the contents through the TreasureSystem singleton and reports
	/// success to __return.
	/// </summary>
	public class ServerEventHandler_handleEvent_334__Fun : Function {
		public ServerEventHandler_handleEvent_334__Fun(RewardsReturn contents, Function __return) : base(1, 0) {
			this.contents = contents;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					global::haxe.lang.Null<object> event2 = new global::haxe.lang.Null<object>(TreasureEvent.PackOpened(this.contents), true);
					TreasureSystem treasureSystem3 = null;
					if (TreasureSystem.m_instance == null) 
					{
						TreasureSystem.m_instance = new TreasureSystem();
					}
					
					treasureSystem3 = TreasureSystem.m_instance;
					treasureSystem3.signaler.dispatch(event2, null);
					this.__return.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public RewardsReturn contents;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Runs when a step yielding a ModelEntity succeeds; the entity is ignored and the pack
	/// contents are applied through ServerEventHandler.applyRewards, with _334__Fun dispatching
	/// PackOpened once that finishes.
	/// </summary>
	public class ServerEventHandler_handleEvent_333__Fun : Function {
		public ServerEventHandler_handleEvent_333__Fun(RewardsReturn contents, Function __return) : base(1, 0) {
			this.contents = contents;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					ModelEntity _g21 = ((ModelEntity) (_g.@params[0]) );
					ModelEntity _g3 = _g21;
					RewardsReturn rewards6 = this.contents;
					// __return is passed on, not called here, so success reaches the caller only
					// after applyRewards and _334__Fun have both completed; an error from
					// applyRewards reaches __return through _334__Fun's error branch.
					Function handler7 = ((Function) (new ServerEventHandler_handleEvent_334__Fun(this.contents, this.__return)) );
					ServerEventHandler.applyRewards(rewards6, handler7);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public RewardsReturn contents;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Last step of the PVP season chain: dispatches PVPEvent.PVPSeasonCompleted through the
	/// PVPSystem singleton after the league rewards have been applied, then reports success to
	/// __return.
	/// </summary>
	public class ServerEventHandler_handleEvent_345__Fun : Function {
		public ServerEventHandler_handleEvent_345__Fun(RewardsReturn rewards3, int rank4, Array<object> neighbors, RewardsReturn leagueRewards, Function __return) : base(1, 0) {
			this.rewards3 = rewards3;
			this.rank4 = rank4;
			this.neighbors = neighbors;
			this.leagueRewards = leagueRewards;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					// The event takes its arguments in a different order from the constructor:
					// rewards3, leagueRewards, rank4, then neighbors.
					global::haxe.lang.Null<object> event2 = new global::haxe.lang.Null<object>(PVPEvent.PVPSeasonCompleted(this.rewards3, this.leagueRewards, this.rank4, this.neighbors), true);
					PVPSystem pvpSystem3 = null;
					if (PVPSystem.m_instance == null) 
					{
						PVPSystem.m_instance = new PVPSystem();
					}
					
					pvpSystem3 = PVPSystem.m_instance;
					pvpSystem3.signaler.dispatch(event2, null);
					this.__return.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public RewardsReturn rewards3;
		
		public int rank4;
		
		public Array<object> neighbors;
		
		public RewardsReturn leagueRewards;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Applies leagueRewards through ServerEventHandler.applyRewards once the previous step
	/// succeeds, then lets _345__Fun dispatch the season event; all five captured values are handed
	/// on unchanged.
	/// </summary>
	public class ServerEventHandler_handleEvent_344__Fun : Function {
		public ServerEventHandler_handleEvent_344__Fun(RewardsReturn rewards3, int rank4, Array<object> neighbors, RewardsReturn leagueRewards, Function __return) : base(1, 0) {
			this.rewards3 = rewards3;
			this.rank4 = rank4;
			this.neighbors = neighbors;
			this.leagueRewards = leagueRewards;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					// Only leagueRewards are applied here; rewards3, rank4 and neighbors are just
					// carried into the event, so an applyRewards error means no season event is
					// dispatched.
					RewardsReturn rewards5 = this.leagueRewards;
					Function handler6 = ((Function) (new ServerEventHandler_handleEvent_345__Fun(this.rewards3, this.rank4, this.neighbors, this.leagueRewards, this.__return)) );
					ServerEventHandler.applyRewards(rewards5, handler6);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public RewardsReturn rewards3;
		
		public int rank4;
		
		public Array<object> neighbors;
		
		public RewardsReturn leagueRewards;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// On success dispatches PlayerEvent.PlayerPromoCodeRedeemed with codeRedemptionStatus through
	/// the PlayerSystem singleton, then reports success to __return; errors skip the event.
	/// </summary>
	public class ServerEventHandler_handleEvent_375__Fun : Function {
		public ServerEventHandler_handleEvent_375__Fun(CodeRedemptionStatus codeRedemptionStatus, Function __return) : base(1, 0) {
			this.codeRedemptionStatus = codeRedemptionStatus;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing _g21 = ((Nothing) (_g.@params[0]) );
					Nothing _g3 = _g21;
					global::haxe.lang.Null<object> event2 = new global::haxe.lang.Null<object>(PlayerEvent.PlayerPromoCodeRedeemed(this.codeRedemptionStatus), true);
					PlayerSystem playerSystem3 = null;
					if (PlayerSystem.m_instance == null) 
					{
						PlayerSystem.m_instance = new PlayerSystem();
					}
					
					playerSystem3 = PlayerSystem.m_instance;
					playerSystem3.signaler.dispatch(event2, null);
					this.__return.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public CodeRedemptionStatus codeRedemptionStatus;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Ends an applyRewards call: the RewardsReturn payload is dropped and __return receives
	/// Nothing.Success, so callers of applyRewards get no reward data back, only success or an
	/// error message.
	/// </summary>
	public class ServerEventHandler_applyRewards_393__Fun : Function {
		public ServerEventHandler_applyRewards_393__Fun(Function __return) : base(1, 0) {
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, ((Result) (Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					RewardsReturn _g21 = ((RewardsReturn) (_g.@params[0]) );
					RewardsReturn _g3 = _g21;
					this.__return.__hx_invoke1_o(0, Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public Function __return;
	}
}
