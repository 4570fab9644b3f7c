/*
 * Drives a staged tutorial on a human-side combat map. First the player places a sniper squad
 * while mobs are paused and the other spawners are disabled. Then the remaining squads are
 * reactivated, and later a tooltip on the center squad and a second sniper prompt follow.
 * startTooltipUpdate sorts the map's spawner squads into the sniper squad, the center squad and
 * the rest; the other hooks read those fields, so it has to run first. updateTooltipTime runs at
 * most one stage per call, chosen from m_sniperPlaced, m_wave1Fight, m_placeAgain and m_complete,
 * which onUnitPlaced and handleEvent set; the remaining methods expose fields and hooks to dynamic
 * access by name hash.
 */
using System;


namespace controller.ftue {
	/// <summary>
	/// Constructors pass EMPTY upward so that setup runs once, through
	/// __hx_ctor_controller_ftue_HumanHardController.
	/// </summary>
	public class HumanHardController : controller.ftue.HumanFTUEController {
		
		public HumanHardController(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public HumanHardController(controller.gamemode.CombatGameMode mode) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::controller.ftue.HumanHardController.__hx_ctor_controller_ftue_HumanHardController(this, mode);
			}
		}
		
		
		/// <summary>
		/// Runs the parent's setup helper on the same instance; this class's fields keep their
		/// defaults (null, false, 0) until startTooltipUpdate and the event hooks fill them.
		/// </summary>
		public static  void __hx_ctor_controller_ftue_HumanHardController(global::controller.ftue.HumanHardController __temp_me64, controller.gamemode.CombatGameMode mode) {
			global::controller.ftue.HumanFTUEController.__hx_ctor_controller_ftue_HumanFTUEController(__temp_me64, mode);
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::controller.ftue.HumanHardController(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reads the game mode from arr[0]; a non-CombatGameMode element makes the cast throw.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::controller.ftue.HumanHardController(((global::controller.gamemode.CombatGameMode) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Placement count the player must exceed before the start-waves controls return: with 4,
		/// the placement that takes the count from 4 to 5 unlocks them. Before each increment the
		/// HUD is sent 4 minus the count.
		/// </summary>
		public static int UNIT_REQUIREMENT = 4;
		
		/// <summary>
		/// Squad matched by the medium tutorial_3 template in startTooltipUpdate and the first
		/// placement target. It is kept out of m_otherSquads, so the spawner loops here do not
		/// touch it.
		/// </summary>
		public global::model.component.physics.PhysicsComponent m_sniperSquad;
		
		/// <summary>
		/// Squad matched by the large tutorial_3 template. It is also listed in m_otherSquads, is
		/// the camera target after the sniper is placed, and is the sole tooltip target of the
		/// fight stage.
		/// </summary>
		public global::model.component.physics.PhysicsComponent m_centerSquad;
		
		/// <summary>
		/// Every human spawner squad except the sniper one; their spawners are set inactive while
		/// the sniper prompt shows and reactivated on the first placement.
		/// </summary>
		public global::haxe.root.Array<object> m_otherSquads;
		
		/// <summary>
		/// Set by the first unit placement; while it is false, updateTooltipTime only runs its two
		/// sniper-prompt stages.
		/// </summary>
		public bool m_sniperPlaced;
		
		/// <summary>
		/// Set when a unit is placed after m_placeAgain; once true, updateTooltipTime does nothing
		/// beyond the base call.
		/// </summary>
		public bool m_complete;
		
		/// <summary>
		/// Set once more than 20 zombie hits are counted. It stops the hit counter and the drag
		/// hooks' timer resets, and makes every rally point reset the timer.
		/// </summary>
		public bool m_wave1Fight;
		
		/// <summary>
		/// Guards the second slot 5 prompt so it is shown once; it also makes a later placement
		/// finish the tutorial.
		/// </summary>
		public bool m_placeAgain;
		
		/// <summary>
		/// Zombie-side UnitHitEvents counted before the fight stage; going past 20 triggers that
		/// stage.
		/// </summary>
		public int m_unitsHit;
		
		/// <summary>
		/// Only UnitHitEvent is handled; other event types are ignored and the base handler is not
		/// called. A hit counts only when the struck unit is a Zombie and the fight stage has not
		/// begun, so the count freezes once m_wave1Fight is set. Each counted hit also resets the
		/// tooltip timer.
		/// </summary>
		public override void handleEvent(model.entity.ModelEntityEvent @event) {
			string eventType = @event.type;
			switch (eventType) {
				case "UnitHitEvent":
				{
					global::model.events.UnitHitEvent e = ((global::model.events.UnitHitEvent) (@event) );
					if ((! (this.m_wave1Fight) && e.unitFaction == global::model.Faction.Zombie)) {
						this.m_unitsHit++;
						this.resetTooltipTime();
					}
					
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Fills m_sniperSquad, m_centerSquad and m_otherSquads, which updateTooltipTime,
		/// onUnitPlaced and onRallyPointPlaced dereference. The map must therefore contain squads
		/// with both tutorial_3 templates before those hooks run.
		/// </summary>
		public override void startTooltipUpdate() {
			this.m_otherSquads = new global::haxe.root.Array<object>(new object[]{});
			this.m_tooltipTargets = this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{"human", "spawner"}));
			this.m_tooltipTargets.concat(this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{"human", "spawner", "tutorial"})));
			int index = 0;
			global::haxe.root.Array<object> targets = this.m_tooltipTargets;
			// Sorts each squad by template ID; if several share a tutorial_3 template, the last
			// one seen is kept in the matching field.
			while ((index < targets.length)) {
				global::model.component.physics.PhysicsComponent squad = ((global::model.component.physics.PhysicsComponent) (targets[index]) );
				index++;
				string templateId = squad.entity.templateID;
				switch (templateId) {
					case "Human_Spawner_Medium_tutorial_3":
					{
						this.m_sniperSquad = squad;
						break;
					}
					
					case "Human_Spawner_Large_tutorial_3":
					{
						this.m_centerSquad = squad;
						this.m_otherSquads.push(squad);
						break;
					}
					
					default:
					{
						this.m_otherSquads.push(squad);
						break;
					}
					
				}
				
			}
			
			// Narrows the targets to the sniper squad and clears both showing flags, so the first
			// stage starts from the place-unit tooltip.
			this.m_tooltipTargets = new global::haxe.root.Array<object>(new object[]{this.m_sniperSquad});
			this.m_tooltipType = global::model.TooltipType.PlaceUnit;
			this.m_mapTooltipShowing = false;
			this.m_uiTooltipShowing = false;
		}
		
		
		/// <summary>
		/// Once the fight stage has begun, any rally point resets the tooltip timer. Before that,
		/// only a rally point on the center squad's entity counts, matched by reference.
		/// </summary>
		public override void onRallyPointPlaced(model.entity.ModelEntity entity) {
			if ((this.m_wave1Fight || object.ReferenceEquals(entity, this.m_centerSquad.entity))) {
				this.resetTooltipTime();
			}
			
		}
		
		
		/// <summary>
		/// Each call runs the first stage whose condition matches. The first two stages together
		/// cover every call while m_sniperPlaced is false, so the hit-count and placeAgain stages
		/// can only run after the first placement.
		/// </summary>
		public override void updateTooltipTime() {
			// The base timer update runs first, even after m_complete is set.
			base.updateTooltipTime();
			if (! (this.m_complete)) {
				// Sniper prompt: pauses mobs, hides slots 0 to 4 and most of the HUD, shows the
				// slot 5 tooltip with slot arrows, and disables every other squad's spawner. It
				// repeats on each call while nothing is dragged and no unit is placed.
				if (this.m_combatGameMode.hud.unitBeingDragged == null && ! (this.m_sniperPlaced))  {
					this.m_combatGameMode.pauseMobs(true);
					this.m_combatGameMode.hud.showSlot(0, false);
					this.m_combatGameMode.hud.showSlot(1, false);
					this.m_combatGameMode.hud.showSlot(2, false);
					this.m_combatGameMode.hud.showSlot(3, false);
					this.m_combatGameMode.hud.showSlot(4, false);
					global::model.component.locale.LocaleComponent template = default(global::model.component.locale.LocaleComponent);
					// The locale component is looked up once and cached in Locale.m_template.
					// Result index 1 carries the component; for index 0 the value is only
					// converted to a string and discarded.
					if (global::ngui.Locale.m_template == null)  {
						global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (localeResult.index) {
							case 0:
							{
								global::haxe.lang.Runtime.toString(localeResult.@params[0]);
								break;
							}
							
							case 1:
							{
								global::model.component.locale.LocaleComponent temp = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
								global::ngui.Locale.m_template = temp;
								break;
							}
							
						}
						
					}
					
					template = global::ngui.Locale.m_template;
					this.m_combatGameMode.hud.showSlotTooltip(5, true, new global::haxe.lang.Null<int>(template.ftue_unit_description_sniper, true));
					this.m_combatGameMode.hud.hideSkillSlots();
					this.m_combatGameMode.hud.setActiveTopHUD(false);
					this.m_combatGameMode.hud.setActiveStartWavesButton(false);
					this.m_combatGameMode.hud.showSlotArrows(true);
					global::NGUITools.SetActive(this.m_combatGameMode.hud.gameObject, true);
					int index = 0;
					global::haxe.root.Array<object> squads = this.m_otherSquads;
					while ((index < squads.length)) {
						global::model.component.physics.PhysicsComponent squad = ((global::model.component.physics.PhysicsComponent) (squads[index]) );
						index++;
						global::model.component.spawn.HumanSpawnerComponent spawner = default(global::model.component.spawn.HumanSpawnerComponent);
						global::model.entity.ModelEntity squadEntity = squad.entity;
						System.Type type = typeof(global::model.component.spawn.HumanSpawnerComponent);
						global::model.component.spawn.HumanSpawnerComponent result = default(global::model.component.spawn.HumanSpawnerComponent);
						System.Type type1 = type;
						// Reads the spawner from the entity's type map when present, otherwise
						// falls back to getComponent_; onUnitPlaced uses the same lookup.
						if (squadEntity.m_componentTypeMap.exists(type1)) {
							result = ((global::model.component.spawn.HumanSpawnerComponent) (((global::model.component.ModelComponent) (squadEntity.m_componentTypeMap.@get(type1).value) )) );
						}
						else {
							result = ((global::model.component.spawn.HumanSpawnerComponent) (squadEntity.getComponent_<object>(type)) );
						}
						
						spawner = result;
						spawner.setInactive(true);
					}
					
					this.m_uiTooltipShowing = true;
				}
				else if (this.m_combatGameMode.hud.unitBeingDragged != null && ! (this.m_sniperPlaced))  {
					this.m_combatGameMode.hud.showSlotTooltip(5, false, default(global::haxe.lang.Null<int>));
					global::math.Vec2D targetVec = null;
					double x = this.m_sniperSquad.body.position._x;
					double y = this.m_sniperSquad.body.position._y;
					global::math.Vec2D vec = null;
					global::haxe.root.Array<object> s = null;
					// Takes a Vec2D from the shared pool when one is available, otherwise
					// allocates one. Either way it gets the squad position, is flagged weak and is
					// recorded in s_weaks, as at the other two focus sites.
					if (global::math.Vec2D.s_pool == null)  {
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
					
					s = global::math.Vec2D.s_pool;
					if (( s.length > 0 ))  {
						vec = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
						vec._x = x;
						vec._y = y;
					}
					else {
						vec = new global::math.Vec2D(x, y);
					}
					
					vec._weak = true;
					global::haxe.root.Array<object> s1 = null;
					if (global::math.Vec2D.s_weaks == null)  {
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}
					
					s1 = global::math.Vec2D.s_weaks;
					s1.push(vec);
					targetVec = vec;
					this.m_combatGameMode.cameraManager.animateFocus(targetVec, new global::haxe.lang.Null<double>(200, true), null, default(global::haxe.lang.Null<double>));
					this.showMapTooltips(true);
				}
				else if ((this.m_unitsHit > 20 && ! (this.m_wave1Fight)))  {
					this.m_tooltipTargets = new global::haxe.root.Array<object>(new object[]{this.m_centerSquad});
					this.m_wave1Fight = true;
					this.m_tooltipType = global::model.TooltipType.EnterTheFight2;
					this.showMapTooltips(true);
					global::math.Vec2D targetVec1 = null;
					// Reads the position from m_tooltipTargets[0], which was just set to the
					// center squad.
					double x1 = ((global::model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._x;
					double y1 = ((global::model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._y;
					global::math.Vec2D vec1 = null;
					global::haxe.root.Array<object> s2 = null;
					if (global::math.Vec2D.s_pool == null)  {
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
					
					s2 = global::math.Vec2D.s_pool;
					if (( s2.length > 0 ))  {
						vec1 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
						vec1._x = x1;
						vec1._y = y1;
					}
					else {
						vec1 = new global::math.Vec2D(x1, y1);
					}
					
					vec1._weak = true;
					global::haxe.root.Array<object> s3 = null;
					if (global::math.Vec2D.s_weaks == null)  {
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}
					
					s3 = global::math.Vec2D.s_weaks;
					s3.push(vec1);
					targetVec1 = vec1;
					this.m_combatGameMode.cameraManager.animateFocus(targetVec1, new global::haxe.lang.Null<double>(320, true), null, default(global::haxe.lang.Null<double>));
				}
				else if ((this.m_wave1Fight && this.m_combatGameMode.hud.isSlotEnabled(5)) && !(this.m_placeAgain))  {
					this.m_placeAgain = true;
					global::model.component.locale.LocaleComponent template1 = default(global::model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null)  {
						global::model.Result localeResult1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (localeResult1.index) {
							case 0:
							{
								global::haxe.lang.Runtime.toString(localeResult1.@params[0]);
								break;
							}
							
							case 1:
							{
								global::model.component.locale.LocaleComponent temp1 = ((global::model.component.locale.LocaleComponent) (localeResult1.@params[0]) );
								global::ngui.Locale.m_template = temp1;
								break;
							}
							
						}
						
					}
					
					template1 = global::ngui.Locale.m_template;
					this.m_combatGameMode.hud.showSlotTooltip(5, true, new global::haxe.lang.Null<int>(template1.ftue_unit_description_sniper_cooldown, true));
					this.m_uiTooltipShowing = true;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The HUD receives UNIT_REQUIREMENT minus the count before this placement, so a count of 0
		/// sends 4. The first branch takes the first placement; later placements fall to the
		/// start-waves or finish branch, and updateSpawnPointHighlight runs after every branch.
		/// </summary>
		public override void onUnitPlaced() {
			this.m_combatGameMode.hud.updateUnitPlaced(( HumanHardController.UNIT_REQUIREMENT - this.m_unitsPlaced ));
			this.m_unitsPlaced++;
			// First placement: marks the sniper placed, restores slots 0 to 4, pans to the center
			// squad, and swaps the arrows for the deploy-units tooltip. It then queues a
			// ShowSquadPickEvent on the sniper squad and on every squad in m_otherSquads,
			// reactivating their spawners.
			if (( ( this.m_unitsPlaced > 0 ) && ! (this.m_sniperPlaced) ))  {
				this.m_sniperPlaced = true;
				this.m_combatGameMode.hud.showSlot(0, true);
				this.m_combatGameMode.hud.showSlot(1, true);
				this.m_combatGameMode.hud.showSlot(2, true);
				this.m_combatGameMode.hud.showSlot(3, true);
				this.m_combatGameMode.hud.showSlot(4, true);
				global::math.Vec2D targetVec = null;
				double x = this.m_centerSquad.body.position._x;
				double y = this.m_centerSquad.body.position._y;
				global::math.Vec2D vec = null;
				global::haxe.root.Array<object> s = null;
				if (global::math.Vec2D.s_pool == null)  {
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				s = global::math.Vec2D.s_pool;
				if (( s.length > 0 ))  {
					global::haxe.lang.Null<object> pooled = global::math.Vec2D.s_pool.pop();
					vec = ((global::math.Vec2D) (pooled.value) );
					vec._x = x;
					vec._y = y;
				}
				else {
					vec = new global::math.Vec2D(x, y);
				}
				
				vec._weak = true;
				global::haxe.root.Array<object> s1 = null;
				if (global::math.Vec2D.s_weaks == null)  {
					global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				s1 = global::math.Vec2D.s_weaks;
				s1.push(vec);
				targetVec = vec;
				this.m_combatGameMode.cameraManager.animateFocus(targetVec, new global::haxe.lang.Null<double>(320, true), null, default(global::haxe.lang.Null<double>));
				this.m_combatGameMode.hud.setActiveTooltipDeployUnits(true);
				this.m_combatGameMode.hud.showSlotArrows(false);
				global::model.entity.ModelEntity sniperEntity = this.m_sniperSquad.entity;
				global::model.entity.ModelEntityEvent pickEvent = new global::model.entity.ModelEntityEvent("ShowSquadPickEvent");
				pickEvent.stamp = sniperEntity.updateStamp;
				pickEvent.next = null;
				// Appends to the entity's singly linked event queue. An empty queue (null tail)
				// gets the event as both head and tail; otherwise the event is linked after the
				// tail. Each event is stamped with the entity's current updateStamp.
				if (sniperEntity.m_eventsTail == null)  {
					sniperEntity.m_eventsHead = ( sniperEntity.m_eventsTail = pickEvent );
				}
				else {
					sniperEntity.m_eventsTail.next = pickEvent;
					sniperEntity.m_eventsTail = pickEvent;
				}
				
				int index = 0;
				global::haxe.root.Array<object> squads = this.m_otherSquads;
				while ((index < squads.length)) {
					global::model.component.physics.PhysicsComponent otherSquad = ((global::model.component.physics.PhysicsComponent) (squads[index]) );
					index++;
					global::model.component.spawn.HumanSpawnerComponent spawner = default(global::model.component.spawn.HumanSpawnerComponent);
					global::model.entity.ModelEntity otherEntity = otherSquad.entity;
					System.Type type = typeof(global::model.component.spawn.HumanSpawnerComponent);
					global::model.component.spawn.HumanSpawnerComponent result = default(global::model.component.spawn.HumanSpawnerComponent);
					System.Type type1 = type;
					if (otherEntity.m_componentTypeMap.exists(type1)) {
						result = ((global::model.component.spawn.HumanSpawnerComponent) (((global::model.component.ModelComponent) (otherEntity.m_componentTypeMap.@get(type1).value) )) );
					}
					else {
						result = ((global::model.component.spawn.HumanSpawnerComponent) (otherEntity.getComponent_<object>(type)) );
					}
					
					spawner = result;
					spawner.setInactive(false);
					global::model.entity.ModelEntity squadEntity = otherSquad.entity;
					global::model.entity.ModelEntityEvent pickEvent1 = new global::model.entity.ModelEntityEvent("ShowSquadPickEvent");
					pickEvent1.stamp = squadEntity.updateStamp;
					pickEvent1.next = null;
					if (squadEntity.m_eventsTail == null)  {
						squadEntity.m_eventsHead = ( squadEntity.m_eventsTail = pickEvent1 );
					}
					else {
						squadEntity.m_eventsTail.next = pickEvent1;
						squadEntity.m_eventsTail = pickEvent1;
					}
					
				}
				
				this.resetTooltipTime();
			}
			else if (( ( this.m_unitsPlaced > HumanHardController.UNIT_REQUIREMENT ) && ! (this.m_combatGameMode.wavesStarted) ))  {
				this.m_combatGameMode.pauseMobs(false);
				this.m_combatGameMode.hud.setActiveTooltipDeployUnits(false);
				this.m_combatGameMode.hud.setActiveTooltipStartWaves(true);
				this.m_combatGameMode.hud.setActiveStartWavesButton(true);
				this.m_combatGameMode.hud.showSkillSlots();
				this.m_combatGameMode.hud.setActiveTopHUD(true);
				this.resetTooltipTime();
			}
			else if (this.m_placeAgain)  {
				this.m_combatGameMode.hud.showSlotTooltip(5, false, default(global::haxe.lang.Null<int>));
				this.resetTooltipTime();
				this.m_complete = true;
			}
			
			this.m_combatGameMode.updateSpawnPointHighlight();
		}
		
		
		/// <summary>
		/// Dragging a unit resets the tooltip timer only before the fight stage.
		/// </summary>
		public override void onStartDraggingUnit() {
			if (! (this.m_wave1Fight)) {
				this.resetTooltipTime();
			}
			
		}
		
		
		/// <summary>
		/// Same rule for skills as onStartDraggingUnit applies to units.
		/// </summary>
		public override void onStartDraggingSkill() {
			if (! (this.m_wave1Fight)) {
				this.resetTooltipTime();
			}
			
		}
		
		
		/// <summary>
		/// Numeric write path: only m_unitsHit is handled here. The double is cast to int, which
		/// drops the fraction (20.9 becomes 20); other hashes go to the base.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1002497398:
					{
						this.m_unitsHit = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic write by name hash. Booleans go through Runtime.toBool and m_unitsHit through
		/// Runtime.toInt; squads are cast directly and the array goes through Array.__hx_cast.
		/// Unknown hashes go to the base, and the value passed in is returned unchanged.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 295281706:
					{
						this.m_wave1Fight = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 655557131:
					{
						this.m_complete = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1487345566:
					{
						this.m_sniperPlaced = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1827541651:
					{
						this.m_centerSquad = ((global::model.component.physics.PhysicsComponent) (value) );
						return value;
					}
					
					
					case 1883040087:
					{
						this.m_otherSquads = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1002497398:
					{
						this.m_unitsHit = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 972171257:
					{
						this.m_sniperSquad = ((global::model.component.physics.PhysicsComponent) (value) );
						return value;
					}
					
					
					case 1138260203:
					{
						this.m_placeAgain = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Fields are returned as stored; method hashes return a new Closure bound to this instance
		/// on each call. Hashes not listed go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1138260203:
					{
						return this.m_placeAgain;
					}
					
					
					case 672035666:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "handleEvent", 672035666)) );
					}
					
					
					case 1883040087:
					{
						return this.m_otherSquads;
					}
					
					
					case 295281706:
					{
						return this.m_wave1Fight;
					}
					
					
					case 655557131:
					{
						return this.m_complete;
					}
					
					
					case 1487345566:
					{
						return this.m_sniperPlaced;
					}
					
					
					case 589268962:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onRallyPointPlaced", 589268962)) );
					}
					
					
					case 2118980010:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "startTooltipUpdate", 2118980010)) );
					}
					
					
					case 1002497398:
					{
						return this.m_unitsHit;
					}
					
					
					case 1827541651:
					{
						return this.m_centerSquad;
					}
					
					
					case 972171257:
					{
						return this.m_sniperSquad;
					}
					
					
					case 397333856:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onUnitPlaced", 397333856)) );
					}
					
					
					case 1230671655:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "updateTooltipTime", 1230671655)) );
					}
					
					
					case 1504737663:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onStartDraggingSkill", 1504737663)) );
					}
					
					
					case 924663382:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onStartDraggingUnit", 924663382)) );
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric read path for m_unitsHit only, widened to double.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1002497398:
					{
						return ((double) (this.m_unitsHit) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds this class's eight field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_unitsHit");
			baseArr.push("m_placeAgain");
			baseArr.push("m_wave1Fight");
			baseArr.push("m_complete");
			baseArr.push("m_sniperPlaced");
			baseArr.push("m_otherSquads");
			baseArr.push("m_centerSquad");
			baseArr.push("m_sniperSquad");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
