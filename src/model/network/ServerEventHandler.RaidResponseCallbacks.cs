/*
 * Callbacks that each take a Result, where index 0 carries an error message and index 1 carries a
 * success value, and pass an outcome on to a stored continuation. The flow for a raid start begins
 * in ServerEventHandler_handleEvent_151__Fun, and the flow for a raid extend begins in
 * ServerEventHandler_handleEvent_156__Fun. On success, each first makes sure the player's guild
 * data is loaded, through a data-store existence check and then ISessionService.loadGuild. It then
 * passes control to an onGuildReady callback. That callback builds a GuildEvent from the captured
 * raid response, dispatches it on the GuildSystem singleton's signaler and reports
 * Nothing.Success. At every step an error result skips the rest of the chain and is forwarded as
 * Result.Error with the same message, so no event is dispatched.
 */
using System;

namespace model.network {
	/// <summary>
	/// Final step of the raid-start chain, with the same body as
	/// ServerEventHandler_handleEvent_152__Fun_2. It holds the raid-start response until the
	/// guild-loading steps report their outcome. On success it dispatches GuildStartRaidResponse
	/// and then reports Nothing.Success. On error it reports the error and does not dispatch.
	/// </summary>
	public class ServerEventHandler_handleEvent_152__Fun_6 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_152__Fun_6(model.system.RaidStartReturn response, haxe.lang.Function __return) : base(1, 0) {
			this.response = response;
			this.__return = __return;
		}
		
		public model.system.RaidStartReturn response;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// If the dynamic argument is Runtime.undefined, the value arrived in the numeric slot
			// and is cast from there. The callers in this file pass (0.0, value), so they take the
			// dynamic branch.
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			// Only indexes 0 and 1 are handled. Any other index matches neither case, so the
			// continuation is never called and the chain stops silently.
			switch (result.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(0.0, Result.Error(message));
					break;
				}
			
				
				case 1:
				{
					Nothing value = ((Nothing) (result.@params[0]) );
					// The event wraps the response captured at construction, not anything in the
					// incoming result. The success value read above is not used.
					model.system.@event.GuildEvent guildEvent = model.system.@event.GuildEvent.GuildStartRaidResponse(this.response);
					// The true flag marks the Null wrapper as holding a value, so dispatch
					// receives the event rather than an empty slot.
					haxe.lang.Null<object> ev = new haxe.lang.Null<object>(guildEvent, true);
					// The GuildSystem instance is created lazily on first use, so a dispatch
					// before any other code has touched GuildSystem still has a signaler to go to.
					if (model.system.GuildSystem.m_instance == null) {
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					model.system.GuildSystem guildSystem = model.system.GuildSystem.m_instance;
					// Dispatch happens before the continuation is told of success. Listeners
					// therefore see the raid response before whatever runs after __return. If
					// these two lines were swapped, the caller could act on completion before the
					// guild state had been updated.
					guildSystem.signaler.dispatch(ev, null);
					this.__return.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Wraps the outcome of a guild load. An error message is re-wrapped unchanged, and any success
	/// value is replaced by Nothing.Success, so callers only learn whether the load worked.
	/// </summary>
	public class ServerEventHandler_handleEvent_152__Fun_5 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_152__Fun_5(haxe.lang.Function __return5) : base(1, 0) {
			this.__return5 = __return5;
		}
		
		public haxe.lang.Function __return5;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The same argument decoding as every callback here: a Result is expected, and a wrong
			// type fails at the cast.
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string param = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return5.__hx_invoke1_o(0.0, Result.Error(param));
					break;
				}
			
				
				case 1:
				{
					Nothing param1 = ((Nothing) (result.@params[0]) );
					this.__return5.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Handles the answer from a blob-existence check for the guild. Depending on that answer it
	/// either loads the guild through the session service, chaining into
	/// ServerEventHandler_handleEvent_152__Fun_5, or reports success at once. Its body mirrors
	/// ServerEventHandler_handleEvent_152__Fun_0.
	/// </summary>
	public class ServerEventHandler_handleEvent_152__Fun_4 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_152__Fun_4(model.service.session.ISessionService sessionService4, bool[] loadGuild4, bool[] hasGuild4, string guildID4, haxe.lang.Function __return5) : base(1, 0) {
			this.sessionService4 = sessionService4;
			this.loadGuild4 = loadGuild4;
			this.hasGuild4 = hasGuild4;
			this.guildID4 = guildID4;
			this.__return5 = __return5;
		}
		
		public model.service.session.ISessionService sessionService4;
		
		/// <summary>
		/// A one-element array, so the code that creates this callback and the callback itself
		/// share one mutable flag. It starts as true, meaning the guild should be loaded.
		/// </summary>
		public bool[] loadGuild4;
		
		/// <summary>
		/// A shared one-element cell that receives the existence result. It is written and read
		/// only within the success branch below.
		/// </summary>
		public bool[] hasGuild4;
		
		public string guildID4;
		
		public haxe.lang.Function __return5;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string message1 = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return5.__hx_invoke1_o(0.0, Result.Error(message1));
					break;
				}
			
				
				case 1:
				{
					// The success value is read as a boolean. For example, false gives
					// hasGuild4[0] = false, which clears loadGuild4[0], so loadGuild is skipped
					// and success is reported directly.
					bool guildLoaded1 = haxe.lang.Runtime.toBool(result.@params[0]);
					this.hasGuild4[0] = ((bool) (guildLoaded1) );
					if (! (((bool) (this.hasGuild4[0]) ))) {
						this.loadGuild4[0] = ((bool) (false) );
					}
					
					// Only loads when the existence check left the flag set. Because the flag
					// lives in a shared array, any write the creator made before this callback ran
					// is also honoured.
					if (((bool) (this.loadGuild4[0]) )) {
						this.sessionService4.loadGuild(this.guildID4, false, ((haxe.lang.Function) (new global::model.network.ServerEventHandler_handleEvent_152__Fun_5(((haxe.lang.Function) (this.__return5) ))) ));
					}
					 else {
						this.__return5.__hx_invoke1_o(0.0, Nothing.Success);
					}
					
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Forwards a load outcome to __return5, turning any success into Nothing.Success. Its body is
	/// the same as ServerEventHandler_handleEvent_152__Fun_5.
	/// </summary>
	public class ServerEventHandler_handleEvent_152__Fun_3 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_152__Fun_3(haxe.lang.Function __return5) : base(1, 0) {
			this.__return5 = __return5;
		}
		
		public haxe.lang.Function __return5;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string param2 = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return5.__hx_invoke1_o(0.0, Result.Error(param2));
					break;
				}
			
				
				case 1:
				{
					Nothing param3 = ((Nothing) (result.@params[0]) );
					this.__return5.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// The onGuildReady callback for a raid start. It is built by
	/// ServerEventHandler_handleEvent_151__Fun and called at the end of every path there, whether
	/// the guild was loaded, no load was needed, or an earlier step failed.
	/// </summary>
	public class ServerEventHandler_handleEvent_152__Fun_2 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_152__Fun_2(model.system.RaidStartReturn response, haxe.lang.Function __return) : base(1, 0) {
			this.response = response;
			this.__return = __return;
		}
		
		public model.system.RaidStartReturn response;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(0.0, Result.Error(message));
					break;
				}
			
				
				case 1:
				{
					Nothing value = ((Nothing) (result.@params[0]) );
					// GuildStartRaidResponse is built from the response captured when the
					// raid-start chain began.
					model.system.@event.GuildEvent guildEvent = model.system.@event.GuildEvent.GuildStartRaidResponse(this.response);
					haxe.lang.Null<object> ev = new haxe.lang.Null<object>(guildEvent, true);
					// A lazy singleton: the instance is created here if nothing has created it
					// yet.
					if (model.system.GuildSystem.m_instance == null) {
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					model.system.GuildSystem guildSystem = model.system.GuildSystem.m_instance;
					// The event is dispatched before success is reported, so listeners run before
					// the caller's continuation.
					guildSystem.signaler.dispatch(ev, null);
					this.__return.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Wraps the result of sessionService.loadGuild for the raid-start path, where a guild blob was
	/// found. It collapses success into Nothing.Success and passes on the error text.
	/// </summary>
	public class ServerEventHandler_handleEvent_152__Fun_1 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_152__Fun_1(haxe.lang.Function __return6) : base(1, 0) {
			this.__return6 = __return6;
		}
		
		public haxe.lang.Function __return6;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string param = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return6.__hx_invoke1_o(0.0, Result.Error(param));
					break;
				}
			
				
				case 1:
				{
					Nothing param1 = ((Nothing) (result.@params[0]) );
					this.__return6.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// The hasBlob continuation for a raid start. It is created by
	/// ServerEventHandler_handleEvent_151__Fun with the player's guild ID, the shared flag arrays
	/// and onGuildReady. Whatever happens, control ends in __return6, either directly or after
	/// loadGuild through ServerEventHandler_handleEvent_152__Fun_1.
	/// </summary>
	public class ServerEventHandler_handleEvent_152__Fun_0 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_152__Fun_0(model.service.session.ISessionService sessionService5, bool[] loadGuild5, bool[] hasGuild5, string guildID5, haxe.lang.Function __return6) : base(1, 0) {
			this.sessionService5 = sessionService5;
			this.loadGuild5 = loadGuild5;
			this.hasGuild5 = hasGuild5;
			this.guildID5 = guildID5;
			this.__return6 = __return6;
		}
		
		/// <summary>
		/// The session service that was looked up by the creator. It is kept so loadGuild can be
		/// called later without another lookup.
		/// </summary>
		public model.service.session.ISessionService sessionService5;
		
		/// <summary>
		/// Shared with the creator, which set it to true. This callback may clear it.
		/// </summary>
		public bool[] loadGuild5;
		
		public bool[] hasGuild5;
		
		/// <summary>
		/// The non-null guild ID that was used to build the blob key. It is passed unchanged to
		/// loadGuild.
		/// </summary>
		public string guildID5;
		
		public haxe.lang.Function __return6;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					// A failed existence check is reported as an error, and loadGuild is not
					// tried.
					string message1 = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return6.__hx_invoke1_o(0.0, Result.Error(message1));
					break;
				}
			
				
				case 1:
				{
					// The existence result is converted with toBool, so any truthy value counts as
					// the blob being present.
					bool guildLoaded1 = haxe.lang.Runtime.toBool(result.@params[0]);
					this.hasGuild5[0] = ((bool) (guildLoaded1) );
					// A missing blob turns off loading. For example, if hasBlob reports false, the
					// else branch below calls __return6 with success without loading anything.
					if (! (((bool) (this.hasGuild5[0]) ))) {
						this.loadGuild5[0] = ((bool) (false) );
					}
					
					// Reached with true only when the blob exists. The guild is then loaded, with
					// false as the second argument, and its outcome is routed through
					// ServerEventHandler_handleEvent_152__Fun_1.
					if (((bool) (this.loadGuild5[0]) )) {
						this.sessionService5.loadGuild(this.guildID5, false, ((haxe.lang.Function) (new global::model.network.ServerEventHandler_handleEvent_152__Fun_1(((haxe.lang.Function) (this.__return6) ))) ));
					}
					 else {
						this.__return6.__hx_invoke1_o(0.0, Nothing.Success);
					}
					
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Wraps the loadGuild outcome on the raid-start path taken when the player's guild ID is null.
	/// It forwards the error text or Nothing.Success to onGuildReady.
	/// </summary>
	public class ServerEventHandler_handleEvent_152__Fun : haxe.lang.Function {
		public ServerEventHandler_handleEvent_152__Fun(haxe.lang.Function __return6) : base(1, 0) {
			this.__return6 = __return6;
		}
		
		public haxe.lang.Function __return6;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return6.__hx_invoke1_o(0.0, Result.Error(message));
					break;
				}
			
				
				case 1:
				{
					Nothing value = ((Nothing) (result.@params[0]) );
					this.__return6.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Entry callback for a raid-start result. On error it reports to __return without dispatching.
	/// On success it makes sure the current player's guild is loaded if possible, then passes
	/// control to onGuildReady, which dispatches the start event. When no player is loaded, it
	/// passes control straight to onGuildReady.
	/// </summary>
	public class ServerEventHandler_handleEvent_151__Fun : haxe.lang.Function {
		public ServerEventHandler_handleEvent_151__Fun(model.system.RaidStartReturn response, haxe.lang.Function __return) : base(1, 0) {
			this.response = response;
			this.__return = __return;
		}
		
		public model.system.RaidStartReturn response;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string param = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(0.0, Result.Error(param));
					break;
				}
			
				
				case 1:
				{
					Nothing param1 = ((Nothing) (result.@params[0]) );
					// onGuildReady is created before any branching, so every path below, including
					// a failed getPlayer, finishes through the same dispatch-and-report step.
					haxe.lang.Function onGuildReady = new global::model.network.ServerEventHandler_handleEvent_152__Fun_2(this.response, this.__return);
					// The session service comes from the service locator and is cast. The cast
					// fails if no matching service is registered.
					model.service.session.ISessionService sessionService = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
					// If no player is loaded, the guild check is skipped entirely and the event is
					// dispatched at once, through the else branch at the bottom.
					if (((bool) (sessionService.isPlayerLoaded()) )) {
						model.entity.ModelEntity player = default(model.entity.ModelEntity);
						// getPlayer returns a Result of its own. An error here is handed to
						// onGuildReady, which forwards it and dispatches nothing.
						Result playerResult = ((Result) (sessionService.getPlayer()) );
						switch (playerResult.index) {
							case 0:
							{
								string param2 = haxe.lang.Runtime.toString(playerResult.@params[0]);
								onGuildReady.__hx_invoke1_o(0.0, Result.Error(param2));
								break;
							}
						
							
							case 1:
							{
								player = ((model.entity.ModelEntity) (playerResult.@params[0]) );
								System.Type componentType = typeof(model.component.player.PlayerComponent);
								model.component.player.PlayerComponent playerComponent = null;
								// The entity's component map is read directly when it has an entry
								// for this type. Only otherwise is getComponent_ called. Either
								// way the result is cast to PlayerComponent.
								if (player.m_componentTypeMap.exists(componentType)) {
									playerComponent = ((model.component.player.PlayerComponent) (player.m_componentTypeMap.@get(componentType).value) );
								}
								else {
									playerComponent = ((model.component.player.PlayerComponent) (player.getComponent_<object>(componentType)) );
								}
								
								// The guild ID may be null. A null ID selects the branch further
								// down that skips the existence check.
								string guildID = playerComponent.guildID;
								// Boxed in a one-element array so that
								// ServerEventHandler_handleEvent_152__Fun_0 can read and clear the
								// same flag later.
								bool[] loadGuild = new bool[]{((bool) (true) )};
								// string.Equals with a null second argument is true only when
								// guildID is null. So any non-null ID, including an empty string,
								// goes to the existence check.
								if (! (string.Equals(guildID, default(string)))) {
									bool[] hasGuild = new bool[]{((bool) (default(bool)) )};
									model.db.IDataStore dataStore = ((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IDataStore))) );
									// The key is the literal prefix, the guild ID, a closing brace
									// and a suffix joined together. For guildID "g1" this gives
									// "wz:{guild:id:g1}:data". The answer arrives later in
									// ServerEventHandler_handleEvent_152__Fun_0.
									dataStore.hasBlob(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("wz:{guild:id:", guildID), "}"), ":data"), ((haxe.lang.Function) (new global::model.network.ServerEventHandler_handleEvent_152__Fun_0(sessionService, loadGuild, hasGuild, guildID, onGuildReady)) ));
								}
								 else if (((bool) (loadGuild[0]) )) {
									sessionService.loadGuild(guildID, false, ((haxe.lang.Function) (new global::model.network.ServerEventHandler_handleEvent_152__Fun(onGuildReady)) ));
								}
								 else {
									onGuildReady.__hx_invoke1_o(0.0, Nothing.Success);
								}
								
								break;
							}
						
						}
						
					}
					 else {
						// With no player loaded, this callback reports success and dispatches the
						// raid-start event without touching guild data.
						onGuildReady.__hx_invoke1_o(0.0, Nothing.Success);
					}
					
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Final step for a raid extend, with the same body as
	/// ServerEventHandler_handleEvent_157__Fun_2. It holds the extend response, dispatches
	/// GuildExtendRaidResponse on success and then reports Nothing.Success. On error it forwards
	/// the message only.
	/// </summary>
	public class ServerEventHandler_handleEvent_157__Fun_6 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_157__Fun_6(model.system.RaidExtendReturn response1, haxe.lang.Function __return) : base(1, 0) {
			this.response1 = response1;
			this.__return = __return;
		}
		
		public model.system.RaidExtendReturn response1;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(0.0, Result.Error(message));
					break;
				}
			
				
				case 1:
				{
					Nothing value = ((Nothing) (result.@params[0]) );
					// Built from the captured extend response. The success value read above is
					// ignored.
					model.system.@event.GuildEvent guildEvent = model.system.@event.GuildEvent.GuildExtendRaidResponse(this.response1);
					haxe.lang.Null<object> ev = new haxe.lang.Null<object>(guildEvent, true);
					// Creates the GuildSystem singleton on first use, so the signaler is never
					// reached through a null instance.
					if (model.system.GuildSystem.m_instance == null) {
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					model.system.GuildSystem guildSystem = model.system.GuildSystem.m_instance;
					guildSystem.signaler.dispatch(ev, null);
					this.__return.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Collapses a guild-load outcome into Result.Error or Nothing.Success for __return7.
	/// </summary>
	public class ServerEventHandler_handleEvent_157__Fun_5 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_157__Fun_5(haxe.lang.Function __return7) : base(1, 0) {
			this.__return7 = __return7;
		}
		
		public haxe.lang.Function __return7;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string param = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return7.__hx_invoke1_o(0.0, Result.Error(param));
					break;
				}
			
				
				case 1:
				{
					Nothing param1 = ((Nothing) (result.@params[0]) );
					this.__return7.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// A blob-existence continuation for the extend flow. Its logic is the same as
	/// ServerEventHandler_handleEvent_157__Fun_0, but a load is chained into
	/// ServerEventHandler_handleEvent_157__Fun_5.
	/// </summary>
	public class ServerEventHandler_handleEvent_157__Fun_4 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_157__Fun_4(model.service.session.ISessionService sessionService6, bool[] loadGuild6, bool[] hasGuild6, string guildID6, haxe.lang.Function __return7) : base(1, 0) {
			this.sessionService6 = sessionService6;
			this.loadGuild6 = loadGuild6;
			this.hasGuild6 = hasGuild6;
			this.guildID6 = guildID6;
			this.__return7 = __return7;
		}
		
		public model.service.session.ISessionService sessionService6;
		
		public bool[] loadGuild6;
		
		public bool[] hasGuild6;
		
		public string guildID6;
		
		public haxe.lang.Function __return7;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string message1 = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return7.__hx_invoke1_o(0.0, Result.Error(message1));
					break;
				}
			
				
				case 1:
				{
					// A false result clears the shared loadGuild6 flag below, so the guild is not
					// loaded and success is reported directly.
					bool guildLoaded1 = haxe.lang.Runtime.toBool(result.@params[0]);
					this.hasGuild6[0] = ((bool) (guildLoaded1) );
					if (! (((bool) (this.hasGuild6[0]) ))) {
						this.loadGuild6[0] = ((bool) (false) );
					}
					
					// The shared flag decides between loading the guild and finishing at once.
					// Both paths end in __return7.
					if (((bool) (this.loadGuild6[0]) )) {
						this.sessionService6.loadGuild(this.guildID6, false, ((haxe.lang.Function) (new global::model.network.ServerEventHandler_handleEvent_157__Fun_5(((haxe.lang.Function) (this.__return7) ))) ));
					}
					 else {
						this.__return7.__hx_invoke1_o(0.0, Nothing.Success);
					}
					
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Forwards an outcome to __return7 with the success value discarded. Its body matches
	/// ServerEventHandler_handleEvent_157__Fun_5.
	/// </summary>
	public class ServerEventHandler_handleEvent_157__Fun_3 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_157__Fun_3(haxe.lang.Function __return7) : base(1, 0) {
			this.__return7 = __return7;
		}
		
		public haxe.lang.Function __return7;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string param2 = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return7.__hx_invoke1_o(0.0, Result.Error(param2));
					break;
				}
			
				
				case 1:
				{
					Nothing param3 = ((Nothing) (result.@params[0]) );
					this.__return7.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// The onGuildReady callback of the raid-extend flow, built by
	/// ServerEventHandler_handleEvent_156__Fun. It dispatches GuildExtendRaidResponse only after
	/// the guild step has succeeded.
	/// </summary>
	public class ServerEventHandler_handleEvent_157__Fun_2 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_157__Fun_2(model.system.RaidExtendReturn response1, haxe.lang.Function __return) : base(1, 0) {
			this.response1 = response1;
			this.__return = __return;
		}
		
		public model.system.RaidExtendReturn response1;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(0.0, Result.Error(message));
					break;
				}
			
				
				case 1:
				{
					Nothing value = ((Nothing) (result.@params[0]) );
					// The event carries the extend response captured at the start of the chain.
					model.system.@event.GuildEvent guildEvent = model.system.@event.GuildEvent.GuildExtendRaidResponse(this.response1);
					haxe.lang.Null<object> ev = new haxe.lang.Null<object>(guildEvent, true);
					if (model.system.GuildSystem.m_instance == null) {
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					model.system.GuildSystem guildSystem = model.system.GuildSystem.m_instance;
					// Dispatch comes before the success report, so listeners run before the caller
					// continues.
					guildSystem.signaler.dispatch(ev, null);
					this.__return.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Wraps the loadGuild outcome on the extend path, taken when the guild blob exists, and
	/// reports it to onGuildReady as an error or Nothing.Success.
	/// </summary>
	public class ServerEventHandler_handleEvent_157__Fun_1 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_157__Fun_1(haxe.lang.Function __return8) : base(1, 0) {
			this.__return8 = __return8;
		}
		
		public haxe.lang.Function __return8;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string param = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return8.__hx_invoke1_o(0.0, Result.Error(param));
					break;
				}
			
				
				case 1:
				{
					Nothing param1 = ((Nothing) (result.@params[0]) );
					this.__return8.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// The hasBlob continuation used by ServerEventHandler_handleEvent_156__Fun. It shares the
	/// loadGuild7 and hasGuild7 cells with that method's locals, and ends either in loadGuild or in
	/// a direct success report to __return8.
	/// </summary>
	public class ServerEventHandler_handleEvent_157__Fun_0 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_157__Fun_0(model.service.session.ISessionService sessionService7, bool[] loadGuild7, bool[] hasGuild7, string guildID7, haxe.lang.Function __return8) : base(1, 0) {
			this.sessionService7 = sessionService7;
			this.loadGuild7 = loadGuild7;
			this.hasGuild7 = hasGuild7;
			this.guildID7 = guildID7;
			this.__return8 = __return8;
		}
		
		public model.service.session.ISessionService sessionService7;
		
		public bool[] loadGuild7;
		
		public bool[] hasGuild7;
		
		public string guildID7;
		
		public haxe.lang.Function __return8;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string message1 = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return8.__hx_invoke1_o(0.0, Result.Error(message1));
					break;
				}
			
				
				case 1:
				{
					// For example, a true result keeps loadGuild7[0] true, so loadGuild runs with
					// guildID7. A false result clears the flag, and __return8 gets success at
					// once.
					bool guildLoaded1 = haxe.lang.Runtime.toBool(result.@params[0]);
					this.hasGuild7[0] = ((bool) (guildLoaded1) );
					if (! (((bool) (this.hasGuild7[0]) ))) {
						this.loadGuild7[0] = ((bool) (false) );
					}
					
					if (((bool) (this.loadGuild7[0]) )) {
						this.sessionService7.loadGuild(this.guildID7, false, ((haxe.lang.Function) (new global::model.network.ServerEventHandler_handleEvent_157__Fun_1(((haxe.lang.Function) (this.__return8) ))) ));
					}
					 else {
						this.__return8.__hx_invoke1_o(0.0, Nothing.Success);
					}
					
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Wraps loadGuild's outcome for the extend flow when the player's guild ID is null, and
	/// forwards it to onGuildReady.
	/// </summary>
	public class ServerEventHandler_handleEvent_157__Fun : haxe.lang.Function {
		public ServerEventHandler_handleEvent_157__Fun(haxe.lang.Function __return8) : base(1, 0) {
			this.__return8 = __return8;
		}
		
		public haxe.lang.Function __return8;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return8.__hx_invoke1_o(0.0, Result.Error(message));
					break;
				}
			
				
				case 1:
				{
					Nothing value = ((Nothing) (result.@params[0]) );
					this.__return8.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Entry callback for a raid-extend result. It follows the same steps as
	/// ServerEventHandler_handleEvent_151__Fun, but the final dispatch is GuildExtendRaidResponse,
	/// through ServerEventHandler_handleEvent_157__Fun_2.
	/// </summary>
	public class ServerEventHandler_handleEvent_156__Fun : haxe.lang.Function {
		public ServerEventHandler_handleEvent_156__Fun(model.system.RaidExtendReturn response1, haxe.lang.Function __return) : base(1, 0) {
			this.response1 = response1;
			this.__return = __return;
		}
		
		public model.system.RaidExtendReturn response1;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(0.0, Result.Error(message));
					break;
				}
			
				
				case 1:
				{
					Nothing param = ((Nothing) (result.@params[0]) );
					// Created first so that every branch, including a getPlayer error, ends in the
					// same completion step.
					haxe.lang.Function onGuildReady = new global::model.network.ServerEventHandler_handleEvent_157__Fun_2(this.response1, this.__return);
					model.service.session.ISessionService sessionService = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
					// When no player is loaded, the guild step is skipped and the extend event is
					// dispatched directly.
					if (((bool) (sessionService.isPlayerLoaded()) )) {
						model.entity.ModelEntity player = default(model.entity.ModelEntity);
						Result playerResult = ((Result) (sessionService.getPlayer()) );
						switch (playerResult.index) {
							case 0:
							{
								string message1 = haxe.lang.Runtime.toString(playerResult.@params[0]);
								onGuildReady.__hx_invoke1_o(0.0, Result.Error(message1));
								break;
							}
						
							
							case 1:
							{
								player = ((model.entity.ModelEntity) (playerResult.@params[0]) );
								System.Type componentType = typeof(model.component.player.PlayerComponent);
								model.component.player.PlayerComponent playerComponent = null;
								// The component map is tried first, and getComponent_ is used as a
								// fallback. The resulting PlayerComponent is dereferenced without
								// a null check.
								if (player.m_componentTypeMap.exists(componentType)) {
									playerComponent = ((model.component.player.PlayerComponent) (player.m_componentTypeMap.@get(componentType).value) );
								}
								else {
									playerComponent = ((model.component.player.PlayerComponent) (player.getComponent_<object>(componentType)) );
								}
								
								string guildID = playerComponent.guildID;
								bool[] loadGuild = new bool[]{((bool) (true) )};
								// Only a null guild ID skips the blob existence check. Any other
								// value, even an empty one, is checked under the composed key.
								if (! (string.Equals(guildID, default(string)))) {
									bool[] hasGuild = new bool[]{((bool) (default(bool)) )};
									model.db.IDataStore dataStore = ((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IDataStore))) );
									// The blob key is built the same way as in the raid-start
									// flow, and the answer is handled by
									// ServerEventHandler_handleEvent_157__Fun_0 with the shared
									// flag cells.
									dataStore.hasBlob(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("wz:{guild:id:", guildID), "}"), ":data"), ((haxe.lang.Function) (new global::model.network.ServerEventHandler_handleEvent_157__Fun_0(sessionService, loadGuild, hasGuild, guildID, onGuildReady)) ));
								}
								 else if (((bool) (loadGuild[0]) )) {
									sessionService.loadGuild(guildID, false, ((haxe.lang.Function) (new global::model.network.ServerEventHandler_handleEvent_157__Fun(onGuildReady)) ));
								}
								 else {
									onGuildReady.__hx_invoke1_o(0.0, Nothing.Success);
								}
								
								break;
							}
						
						}
						
					}
					 else {
						// No player is loaded, so onGuildReady reports success and dispatches the
						// extend event right away.
						onGuildReady.__hx_invoke1_o(0.0, Nothing.Success);
					}
					
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Final step for a raid-cancel response, with the same body as
	/// ServerEventHandler_handleEvent_162__Fun_2. On success it dispatches GuildCancelRaidResponse,
	/// then reports Nothing.Success. On error it forwards the message and dispatches nothing.
	/// </summary>
	public class ServerEventHandler_handleEvent_162__Fun_6 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_162__Fun_6(model.system.RaidCancelReturn response2, haxe.lang.Function __return) : base(1, 0) {
			this.response2 = response2;
			this.__return = __return;
		}
		
		public model.system.RaidCancelReturn response2;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(0.0, Result.Error(message));
					break;
				}
			
				
				case 1:
				{
					Nothing value = ((Nothing) (result.@params[0]) );
					// The cancel event is built from the captured response2, not from the incoming
					// success value.
					model.system.@event.GuildEvent guildEvent = model.system.@event.GuildEvent.GuildCancelRaidResponse(this.response2);
					haxe.lang.Null<object> ev = new haxe.lang.Null<object>(guildEvent, true);
					if (model.system.GuildSystem.m_instance == null) {
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					model.system.GuildSystem guildSystem = model.system.GuildSystem.m_instance;
					// Dispatched before the success report, so cancel listeners have run when the
					// continuation fires.
					guildSystem.signaler.dispatch(ev, null);
					this.__return.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Turns a guild-load outcome into Result.Error with the same text, or into Nothing.Success,
	/// for __return9.
	/// </summary>
	public class ServerEventHandler_handleEvent_162__Fun_5 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_162__Fun_5(haxe.lang.Function __return9) : base(1, 0) {
			this.__return9 = __return9;
		}
		
		public haxe.lang.Function __return9;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string param = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return9.__hx_invoke1_o(0.0, Result.Error(param));
					break;
				}
			
				
				case 1:
				{
					Nothing param1 = ((Nothing) (result.@params[0]) );
					this.__return9.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Handles a blob-existence answer for the cancel flow. A true answer leads to loadGuild
	/// through ServerEventHandler_handleEvent_162__Fun_5, and a false one reports success directly.
	/// </summary>
	public class ServerEventHandler_handleEvent_162__Fun_4 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_162__Fun_4(model.service.session.ISessionService sessionService8, bool[] loadGuild8, bool[] hasGuild8, string guildID8, haxe.lang.Function __return9) : base(1, 0) {
			this.sessionService8 = sessionService8;
			this.loadGuild8 = loadGuild8;
			this.hasGuild8 = hasGuild8;
			this.guildID8 = guildID8;
			this.__return9 = __return9;
		}
		
		public model.service.session.ISessionService sessionService8;
		
		public bool[] loadGuild8;
		
		public bool[] hasGuild8;
		
		public string guildID8;
		
		public haxe.lang.Function __return9;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string message1 = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return9.__hx_invoke1_o(0.0, Result.Error(message1));
					break;
				}
			
				
				case 1:
				{
					// For example, a false answer stores false in hasGuild8[0] and clears
					// loadGuild8[0], so the else branch reports success without a load.
					bool guildLoaded1 = haxe.lang.Runtime.toBool(result.@params[0]);
					this.hasGuild8[0] = ((bool) (guildLoaded1) );
					if (! (((bool) (this.hasGuild8[0]) ))) {
						this.loadGuild8[0] = ((bool) (false) );
					}
					
					// The shared flag, which starts as true, survives only when the guild blob
					// exists.
					if (((bool) (this.loadGuild8[0]) )) {
						this.sessionService8.loadGuild(this.guildID8, false, ((haxe.lang.Function) (new global::model.network.ServerEventHandler_handleEvent_162__Fun_5(((haxe.lang.Function) (this.__return9) ))) ));
					}
					 else {
						this.__return9.__hx_invoke1_o(0.0, Nothing.Success);
					}
					
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Relays an outcome to __return9 with the success value replaced by Nothing.Success. It
	/// matches ServerEventHandler_handleEvent_162__Fun_5.
	/// </summary>
	public class ServerEventHandler_handleEvent_162__Fun_3 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_162__Fun_3(haxe.lang.Function __return9) : base(1, 0) {
			this.__return9 = __return9;
		}
		
		public haxe.lang.Function __return9;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string param2 = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return9.__hx_invoke1_o(0.0, Result.Error(param2));
					break;
				}
			
				
				case 1:
				{
					Nothing param3 = ((Nothing) (result.@params[0]) );
					this.__return9.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// A completion callback for the cancel flow that holds the cancel response. Once the preceding
	/// step reports success, it dispatches GuildCancelRaidResponse and then reports
	/// Nothing.Success.
	/// </summary>
	public class ServerEventHandler_handleEvent_162__Fun_2 : haxe.lang.Function {
		public ServerEventHandler_handleEvent_162__Fun_2(model.system.RaidCancelReturn response2, haxe.lang.Function __return) : base(1, 0) {
			this.response2 = response2;
			this.__return = __return;
		}
		
		public model.system.RaidCancelReturn response2;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) ((object) (__fn_float1)) ) : ((Result) (__fn_dyn1)) );
			switch (result.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(0.0, Result.Error(message));
					break;
				}
			
				
				case 1:
				{
					Nothing value = ((Nothing) (result.@params[0]) );
					model.system.@event.GuildEvent guildEvent = model.system.@event.GuildEvent.GuildCancelRaidResponse(this.response2);
					haxe.lang.Null<object> ev = new haxe.lang.Null<object>(guildEvent, true);
					// Lazily creates the GuildSystem singleton before its signaler is used.
					if (model.system.GuildSystem.m_instance == null) {
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					model.system.GuildSystem guildSystem = model.system.GuildSystem.m_instance;
					// Listeners receive the cancel event before __return is told the chain
					// succeeded.
					guildSystem.signaler.dispatch(ev, null);
					this.__return.__hx_invoke1_o(0.0, Nothing.Success);
					break;
				}
			
			}
			
			return default(object);
		}
		
	}
	
	
}
