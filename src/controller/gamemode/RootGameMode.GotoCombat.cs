/*
 * Drives the client side of starting a combat and a debug-style skip mode through chained callback
 * objects built on haxe.lang.Function. Each callback receives a model.Result and forwards any
 * Error message to the caller's __return callback, so a failure at any step ends the chain early.
 * On the combat path, the loading-screen result is handled first. A CombatStart request then goes
 * to the server dispatcher, and the code waits for a combat system signal before choosing a combat
 * game mode, an autoresolve screen, a failure popup or a plain success. One-element arrays
 * (progressObj, combatEvent2, loadedScreen) act as mutable slots shared between callbacks, and
 * singletons are created lazily on first use.
 */
namespace controller.gamemode {
	/// <summary>
	/// Continuation that receives the Result of showing the loading screen and starts the server
	/// side of the combat; the constructor only stores the values it will need later.
	/// </summary>
	public class RootGameMode_gotoCombat_195__Fun : haxe.lang.Function {
		public    RootGameMode_gotoCombat_195__Fun(string worldLocationID, haxe.root.Array<object> selectedUnitIDs, utils.IProgressObject[] progressObj, string missionID, model.Faction faction, model.CombatType combatType, haxe.root.Array<object> borrowUnits, int __temp_seed99, haxe.lang.Function __return) : base(1, 0) {
			this.worldLocationID = worldLocationID;
			this.selectedUnitIDs = selectedUnitIDs;
			this.progressObj = progressObj;
			this.missionID = missionID;
			this.faction = faction;
			this.combatType = combatType;
			this.borrowUnits = borrowUnits;
			this.__temp_seed99 = __temp_seed99;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Unpacks the single argument: when the dynamic slot holds the undefined marker, the
			// float argument is boxed and cast instead, so the callback works whichever invoke
			// form its caller used.
			model.Result result = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
			{
				{
					model.Result __temp_matchedobj206 = result;
					int __temp_dispatch206 = -1;
					// Maps the Result index to a branch: index 0 goes to dispatch 1, the error
					// branch; index 1 and any other index go to dispatch -1, the success branch.
					// For example, Result.Error("x") has index 0 and ends in the error branch.
					switch (__temp_matchedobj206.index) {
						case 1:
						{
							__temp_dispatch206 = ((int) (-1) );
							break;
						}
						
						
						case 0:
						{
							__temp_dispatch206 = ((int) (1) );
							break;
						}
						
						
						default:
						{
							__temp_dispatch206 = ((int) (-1) );
							break;
						}
						
					}
					
					switch (__temp_dispatch206) {
						case 1:
						{
							{
								// The error case carries its message in params[0]; it is turned
								// into a string and rewrapped, so the caller gets a fresh
								// Result.Error with the same text.
								string msg = global::haxe.lang.Runtime.toString(__temp_matchedobj206.@params[0]);
								this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
							}
							
							break;
						}
						
						
						case -1:
						{
							{
								// The success payload is the loading screen's progress object. It
								// is written into slot 0 of the shared array so that every
								// continuation holding the same array reads it later.
								utils.IProgressObject loadingScreen = ((utils.IProgressObject) (__temp_matchedobj206.@params[0]) );
								this.progressObj[0] = loadingScreen;
								// The activity indicator is hidden here, before the request is
								// sent, because the loading screen now stands in its place.
								global::ui.ActivityIndicator.hide();
								// Lazily creates one shared mapper instance and reuses it across
								// calls instead of allocating a new one each time.
								if (global::controller.gamemode.RootGameMode_gotoCombat_201__Fun_0.__hx_current == null) {
									global::controller.gamemode.RootGameMode_gotoCombat_201__Fun_0.__hx_current = new global::controller.gamemode.RootGameMode_gotoCombat_201__Fun_0();
								}
								
								// Maps the borrowed units through the shared function; the
								// resulting list is what the CombatStart request receives as its
								// borrowed-unit argument.
								global::haxe.root.Array<object> borrowUnitIDs = this.borrowUnits.map<object>(((global::haxe.lang.Function) (global::controller.gamemode.RootGameMode_gotoCombat_201__Fun_0.__hx_current) ));
								// The request carries the mission, location, combat type, selected
								// units, borrowed-unit list and the captured seed; the mission ID
								// and seed are not passed to any later continuation.
								global::model.network.ServerRequest combatStartRequest = global::model.network.ServerRequest.CombatStart(this.missionID, this.worldLocationID, this.combatType, this.selectedUnitIDs, borrowUnitIDs, this.__temp_seed99);
								if (global::model.network.ServerDispatcher.m_instance == null) {
									global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
								}
								
								// Sends the request through the lazily created dispatcher
								// singleton, with the optional Null<bool> argument left empty.
								global::model.network.ServerDispatcher.m_instance.dispatch(combatStartRequest, default(global::haxe.lang.Null<bool>));
								// One-element slot, initially null, that the signal filter and the
								// continuation share. Whatever the filter writes into index 0 is
								// what the continuation reads.
								global::model.system.@event.CombatEvent[] combatEvent2 = new global::model.system.@event.CombatEvent[]{default(global::model.system.@event.CombatEvent)};
								if (global::model.system.CombatSystem.m_instance == null) {
									global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
								}
								
								// Waits on the combat system's signaler. The filter and the
								// continuation both receive combatEvent2, and the continuation
								// also gets the captured context and __return, so control resumes
								// there once the filter accepts a signal.
								global::utils.ClientAsyncOps.waitForSignalFiltered<object>(global::model.system.CombatSystem.m_instance.signaler, ((global::haxe.lang.Function) (new global::controller.gamemode.RootGameMode_gotoCombat_207__Fun_2(combatEvent2)) ), ((global::haxe.lang.Function) (new global::controller.gamemode.RootGameMode_gotoCombat_207__Fun_1(((string) (this.worldLocationID) ), ((haxe.root.Array<object>) (this.selectedUnitIDs) ), ((utils.IProgressObject[]) (this.progressObj) ), ((model.Faction) (this.faction) ), ((model.CombatType) (this.combatType) ), combatEvent2, ((haxe.root.Array<object>) (this.borrowUnits) ), ((haxe.lang.Function) (this.__return) ))) ));
							}
							
							break;
						}
						
						
					}
					
				}
				
				// The return value is always null; the real outcome reaches the caller only
				// through __return.
				return ((object) (null) );
			}
		}
		
		
		public string worldLocationID;
		
		public haxe.root.Array<object> selectedUnitIDs;
		
		/// <summary>
		/// One-element array whose slot 0 receives the loading screen's progress object on success;
		/// later continuations read it from the same array.
		/// </summary>
		public utils.IProgressObject[] progressObj;
		
		public string missionID;
		
		public model.Faction faction;
		
		public model.CombatType combatType;
		
		public haxe.root.Array<object> borrowUnits;
		
		public int __temp_seed99;
		
		/// <summary>
		/// Caller's completion callback; this class only ever passes it a Result.Error, and success
		/// is reported further down the chain.
		/// </summary>
		public haxe.lang.Function __return;
		
	}
}
namespace controller.gamemode {
	/// <summary>
	/// Single-argument mapper that converts a BorrowableUnit into its id and returns it.
	/// </summary>
	public class RootGameMode_gotoCombat_201__Fun : haxe.lang.Function {
		public    RootGameMode_gotoCombat_201__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.component.player.BorrowableUnit unit = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((model.component.player.BorrowableUnit) (((object) (__fn_float1) )) )) : (((model.component.player.BorrowableUnit) (__fn_dyn1) )) );
			return unit.id;
		}
		
		
		/// <summary>
		/// Static slot for a reusable instance of this mapper; nothing in this class fills it.
		/// </summary>
		public static global::controller.gamemode.RootGameMode_gotoCombat_201__Fun __hx_current;
		
	}
}
namespace controller.gamemode {
	/// <summary>
	/// Predicate over combat events. It accepts events with index 0, 1 or 3, records them in the
	/// shared slot and returns true; for any other index, such as 2, it returns false and leaves
	/// the slot unchanged.
	/// </summary>
	public class RootGameMode_gotoCombat_207__Fun_0 : haxe.lang.Function {
		public    RootGameMode_gotoCombat_207__Fun_0(model.system.@event.CombatEvent[] combatEvent2) : base(1, 0) {
			this.combatEvent2 = combatEvent2;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.system.@event.CombatEvent combatEvent = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((model.system.@event.CombatEvent) (((object) (__fn_float1) )) )) : (((model.system.@event.CombatEvent) (__fn_dyn1) )) );
			{
				model.system.@event.CombatEvent __temp_matchedobj208 = combatEvent;
				switch (__temp_matchedobj208.index) {
					case 0:
					case 1:
					case 3:
					{
						// The event is stored before true is returned, so a consumer sharing the
						// array sees the accepted event. A later accepted event overwrites the
						// earlier one.
						this.combatEvent2[0] = combatEvent;
						return true;
					}
					
					
					default:
					{
						return false;
					}
					
				}
				
			}
		}
		
		
		public model.system.@event.CombatEvent[] combatEvent2;
		
	}
}
namespace controller.gamemode {
	/// <summary>
	/// Completion handler for entering the combat game mode. It forwards errors as Result.Error,
	/// and on success it hides the activity indicator for combat types 0 and 1, then reports
	/// Nothing.Success.
	/// </summary>
	public class RootGameMode_gotoCombat_217__Fun : haxe.lang.Function {
		public    RootGameMode_gotoCombat_217__Fun(model.CombatType combatType, haxe.lang.Function __return) : base(1, 0) {
			this.combatType = combatType;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result3 = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
			{
				{
					// Same index mapping as elsewhere in this file: Result index 0 is the error
					// branch, and index 1 or any other index is the success branch.
					model.Result __temp_matchedobj209 = result3;
					int __temp_dispatch209 = -1;
					switch (__temp_matchedobj209.index) {
						case 1:
						{
							__temp_dispatch209 = ((int) (-1) );
							break;
						}
						
						
						case 0:
						{
							__temp_dispatch209 = ((int) (1) );
							break;
						}
						
						
						default:
						{
							__temp_dispatch209 = ((int) (-1) );
							break;
						}
						
					}
					
					switch (__temp_dispatch209) {
						case 1:
						{
							{
								string msg = global::haxe.lang.Runtime.toString(__temp_matchedobj209.@params[0]);
								this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
							}
							
							break;
						}
						
						
						case -1:
						{
							{
								// Only combat type indexes 0 and 1 hide the indicator; any other
								// type leaves it as it is. The success payload itself is dropped,
								// and only Nothing.Success is passed on.
								switch (((int) (global::haxe.lang.Runtime.toInt(this.combatType.index)) )) {
									case 0:
									case 1:
									{
										global::ui.ActivityIndicator.hide();
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
								this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							}
							
							break;
						}
						
						
					}
					
				}
				
				return ((object) (null) );
			}
		}
		
		
		public model.CombatType combatType;
		
		public haxe.lang.Function __return;
		
	}
}
namespace controller.gamemode {
	/// <summary>
	/// Completion handler passed to showAutoresolve. Its logic matches the combat game mode
	/// handler: an error is forwarded, while success hides the indicator for combat types 0 and 1
	/// and then reports Nothing.Success.
	/// </summary>
	public class RootGameMode_gotoCombat_219__Fun : haxe.lang.Function {
		public    RootGameMode_gotoCombat_219__Fun(model.CombatType combatType, haxe.lang.Function __return) : base(1, 0) {
			this.combatType = combatType;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result4 = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
			{
				{
					model.Result __temp_matchedobj210 = result4;
					int __temp_dispatch210 = -1;
					switch (__temp_matchedobj210.index) {
						case 1:
						{
							__temp_dispatch210 = ((int) (-1) );
							break;
						}
						
						
						case 0:
						{
							__temp_dispatch210 = ((int) (1) );
							break;
						}
						
						
						default:
						{
							__temp_dispatch210 = ((int) (-1) );
							break;
						}
						
					}
					
					switch (__temp_dispatch210) {
						case 1:
						{
							{
								string msg = global::haxe.lang.Runtime.toString(__temp_matchedobj210.@params[0]);
								this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
							}
							
							break;
						}
						
						
						case -1:
						{
							{
								// Indicator hiding depends only on the captured combat type, never
								// on the contents of the success result.
								switch (((int) (global::haxe.lang.Runtime.toInt(this.combatType.index)) )) {
									case 0:
									case 1:
									{
										global::ui.ActivityIndicator.hide();
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
								this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							}
							
							break;
						}
						
						
					}
					
				}
				
				return ((object) (null) );
			}
		}
		
		
		public model.CombatType combatType;
		
		public haxe.lang.Function __return;
		
	}
}
namespace controller.gamemode {
	/// <summary>
	/// Zero-argument callback, used as the confirm action of the start-failed popup. It removes the
	/// current interstitial, creating the manager singleton if needed, and returns Nothing.Success.
	/// </summary>
	public class RootGameMode_gotoCombat_222__Fun_0 : haxe.lang.Function {
		public    RootGameMode_gotoCombat_222__Fun_0() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			if (global::ngui.InterstitialManager.s_instance == null) {
				global::ngui.InterstitialManager.s_instance = new global::ngui.InterstitialManager();
			}
			
			global::ngui.InterstitialManager.s_instance.@remove();
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Static slot for a reusable instance; the failure branch below fills it on first use.
		/// </summary>
		public static global::controller.gamemode.RootGameMode_gotoCombat_222__Fun_0 __hx_current;
		
	}
}
namespace controller.gamemode {
	/// <summary>
	/// Result handler passed as the popup's shown callback. An error is forwarded; otherwise the
	/// indicator is hidden for combat types 0 and 1 and Nothing.Success is reported.
	/// </summary>
	public class RootGameMode_gotoCombat_222__Fun : haxe.lang.Function {
		public    RootGameMode_gotoCombat_222__Fun(model.CombatType combatType, haxe.lang.Function __return) : base(1, 0) {
			this.combatType = combatType;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result5 = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
			{
				{
					model.Result __temp_matchedobj211 = result5;
					int __temp_dispatch211 = -1;
					switch (__temp_matchedobj211.index) {
						case 1:
						{
							__temp_dispatch211 = ((int) (-1) );
							break;
						}
						
						
						case 0:
						{
							__temp_dispatch211 = ((int) (1) );
							break;
						}
						
						
						default:
						{
							__temp_dispatch211 = ((int) (-1) );
							break;
						}
						
					}
					
					switch (__temp_dispatch211) {
						case 1:
						{
							{
								string msg = global::haxe.lang.Runtime.toString(__temp_matchedobj211.@params[0]);
								this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
							}
							
							break;
						}
						
						
						case -1:
						{
							{
								// As in the other handlers, only combat type indexes 0 and 1 hide
								// the indicator before success is reported.
								switch (((int) (global::haxe.lang.Runtime.toInt(this.combatType.index)) )) {
									case 0:
									case 1:
									{
										global::ui.ActivityIndicator.hide();
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
								this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							}
							
							break;
						}
						
						
					}
					
				}
				
				return ((object) (null) );
			}
		}
		
		
		public model.CombatType combatType;
		
		public haxe.lang.Function __return;
		
	}
}
namespace controller.gamemode {
	/// <summary>
	/// Zero-argument continuation that runs after the signal wait. It reads the event stored in
	/// combatEvent2[0] and picks one of four outcomes from its index.
	/// </summary>
	public class RootGameMode_gotoCombat_207__Fun : haxe.lang.Function {
		public    RootGameMode_gotoCombat_207__Fun(string worldLocationID, haxe.root.Array<object> selectedUnitIDs, utils.IProgressObject[] progressObj, model.Faction faction, model.CombatType combatType, model.system.@event.CombatEvent[] combatEvent2, haxe.root.Array<object> borrowUnits, haxe.lang.Function __return) : base(0, 0) {
			this.worldLocationID = worldLocationID;
			this.selectedUnitIDs = selectedUnitIDs;
			this.progressObj = progressObj;
			this.faction = faction;
			this.combatType = combatType;
			this.combatEvent2 = combatEvent2;
			this.borrowUnits = borrowUnits;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o() {
			{
				// Relies on the shared slot already holding the accepted event; the switch reads
				// its index directly.
				model.system.@event.CombatEvent __temp_matchedobj212 = this.combatEvent2[0];
				switch (__temp_matchedobj212.index) {
					case 0:
					{
						// For event index 0, params[0] is the attacker and params[1] is the
						// defender, so the two reads appear in reverse order of their position.
						model.entity.ModelEntity defenderEntity = ((model.entity.ModelEntity) (__temp_matchedobj212.@params[1]) );
						model.entity.ModelEntity attackerEntity = ((model.entity.ModelEntity) (__temp_matchedobj212.@params[0]) );
						// Builds a CombatGameMode from the captured faction, location, type and
						// unit lists plus the two entities. It enters it with the progress object
						// stored earlier in progressObj[0], and completion goes to the combat-mode
						// handler.
						global::controller.gamemode.RootGameMode.gotoCombatGameMode(new global::controller.gamemode.CombatGameMode(((model.Faction) (this.faction) ), ((model.entity.ModelEntity) (attackerEntity) ), ((model.entity.ModelEntity) (defenderEntity) ), ((string) (this.worldLocationID) ), ((model.CombatType) (this.combatType) ), ((haxe.root.Array<object>) (this.selectedUnitIDs) ), ((haxe.root.Array<object>) (this.borrowUnits) )), this.progressObj[0], ((haxe.lang.Function) (new global::controller.gamemode.RootGameMode_gotoCombat_217__Fun(((model.CombatType) (this.combatType) ), ((haxe.lang.Function) (this.__return) ))) ));
						break;
					}
					
					
					case 3:
					{
						// For event index 3, params[1] holds the opponent squad assignments as
						// ints and params[0] the defender IDs; both are cast from untyped arrays.
						haxe.root.Array<int> opponentSquadAssignments = ((haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (__temp_matchedobj212.@params[1]) ))) );
						haxe.root.Array<object> defIDs = ((haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (__temp_matchedobj212.@params[0]) ))) );
						// Autoresolve receives the player's selected unit IDs alongside the
						// defender IDs and assignments; its completion goes to the autoresolve
						// handler.
						global::controller.gamemode.RootGameMode.showAutoresolve(((model.Faction) (this.faction) ), this.selectedUnitIDs, defIDs, ((haxe.root.Array<int>) (opponentSquadAssignments) ), ((haxe.lang.Function) (new global::controller.gamemode.RootGameMode_gotoCombat_219__Fun(((model.CombatType) (this.combatType) ), ((haxe.lang.Function) (this.__return) ))) ));
						break;
					}
					
					
					// Event index 1 shows a start-failed notification, built from three locale
					// components, instead of entering combat.
					case 1:
					{
						{
							global::model.component.locale.LocaleComponent __temp_stmt533 = default(global::model.component.locale.LocaleComponent);
							{
								// Uses the cached locale template when present, so a repeated
								// lookup costs nothing once one has succeeded.
								if (global::ngui.Locale.m_template != null) {
									__temp_stmt533 = global::ngui.Locale.m_template;
								}
								 else {
									// On a cache miss, the singleton component named "locale" is
									// fetched. If that fails, the local stays null and the cache
									// is untouched; if it succeeds, the component is cached and
									// used.
									model.Result __temp_matchedobj213 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(model.component.locale.LocaleComponent));
									int __temp_dispatch213 = -1;
									switch (__temp_matchedobj213.index) {
										case 1:
										{
											__temp_dispatch213 = ((int) (-1) );
											break;
										}
										
										
										case 0:
										{
											__temp_dispatch213 = ((int) (1) );
											break;
										}
										
										
										default:
										{
											__temp_dispatch213 = ((int) (-1) );
											break;
										}
										
									}
									
									switch (__temp_dispatch213) {
										case 1:
										{
											__temp_stmt533 = default(global::model.component.locale.LocaleComponent);
											break;
										}
										
										
										case -1:
										{
											model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (__temp_matchedobj213.@params[0]) );
											{
												global::ngui.Locale.m_template = loadedLocale;
												__temp_stmt533 = loadedLocale;
											}
											
											break;
										}
										
										
									}
									
								}
								
							}
							
							global::model.component.locale.LocaleComponent locale = __temp_stmt533;
							global::model.component.locale.LocaleComponent __temp_stmt535 = default(global::model.component.locale.LocaleComponent);
							{
								// Same lookup as above. When the first one succeeded, this one
								// returns the cached template, so locale and victoryLocale are the
								// same object; when the first failed, the fetch is tried again.
								if (global::ngui.Locale.m_template != null) {
									__temp_stmt535 = global::ngui.Locale.m_template;
								}
								 else {
									model.Result __temp_matchedobj214 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(model.component.locale.LocaleComponent));
									int __temp_dispatch214 = -1;
									switch (__temp_matchedobj214.index) {
										case 1:
										{
											__temp_dispatch214 = ((int) (-1) );
											break;
										}
										
										
										case 0:
										{
											__temp_dispatch214 = ((int) (1) );
											break;
										}
										
										
										default:
										{
											__temp_dispatch214 = ((int) (-1) );
											break;
										}
										
									}
									
									switch (__temp_dispatch214) {
										case 1:
										{
											__temp_stmt535 = default(global::model.component.locale.LocaleComponent);
											break;
										}
										
										
										case -1:
										{
											model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (__temp_matchedobj214.@params[0]) );
											{
												global::ngui.Locale.m_template = loadedLocale;
												__temp_stmt535 = loadedLocale;
											}
											
											break;
										}
										
										
									}
									
								}
								
							}
							
							global::model.component.locale.LocaleComponent victoryLocale = __temp_stmt535;
							global::model.component.locale.PreloadLocaleComponent __temp_stmt537 = default(global::model.component.locale.PreloadLocaleComponent);
							{
								// The preload locale has its own cache slot and component name,
								// resolved with the same miss-then-cache steps.
								if (global::ngui.Locale.m_preload != null) {
									__temp_stmt537 = global::ngui.Locale.m_preload;
								}
								 else {
									model.Result __temp_matchedobj215 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("preload_locale") ), null, typeof(model.component.locale.PreloadLocaleComponent));
									int __temp_dispatch215 = -1;
									switch (__temp_matchedobj215.index) {
										case 1:
										{
											__temp_dispatch215 = ((int) (-1) );
											break;
										}
										
										
										case 0:
										{
											__temp_dispatch215 = ((int) (1) );
											break;
										}
										
										
										default:
										{
											__temp_dispatch215 = ((int) (-1) );
											break;
										}
										
									}
									
									switch (__temp_dispatch215) {
										case 1:
										{
											__temp_stmt537 = default(global::model.component.locale.PreloadLocaleComponent);
											break;
										}
										
										
										case -1:
										{
											model.component.locale.PreloadLocaleComponent preload = ((model.component.locale.PreloadLocaleComponent) (__temp_matchedobj215.@params[0]) );
											{
												global::ngui.Locale.m_preload = preload;
												__temp_stmt537 = preload;
											}
											
											break;
										}
										
										
									}
									
								}
								
							}
							
							global::model.component.locale.PreloadLocaleComponent preloadLocale = __temp_stmt537;
							if (global::controller.gamemode.RootGameMode_gotoCombat_222__Fun_0.__hx_current == null) {
								global::controller.gamemode.RootGameMode_gotoCombat_222__Fun_0.__hx_current = new global::controller.gamemode.RootGameMode_gotoCombat_222__Fun_0();
							}
							
							// The confirm handler is a shared instance, created once, that removes
							// the interstitial when the button is pressed.
							global::haxe.lang.Function onConfirm = global::controller.gamemode.RootGameMode_gotoCombat_222__Fun_0.__hx_current;
							// A new shown handler is built for each popup because it captures this
							// combat's type and __return.
							global::haxe.lang.Function onShown = new global::controller.gamemode.RootGameMode_gotoCombat_222__Fun(((model.CombatType) (this.combatType) ), ((haxe.lang.Function) (this.__return) ));
							if (global::ngui.PopupManager.s_instance == null) {
								global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
							}
							
							// Title and description come from the locale template, the button text
							// from the preload locale, and the remaining notification options are
							// left at their defaults. onShown receives the show result and
							// completes the caller's callback.
							global::ngui.PopupManager.s_instance.show<object>(new global::ngui.Notification(locale.mission_start_failed_title, default(global::haxe.root.Array<object>), victoryLocale.mission_start_failed_description, default(global::haxe.root.Array<object>), preloadLocale.button_ok, onConfirm, default(haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType)), new haxe.lang.Null<bool>(true, true), onShown);
						}
						
						break;
					}
					
					
					// Covers event index 2 and any other index: no combat is entered. The
					// indicator is hidden for combat types 0 and 1, and success is reported
					// straight away.
					default:
					{
						switch (((int) (global::haxe.lang.Runtime.toInt(this.combatType.index)) )) {
							case 0:
							case 1:
							{
								global::ui.ActivityIndicator.hide();
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
						break;
					}
					
					
				}
				
				return ((object) (null) );
			}
		}
		
		
		public string worldLocationID;
		
		public haxe.root.Array<object> selectedUnitIDs;
		
		public utils.IProgressObject[] progressObj;
		
		public model.Faction faction;
		
		public model.CombatType combatType;
		
		public model.system.@event.CombatEvent[] combatEvent2;
		
		public haxe.root.Array<object> borrowUnits;
		
		public haxe.lang.Function __return;
		
	}
}
namespace controller.gamemode {
	/// <summary>
	/// Maps the result of switching into a combat game mode. Index 0 is forwarded as an error, and
	/// index 1 removes the interstitial before reporting success. Only these two indexes are
	/// handled, so any other index reaches no callback.
	/// </summary>
	public class RootGameMode_gotoCombatGameMode_250__Fun : haxe.lang.Function {
		public    RootGameMode_gotoCombatGameMode_250__Fun(haxe.lang.Function __return) : base(1, 0) {
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result modeResult = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
			switch (modeResult.index) {
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(modeResult.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					if (global::ngui.InterstitialManager.s_instance == null) {
						global::ngui.InterstitialManager.s_instance = new global::ngui.InterstitialManager();
					}
					
					// The interstitial is removed only on success; on error it stays up and the
					// caller decides what to do.
					global::ngui.InterstitialManager.s_instance.@remove();
					this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
			}
			
			return ((object) (null) );
		}
		
		
		public haxe.lang.Function __return;
		
	}
}
namespace controller.gamemode {
	/// <summary>
	/// Continuation for loading the PVP loading screen. Once the load succeeds it shows the
	/// captured screen as an interstitial and returns that screen's progress object.
	/// </summary>
	public class RootGameMode_showPVPLoadingScreen_268__Fun : haxe.lang.Function {
		public    RootGameMode_showPVPLoadingScreen_268__Fun(ngui.PVPLoading loadingScreen, haxe.lang.Function __return) : base(1, 0) {
			this.loadingScreen = loadingScreen;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result loadResult = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
			switch (loadResult.index) {
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(loadResult.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					if (global::ngui.InterstitialManager.s_instance == null) {
						global::ngui.InterstitialManager.s_instance = new global::ngui.InterstitialManager();
					}
					
					// The show call returns a Result of its own. Its error is forwarded with its
					// own message, while success passes the screen's progressObject wrapped in
					// Result.Success.
					model.Result showResult = global::ngui.InterstitialManager.s_instance.show(this.loadingScreen);
					switch (showResult.index) {
						case 0:
						{
							string showMsg = global::haxe.lang.Runtime.toString(showResult.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(showMsg));
							break;
						}
						
						
						case 1:
						{
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(this.loadingScreen.progressObject));
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
			return ((object) (null) );
		}
		
		
		public ngui.PVPLoading loadingScreen;
		
		public haxe.lang.Function __return;
		
	}
}
namespace controller.gamemode {
	/// <summary>
	/// Continuation for loading a generic loading screen. It stores the loaded screen in a shared
	/// slot, shows it as an interstitial and returns its progress object.
	/// </summary>
	public class RootGameMode_showLoadingScreen_275__Fun : haxe.lang.Function {
		public    RootGameMode_showLoadingScreen_275__Fun(ngui.LoadingParent[] loadedScreen, haxe.lang.Function __return) : base(1, 0) {
			this.loadedScreen = loadedScreen;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result loadResult = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
			switch (loadResult.index) {
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(loadResult.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					// The loaded screen comes from the success payload and is written into the
					// shared one-element array before it is shown, so any holder of that array can
					// reach the same screen.
					this.loadedScreen[0] = ((ngui.LoadingParent) (loadResult.@params[0]) );
					if (global::ngui.InterstitialManager.s_instance == null) {
						global::ngui.InterstitialManager.s_instance = new global::ngui.InterstitialManager();
					}
					
					model.Result showResult = global::ngui.InterstitialManager.s_instance.show(this.loadedScreen[0]);
					switch (showResult.index) {
						case 0:
						{
							string showMsg = global::haxe.lang.Runtime.toString(showResult.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(showMsg));
							break;
						}
						
						
						case 1:
						{
							// The progress object is read from the slot just written, so it always
							// belongs to the screen that was shown.
							utils.IProgressObject progress = this.loadedScreen[0].progressObject;
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(progress));
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
			return ((object) (null) );
		}
		
		
		public ngui.LoadingParent[] loadedScreen;
		
		public haxe.lang.Function __return;
		
	}
}
namespace controller.gamemode {
	/// <summary>
	/// Enum-like value with three constructors. Each stores its index and packs its arguments into
	/// params in declaration order.
	/// </summary>
	public class SkipType : haxe.lang.ParamEnum {
		public    SkipType(int index, object[] @params) : base(index, @params) {
		}
		
		
		public static global::controller.gamemode.SkipType FTUESkip(int step) {
			// FTUESkip has index 0 and a single param, the step number.
			return new global::controller.gamemode.SkipType(0, new object[]{step});
		}
		
		
		public static global::controller.gamemode.SkipType Campaign(string nextPOI, model.SoloCampaignType campaignType) {
			// Campaign has index 1, and its params are the next POI followed by the campaign type.
			return new global::controller.gamemode.SkipType(1, new object[]{nextPOI, campaignType});
		}
		
		
		public static global::controller.gamemode.SkipType Account(string email, string password) {
			// Account has index 2; the email and password are stored in params exactly as given.
			return new global::controller.gamemode.SkipType(2, new object[]{email, password});
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"FTUESkip", "Campaign", "Account"};
		
		/// <summary>
		/// The tag is read from the names array by index, so index 0 yields "FTUESkip", 1
		/// "Campaign" and 2 "Account". The array order must match the constructor indexes.
		/// </summary>
		public override string getTag() {
			return global::controller.gamemode.SkipType.__hx_constructs[this.index];
		}
		
	}
}


namespace controller.gamemode {
	/// <summary>
	/// Parameter bag for SkipGameMode, with dynamic field access through the reflection overrides
	/// below.
	/// </summary>
	public class SkipGameModeParams : haxe.lang.HxObject {
		/// <summary>
		/// This constructor skips the default assignments, so every field keeps its C# default:
		/// skipType null, both ints 0, allUnits false.
		/// </summary>
		public    SkipGameModeParams(haxe.lang.EmptyObject empty) {
		}
		
		
		public    SkipGameModeParams() {
			global::controller.gamemode.SkipGameModeParams.__hx_ctor_controller_gamemode_SkipGameModeParams(this);
		}
		
		
		public static    void __hx_ctor_controller_gamemode_SkipGameModeParams(global::controller.gamemode.SkipGameModeParams __temp_me101) {
			// Defaults: FTUE skip to step 4, player level 1, Zombie faction, allUnits false, unit
			// levels 0.
			__temp_me101.skipType = global::controller.gamemode.SkipType.FTUESkip(4);
			__temp_me101.playerLevel = 1;
			__temp_me101.faction = global::model.Faction.Zombie;
			__temp_me101.allUnits = default(bool);
			__temp_me101.unitLevels = 0;
		}
		
		
		public static new object __hx_createEmpty() {
			// Creates an instance without running the defaults, via the empty-object constructor.
			return new global::controller.gamemode.SkipGameModeParams(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			// Ignores the argument array and always returns an instance with the defaults above.
			return new global::controller.gamemode.SkipGameModeParams();
		}
		
		
		/// <summary>
		/// Float setter for the two int fields only. The double is truncated by the cast, so 2.9
		/// becomes 2; other hashes fall through to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 739424275:
				{
					this.unitLevels = ((int) (@value) );
					return @value;
				}
				
				
				case 2034350691:
				{
					this.playerLevel = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic setter that dispatches on the hash argument; each case converts the value to its
		/// field's type before storing it and returns the original value.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 739424275:
				{
					this.unitLevels = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 533407886:
				{
					this.allUnits = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 668175516:
				{
					// Unboxes the value as an int before casting it to Faction, so the boxed value
					// must be compatible with an int unboxing.
					this.faction = ((model.Faction) (((int) (@value) )) );
					return @value;
				}
				
				
				case 2034350691:
				{
					this.playerLevel = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 1130225881:
				{
					this.skipType = ((global::controller.gamemode.SkipType) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic getter that returns each of the five fields boxed; any unmatched hash goes to
		/// the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 739424275:
				{
					return this.unitLevels;
				}
				
				
				case 533407886:
				{
					return this.allUnits;
				}
				
				
				case 668175516:
				{
					return this.faction;
				}
				
				
				case 2034350691:
				{
					return this.playerLevel;
				}
				
				
				case 1130225881:
				{
					return this.skipType;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Float getter that covers only the two int fields, widened to double.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 739424275:
				{
					return ((double) (this.unitLevels) );
				}
				
				
				case 2034350691:
				{
					return ((double) (this.playerLevel) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Pushes this class's field names before calling the base, so they appear ahead of any
		/// inherited names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("unitLevels");
			baseArr.push("allUnits");
			baseArr.push("faction");
			baseArr.push("playerLevel");
			baseArr.push("skipType");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public global::controller.gamemode.SkipType skipType;
		
		public int playerLevel;
		
		public global::model.Faction faction;
		
		public bool allUnits;
		
		public int unitLevels;
		
	}
}


namespace controller.gamemode {
	/// <summary>
	/// Game mode whose preload runs a three-step chain of global loads and whose enter step resets
	/// the app and reports an error.
	/// </summary>
	public class SkipGameMode : global::controller.gamemode.GameMode {
		public    SkipGameMode(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public    SkipGameMode(global::controller.gamemode.SkipGameModeParams @params) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::controller.gamemode.SkipGameMode.__hx_ctor_controller_gamemode_SkipGameMode(this, @params);
		}
		
		
		public static    void __hx_ctor_controller_gamemode_SkipGameMode(global::controller.gamemode.SkipGameMode __temp_me102, global::controller.gamemode.SkipGameModeParams @params) {
			// Runs the GameMode initialisation with a default ResourceDomain, then stores the
			// parameters.
			global::controller.gamemode.GameMode.__hx_ctor_controller_gamemode_GameMode(__temp_me102, default(global::utils.ResourceDomain));
			__temp_me102.@params = @params;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::controller.gamemode.SkipGameMode(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			// Expects the parameters in arr[0] and casts them without a check.
			return new global::controller.gamemode.SkipGameMode(((global::controller.gamemode.SkipGameModeParams) (arr[0]) ));
		}
		
		
		public override void onModePreload(global::utils.IProgressObject progress, global::haxe.lang.Function __return) {
			// Starts the preload chain: base preload, then global resource preload, then global
			// asset load. Each step runs only if the previous one succeeded, and all share the
			// same progress object.
			base.onModePreload(progress, ((global::haxe.lang.Function) (new global::controller.gamemode.SkipGameMode_onModePreload_62__Fun(((global::utils.IProgressObject) (progress) ), ((global::haxe.lang.Function) (__return) ))) ));
		}
		
		
		public override global::model.Result onModeEnter() {
			{
				model.Result __temp_matchedobj216 = base.onModeEnter();
				int __temp_dispatch216 = -1;
				// Base index 0 maps to dispatch 0, which returns the base's error message; index 1
				// or any other index continues.
				switch (__temp_matchedobj216.index) {
					case 0:
					{
						__temp_dispatch216 = ((int) (0) );
						break;
					}
					
					
					case 1:
					{
						__temp_dispatch216 = ((int) (-1) );
						break;
					}
					
					
					default:
					{
						__temp_dispatch216 = ((int) (-1) );
						break;
					}
					
				}
				
				switch (__temp_dispatch216) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(__temp_matchedobj216.@params[0]);
						return model.Result.Error(msg);
					}
					
					
					case -1:
					{
						break;
					}
					
					
				}
				
			}
			
			// Lazily creates the preferences singleton and initialises it before the reset.
			if (global::preferences.PreferencesManager.m_instance == null) {
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			global::preferences.PreferencesManager.m_instance.init();
			// Resets the main object, then always returns an Error with a fixed message, so
			// entering this mode never reports success.
			global::haxe.root.MainObject.instance.reset();
			return model.Result.Error(((string) ("SkipGameMode can't be used on an external build") ));
		}
		
		
		/// <summary>
		/// Only the params field is settable here; everything else goes to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1836776262:
				{
					this.@params = ((global::controller.gamemode.SkipGameModeParams) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1678624150:
				{
					// Method names are returned as Closure objects bound to this instance, so
					// dynamic callers can invoke onModeEnter and onModePreload.
					return new haxe.lang.Closure(this, "onModeEnter", 1678624150);
				}
				
				
				case 464534471:
				{
					return new haxe.lang.Closure(this, "onModePreload", 464534471);
				}
				
				
				case 1836776262:
				{
					return this.@params;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			// Adds the params field name before the base class adds its own names.
			baseArr.push("params");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public global::controller.gamemode.SkipGameModeParams @params;
		
	}
}
namespace controller.gamemode {
	/// <summary>
	/// Last link of the preload chain: it maps the global asset load result to Result.Error or
	/// Nothing.Success for the original caller.
	/// </summary>
	public class SkipGameMode_onModePreload_64__Fun : haxe.lang.Function {
		public    SkipGameMode_onModePreload_64__Fun(haxe.lang.Function __return) : base(1, 0) {
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result loadGlobalRes = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
			{
				{
					model.Result __temp_matchedobj217 = loadGlobalRes;
					int __temp_dispatch217 = -1;
					switch (__temp_matchedobj217.index) {
						case 1:
						{
							__temp_dispatch217 = ((int) (-1) );
							break;
						}
						
						
						case 0:
						{
							__temp_dispatch217 = ((int) (1) );
							break;
						}
						
						
						default:
						{
							__temp_dispatch217 = ((int) (-1) );
							break;
						}
						
					}
					
					switch (__temp_dispatch217) {
						case 1:
						{
							{
								string msg = global::haxe.lang.Runtime.toString(__temp_matchedobj217.@params[0]);
								this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
							}
							
							break;
						}
						
						
						case -1:
						{
							{
								this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							}
							
							break;
						}
						
						
					}
					
				}
				
				return ((object) (null) );
			}
		}
		
		
		public haxe.lang.Function __return;
		
	}
}
namespace controller.gamemode {
	/// <summary>
	/// Second link: on success, global assets are loaded with the same progress object and the
	/// final handler; on error, the message goes to the caller.
	/// </summary>
	public class SkipGameMode_onModePreload_63__Fun : haxe.lang.Function {
		public    SkipGameMode_onModePreload_63__Fun(utils.IProgressObject progress, haxe.lang.Function __return) : base(1, 0) {
			this.progress = progress;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result resourceLoadRes = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
			{
				{
					model.Result __temp_matchedobj218 = resourceLoadRes;
					int __temp_dispatch218 = -1;
					switch (__temp_matchedobj218.index) {
						case 1:
						{
							__temp_dispatch218 = ((int) (-1) );
							break;
						}
						
						
						case 0:
						{
							__temp_dispatch218 = ((int) (1) );
							break;
						}
						
						
						default:
						{
							__temp_dispatch218 = ((int) (-1) );
							break;
						}
						
					}
					
					switch (__temp_dispatch218) {
						case 1:
						{
							{
								string msg = global::haxe.lang.Runtime.toString(__temp_matchedobj218.@params[0]);
								this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
							}
							
							break;
						}
						
						
						case -1:
						{
							{
								// The caller's __return is passed along unchanged, so only the
								// final handler completes the preload.
								global::ngui.UIUtils.loadGlobalAssets(((global::utils.IProgressObject) (this.progress) ), ((global::haxe.lang.Function) (new global::controller.gamemode.SkipGameMode_onModePreload_64__Fun(((global::haxe.lang.Function) (this.__return) ))) ));
							}
							
							break;
						}
						
						
					}
					
				}
				
				return ((object) (null) );
			}
		}
		
		
		public utils.IProgressObject progress;
		
		public haxe.lang.Function __return;
		
	}
}
namespace controller.gamemode {
	/// <summary>
	/// First link: after the base preload succeeds, global resources are preloaded with the same
	/// progress object; an error ends the chain here.
	/// </summary>
	public class SkipGameMode_onModePreload_62__Fun : haxe.lang.Function {
		public    SkipGameMode_onModePreload_62__Fun(utils.IProgressObject progress, haxe.lang.Function __return) : base(1, 0) {
			this.progress = progress;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result load = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
			{
				{
					model.Result __temp_matchedobj219 = load;
					int __temp_dispatch219 = -1;
					switch (__temp_matchedobj219.index) {
						case 1:
						{
							__temp_dispatch219 = ((int) (-1) );
							break;
						}
						
						
						case 0:
						{
							__temp_dispatch219 = ((int) (1) );
							break;
						}
						
						
						default:
						{
							__temp_dispatch219 = ((int) (-1) );
							break;
						}
						
					}
					
					switch (__temp_dispatch219) {
						case 1:
						{
							{
								string msg = global::haxe.lang.Runtime.toString(__temp_matchedobj219.@params[0]);
								this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
							}
							
							break;
						}
						
						
						case -1:
						{
							{
								// Passes both progress and __return to the next link, because it
								// needs both to start the asset load.
								global::ngui.UIUtils.preloadGlobalResources(((global::utils.IProgressObject) (this.progress) ), ((global::haxe.lang.Function) (new global::controller.gamemode.SkipGameMode_onModePreload_63__Fun(((global::utils.IProgressObject) (this.progress) ), ((global::haxe.lang.Function) (this.__return) ))) ));
							}
							
							break;
						}
						
						
					}
					
				}
				
				return ((object) (null) );
			}
		}
		
		
		public utils.IProgressObject progress;
		
		public haxe.lang.Function __return;
		
	}
}
