/*
 * Scripts the easy zombie-side tutorial as a state machine built from boolean flags and a
 * placed-unit count. handleEvent latches wall hits, unit hits and the first kill; onPinch and
 * onDrag record camera gestures; onUnitPlaced advances the count and reveals the next HUD slot.
 * updateTooltipTime combines these flags with three more inputs: whether a unit is being dragged,
 * whether the horde has spawned, and the horde size. From them it picks which tooltip to show,
 * which slot to reveal, whether mobs pause and where the camera points. Each change of state calls
 * resetTooltipTime.
 */
using System;
using haxe.lang;
using haxe.root;
using utils;
using controller.gamemode;
using model;
using model.entity;
using model.component.physics;
using model.component;

namespace controller.ftue{
	public class ZombieEasyController : ZombieFTUEController{
		public ZombieEasyController(EmptyObject empty) : base(EmptyObject.EMPTY) {
		}
		public ZombieEasyController(CombatGameMode mode) : base(EmptyObject.EMPTY) {
			__hx_ctor_controller_ftue_ZombieEasyController(this, mode);
		}
		public bool m_wallHit;
		public bool m_unitHit;
		/// <summary>
		/// Each event type is handled only once: its flag latches on the first occurrence and later
		/// duplicates are ignored.
		/// </summary>
		public override void handleEvent(ModelEntityEvent @event) {
			switch (@event.type) {
			case "UnitHitEvent":
				if (!m_unitHit) {
					m_unitHit = true;
					resetTooltipTime();
				}
				break;
			case "WallHitEvent":
				if (!m_wallHit) {
					m_wallHit = true;
					resetTooltipTime();
				}
				break;
			case "EnemyKilledEvent":
				if (!m_enemyKilled) {
					m_enemyKilled = true;
					// Clearing m_unitHit lets the next UnitHitEvent latch again. The
					// brute-cooldown stage in updateTooltipTime needs both m_unitHit and
					// m_enemyKilled, so it waits for a hit after the first kill.
					m_unitHit = false;
					resetTooltipTime();
				}
				break;
			}
		}
		public override void startTooltipUpdate() {
			// Targets every zombie spawner with the tap-and-hold tooltip; these targets stay until
			// updateTooltipTime replaces them.
			m_tooltipTargets = m_combatGameMode.gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[]{"zombie", "spawner"}));
			m_tooltipType = TooltipType.TapAndHold;
			m_mapTooltipShowing = false;
			m_uiTooltipShowing = false;
		}
		public bool m_didPinch;
		/// <summary>
		/// The deploy-units tooltip is hidden only once the player has done both a pinch and a
		/// drag, in either order; onDrag mirrors this check.
		/// </summary>
		public override void onPinch() {
			if (m_didDrag) {
				m_combatGameMode.hud.setActiveTooltipDeployUnits(false);
			}
			m_didPinch = true;
		}
		public bool m_didDrag;
		public override void onDrag() {
			if (m_didPinch) {
				m_combatGameMode.hud.setActiveTooltipDeployUnits(false);
			}
			m_didDrag = true;
		}
		public override void onFingerUp() {
			resetTooltipTime();
		}
		public override void updateTooltipTime() {
			base.updateTooltipTime();
			// After the fifth placement, nothing past the base update runs here.
			if (m_allUnitsPlaced) {
				return;
			}
			// Before the horde spawns, and while nothing is dragged, the HUD is stripped down to
			// slot arrows and the map tooltips for the current targets are shown.
			if (m_combatGameMode.hud.unitBeingDragged == null && !m_combatGameMode.hordeSpawned) {
				m_combatGameMode.hud.hideSkillSlots();
				m_combatGameMode.hud.showSlot(0, false);
				m_combatGameMode.hud.showSlot(1, false);
				m_combatGameMode.hud.showSlot(2, false);
				m_combatGameMode.hud.showSlot(3, false);
				m_combatGameMode.hud.setActiveTopHUD(false);
				m_combatGameMode.hud.showSlotArrows(true);
				NGUITools.SetActive(m_combatGameMode.hud.gameObject, true);
				showMapTooltips(true);
			} else if (m_combatGameMode.hud.unitBeingDragged != null && m_combatGameMode.hordeSpawned && !m_brutePlaced) {
				if (m_horde.length > 0) {
					m_tooltipTargets = new haxe.root.Array<object>(new object[]{getDroneInPosition(DronePosition.Front, HordeDirection.Northeast)});
					m_combatGameMode.hud.showSlotTooltip(0, false, default(Null<int>));
					m_tooltipType = TooltipType.TapToMutate;
					showMapTooltips(true);
					focusCameraOn((PhysicsComponent)m_tooltipTargets[0], 120d);
				}
			} else if (m_combatGameMode.hud.unitBeingDragged == null && m_combatGameMode.hordeSpawned) {
				// With fewer than 15 horde members, the player is prompted to spawn all drones.
				// After a wall hit, and while the brute is unplaced, the prompt is an arrow aimed
				// at the first spawner and mobs pause. Before any wall hit, the prompt has no new
				// targets.
				if (m_horde.length < 15) {
					if (m_wallHit && !m_brutePlaced) {
						m_tooltipTargets = m_combatGameMode.gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[]{"zombie", "spawner"}));
						m_tooltipType = TooltipType.SpawnAllDronesArrow;
						m_combatGameMode.pauseMobs(true);
						focusCameraOn((PhysicsComponent)m_tooltipTargets[0], 240d);
						showMapTooltips(true);
					} else if (!m_wallHit) {
						m_tooltipType = TooltipType.SpawnAllDrones;
						showMapTooltips(true);
					}
				} else if (m_wallHit && !m_unitHit && !m_brutePlaced && m_unitsPlaced == 0) {
					if (m_horde.length > 0) {
						PhysicsComponent frontDrone = getDroneInPosition(DronePosition.Front, HordeDirection.Northeast);
						focusCameraOn(frontDrone, 280d);
					}
					// Mobs stay paused until onUnitPlaced resumes them at the second placement.
					m_combatGameMode.pauseMobs(true);
					m_combatGameMode.hud.showSlot(0, true);
					m_combatGameMode.hud.showSlotTooltip(0, true, new Null<int>(getLocale().ftue_unit_description_brute, true));
					showMapTooltips(false);
					m_uiTooltipShowing = true;
				} else if (m_wallHit && m_unitHit && m_brutePlaced && !m_spitterPlaced && m_unitsPlaced == 2) {
					m_combatGameMode.pauseMobs(true);
					m_combatGameMode.hud.showSlot(2, true);
					m_combatGameMode.hud.showSlotTooltip(2, true, new Null<int>(getLocale().ftue_unit_description_spitter, true));
					// Moves the camera to the first human tutorial mob, if one exists.
					haxe.root.Array<object> tutorialMobs = m_combatGameMode.gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[]{"human", "mob", "tutorial"}));
					if (tutorialMobs.length > 0) {
						focusCameraOn((PhysicsComponent)tutorialMobs[0], 300d);
					}
					showMapTooltips(false);
					m_uiTooltipShowing = true;
				} else if (m_unitHit && m_enemyKilled && !m_brutePlaced2 && m_combatGameMode.hud.isSlotEnabled(1)) {
					m_combatGameMode.hud.showSlot(1, true);
					m_combatGameMode.hud.showSlotTooltip(1, true, new Null<int>(getLocale().ftue_unit_description_brute_cooldown, true));
					m_combatGameMode.pauseMobs(true);
				}
			}
		}
		public bool m_brutePlaced;
		public bool m_brutePlaced2;
		public bool m_spitterPlaced;
		public bool m_allUnitsPlaced;
		public bool m_enemyKilled;
		/// <summary>
		/// Each placement adds one to m_unitsPlaced, and the branch for the new count reveals the
		/// next step. Going from 0 to 1 shows slot 1 with the brute text. From 1 to 2 the brute is
		/// marked placed, mobs resume and the camera refocuses. At 3 slot 3 shows with the spitter
		/// text. At 4 the spitter is marked placed and the top HUD returns. At 5 everything is
		/// marked placed and the deploy tooltip turns back on.
		/// </summary>
		public override void onUnitPlaced() {
			m_combatGameMode.hud.showSlotTooltip(0, false, default(Null<int>));
			m_combatGameMode.hud.showSlotTooltip(2, false, default(Null<int>));
			m_unitsPlaced++;
			m_combatGameMode.hud.setActiveTooltipDeployUnits(false);
			if (m_unitsPlaced == 1) {
				m_combatGameMode.hud.showSlotTooltip(0, false, default(Null<int>));
				m_combatGameMode.hud.showSlot(1, true);
				m_combatGameMode.hud.showSlotTooltip(1, true, new Null<int>(getLocale().ftue_unit_description_brute, true));
			} else if (m_unitsPlaced == 2) {
				m_combatGameMode.hud.showSlotTooltip(1, false, default(Null<int>));
				m_brutePlaced = true;
				m_combatGameMode.pauseMobs(false);
				// Refocuses at zoom 280 on the first current tooltip target.
				focusCameraOn((PhysicsComponent)m_tooltipTargets[0], 280d);
			} else if (m_unitsPlaced == 3) {
				m_combatGameMode.hud.showSlotTooltip(2, false, default(Null<int>));
				m_combatGameMode.hud.showSlot(3, true);
				m_combatGameMode.hud.showSlotTooltip(3, true, new Null<int>(getLocale().ftue_unit_description_spitter, true));
			} else if (m_unitsPlaced == 4) {
				m_combatGameMode.hud.showSlotTooltip(3, false, default(Null<int>));
				m_combatGameMode.pauseMobs(false);
				m_spitterPlaced = true;
				m_combatGameMode.hud.setActiveTopHUD(true);
			} else if (m_unitsPlaced == 5 && !m_allUnitsPlaced) {
				m_brutePlaced2 = true;
				m_combatGameMode.hud.showSlotTooltip(1, false, default(Null<int>));
				m_combatGameMode.pauseMobs(false);
				m_allUnitsPlaced = true;
				m_combatGameMode.hud.setActiveTooltipDeployUnits(true);
			}
			resetTooltipTime();
			m_combatGameMode.updateSpawnPointHighlight();
		}
		/// <summary>
		/// Looks up the locale component once and caches it in ngui.Locale.m_template. When the
		/// singleton lookup's index is not 1, nothing is cached, null is returned and the next call
		/// tries again.
		/// </summary>
		private static model.component.locale.LocaleComponent getLocale() {
			if (ngui.Locale.m_template == null) {
				model.Result result = ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
				if (result.index == 1) {
					ngui.Locale.m_template = (model.component.locale.LocaleComponent)result.@params[0];
				}
			}
			return ngui.Locale.m_template;
		}
		/// <summary>
		/// Centres the camera on the target's body position at the given zoom, reusing a pooled
		/// Vec2D when one exists. The vector is marked weak and pushed onto Vec2D.s_weaks before
		/// animateFocus receives it.
		/// </summary>
		private void focusCameraOn(PhysicsComponent target, double zoom) {
			double x = target.body.position._x;
			double y = target.body.position._y;
			if (math.Vec2D.s_pool == null) {
				math.Vec2D.s_pool = new haxe.root.Array<object>(new object[0]);
			}
			math.Vec2D focus;
			if (math.Vec2D.s_pool.length > 0) {
				focus = (math.Vec2D)math.Vec2D.s_pool.pop().value;
				focus._x = x;
				focus._y = y;
			} else {
				focus = new math.Vec2D(x, y);
			}
			focus._weak = true;
			if (math.Vec2D.s_weaks == null) {
				math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[0]);
			}
			math.Vec2D.s_weaks.push(focus);
			m_combatGameMode.cameraManager.animateFocus(focus, new Null<double>(zoom, true), null, default(Null<double>));
		}
		public static void __hx_ctor_controller_ftue_ZombieEasyController(ZombieEasyController instance, CombatGameMode mode) {
			ZombieFTUEController.__hx_ctor_controller_ftue_ZombieFTUEController(instance, mode);
		}
		public static object __hx_createEmpty() {
			return new ZombieEasyController(EmptyObject.EMPTY);
		}
		/// <summary>
		/// Takes the CombatGameMode from the first array element.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr) {
			return new ZombieEasyController((CombatGameMode)arr[0]);
		}
		/// <summary>
		/// Each hash maps to one boolean flag, converted with Runtime.toBool; unknown hashes go to
		/// the base class so inherited fields stay settable.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
			case 94987731:
				m_enemyKilled = Runtime.toBool(value);
				return value;
			case 2057273277:
				m_allUnitsPlaced = Runtime.toBool(value);
				return value;
			case 1522255140:
				m_spitterPlaced = Runtime.toBool(value);
				return value;
			case 633185137:
				m_brutePlaced2 = Runtime.toBool(value);
				return value;
			case 917686689:
				m_brutePlaced = Runtime.toBool(value);
				return value;
			case 95989697:
				m_didDrag = Runtime.toBool(value);
				return value;
			case 1590099405:
				m_didPinch = Runtime.toBool(value);
				return value;
			case 1225370909:
				m_unitHit = Runtime.toBool(value);
				return value;
			case 511373911:
				m_wallHit = Runtime.toBool(value);
				return value;
			default:
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}
		/// <summary>
		/// Method hashes yield a Closure bound to this instance, flag hashes yield the flag's
		/// current value, and unknown hashes defer to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
			case 397333856:
				return new Closure(this, "onUnitPlaced", 397333856);
			case 1230671655:
				return new Closure(this, "updateTooltipTime", 1230671655);
			case 1119799971:
				return new Closure(this, "onFingerUp", 1119799971);
			case 1694119091:
				return new Closure(this, "onDrag", 1694119091);
			case 1490668699:
				return new Closure(this, "onPinch", 1490668699);
			case 2118980010:
				return new Closure(this, "startTooltipUpdate", 2118980010);
			case 672035666:
				return new Closure(this, "handleEvent", 672035666);
			case 94987731:
				return m_enemyKilled;
			case 2057273277:
				return m_allUnitsPlaced;
			case 1522255140:
				return m_spitterPlaced;
			case 633185137:
				return m_brutePlaced2;
			case 917686689:
				return m_brutePlaced;
			case 95989697:
				return m_didDrag;
			case 1590099405:
				return m_didPinch;
			case 1225370909:
				return m_unitHit;
			case 511373911:
				return m_wallHit;
			default:
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		/// <summary>
		/// Lists this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("m_enemyKilled");
			baseArr.push("m_allUnitsPlaced");
			baseArr.push("m_spitterPlaced");
			baseArr.push("m_brutePlaced2");
			baseArr.push("m_brutePlaced");
			baseArr.push("m_didDrag");
			baseArr.push("m_didPinch");
			baseArr.push("m_unitHit");
			baseArr.push("m_wallHit");
			base.__hx_getFields(baseArr);
		}
	}
}
