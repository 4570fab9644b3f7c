/*
 * Runs one scripted tutorial stage of a combat game mode as a state machine, driven by model
 * events, input callbacks and periodic tooltip updates. handleEvent, onUnitPlaced and onContinue
 * advance the counters and step flags. updateTooltipTime reads them and runs at most one step per
 * call: it hides the HUD slots, guides the player to spawn drones, place four units, drag an
 * infector, read the drone tip, and finally opens the second spawner and unlocks every slot.
 * startTooltipUpdate has to run before those steps, because it caches the spawner, fighter and
 * horde-spawner references they dereference. The remaining members expose the instance fields to
 * the haxe runtime's dynamic field access, keyed by name hash.
 */
using System;
namespace controller.ftue{
	using System;
	public class ZombieMediumController : global::controller.ftue.ZombieFTUEController {
		/// <summary>
		/// KILL_LIMIT is used with a strict greater-than test. With the value 1, the first kill
		/// does nothing (1 &gt; 1 is false), and the second and every later kill pass (2 &gt; 1).
		/// </summary>
		static ZombieMediumController(){
			global::controller.ftue.ZombieMediumController.KILL_LIMIT = 1;
		}
		/// <summary>
		/// This value is static and writable, so it is shared by every instance. Changing it moves
		/// both the kill-driven timer reset in handleEvent and the infector step in
		/// updateTooltipTime.
		/// </summary>
		public static int KILL_LIMIT;
		
		/// <summary>
		/// This flag is set by the first UnitHitEvent, or by updateTooltipTime once the horde holds
		/// 30 or more members. It only ever goes from false to true. It decides whether the
		/// drone-spawn step shows the arrow-and-camera variant.
		/// </summary>
		public bool m_unitHit;
		
		/// <summary>
		/// This flag becomes true when the fourth unit is placed. It ends the drone-spawn and
		/// slot-guidance steps, and together with the kill count it opens the infector step.
		/// </summary>
		public bool m_initialUnitsPlaced;
		
		/// <summary>
		/// This flag becomes true when the fifth unit is placed. After that, neither the drag
		/// guidance nor the infector slot step can run again.
		/// </summary>
		public bool m_infectorPlaced;
		
		/// <summary>
		/// This spawner is picked by template id in startTooltipUpdate. updateTooltipTime
		/// dereferences it with no null check, both when it queues scale events and when it sets
		/// the final tap-and-hold target.
		/// </summary>
		public global::model.component.physics.PhysicsComponent m_secondSpawner;
		
		/// <summary>
		/// This is the human whose position the camera moves to once the initial units are placed.
		/// It is found by template id among the "human" collision group.
		/// </summary>
		public global::model.component.physics.PhysicsComponent m_gunfighter;
		
		/// <summary>
		/// This is the camera target for the final second-spawner step. It is found the same way as
		/// the gunfighter.
		/// </summary>
		public global::model.component.physics.PhysicsComponent m_firefighter;
		
		/// <summary>
		/// Incremented on every EnemyKilledEvent. It is compared with KILL_LIMIT and never reset
		/// here.
		/// </summary>
		public int m_enemiesKilled;
		
		/// <summary>
		/// Incremented on every DronesTurnedEvent. Any value above zero unlocks the infector tip
		/// and then the second-spawner step.
		/// </summary>
		public int m_corpsesTurned;
		
		/// <summary>
		/// Once this is true, updateTooltipTime skips every step, so no tutorial HUD changes happen
		/// after that. It is set only from a HordeSpawnUnitEvent that arrives after the drone tip.
		/// </summary>
		public bool m_complete;
		
		/// <summary>
		/// Set while the infector tip is showing and the HUD is hidden. onContinue acts only while
		/// it is true, then clears it, so one tap is handled once.
		/// </summary>
		public bool m_waitingForTap;
		
		/// <summary>
		/// Set in onContinue after the drone description is shown. It gates both the second-spawner
		/// step and tutorial completion on the next units spawned.
		/// </summary>
		public bool m_droneTipSeen;
		
		/// <summary>
		/// Guards the final step in updateTooltipTime so that its slot unlocking, limit increase
		/// and camera move happen exactly once.
		/// </summary>
		public bool m_secondSpawnerTipSeen;
		
		/// <summary>
		/// Set by onHordeSpawned the first time the horde spawns after the second-spawner tip.
		/// </summary>
		public bool m_hordeSpawnedAgain;
		
		/// <summary>
		/// Cached from the player horde entity in startTooltipUpdate. The final step raises its
		/// horde limit by 30.
		/// </summary>
		public global::model.component.spawn.HordeSpawnerComponent m_playerSpawnerComponent;
		
		/// <summary>
		/// Builds the object without running any initialization. This leaves every field at its
		/// default, and it is the path used by __hx_createEmpty.
		/// </summary>
		public ZombieMediumController(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// The base class is also given EMPTY, so real initialization of both this class and the
		/// base happens only through the static helper called here.
		/// </summary>
		public ZombieMediumController(global::controller.gamemode.CombatGameMode mode) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::controller.ftue.ZombieMediumController.__hx_ctor_controller_ftue_ZombieMediumController(this, mode);
			}
		}
		
		
		/// <summary>
		/// This class's field is set first and the base initializer with the game mode runs
		/// afterwards. Any base-class setup therefore sees m_secondSpawnerTipSeen already false.
		/// </summary>
		public static void __hx_ctor_controller_ftue_ZombieMediumController(global::controller.ftue.ZombieMediumController __temp_me70, global::controller.gamemode.CombatGameMode mode) {
			unchecked {
				__temp_me70.m_secondSpawnerTipSeen = false;
				global::controller.ftue.ZombieFTUEController.__hx_ctor_controller_ftue_ZombieFTUEController(__temp_me70, mode);
			}
		}
		
		
		/// <summary>
		/// Creates a blank instance by the empty-object path. Fields stay at defaults until set
		/// through __hx_setField or real initialization.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				return new global::controller.ftue.ZombieMediumController(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) ;
			}
		}
		
		
		/// <summary>
		/// The first array element is cast to CombatGameMode. An element of another type throws,
		/// while a null element passes through to the initializer.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::controller.ftue.ZombieMediumController(((global::controller.gamemode.CombatGameMode) (arr[0]) )) ;
			}
		}
		
		
		/// <summary>
		/// The event's type string selects the branch, compared by exact value. Unknown types are
		/// ignored and the base handler is not called. Every branch that matters here ends by
		/// resetting the tooltip timer.
		/// </summary>
		public override void handleEvent(global::model.entity.ModelEntityEvent @event) {
			unchecked {
				string __temp_stmt9 = default(string);
				{
					string __temp_expr10 = @event.type;
					__temp_stmt9 = __temp_expr10;
				}
				// Every turn is counted, but the timer is reset only on the first one, when the
				// counter goes from 0 to 1. That first turn is what opens the infector tip step.
				if (string.Equals(__temp_stmt9, "DronesTurnedEvent")) {
					this.m_corpsesTurned++;
					if (( this.m_corpsesTurned == 1 )) {
						this.resetTooltipTime();
					}
				}
				else if (string.Equals(__temp_stmt9, "UnitHitEvent")) {
					// Only the first hit counts. Later hits leave the flag set and do not touch
					// the timer.
					if (( ! (this.m_unitHit) )) {
						this.m_unitHit = true;
						this.resetTooltipTime();
					}
				}
				else if (string.Equals(__temp_stmt9, "EnemyKilledEvent")) {
					this.m_enemiesKilled++;
					// With KILL_LIMIT at 1, the first kill is skipped and kills two, three and
					// later each reset the timer.
					if (( this.m_enemiesKilled > global::controller.ftue.ZombieMediumController.KILL_LIMIT )) {
						this.resetTooltipTime();
					}
				}
				else if (string.Equals(__temp_stmt9, "HordeSpawnUnitEvent")) {
					// The cast relies on the type string matching the event class. A mismatch
					// throws an InvalidCastException.
					global::model.component.spawn.HordeSpawnUnitEvent spawnEvent = ((global::model.component.spawn.HordeSpawnUnitEvent) (((object) (@event) )) );
					// A spawn of zero units, or any spawn before the drone tip has been read, is
					// ignored. The first qualifying spawn unpauses the mobs, restores the top HUD
					// and marks the tutorial complete.
					if (this.m_droneTipSeen && ( spawnEvent.numUnitsSpawned > 0 )) {
						this.m_combatGameMode.pauseMobs(false);
						this.m_combatGameMode.hud.setActiveTopHUD(true);
						this.m_complete = true;
						this.resetTooltipTime();
					}
				}
			}
		}
		
		
		public override void startTooltipUpdate() {
			unchecked {
				// Collects the objects that are in both the "zombie" and the "spawner" collision
				// groups. These are the candidates for the spawner lookup below.
				this.m_tooltipTargets = this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{((string) ("zombie") ), ((string) ("spawner") )}));
				this.m_tooltipTargets.concat(this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{((string) ("zombie") ), ((string) ("spawner") ), ((string) ("tutorial") )})));
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				{
					global::model.Result __temp_stmt77 = default(global::model.Result);
					{
						// The lookup result is a tagged value: index 0 carries an error message
						// and index 1 carries the entity. On error, the message is read and player
						// is set to null.
						global::model.Result __temp_expr78 = this.m_combatGameMode.gameMap.getEntityByInstanceID("_Player_Horde");
						__temp_stmt77 = __temp_expr78;
					}
					switch (__temp_stmt77.index) {
						case 0:
						{
							string errorMessage = global::haxe.lang.Runtime.toString(__temp_stmt77.@params[0]);
							
							player = null;
							break;
						}
					
						
						case 1:
						{
							global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (__temp_stmt77.@params[0]) );
							
							player = result;
							break;
						}
					
					}
					
				}
				
				
				
				
				// The component is looked up in the entity's type-keyed map first. Only on a miss
				// does the code call getComponent_ with the same type.
				global::System.Type __temp_typeofTarget79 = ((global::System.Type) (typeof(global::model.component.spawn.HordeSpawnerComponent)) );
				global::model.component.spawn.HordeSpawnerComponent component = default(global::model.component.spawn.HordeSpawnerComponent);
				{
					global::System.Type c = ((global::System.Type) (typeof(global::model.component.spawn.HordeSpawnerComponent)) );
					
					if (player.m_componentTypeMap.exists(c)) {
						global::haxe.lang.Null<object> __temp_stmt80 = player.m_componentTypeMap.@get(c);
						
						{
							component = ((global::model.component.spawn.HordeSpawnerComponent) (((object) (((global::model.component.ModelComponent) (__temp_stmt80.value) )) )) );
						}
					}
					else  {
						component = ((global::model.component.spawn.HordeSpawnerComponent) (player.getComponent_<object>(((global::System.Type) (__temp_typeofTarget79) ))) );
					}
				}
				
				
				// The loop below walks the array captured in _g1. Replacing m_tooltipTargets
				// inside the loop therefore does not shorten or restart the iteration.
				this.m_playerSpawnerComponent = component;
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.m_tooltipTargets;
				
				{
					while (( _g < _g1.length )) {
						global::model.component.physics.PhysicsComponent spawner = ((global::model.component.physics.PhysicsComponent) (_g1[_g]) );
						
						_g++;
						string __temp_stmt81 = default(string);
						{
							string x = ((global::model.entity.ModelEntity) (spawner.entity) ).templateID;
							
							__temp_stmt81 = x;
						}
						// Entities with a null template id match the null case and are skipped.
						// When several entities share a matching id, the last one found wins.
						switch (__temp_stmt81) {
							case null:
							{
								break;
							}
						
							case "zombie_spawnpoint_player":
							{
								this.m_secondSpawner = spawner;
								break;
							}
						
							case "zombie_spawnpoint_player_tutorial_2":
							{
								// Narrows the tooltip targets to this single tutorial spawner, so
								// the tap-and-hold tooltip points only at it.
								this.m_tooltipTargets = new global::haxe.root.Array<object>(new object[]{spawner});
								break;
							}
						
						}
						
					}
					
				}
				
				// Humans whose template ids match neither tutorial fighter are ignored. If either
				// fighter is missing, its field keeps its earlier value, which is null on a
				// freshly built instance.
				global::haxe.root.Array<object> humans = this.m_combatGameMode.gameMap.objectsInCollisionGroup(((string) ("human") ));
				int _g2 = 0;
				{
					while (( _g2 < humans.length )) {
						global::model.component.physics.PhysicsComponent humanPhysics = ((global::model.component.physics.PhysicsComponent) (humans[_g2]) );
						
						_g2++;
						string __temp_stmt82 = default(string);
						{
							string x1 = ((global::model.entity.ModelEntity) (humanPhysics.entity) ).templateID;
							
							__temp_stmt82 = x1;
						}
						switch (__temp_stmt82) {
							case null:
							{
								break;
							}
						
							case "world_unit_h_gunfighter_tutorial_1":
							{
								this.m_gunfighter = humanPhysics;
								break;
							}
						
							case "world_unit_h_firefighter_tutorial_1":
							{
								this.m_firefighter = humanPhysics;
								break;
							}
						
						}
						
					}
					
				}
				
				// Starts in tap-and-hold mode with both the map tooltip and the UI tooltip marked
				// as not showing.
				this.m_tooltipType = global::model.TooltipType.TapAndHold;
				this.m_mapTooltipShowing = false;
				this.m_uiTooltipShowing = false;
			}
		}
		
		
		public override void onContinue() {
			unchecked {
				// Acts only while the infector tip is waiting for a tap. Any other continue is a
				// no-op.
				if (this.m_waitingForTap) {
					{
						// Reactivates the HUD that the infector step deactivated.
						global::UnityEngine.GameObject gameObject = this.m_combatGameMode.hud.gameObject;
						
						global::NGUITools.SetActive(((global::UnityEngine.GameObject) (gameObject) ), ((bool) (true) ));
					}
					
					
					
					// The locale component is loaded lazily into the static Locale.m_template and
					// then reused. On a failed lookup the error is dropped and the static stays
					// null.
					global::model.component.locale.LocaleComponent template = null;
					if (( global::ngui.Locale.m_template == null )) {
						global::model.Result __temp_stmt83 = default(global::model.Result);
						{
							global::model.Result __temp_expr84 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, ((global::System.Type) (typeof(global::model.component.locale.LocaleComponent)) ));
							__temp_stmt83 = __temp_expr84;
						}
						switch (__temp_stmt83.index) {
							case 0:
							{
								string errorMessage = global::haxe.lang.Runtime.toString(__temp_stmt83.@params[0]);
								
								
								break;
							}
						
							
							case 1:
							{
								global::model.component.locale.LocaleComponent result = ((global::model.component.locale.LocaleComponent) (__temp_stmt83.@params[0]) );
								
								global::ngui.Locale.m_template = result;
								break;
							}
						
						}
						
					}
					
					template = global::ngui.Locale.m_template;
					this.m_combatGameMode.hud.showHordeTooltip(template.ftue_unit_description_drones);
					// Hides slots 0, 2 and 3 while the drone description shows. Slots 1 and 4 keep
					// whatever state they had.
					this.m_combatGameMode.hud.showSlot(0, ((bool) (false) ));
					this.m_combatGameMode.hud.showSlot(2, ((bool) (false) ));
					this.m_combatGameMode.hud.showSlot(3, ((bool) (false) ));
					this.m_waitingForTap = false;
					// Setting this flag is what lets the second-spawner step and tutorial
					// completion happen next.
					this.m_droneTipSeen = true;
					this.showMapTooltips(((bool) (false) ));
				}
			}
		}
		
		
		/// <summary>
		/// Any finger release resets the tooltip timer.
		/// </summary>
		public override void onFingerUp() {
			unchecked {
				this.resetTooltipTime();
			}
		}
		
		
		public override void updateTooltipTime() {
			unchecked {
				// The base update runs first. Everything below reacts to state as it stands after
				// that update.
				base.updateTooltipTime();
				// A horde of 30 or more counts as a hit even if no UnitHitEvent arrived. This
				// forces the later 30-drone branch to run. For example, at 30 members with no hit
				// yet, the flag becomes true here.
				if (( ( this.m_horde.length >= 30 ) && ( ! (this.m_unitHit) ) )) {
					this.m_unitHit = true;
				}
				
				// The else-if chain below runs at most one step per call. The first condition that
				// matches wins, so the order of the branches sets the tutorial's order.
				if (( ! (this.m_complete) )) {
					// Before the horde is spawned and while nothing is being dragged, this branch
					// hides every skill slot, slots 0 through 4 and the top HUD. It runs again on
					// every update until the horde spawns.
					if (( ( this.m_combatGameMode.hud.unitBeingDragged == null ) && ( ! (this.m_combatGameMode.hordeSpawned) ) )) {
						this.m_combatGameMode.hud.hideSkillSlots();
						this.m_combatGameMode.hud.showSlot(0, ((bool) (false) ));
						this.m_combatGameMode.hud.showSlot(1, ((bool) (false) ));
						this.m_combatGameMode.hud.showSlot(2, ((bool) (false) ));
						this.m_combatGameMode.hud.showSlot(3, ((bool) (false) ));
						this.m_combatGameMode.hud.showSlot(4, ((bool) (false) ));
						this.m_combatGameMode.hud.setActiveTopHUD(((bool) (false) ));
						{
							global::UnityEngine.GameObject gameObject2 = this.m_combatGameMode.hud.gameObject;
							
							global::NGUITools.SetActive(((global::UnityEngine.GameObject) (gameObject2) ), ((bool) (true) ));
						}
						
						
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (this.m_secondSpawner.entity) );
						// A scale event with a first argument of 0 is queued on the second
						// spawner. It is appended to that entity's event list on every update in
						// which this branch runs.
						global::model.entity.ModelEntityEvent this1 = global::model.events.ScaleGameObjectEvent.alloc(0, ((double) (0.5) ), new global::haxe.lang.Null<bool>(((bool) (false) ), ((bool) (true) )));
						
						{
							// The entity's events form a singly linked list with a head and a
							// tail. An empty list has a null tail, so the head and tail both
							// become this event. Otherwise the event is linked after the tail and
							// becomes the new tail.
							this1.stamp = entity.updateStamp;
							this1.next = null;
							if (( entity.m_eventsTail == null )) {
								global::model.entity.ModelEntity _this = ((global::model.entity.ModelEntity) (entity) );
								
								_this.m_eventsHead = entity.m_eventsTail = ((global::model.entity.ModelEntityEvent) (this1) );
							}
							else  {
								entity.m_eventsTail.next = ((global::model.entity.ModelEntityEvent) (this1) );
								entity.m_eventsTail = ((global::model.entity.ModelEntityEvent) (this1) );
							}
						}
						
						this.showMapTooltips(((bool) (true) ));
					}
					else if (( ( ( this.m_combatGameMode.hud.unitBeingDragged == null ) && ( this.m_combatGameMode.hordeSpawned ) ) && ( ! (this.m_initialUnitsPlaced) ) )) {
						// Below 30 drones, the arrow variant with a paused game and a camera move
						// is used only after a unit has been hit. Otherwise the plain spawn-all
						// tooltip is shown without moving the camera.
						if (( this.m_horde.length < 30 )) {
							if (this.m_unitHit) {
								this.m_tooltipType = global::model.TooltipType.SpawnAllDronesArrow;
								this.m_combatGameMode.pauseMobs(((bool) (true) ));
								global::haxe.root.Array<object> a = this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{((string) ("zombie") ), ((string) ("spawner") )}));
								global::controller.ftue.ZombieMediumController _gthis = this;
								
								// The filter's function object is created once and kept in a
								// static field, so every later call reuses the same instance.
								if (( global::controller.ftue.ZombieMediumController_updateTooltipTime_157__Fun.__hx_current == null )) {
									global::controller.ftue.ZombieMediumController_updateTooltipTime_157__Fun.__hx_current = new global::controller.ftue.ZombieMediumController_updateTooltipTime_157__Fun();
								}
								
								_gthis.m_tooltipTargets = a.filter(global::controller.ftue.ZombieMediumController_updateTooltipTime_157__Fun.__hx_current);
								global::math.Vec2D position = null;
								// The camera goes to the first spawner that passed the filter, so
								// the order of the filtered array decides the target.
								double x = ((global::model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._x;
								double y = ((global::model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._y;
								
								global::math.Vec2D this11 = null;
								global::haxe.root.Array<object> _gthis1 = null;
								// Vec2D instances come from the static pool when one is available
								// and are only allocated when the pool is empty. Each one is then
								// marked weak and recorded in s_weaks. The same sequence repeats
								// at every camera focus below.
								if (( global::math.Vec2D.s_pool == null )) {
									global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
								}
								
								
								_gthis1 = global::math.Vec2D.s_pool;
								if (( _gthis1.length > 0 )) {
									global::haxe.lang.Null<object> __temp_stmt85 = global::math.Vec2D.s_pool.pop();
									
									{
										this11 = ((global::math.Vec2D) (((object) (__temp_stmt85.value) )) );
										this11._x = x;
										this11._y = y;
									}
								}
								else  {
									this11 = new global::math.Vec2D(x, y);
								}
								
								
								this11._weak = true;
								global::haxe.root.Array<object> _gthis11 = null;
								if (( global::math.Vec2D.s_weaks == null )) {
									global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
								}
								
								
								_gthis11 = global::math.Vec2D.s_weaks;
								_gthis11.push(this11);
								position = this11;
								this.m_combatGameMode.cameraManager.animateFocus(position, new global::haxe.lang.Null<double>(((double) (240) ), true), null, default(global::haxe.lang.Null<double>));
							}
							else  {
								this.m_tooltipType = global::model.TooltipType.SpawnAllDrones;
							}
							
							
							this.showMapTooltips(((bool) (true) ));
						}
						else if (( this.m_unitHit && ! (this.m_initialUnitsPlaced) )) {
							if (( this.m_horde.length > 0 )) {
								// Picks the front drone of a horde facing northwest as the camera
								// target. This happens only when the horde is non-empty.
								global::model.component.physics.PhysicsComponent firstZombie = this.getDroneInPosition(((global::controller.ftue.DronePosition) (global::controller.ftue.DronePosition.Front) ), ((global::controller.ftue.HordeDirection) (global::controller.ftue.HordeDirection.Northwest) ));
								global::math.Vec2D position1 = null;
								double x1 = firstZombie.body.position._x;
								double y1 = firstZombie.body.position._y;
								
								global::math.Vec2D this12 = null;
								global::haxe.root.Array<object> _gthis2 = null;
								if (( global::math.Vec2D.s_pool == null )) {
									global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
								}
								
								
								_gthis2 = global::math.Vec2D.s_pool;
								if (( _gthis2.length > 0 )) {
									global::haxe.lang.Null<object> __temp_stmt86 = global::math.Vec2D.s_pool.pop();
									
									{
										this12 = ((global::math.Vec2D) (((object) (__temp_stmt86.value) )) );
										this12._x = x1;
										this12._y = y1;
									}
								}
								else  {
									this12 = new global::math.Vec2D(x1, y1);
								}
								
								
								this12._weak = true;
								global::haxe.root.Array<object> _gthis3 = null;
								if (( global::math.Vec2D.s_weaks == null )) {
									global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
								}
								
								
								_gthis3 = global::math.Vec2D.s_weaks;
								_gthis3.push(this12);
								position1 = this12;
								this.m_combatGameMode.cameraManager.animateFocus(position1, new global::haxe.lang.Null<double>(((double) (320) ), true), null, default(global::haxe.lang.Null<double>));
							}
							
							
							// Pauses the mobs and shows slot 0 with its arrow, starting the
							// sequence that onUnitPlaced continues.
							this.m_combatGameMode.pauseMobs(((bool) (true) ));
							this.m_combatGameMode.hud.showSlot(0, ((bool) (true) ));
							this.m_combatGameMode.hud.showSlotArrow(0, ((bool) (true) ));
							this.m_uiTooltipShowing = true;
						}
						
					}
					else if (( ( ( this.m_combatGameMode.hud.unitBeingDragged != null ) && ( this.m_combatGameMode.hordeSpawned ) ) && ( ! (this.m_initialUnitsPlaced) || ! (this.m_infectorPlaced) ) )) {
						if (( this.m_horde.length > 0 )) {
							global::controller.ftue.DronePosition targetDronePosition = ((global::controller.ftue.DronePosition) (global::controller.ftue.DronePosition.Front) );
							string __temp_stmt87 = default(string);
							{
								string x2 = ((global::model.entity.ModelEntity) (this.m_combatGameMode.hud.unitBeingDragged) ).templateID;
								
								__temp_stmt87 = x2;
							}
							// Only a brute targets the front drone. The infector, the spitter, a
							// null template id and every other id all target the middle drone. For
							// example, dragging "item_unit_z_spitter" gives Middle.
							switch (__temp_stmt87) {
								case null:
								{
									targetDronePosition = ((global::controller.ftue.DronePosition) (global::controller.ftue.DronePosition.Middle) );
									break;
								}
							
								case "item_unit_z_brute":
								{
									targetDronePosition = ((global::controller.ftue.DronePosition) (global::controller.ftue.DronePosition.Front) );
									break;
								}
							
								case "item_unit_z_infector":
								{
									targetDronePosition = ((global::controller.ftue.DronePosition) (global::controller.ftue.DronePosition.Middle) );
									break;
								}
							
								case "item_unit_z_spitter":
								{
									targetDronePosition = ((global::controller.ftue.DronePosition) (global::controller.ftue.DronePosition.Middle) );
									break;
								}
							
								default:
								{
									targetDronePosition = ((global::controller.ftue.DronePosition) (global::controller.ftue.DronePosition.Middle) );
									break;
								}
							
							}
							
							this.m_combatGameMode.hud.showSlotTooltip(2, ((bool) (false) ), default(global::haxe.lang.Null<int>));
							// The single tooltip target becomes the chosen drone. The camera then
							// moves to that target's current position.
							this.m_tooltipTargets = new global::haxe.root.Array<object>(new object[]{this.getDroneInPosition(((global::controller.ftue.DronePosition) (targetDronePosition) ), ((global::controller.ftue.HordeDirection) (global::controller.ftue.HordeDirection.Northwest) ))});
							this.m_tooltipType = global::model.TooltipType.TapToMutate;
							this.showMapTooltips(((bool) (true) ));
							global::math.Vec2D position2 = null;
							double x3 = ((global::model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._x;
							double y2 = ((global::model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._y;
							
							global::math.Vec2D this13 = null;
							global::haxe.root.Array<object> _gthis4 = null;
							if (( global::math.Vec2D.s_pool == null )) {
								global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
							}
							
							
							_gthis4 = global::math.Vec2D.s_pool;
							if (( _gthis4.length > 0 )) {
								global::haxe.lang.Null<object> __temp_stmt88 = global::math.Vec2D.s_pool.pop();
								
								{
									this13 = ((global::math.Vec2D) (((object) (__temp_stmt88.value) )) );
									this13._x = x3;
									this13._y = y2;
								}
							}
							else  {
								this13 = new global::math.Vec2D(x3, y2);
							}
							
							
							this13._weak = true;
							global::haxe.root.Array<object> _gthis5 = null;
							if (( global::math.Vec2D.s_weaks == null )) {
								global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
							}
							
							
							_gthis5 = global::math.Vec2D.s_weaks;
							_gthis5.push(this13);
							position2 = this13;
							this.m_combatGameMode.cameraManager.animateFocus(position2, new global::haxe.lang.Null<double>(((double) (320) ), true), null, default(global::haxe.lang.Null<double>));
							this.m_combatGameMode.hud.showSlotArrows(((bool) (false) ));
						}
						
					}
					else if (( ( ( ( this.m_combatGameMode.hud.unitBeingDragged == null ) && ( this.m_enemiesKilled > global::controller.ftue.ZombieMediumController.KILL_LIMIT ) ) && ( this.m_initialUnitsPlaced ) ) && ( ! (this.m_infectorPlaced) ) )) {
						this.m_combatGameMode.pauseMobs(((bool) (true) ));
						this.m_combatGameMode.hud.showSlot(2, ((bool) (true) ));
						global::model.component.locale.LocaleComponent template1 = null;
						if (( global::ngui.Locale.m_template == null )) {
							global::model.Result __temp_stmt89 = default(global::model.Result);
							{
								global::model.Result __temp_expr90 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, ((global::System.Type) (typeof(global::model.component.locale.LocaleComponent)) ));
								__temp_stmt89 = __temp_expr90;
							}
							switch (__temp_stmt89.index) {
								case 0:
								{
									string errorMessage1 = global::haxe.lang.Runtime.toString(__temp_stmt89.@params[0]);
									
									
									break;
								}
							
								
								case 1:
								{
									global::model.component.locale.LocaleComponent result1 = ((global::model.component.locale.LocaleComponent) (__temp_stmt89.@params[0]) );
									
									global::ngui.Locale.m_template = result1;
									break;
								}
							
							}
							
						}
						
						template1 = global::ngui.Locale.m_template;
						// The infector description from the lazily loaded locale template becomes
						// slot 2's tooltip.
						this.m_combatGameMode.hud.showSlotTooltip(2, ((bool) (true) ), new global::haxe.lang.Null<int>(template1.ftue_unit_description_infector, true));
						this.m_combatGameMode.hud.showSlotArrows(((bool) (true) ));
						// The back drone of the northwest-facing horde becomes the map tooltip
						// target.
						this.m_tooltipTargets = new global::haxe.root.Array<object>(new object[]{this.getDroneInPosition(((global::controller.ftue.DronePosition) (global::controller.ftue.DronePosition.Back) ), ((global::controller.ftue.HordeDirection) (global::controller.ftue.HordeDirection.Northwest) ))});
						this.m_uiTooltipShowing = true;
					}
					else if (( ( this.m_corpsesTurned > 0 ) && ! (this.m_droneTipSeen) )) {
						global::haxe.root.Array<object> humans = this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{((string) ("zombie") ), ((string) ("special") )}));
						int _g1 = 0;
						
						{
							while (( _g1 < humans.length )) {
								global::model.component.physics.PhysicsComponent human = ((global::model.component.physics.PhysicsComponent) (humans[_g1]) );
								
								_g1++;
								// Only the first entity whose template id is
								// "world_unit_z_infector" is used, because the loop breaks after
								// it. If none exists, nothing changes and this branch is tried
								// again on the next update.
								if (string.Equals(((global::model.entity.ModelEntity) (human.entity) ).templateID, "world_unit_z_infector")) {
									this.m_tooltipTargets = new global::haxe.root.Array<object>(new object[]{human});
									this.m_combatGameMode.pauseMobs(((bool) (true) ));
									global::math.Vec2D position3 = null;
									double x4 = human.body.position._x;
									double y3 = human.body.position._y;
									
									global::math.Vec2D this14 = null;
									global::haxe.root.Array<object> _gthis6 = null;
									if (( global::math.Vec2D.s_pool == null )) {
										global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
									}
									
									
									_gthis6 = global::math.Vec2D.s_pool;
									if (( _gthis6.length > 0 )) {
										global::haxe.lang.Null<object> __temp_stmt91 = global::math.Vec2D.s_pool.pop();
										
										{
											this14 = ((global::math.Vec2D) (((object) (__temp_stmt91.value) )) );
											this14._x = x4;
											this14._y = y3;
										}
									}
									else  {
										this14 = new global::math.Vec2D(x4, y3);
									}
									
									
									this14._weak = true;
									global::haxe.root.Array<object> _gthis7 = null;
									if (( global::math.Vec2D.s_weaks == null )) {
										global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
									}
									
									
									_gthis7 = global::math.Vec2D.s_weaks;
									_gthis7.push(this14);
									position3 = this14;
									this.m_combatGameMode.cameraManager.animateFocus(position3, new global::haxe.lang.Null<double>(((double) (120) ), true), null, default(global::haxe.lang.Null<double>));
									{
										global::UnityEngine.GameObject gameObject3 = this.m_combatGameMode.hud.gameObject;
										
										// Hides the whole HUD while the infector tip shows.
										// onContinue reactivates it when the player taps.
										global::NGUITools.SetActive(((global::UnityEngine.GameObject) (gameObject3) ), ((bool) (false) ));
									}
									
									
									this.m_tooltipType = global::model.TooltipType.InfectorTip;
									// This flag hands control to onContinue. The next continue
									// shows the drone description and marks the drone tip as seen.
									this.m_waitingForTap = true;
									this.showMapTooltips(((bool) (true) ));
									break;
								}
								
							}
							
						}
						
					}
					else if (( ( ! (this.m_secondSpawnerTipSeen) && ( this.m_corpsesTurned > 0 ) ) && this.m_droneTipSeen )) {
						this.m_tooltipType = global::model.TooltipType.TapAndHold;
						this.m_tooltipTargets = new global::haxe.root.Array<object>(new object[]{this.m_secondSpawner});
						global::model.entity.ModelEntity entity1 = ((global::model.entity.ModelEntity) (this.m_secondSpawner.entity) );
						// Queues a scale event with a first argument of 1 on the second spawner,
						// using the same linked-list append as the earlier step.
						global::model.entity.ModelEntityEvent this2 = global::model.events.ScaleGameObjectEvent.alloc(1, ((double) (0.5) ), new global::haxe.lang.Null<bool>(((bool) (false) ), ((bool) (true) )));
						
						{
							this2.stamp = entity1.updateStamp;
							this2.next = null;
							if (( entity1.m_eventsTail == null )) {
								global::model.entity.ModelEntity _this1 = ((global::model.entity.ModelEntity) (entity1) );
								
								_this1.m_eventsHead = entity1.m_eventsTail = ((global::model.entity.ModelEntityEvent) (this2) );
							}
							else  {
								entity1.m_eventsTail.next = ((global::model.entity.ModelEntityEvent) (this2) );
								entity1.m_eventsTail = ((global::model.entity.ModelEntityEvent) (this2) );
							}
						}
						
						// Raises the player horde spawner's limit by 30. This relies on the
						// component cached in startTooltipUpdate.
						this.m_playerSpawnerComponent.increaseHordeLimit(30);
						global::math.Vec2D position4 = null;
						double x5 = this.m_firefighter.body.position._x;
						double y4 = this.m_firefighter.body.position._y;
						
						global::math.Vec2D this15 = null;
						global::haxe.root.Array<object> _gthis8 = null;
						if (( global::math.Vec2D.s_pool == null )) {
							global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
						}
						
						
						_gthis8 = global::math.Vec2D.s_pool;
						if (( _gthis8.length > 0 )) {
							global::haxe.lang.Null<object> __temp_stmt92 = global::math.Vec2D.s_pool.pop();
							
							{
								this15 = ((global::math.Vec2D) (((object) (__temp_stmt92.value) )) );
								this15._x = x5;
								this15._y = y4;
							}
						}
						else  {
							this15 = new global::math.Vec2D(x5, y4);
						}
						
						
						this15._weak = true;
						global::haxe.root.Array<object> _gthis9 = null;
						if (( global::math.Vec2D.s_weaks == null )) {
							global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
						}
						
						
						_gthis9 = global::math.Vec2D.s_weaks;
						_gthis9.push(this15);
						position4 = this15;
						this.m_combatGameMode.cameraManager.animateFocus(position4, new global::haxe.lang.Null<double>(((double) (350) ), true), null, default(global::haxe.lang.Null<double>));
						this.showMapTooltips(((bool) (true) ));
						// Shows all five slots, unpauses the mobs and drops the horde tooltip,
						// which returns control to the player.
						this.m_combatGameMode.hud.showSlot(0, ((bool) (true) ));
						this.m_combatGameMode.hud.showSlot(1, ((bool) (true) ));
						this.m_combatGameMode.hud.showSlot(2, ((bool) (true) ));
						this.m_combatGameMode.hud.showSlot(3, ((bool) (true) ));
						this.m_combatGameMode.hud.showSlot(4, ((bool) (true) ));
						this.m_combatGameMode.pauseMobs(((bool) (false) ));
						this.m_combatGameMode.hud.hideHordeTooltip();
						this.m_secondSpawnerTipSeen = true;
					}
					
				}
				
			}
		}
		
		
		public override void onUnitPlaced() {
			unchecked {
				// Counts every placement, including ones made outside the guided steps. The
				// counter is never reset here.
				this.m_unitsPlaced++;
				// Unit 1 hides arrow 0 and shows slot 1 with its arrow. Unit 2 hides arrow 0 and
				// shows slot 3 with its arrow. Unit 3 hides arrow 1 and shows slot 4 with its
				// arrow. Slot 2 is skipped because it is reserved for the infector step.
				if (( ( this.m_unitsPlaced <= 3 ) && ( ! (this.m_initialUnitsPlaced) ) )) {
					if (( this.m_unitsPlaced < 2 )) {
						this.m_combatGameMode.hud.showSlotArrow(( this.m_unitsPlaced - 1 ), ((bool) (false) ));
						this.m_combatGameMode.hud.showSlot(this.m_unitsPlaced, ((bool) (true) ));
						this.m_combatGameMode.hud.showSlotArrow(this.m_unitsPlaced, ((bool) (true) ));
					}
					else  {
						this.m_combatGameMode.hud.showSlotArrow(( this.m_unitsPlaced - 2 ), ((bool) (false) ));
						this.m_combatGameMode.hud.showSlot(( this.m_unitsPlaced + 1 ), ((bool) (true) ));
						this.m_combatGameMode.hud.showSlotArrow(( this.m_unitsPlaced + 1 ), ((bool) (true) ));
					}
					
				}
				else if (( ( this.m_unitsPlaced > 3 ) && ( ! (this.m_initialUnitsPlaced) ) )) {
					this.m_combatGameMode.pauseMobs(((bool) (false) ));
					this.m_initialUnitsPlaced = true;
					global::math.Vec2D position = null;
					double x = this.m_gunfighter.body.position._x;
					double y = this.m_gunfighter.body.position._y;
					
					global::math.Vec2D this1 = null;
					global::haxe.root.Array<object> _gthis = null;
					if (( global::math.Vec2D.s_pool == null )) {
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
					
					
					_gthis = global::math.Vec2D.s_pool;
					if (( _gthis.length > 0 )) {
						global::haxe.lang.Null<object> __temp_stmt93 = global::math.Vec2D.s_pool.pop();
						
						{
							this1 = ((global::math.Vec2D) (((object) (__temp_stmt93.value) )) );
							this1._x = x;
							this1._y = y;
						}
					}
					else  {
						this1 = new global::math.Vec2D(x, y);
					}
					
					
					this1._weak = true;
					global::haxe.root.Array<object> _gthis1 = null;
					if (( global::math.Vec2D.s_weaks == null )) {
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}
					
					
					_gthis1 = global::math.Vec2D.s_weaks;
					_gthis1.push(this1);
					position = this1;
					this.m_combatGameMode.cameraManager.animateFocus(position, new global::haxe.lang.Null<double>(((double) (320) ), true), null, default(global::haxe.lang.Null<double>));
				}
				else if (( ( this.m_unitsPlaced > 4 ) && ( ! (this.m_infectorPlaced) ) )) {
					this.m_combatGameMode.pauseMobs(((bool) (false) ));
					this.m_infectorPlaced = true;
					this.m_combatGameMode.hud.showSlotTooltip(2, ((bool) (false) ), default(global::haxe.lang.Null<int>));
					global::haxe.root.Array<object> humans = this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{((string) ("human") ), ((string) ("corpse") )}));
					int _g = 0;
					
					{
						// The camera goes only to the first object in both the "human" and
						// "corpse" groups, because the loop breaks after one. If there is none,
						// the camera does not move.
						while (( _g < humans.length )) {
							global::model.component.physics.PhysicsComponent human = ((global::model.component.physics.PhysicsComponent) (humans[_g]) );
							
							_g++;
							global::math.Vec2D position1 = null;
							double x1 = human.body.position._x;
							double y1 = human.body.position._y;
							
							global::math.Vec2D this2 = null;
							global::haxe.root.Array<object> _gthis2 = null;
							if (( global::math.Vec2D.s_pool == null )) {
								global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
							}
							
							
							_gthis2 = global::math.Vec2D.s_pool;
							if (( _gthis2.length > 0 )) {
								global::haxe.lang.Null<object> __temp_stmt94 = global::math.Vec2D.s_pool.pop();
								
								{
									this2 = ((global::math.Vec2D) (((object) (__temp_stmt94.value) )) );
									this2._x = x1;
									this2._y = y1;
								}
							}
							else  {
								this2 = new global::math.Vec2D(x1, y1);
							}
							
							
							this2._weak = true;
							global::haxe.root.Array<object> _gthis3 = null;
							if (( global::math.Vec2D.s_weaks == null )) {
								global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
							}
							
							
							_gthis3 = global::math.Vec2D.s_weaks;
							_gthis3.push(this2);
							position1 = this2;
							this.m_combatGameMode.cameraManager.animateFocus(position1, new global::haxe.lang.Null<double>(((double) (320) ), true), null, default(global::haxe.lang.Null<double>));
							break;
						}
						
					}
					
				}
				
				
				// Whatever branch ran, the tooltip timer is reset and the spawn point highlight is
				// refreshed.
				this.resetTooltipTime();
				this.m_combatGameMode.updateSpawnPointHighlight();
			}
		}
		
		
		public override void onStartDraggingUnit() {
			unchecked {
				// Starting a unit drag resets the timer. The drag guidance itself is chosen in
				// updateTooltipTime.
				this.resetTooltipTime();
			}
		}
		
		
		public override void onStartDraggingSkill() {
			unchecked {
				// Starting a skill drag hides all slot arrows before resetting the timer.
				this.m_combatGameMode.hud.showSlotArrows(((bool) (false) ));
				this.resetTooltipTime();
			}
		}
		
		
		public override void onHordeSpawned() {
			unchecked {
				// The base handler runs first. The flag here is set only on the first spawn after
				// the second-spawner tip.
				base.onHordeSpawned();
				if (( this.m_secondSpawnerTipSeen && ! (this.m_hordeSpawnedAgain) )) {
					this.m_hordeSpawnedAgain = true;
				}
				
			}
		}
		
		
		/// <summary>
		/// This numeric setter covers the two int counters. The incoming double is truncated by the
		/// cast, so 2.9 stores 2, and the value is returned unchanged. Any other hash is passed to
		/// the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1838028385:
					{
						this.m_corpsesTurned = ((int) (value) );
						return value;
					}
					
					
					case 666414641:
					{
						this.m_enemiesKilled = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Bool fields are set through Runtime.toBool and ints through Runtime.toInt. Reference
		/// fields are cast directly, so a value of the wrong type throws. Hashes not listed here
		/// fall through to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1573990024:
					{
						this.m_playerSpawnerComponent = ((global::model.component.spawn.HordeSpawnerComponent) (value) );
						return value;
					}
					
					
					case 953676288:
					{
						this.m_hordeSpawnedAgain = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1212268756:
					{
						this.m_secondSpawnerTipSeen = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1099450896:
					{
						this.m_droneTipSeen = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 106172853:
					{
						this.m_waitingForTap = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 655557131:
					{
						this.m_complete = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1838028385:
					{
						this.m_corpsesTurned = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 666414641:
					{
						this.m_enemiesKilled = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1894993717:
					{
						this.m_firefighter = ((global::model.component.physics.PhysicsComponent) (value) );
						return value;
					}
					
					
					case 1264991631:
					{
						this.m_gunfighter = ((global::model.component.physics.PhysicsComponent) (value) );
						return value;
					}
					
					
					case 293150658:
					{
						this.m_secondSpawner = ((global::model.component.physics.PhysicsComponent) (value) );
						return value;
					}
					
					
					case 613409575:
					{
						this.m_infectorPlaced = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1964899898:
					{
						this.m_initialUnitsPlaced = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1225370909:
					{
						this.m_unitHit = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance with the method name. Field hashes
		/// return the current value, with bools and ints boxed. Any other hash goes to the base
		/// with the same flags.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1154103469:
					{
						return new global::haxe.lang.Closure(this, "onHordeSpawned", 1154103469);
					}
					
					
					case 1504737663:
					{
						return new global::haxe.lang.Closure(this, "onStartDraggingSkill", 1504737663);
					}
					
					
					case 924663382:
					{
						return new global::haxe.lang.Closure(this, "onStartDraggingUnit", 924663382);
					}
					
					
					case 397333856:
					{
						return new global::haxe.lang.Closure(this, "onUnitPlaced", 397333856);
					}
					
					
					case 1230671655:
					{
						return new global::haxe.lang.Closure(this, "updateTooltipTime", 1230671655);
					}
					
					
					case 1119799971:
					{
						return new global::haxe.lang.Closure(this, "onFingerUp", 1119799971);
					}
					
					
					case 260027558:
					{
						return new global::haxe.lang.Closure(this, "onContinue", 260027558);
					}
					
					
					case 2118980010:
					{
						return new global::haxe.lang.Closure(this, "startTooltipUpdate", 2118980010);
					}
					
					
					case 672035666:
					{
						return new global::haxe.lang.Closure(this, "handleEvent", 672035666);
					}
					
					
					case 1573990024:
					{
						return ((global::model.component.spawn.HordeSpawnerComponent) (this.m_playerSpawnerComponent) );
					}
					
					
					case 953676288:
					{
						return ((bool) (this.m_hordeSpawnedAgain) );
					}
					
					
					case 1212268756:
					{
						return ((bool) (this.m_secondSpawnerTipSeen) );
					}
					
					
					case 1099450896:
					{
						return ((bool) (this.m_droneTipSeen) );
					}
					
					
					case 106172853:
					{
						return ((bool) (this.m_waitingForTap) );
					}
					
					
					case 655557131:
					{
						return ((bool) (this.m_complete) );
					}
					
					
					case 1838028385:
					{
						return ((int) (this.m_corpsesTurned) );
					}
					
					
					case 666414641:
					{
						return ((int) (this.m_enemiesKilled) );
					}
					
					
					case 1894993717:
					{
						return ((global::model.component.physics.PhysicsComponent) (this.m_firefighter) );
					}
					
					
					case 1264991631:
					{
						return ((global::model.component.physics.PhysicsComponent) (this.m_gunfighter) );
					}
					
					
					case 293150658:
					{
						return ((global::model.component.physics.PhysicsComponent) (this.m_secondSpawner) );
					}
					
					
					case 613409575:
					{
						return ((bool) (this.m_infectorPlaced) );
					}
					
					
					case 1964899898:
					{
						return ((bool) (this.m_initialUnitsPlaced) );
					}
					
					
					case 1225370909:
					{
						return ((bool) (this.m_unitHit) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Gives the two int counters as doubles for numeric access. Other hashes go to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1838028385:
					{
						return ((double) (this.m_corpsesTurned) );
					}
					
					
					case 666414641:
					{
						return ((double) (this.m_enemiesKilled) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Appends this class's 14 instance field names and then lets the base append its own. The
		/// static KILL_LIMIT is not listed.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_playerSpawnerComponent");
				baseArr.push("m_hordeSpawnedAgain");
				baseArr.push("m_secondSpawnerTipSeen");
				baseArr.push("m_droneTipSeen");
				baseArr.push("m_waitingForTap");
				baseArr.push("m_complete");
				baseArr.push("m_corpsesTurned");
				baseArr.push("m_enemiesKilled");
				baseArr.push("m_firefighter");
				baseArr.push("m_gunfighter");
				baseArr.push("m_secondSpawner");
				baseArr.push("m_infectorPlaced");
				baseArr.push("m_initialUnitsPlaced");
				baseArr.push("m_unitHit");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
