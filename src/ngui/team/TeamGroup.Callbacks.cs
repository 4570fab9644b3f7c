/*
 * Holds the callback objects behind TeamGroup's asynchronous create and load steps, its
 * borrow-button clicks and its power-label animation, plus the enum for the team header display.
 * Each callback that receives a Result switches on its index: 0 is Error with a description in
 * params[0], and 1 is Success with a payload. The create callback loads the group, then
 * initializes it from a mission and hands the group to its __return function. The load callback
 * wires the borrow UI, the locale label, the jewel notification and the borrow and guild
 * subscriptions in a fixed chain, and the first failing step ends the chain.
 */
using model.component.locale;
using UnityEngine;

namespace ngui.team
{
	/// <summary>
	/// Wraps a one-argument function as a zero-argument one (base(0, 0)), so a button can call f
	/// without passing anything.
	/// </summary>
	public class TeamGroup_load_112__Fun : global::haxe.lang.Function
	{
		public TeamGroup_load_112__Fun(global::haxe.lang.Function f) : base(0, 0)
		{
			this.f = f;
		}
		
		
		/// <summary>
		/// Calls f with 0 in the float slot and null in the object slot, then casts whatever f
		/// returns to Result.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			return ((global::model.Result) (this.f.__hx_invoke1_o(((double) (0) ), default(object))) );
		}
		
		
		public global::haxe.lang.Function f;
		
	}
}

namespace ngui.team
{
	/// <summary>
	/// Same adapter as the class above, holding f1; the load callback uses it for the first
	/// borrow-chooser button.
	/// </summary>
	public class TeamGroup_load_125__Fun : global::haxe.lang.Function
	{
		public TeamGroup_load_125__Fun(global::haxe.lang.Function f1) : base(0, 0)
		{
			this.f1 = f1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			return ((global::model.Result) (this.f1.__hx_invoke1_o(((double) (0) ), default(object))) );
		}
		
		
		public global::haxe.lang.Function f1;
		
	}
}

namespace ngui.team
{
	/// <summary>
	/// Same adapter again, holding f2, for the second borrow-chooser button (btnChoose).
	/// </summary>
	public class TeamGroup_load_126__Fun : global::haxe.lang.Function
	{
		public TeamGroup_load_126__Fun(global::haxe.lang.Function f2) : base(0, 0)
		{
			this.f2 = f2;
		}
		
		
		public override object __hx_invoke0_o()
		{
			return ((global::model.Result) (this.f2.__hx_invoke1_o(((double) (0) ), default(object))) );
		}
		
		
		public global::haxe.lang.Function f2;
		
	}
}

namespace ngui.team
{
	/// <summary>
	/// Continuation run with the outcome of TeamGroup's load; it finishes the setup on _g and
	/// reports the outcome once through __return.
	/// </summary>
	public class TeamGroup_load_123__Fun : global::haxe.lang.Function
	{
		public TeamGroup_load_123__Fun(global::ngui.team.TeamGroup _g, global::haxe.lang.Function __return) : base(1, 0)
		{
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked 
			{
				// The argument arrives in the object slot unless that slot holds the runtime's
				// undefined marker, in which case the float slot is used.
				global::model.Result a = ((global::model.Result) (((object) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::model.Result) ((object) (__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) )) )) );
				{
					global::model.Result _g1 = a;
					switch (_g1.index) {
						case 0:
						{
							string description = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							// A failed load is passed on as a new Error carrying the same
							// description, and nothing on the group is changed.
							this.__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(description)) ));
							break;
						}
						
						
						case 1:
						{
							global::UIAtlas atlas = ((global::UIAtlas) (_g1.@params[0]) );
							// The atlas is stored before any later step can fail, so m_slotAtlas
							// stays set even when the chain reports an Error.
							this._g.m_slotAtlas = atlas;
							this._g.m_chooseBorrowGroup = global::utils.UnityUtils.findGameObject(this._g.gameObject, "slotGroup/borrowedGroup/chooseGroup");
							global::haxe.lang.Function clickCallback = default(global::haxe.lang.Function);
							// Each button gets its own closure bound to the group's onChangeBorrow
							// method by name.
							global::haxe.lang.Function f1 = new global::haxe.lang.Closure(this._g, "onChangeBorrow", 1967263364);
							clickCallback = new global::ngui.team.TeamGroup_load_125__Fun(((global::haxe.lang.Function) (f1) ));
							// This first button sits on chooseGroup itself (no child name), and
							// the Button object is not kept.
							new global::ngui.Button(((UnityEngine.GameObject) (this._g.m_chooseBorrowGroup) ), default(string), ((global::haxe.lang.Function) (clickCallback) ), default(global::ngui.ButtonToggleType));
							global::haxe.lang.Function clickCallback1 = default(global::haxe.lang.Function);
							global::haxe.lang.Function f2 = new global::haxe.lang.Closure(this._g, "onChangeBorrow", 1967263364);
							clickCallback1 = new global::ngui.team.TeamGroup_load_126__Fun(((global::haxe.lang.Function) (f2) ));
							// The second button is attached to the btnChoose child and kept so its
							// label can be set below.
							global::ngui.Button btnChoose = new global::ngui.Button(((UnityEngine.GameObject) (this._g.m_chooseBorrowGroup) ), ((string) ("btnChoose") ), ((global::haxe.lang.Function) (clickCallback1) ), default(global::ngui.ButtonToggleType));
							global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
							// The locale component is looked up only while Locale.m_template is
							// unset, and a successful lookup is cached there for later calls.
							if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
								global::model.Result _g11 = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), default(string), typeof(global::model.component.locale.LocaleComponent))) );
								switch (_g11.index) {
									case 0:
									{
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (_g11.@params[0]) );
										Locale.m_template = loadedLocale;
										break;
									}
									
									
								}
							}
							
							locale = Locale.m_template;
							btnChoose.setLabel(locale.team_group_choose_borrowable_button, default(global::haxe.root.Array<object>));
							// The jewel notification is created under
							// slotGroup/borrowedGroup/notification, and a creation error ends the
							// chain here.
							global::model.Result jewelCreateResult = ((global::model.Result) (global::ngui.JewelNotification.create(((UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(this._g.gameObject, "slotGroup/borrowedGroup/notification")) ))) );
							switch (jewelCreateResult.index) {
								case 0:
								{
									string description3 = global::haxe.lang.Runtime.toString(jewelCreateResult.@params[0]);
									this.__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(description3)) ));
									break;
								}
								
								
								case 1:
								{
									global::ngui.JewelNotification jewel = ((global::ngui.JewelNotification) (jewelCreateResult.@params[0]) );
									this._g.m_jewel = jewel;
									// The jewel starts hidden; whether it shows is left to
									// updateBorrowJewel further down.
									this._g.m_jewel.setShowing(false);
									global::haxe.lang.Function callback = new global::haxe.lang.Closure(this._g, "onBorrowEvent", 629759942);
									global::model.system.BorrowSystem borrowSystem = default(global::model.system.BorrowSystem);
									// The BorrowSystem singleton is created on first use, so the
									// second check below finds and reuses the same instance.
									if (global::model.system.BorrowSystem.m_instance == default(global::model.system.BorrowSystem)) {
										global::model.system.BorrowSystem.m_instance = new global::model.system.BorrowSystem();
									}
									
									borrowSystem = global::model.system.BorrowSystem.m_instance;
									// onBorrowEvent is bound before the latest borrowed units are
									// fetched.
									borrowSystem.signaler.bind(callback);
									global::model.system.BorrowSystem borrowSystem1 = default(global::model.system.BorrowSystem);
									if (global::model.system.BorrowSystem.m_instance == default(global::model.system.BorrowSystem)) {
										global::model.system.BorrowSystem.m_instance = new global::model.system.BorrowSystem();
									}
									
									borrowSystem1 = global::model.system.BorrowSystem.m_instance;
									global::model.Result latestBorrowedUnitsResult = ((global::model.Result) (borrowSystem1.getLatestBorrowedUnits()) );
									switch (latestBorrowedUnitsResult.index) {
										case 0:
										{
											string description4 = global::haxe.lang.Runtime.toString(latestBorrowedUnitsResult.@params[0]);
											this.__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(description4)) ));
											break;
										}
										
										
										case 1:
										{
											bool haveNewest = global::haxe.lang.Runtime.toBool(latestBorrowedUnitsResult.@params[0]);
											// Refreshes the jewel state; an Error from it is
											// forwarded, and the guild subscription is then
											// skipped.
											global::model.Result result = ((global::model.Result) (this._g.updateBorrowJewel()) );
											switch (result.index) {
												case 0:
												{
													string description5 = global::haxe.lang.Runtime.toString(result.@params[0]);
													this.__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(description5)) ));
													break;
												}
												
												
												case 1:
												{
													global::model.Nothing _g8 = ((global::model.Nothing) (result.@params[0]) );
													// The guild subscription is the last step and is
													// made only after every earlier step succeeded.
													global::haxe.lang.Function osub = new global::haxe.lang.Closure(this._g, "onGuildEvent", 602935142);
													global::model.system.GuildSystem guildSystem = default(global::model.system.GuildSystem);
													if (global::model.system.GuildSystem.m_instance == default(global::model.system.GuildSystem)) {
														global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
													}
													
													guildSystem = global::model.system.GuildSystem.m_instance;
													guildSystem.signaler.bind(osub);
													// Success carries Nothing.Success rather than the
													// group; the group itself is returned by the create
													// callback.
													this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
													break;
												}
												
												
											}
											break;
										}
										
										
									}
									break;
								}
								
								
							}
							break;
						}
						
						
					}
				}
				
				// The return value is always null; results reach the caller only through __return,
				// which each Error or Success path calls once.
				return null;
			}
		}
		
		
		public global::ngui.team.TeamGroup _g;
		
		public global::haxe.lang.Function __return;
		
	}
}

namespace ngui.team
{
	/// <summary>
	/// Completion callback for the team power label animation; it can start the idle animation on
	/// _g.
	/// </summary>
	public class TeamGroup_startTeamPowerLabelAnim_333__Fun : global::haxe.lang.Function
	{
		public TeamGroup_startTeamPowerLabelAnim_333__Fun(global::ngui.team.TeamGroup _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked 
			{
				global::model.Result p0 = ((global::model.Result) (((object) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::model.Result) ((object) (__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) )) )) );
				{
					global::model.Result _g = p0;
					switch (_g.index) {
						case 0:
						{
							// Errors go to ErrorGameMode.onResult instead of being returned to the
							// caller.
							global::controller.gamemode.ErrorGameMode.onResult(((global::model.Result) (_g) ));
							break;
						}
						
						
						case 1:
						{
							bool finished = global::haxe.lang.Runtime.toBool(_g.@params[0]);
							bool _g1 = ((bool) (finished) );
							// The idle animation starts only when the payload is true; false is
							// ignored.
							if (_g1) {
								this._g.updateTeamPowerIdleAnimation();
							}
							break;
						}
						
						
					}
				}
				
				return null;
			}
		}
		
		
		public global::ngui.team.TeamGroup _g;
		
	}
}

namespace ngui.team
{
	/// <summary>
	/// Handles choosing a borrowable unit by applying it to _g and returning the result directly.
	/// </summary>
	public class TeamGroup_onChangeBorrow_358__Fun : global::haxe.lang.Function
	{
		public TeamGroup_onChangeBorrow_358__Fun(global::ngui.team.TeamGroup _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked 
			{
				global::model.component.player.BorrowableUnit unit = ((global::model.component.player.BorrowableUnit) (((object) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::model.component.player.BorrowableUnit) ((object) (__fn_float1)) ) : ((global::model.component.player.BorrowableUnit) (__fn_dyn1) )) )) );
				// m_uiBorrow is cleared before setBorrowable runs, so the reference is dropped
				// even when setBorrowable fails.
				this._g.m_uiBorrow = default(global::ngui.Borrow);
				global::model.Result result = ((global::model.Result) (this._g.setBorrowable(((global::model.component.player.BorrowableUnit) (unit) ))) );
				{
					global::model.Result _g1 = ((global::model.Result) (result) );
					switch (_g1.index) {
						case 0:
						{
							string description = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							// Unlike the load callbacks, this returns the Error to its caller
							// instead of passing it to a __return function.
							return ((global::model.Result) (global::model.Result.Error(description)) );
						}
						
						
						case 1:
						{
							global::model.Nothing stmt359_1 = ((global::model.Nothing) (_g1.@params[0]) );
							break;
						}
						
						
					}
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		public global::ngui.team.TeamGroup _g;
		
	}
}

namespace ngui.team
{
	/// <summary>
	/// Continuation for TeamGroup's create step: after a successful load it initializes the group
	/// from missionCom and reports the outcome through __return.
	/// </summary>
	public class TeamGroup_create_85__Fun : global::haxe.lang.Function
	{
		public TeamGroup_create_85__Fun(global::ngui.team.TeamGroup teamGroup, global::model.component.mission.MissionComponent missionCom, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.teamGroup = teamGroup;
			this.missionCom = missionCom;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked 
			{
				global::model.Result loadResult = ((global::model.Result) (((object) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::model.Result) ((object) (__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) )) )) );
				{
					global::model.Result _g = ((global::model.Result) (loadResult) );
					switch (_g.index) {
						case 0:
						{
							string description = global::haxe.lang.Runtime.toString(_g.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(description)) ));
							break;
						}
						
						
						case 1:
						{
							global::model.Nothing _g1 = ((global::model.Nothing) (_g.@params[0]) );
							// initFromMission runs only after the load has reported Success.
							global::model.Result initResult = ((global::model.Result) (this.teamGroup.initFromMission(((global::model.component.mission.MissionComponent) (this.missionCom) ))) );
							{
								global::model.Result _g11 = ((global::model.Result) (initResult) );
								switch (_g11.index) {
									case 0:
									{
										string description1 = global::haxe.lang.Runtime.toString(_g11.@params[0]);
										this.__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(description1)) ));
										break;
									}
									
									
									case 1:
									{
										global::model.Nothing _g12 = ((global::model.Nothing) (_g11.@params[0]) );
										// On success the caller gets the TeamGroup instance itself
										// inside Result.Success.
										this.__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Success(((ngui.team.TeamGroup) (this.teamGroup) ))) ));
										break;
									}
									
									
								}
							}
							break;
						}
						
						
					}
				}
				
				// Always returns null; the outcome goes out through __return once on either
				// branch.
				return null;
			}
		}
		
		
		public global::ngui.team.TeamGroup teamGroup;
		
		public global::model.component.mission.MissionComponent missionCom;
		
		public global::haxe.lang.Function __return;
		
	}
}

namespace ngui.team
{
	/// <summary>
	/// Header display mode: Patrol and None have no parameters, and Day carries current and max
	/// values.
	/// </summary>
	public class TeamHeaderDisplayType : global::haxe.lang.ParamEnum
	{
		
		public TeamHeaderDisplayType(int index, object[] @params) : base(index, @params) {}
		
		
		/// <summary>
		/// Name table indexed by each case's index, so the order must stay Patrol 0, Day 1, None 2
		/// to match the constructors below.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Patrol", "Day", "None"};
		
		
		/// <summary>
		/// Patrol and None are single shared instances with null params.
		/// </summary>
		public static readonly global::ngui.team.TeamHeaderDisplayType Patrol = new global::ngui.team.TeamHeaderDisplayType(0, null);
		
		public static readonly global::ngui.team.TeamHeaderDisplayType None = new global::ngui.team.TeamHeaderDisplayType(2, null);
		
		/// <summary>
		/// Builds a new instance each call; for example, Day(2, 5) gives index 1 with params {2,
		/// 5}, and getTag returns "Day".
		/// </summary>
		public static global::ngui.team.TeamHeaderDisplayType Day(int current, int max)
		{
			return new global::ngui.team.TeamHeaderDisplayType(1, new object[]{current, max});
		}
		
		
		/// <summary>
		/// Maps the index back to its case name through __hx_constructs.
		/// </summary>
		public override string getTag()
		{
			return global::ngui.team.TeamHeaderDisplayType.__hx_constructs[this.index];
		}
		
		
	}
}
