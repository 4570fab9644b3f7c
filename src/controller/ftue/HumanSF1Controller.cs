/*
 * Drives a tutorial tooltip sequence for a human-side combat map. When tooltip tracking starts, it
 * finds the spawner whose template ID is human_spawner_large_sf_v1_tutorial_1, remembers it as the
 * back squad, and shows the place-unit tooltip. Once waves start, a deadline of now plus
 * TOOLTIP_DELAY_1 is set. Every updateTooltipTime call after that deadline, while the back squad
 * has no rally point, targets the back squad with the GunfighterSF1 tooltip and pans the camera to
 * it. A rally point placed on that squad sets m_backSquadRallied, which ends the prompt. The __hx_
 * members expose the three fields and the overridden methods by name hash.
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
	public class HumanSF1Controller : HumanFTUEController{
		/// <summary>
		/// Sets the back-squad prompt delay to 10000 in the units of DateUtils.now(); the field is
		/// static, so a change affects every instance.
		/// </summary>
		static HumanSF1Controller() {
			TOOLTIP_DELAY_1 = 10000;
		}
		/// <summary>
		/// Builds an instance without running the mode-based construction; __hx_createEmpty uses
		/// this path.
		/// </summary>
		public HumanSF1Controller(EmptyObject empty) : base(EmptyObject.EMPTY) {
		}
		public HumanSF1Controller(CombatGameMode mode) : base(EmptyObject.EMPTY) {
			__hx_ctor_controller_ftue_HumanSF1Controller(this, mode);
		}
		public static int TOOLTIP_DELAY_1;
		public static object __hx_createEmpty() {
			return new HumanSF1Controller(EmptyObject.EMPTY);
		}
		/// <summary>
		/// Expects a CombatGameMode as the first array element; any other type there fails the
		/// cast.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr) {
			return new HumanSF1Controller((CombatGameMode)arr[0]);
		}
		public static void __hx_ctor_controller_ftue_HumanSF1Controller(HumanSF1Controller instance, CombatGameMode mode) {
			HumanFTUEController.__hx_ctor_controller_ftue_HumanFTUEController(instance, mode);
		}
		public override void startTooltipUpdate() {
			// Collects every physics object that is in both the human and spawner groups; the scan
			// below picks the back squad from this list.
			m_tooltipTargets = m_combatGameMode.gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[]{"human", "spawner"}));
			m_tooltipTargets.concat(m_combatGameMode.gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[]{"human", "spawner", "tutorial"})));
			haxe.root.Array<object> targets = m_tooltipTargets;
			for (int i = 0; i < targets.length; i++) {
				PhysicsComponent target = (PhysicsComponent)targets[i];
				// Only a spawner with this exact template ID becomes the back squad. If several
				// match, the last one wins; if none match, m_backSquad keeps its earlier value.
				if (target.entity.templateID == "human_spawner_large_sf_v1_tutorial_1") {
					m_backSquad = target;
				}
			}
			// Empties the targets after the scan, so the place-unit tooltip starts with no map
			// targets.
			m_tooltipTargets = new haxe.root.Array<object>(new object[0]);
			m_tooltipType = TooltipType.PlaceUnit;
			m_mapTooltipShowing = false;
			m_uiTooltipShowing = false;
			NGUITools.SetActive(m_combatGameMode.hud.gameObject, true);
		}
		public PhysicsComponent m_backSquad;
		public bool m_backSquadRallied;
		public override void onRallyPointPlaced(ModelEntity entity) {
			System.Type type = typeof(PhysicsComponent);
			PhysicsComponent physics;
			// Takes the physics component from the entity's type map when it is there, otherwise
			// falls back to getComponent_.
			if (entity.m_componentTypeMap.exists(type)) {
				physics = (PhysicsComponent)(object)(ModelComponent)entity.m_componentTypeMap.@get(type).value;
			} else {
				physics = (PhysicsComponent)entity.getComponent_<object>(type);
			}
			// Compares references, so only a rally point on the exact back-squad component counts;
			// that sets the flag and calls resetTooltipTime.
			if ((object)physics == (object)m_backSquad) {
				m_backSquadRallied = true;
				resetTooltipTime();
			}
		}
		public double m_tooltipDelay;
		public override void onWavesStarted() {
			// Example: if DateUtils.now() returns 50000 here, m_tooltipDelay becomes 60000 and the
			// prompt can first appear on an update after 60000.
			m_tooltipDelay = DateUtils.now() + TOOLTIP_DELAY_1;
			resetTooltipTime();
		}
		public override void updateTooltipTime() {
			base.updateTooltipTime();
			// All three conditions must hold. Nothing here clears m_backSquadRallied, so once it
			// is set this prompt never shows again.
			if (m_combatGameMode.wavesStarted && DateUtils.now() > m_tooltipDelay && !m_backSquadRallied) {
				m_tooltipTargets = new haxe.root.Array<object>(new object[]{m_backSquad});
				m_tooltipType = TooltipType.GunfighterSF1;
				// The camera target is read back from m_tooltipTargets, which holds only the back
				// squad at this point.
				focusCameraOn((PhysicsComponent)m_tooltipTargets[0], 320d);
				showMapTooltips(true);
			}
		}
		/// <summary>
		/// Pans the camera to the target's current body position at the given zoom. The focus
		/// vector comes from Vec2D.s_pool when one is available, is marked weak and is added to
		/// Vec2D.s_weaks before animateFocus receives it.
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
		/// <summary>
		/// The delay is the only double field, so only its hash is handled here; any other hash
		/// goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			if (hash == 2063704530) {
				m_tooltipDelay = value;
				return value;
			}
			return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
			case 2063704530:
				m_tooltipDelay = Runtime.toDouble(value);
				return value;
			case 2100716792:
				m_backSquadRallied = Runtime.toBool(value);
				return value;
			case 421952897:
				m_backSquad = (PhysicsComponent)value;
				return value;
			default:
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}
		/// <summary>
		/// Method hashes return a Closure bound to this instance, field hashes return the current
		/// value, and unknown hashes defer to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
			case 1230671655:
				return new Closure(this, "updateTooltipTime", 1230671655);
			case 500775814:
				return new Closure(this, "onWavesStarted", 500775814);
			case 589268962:
				return new Closure(this, "onRallyPointPlaced", 589268962);
			case 2118980010:
				return new Closure(this, "startTooltipUpdate", 2118980010);
			case 2063704530:
				return m_tooltipDelay;
			case 2100716792:
				return m_backSquadRallied;
			case 421952897:
				return m_backSquad;
			default:
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			if (hash == 2063704530) {
				return m_tooltipDelay;
			}
			return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
		/// <summary>
		/// Adds this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("m_tooltipDelay");
			baseArr.push("m_backSquadRallied");
			baseArr.push("m_backSquad");
			base.__hx_getFields(baseArr);
		}
	}
}
