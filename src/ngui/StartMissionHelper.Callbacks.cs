/*
 * Holds the callback objects used while starting a mission, each a Function subclass run through
 * __hx_invoke0_o or __hx_invoke1_o. Some only close the current modal or return Nothing.Success,
 * one re-enters StartMissionHelper.startMission with captured arguments, and one calls
 * RootGameMode.gotoCombat. The startMission_206 callback closes the modal and branches on the
 * combat type; for the PVP branch it hands the combat start to checkOpponent, whose event handler
 * either starts combat or shows a failure notification. Classes with a static __hx_current slot
 * let one instance be created on first use and then reused.
 */
using controller.gamemode;
using haxe.lang;
using haxe.root;
using model;
using model.component;
using model.component.locale;
using model.component.ui;
using model.entity;
using model.system.@event;
using System;
using ui;
using UnityEngine;

namespace ngui {
	/// <summary>
	/// Gets or creates the PopupManager singleton, removes its modal and reports Nothing.Success.
	/// </summary>
	public class StartMissionHelper_attemptStartMission_63__Fun : Function {
		public static StartMissionHelper_attemptStartMission_63__Fun __hx_current;
		public StartMissionHelper_attemptStartMission_63__Fun() : base(0, 0) {
		}
		public override object __hx_invoke0_o() {
			if (PopupManager.s_instance == null) {
				PopupManager.s_instance = new PopupManager();
			}
			var tmp = PopupManager.s_instance;
			tmp.removeModal();
			return model.Nothing.Success;
		}
	}


	/// <summary>
	/// Does nothing except return Nothing.Success; the 95, 105 and 151 classes behave the same way.
	/// </summary>
	public class StartMissionHelper_attemptStartMission_81__Fun : Function {
		public static StartMissionHelper_attemptStartMission_81__Fun __hx_current;
		public StartMissionHelper_attemptStartMission_81__Fun() : base(0, 0) {
		}
		public override object __hx_invoke0_o() {
			return model.Nothing.Success;
		}
	}


	public class StartMissionHelper_attemptStartMission_95__Fun : Function {
		public static StartMissionHelper_attemptStartMission_95__Fun __hx_current;
		public StartMissionHelper_attemptStartMission_95__Fun() : base(0, 0) {
		}
		public override object __hx_invoke0_o() {
			return model.Nothing.Success;
		}
	}


	public class StartMissionHelper_attemptStartMission_105__Fun : Function {
		public static StartMissionHelper_attemptStartMission_105__Fun __hx_current;
		public StartMissionHelper_attemptStartMission_105__Fun() : base(0, 0) {
		}
		public override object __hx_invoke0_o() {
			return model.Nothing.Success;
		}
	}


	public class StartMissionHelper_attemptStartMission_151__Fun : Function {
		public static StartMissionHelper_attemptStartMission_151__Fun __hx_current;
		public StartMissionHelper_attemptStartMission_151__Fun() : base(0, 0) {
		}
		public override object __hx_invoke0_o() {
			return model.Nothing.Success;
		}
	}


	/// <summary>
	/// Stores its constructor arguments in reverse order but passes them back as a1, a2, a3, a4, so
	/// the CombatType comes first in the startMission call.
	/// </summary>
	public class StartMissionHelper_attemptStartMission_158__Fun : Function {
		public StartMissionHelper_attemptStartMission_158__Fun(model.component.player.BorrowableUnit a4, model.entity.ModelEntity a3, model.entity.ModelEntity a2, model.CombatType a1) : base(0, 0) {
			this.a4 = a4;
			this.a3 = a3;
			this.a2 = a2;
			this.a1 = a1;
		}
		public override object __hx_invoke0_o() {
			return StartMissionHelper.startMission(this.a1, this.a2, this.a3, this.a4);
		}
		public model.component.player.BorrowableUnit a4;
		public model.entity.ModelEntity a3;
		public model.entity.ModelEntity a2;
		public model.CombatType a1;
	}

	/// <summary>
	/// Holds everything RootGameMode.gotoCombat needs. On invoke it sends the mission's templateID,
	/// the poi's instanceID and both ID arrays, a null optional int, and ErrorGameMode.onResult as
	/// the result callback, then returns null.
	/// </summary>
	public class StartMissionHelper_startMission_190__Fun : Function {
		public StartMissionHelper_startMission_190__Fun(Array<object> unitIIDs, ModelEntity poi, ModelEntity mission, CombatType combatType, Array<object> borrowedIIDs) : base(0, 0) {
			this.unitIIDs = unitIIDs;
			this.poi = poi;
			this.mission = mission;
			this.combatType = combatType;
			this.borrowedIIDs = borrowedIIDs;
		}
		public override object __hx_invoke0_o() {
			RootGameMode.gotoCombat(this.combatType, this.mission.templateID, this.poi.instanceID, this.unitIIDs, this.borrowedIIDs, default(haxe.lang.Null<int>), new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return null;
		}
		public Array<object> unitIIDs;
		public ModelEntity poi;
		public ModelEntity mission;
		public CombatType combatType;
		public Array<object> borrowedIIDs;
	}

	/// <summary>
	/// Wraps a gotoCombat function so the current modal is removed before any combat-type-specific
	/// step runs.
	/// </summary>
	public class StartMissionHelper_startMission_206__Fun : Function {
		public StartMissionHelper_startMission_206__Fun(Function gotoCombat, CombatType combatType) : base(0, 0) {
			this.gotoCombat = gotoCombat;
			this.combatType = combatType;
		}
		public override object __hx_invoke0_o() {
			if (PopupManager.s_instance == null) {
				PopupManager.s_instance = new PopupManager();
			}
			var tmp = PopupManager.s_instance;
			tmp.removeModal();
			// Indices 0 and 1 share one branch through the fall-through, and so do 2 and 3. Any
			// other index returns null without calling gotoCombat.
			switch (haxe.lang.Runtime.toInt(combatType.index)) {
				case 1:
				case 0: {
					System.Type tmp1 = (typeof(MetaGameMode));
					if (GameModeController.s_instance == null) {
						GameModeController.s_instance = new GameModeController();
					}
					var tmp2 = GameModeController.s_instance;
					object tmp3 = tmp2.getCurrentModeOfType<object>(tmp1);
					MetaGameMode tmp4 = ((MetaGameMode)(tmp3));
					// Set before gotoCombat is invoked, so anything gotoCombat triggers
					// synchronously already sees the meta mode in autoresolve.
					tmp4.inAutoresolve = true;
					this.gotoCombat.__hx_invoke0_o();
					return null;
				}
				case 2:
				case 3: {
					this.gotoCombat.__hx_invoke0_o();
					return null;
				}
				case 4: {
					// For index 4 the first combat-type parameter is the opponent's username.
					// Combat starts only later, from the checkOpponent handler and only if the
					// opponent was found.
					string username = haxe.lang.Runtime.toString(combatType.@params[0]);
					StartMissionHelper.checkOpponent(username, this.gotoCombat);
					return null;
				}
				default:
				return null;
			}
		}
		public Function gotoCombat;
		public CombatType combatType;
	}

	/// <summary>
	/// Callback for the OK button of the failure notification; it only returns Nothing.Success.
	/// </summary>
	public class StartMissionHelper_checkOpponent_269__Fun : Function {
		public static StartMissionHelper_checkOpponent_269__Fun __hx_current;
		public StartMissionHelper_checkOpponent_269__Fun() : base(0, 0) {
		}
		public override object __hx_invoke0_o() {
			return model.Nothing.Success;
		}
	}

	/// <summary>
	/// Handles a PVP event for checkOpponent. It returns true when it acted on the event and false
	/// for any other kind, and holds the gotoCombat function to run on success.
	/// </summary>
	public class StartMissionHelper_checkOpponent_258__Fun_0 : Function {
		public StartMissionHelper_checkOpponent_258__Fun_0(Function gotoCombat) : base(1, 0) {
			this.gotoCombat = gotoCombat;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			PVPEvent _g = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((PVPEvent)(object)__fn_float1) : ((PVPEvent)(__fn_dyn1));
			switch (_g.index) {
				// For index 1, params[0] is the username and params[1] is the found flag. The
				// activity indicator is hidden whichever way the flag goes.
				case 1: {
					bool found = haxe.lang.Runtime.toBool(_g.@params[1]);
					string username = haxe.lang.Runtime.toString(_g.@params[0]);
					ActivityIndicator.hide();
					if (found) {
						this.gotoCombat.__hx_invoke0_o();
					}
					else {
						// Fills Locale.m_template from the "locale" singleton component only if it
						// is still unset. The repeated block runs the lookup again only when the
						// first one failed, and m_preload is filled the same way from
						// "preload_locale".
						if (Locale.m_template == null) {
							Result _g1 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
							if (_g1.index == 1) {
								LocaleComponent l = ((LocaleComponent)(_g1.@params[0]));
								Locale.m_template = l;
							}
						}
						LocaleComponent tmp = Locale.m_template;
						if (Locale.m_template == null) {
							Result _g2 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
							if (_g2.index == 1) {
								LocaleComponent l2 = ((LocaleComponent)(_g2.@params[0]));
								Locale.m_template = l2;
							}
						}
						LocaleComponent tmp2 = Locale.m_template;
						if (Locale.m_preload == null) {
							Result _g11 = ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(PreloadLocaleComponent));
							if (_g11.index == 1) {
								PreloadLocaleComponent l1 = ((PreloadLocaleComponent)(_g11.@params[0]));
								Locale.m_preload = l1;
							}
						}
						PreloadLocaleComponent tmp3 = Locale.m_preload;
						if (StartMissionHelper_checkOpponent_269__Fun.__hx_current == null) {
							StartMissionHelper_checkOpponent_269__Fun.__hx_current = new StartMissionHelper_checkOpponent_269__Fun();
						}
						Function tmp4 = StartMissionHelper_checkOpponent_269__Fun.__hx_current;
						// The failure notice takes its title and message from the template locale,
						// and its OK label from the preload locale.
						Notification notification = new Notification(tmp.pvp_revenge_fail_title, null, tmp2.pvp_revenge_fail_message, null, tmp3.button_ok, tmp4, default(haxe.lang.Null<int>), null, null, null);
						Function callback = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
						if (PopupManager.s_instance == null) {
							PopupManager.s_instance = new PopupManager();
						}
						var tmp5 = PopupManager.s_instance;
						// Shown through the PopupManager singleton with a true flag and
						// ErrorGameMode.onResult as the completion callback.
						tmp5.show<object>(notification, new haxe.lang.Null<bool>(true, true), callback);
					}
					return true;
				}
				default:
				{
					return false;
				}
			}
		}
		public Function gotoCombat;
	}

	/// <summary>
	/// Returns default(object), so every invocation yields null.
	/// </summary>
	public class StartMissionHelper_checkOpponent_258__Fun : Function {
		public static StartMissionHelper_checkOpponent_258__Fun __hx_current;
		public StartMissionHelper_checkOpponent_258__Fun() : base(0, 0) {
		}
		public override object __hx_invoke0_o() {
			object resultDelegateID = default(object);
			return resultDelegateID;
		}
	}
}
