/*
 * Drives a timed area-of-effect fire skill. After the base class has awakened it, the component
 * turns its collision group lists into masks and subscribes to its entity's updates. onStart
 * resets the state and burned list and runs one zero-length update. onUpdate then counts startTime
 * down, switches to Burn, and applies fire at once and again every updateTime until duration runs
 * out. When time is up, removeFromSpace takes the entity off its space. Each application hits
 * every matching body in the circle. The first time a body is hit in an activation, a daily-quest
 * progress event is queued on the game map entity.
 */
using System;
using haxe.lang;
using model;
using model.component;
using model.component.ai;
using model.component.dailyquest;
using model.component.gamemap;
using model.component.physics;
using model.component.position;
using model.component.skill;
using model.component.space;
using model.entity;
namespace model.component.skill{
	/// <summary>
	/// Builds on PlacedSkillComponent for the deploy trigger and removeFromSpace. It keeps its own
	/// m_positionCom beside the base's m_positionComponent, and the two initializeSiblingReferences
	/// overrides fill both from the same entity.
	/// </summary>
	public class MolotovSkillComponent : global::model.component.skill.PlacedSkillComponent{
		/// <summary>
		/// Skips every field default, so m_state stays null and the numbers stay 0 until something
		/// sets them; __hx_createEmpty uses this path.
		/// </summary>
		public MolotovSkillComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		/// <summary>
		/// Passes EMPTY so the base constructors do nothing, then runs the static initializer chain
		/// that really sets up the instance.
		/// </summary>
		public MolotovSkillComponent() : base(global::haxe.lang.EmptyObject.EMPTY){
			global::model.component.skill.MolotovSkillComponent.__hx_ctor_model_component_skill_MolotovSkillComponent(this);
		}
		
		
		/// <summary>
		/// Runs the base initializer before setting this class's defaults. targetCollisionGroups
		/// starts empty. excludeCollisionGroups, radius, duration and startTime are not set here
		/// and keep their C# defaults.
		/// </summary>
		public static void __hx_ctor_model_component_skill_MolotovSkillComponent(global::model.component.skill.MolotovSkillComponent __temp_me622){
			global::model.component.skill.PlacedSkillComponent.__hx_ctor_model_component_skill_PlacedSkillComponent(__temp_me622);
			__temp_me622.updateTime = global::model.component.skill.MolotovSkillComponent.DEFAULT_UPDATE_TIME;
			__temp_me622.targetCollisionGroups = new global::haxe.root.Array<object>(new object[]{});
			// onStart sets the state and the timer again, so these two values only matter if
			// onUpdate runs before onStart.
			__temp_me622.m_state = global::model.component.skill.MolotovSkillState.Start;
			__temp_me622.m_timeToNextState = 0.0;
		}
		
		
		/// <summary>
		/// Returns 0, the same as PlacedSkillComponent.
		/// </summary>
		public static int ___deflatable_version(){
			return 0;
		}
		
		
		public static object __hx_createEmpty(){
			return new global::model.component.skill.MolotovSkillComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores the argument array and always returns a default-initialised instance.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr){
			return new global::model.component.skill.MolotovSkillComponent();
		}
		
		
		public static object __meta__;
		/// <summary>
		/// Shared by all instances and copied at construction, so changing it only affects
		/// components built afterwards.
		/// </summary>
		public static double DEFAULT_UPDATE_TIME;
		
		/// <summary>
		/// DEFAULT_UPDATE_TIME is set to 1.0; the constructor gives it to updateTime.
		/// </summary>
		static MolotovSkillComponent(){
			// Builds the class metadata entries. The leaf arrays refer to LogMeta and
			// IPhysicsComponent metadata and to the string COMPONENT_FACTORY.
			object __temp___temp_odecl47 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{742910010}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			object __temp___temp_odecl48 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{742910010}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{global::model.LogMeta.__meta__})}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{"COMPONENT_FACTORY"})})})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			object __temp___temp_odecl49 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{742910010}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			object __temp___temp_odecl50 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{510570400, 742910010}), new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{1589829108}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{global::model.component.physics.IPhysicsComponent.__meta__})})})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{})), new global::haxe.root.Array<object>(new object[]{})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			object __temp___temp_odecl51 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{742910010}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			object __temp___temp_odecl52 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{1586834690}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			object __temp___temp_odecl53 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{1586834690}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			object __temp___temp_odecl54 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{1139550208}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			object __temp___temp_odecl55 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{1139550208}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			object __temp___temp_odecl56 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{1139550208}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			object __temp___temp_odecl57 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{510570400, 742910010}), new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{1589829108}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{global::model.component.physics.IPhysicsComponent.__meta__})})})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{})), new global::haxe.root.Array<object>(new object[]{})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			// Gathers the eleven per-field entries under the same hashes that the reflection
			// switches below use for this class's fields.
			object __temp___temp_odecl46 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{95532726, 99632527, 344854356, 407946502, 414415086, 777624085, 821481554, 1321330182, 1763061932, 1897368079, 2116155201}), new global::haxe.root.Array<object>(new object[]{__temp___temp_odecl50, __temp___temp_odecl47, __temp___temp_odecl49, __temp___temp_odecl52, __temp___temp_odecl54, __temp___temp_odecl51, __temp___temp_odecl48, __temp___temp_odecl56, __temp___temp_odecl57, __temp___temp_odecl55, __temp___temp_odecl53}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			global::model.component.skill.MolotovSkillComponent.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{9342585}), new global::haxe.root.Array<object>(new object[]{__temp___temp_odecl46}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}))) );
			global::model.component.skill.MolotovSkillComponent.DEFAULT_UPDATE_TIME = 1.0;
		}
		
		
		/// <summary>
		/// Delay before burning starts, in the units of the deltaTime given to onUpdate. onInit and
		/// onStart copy it into m_timeToNextState. A value of 0 or less lets the onUpdate(0.0)
		/// inside onStart ignite at once.
		/// </summary>
		public double startTime;
		
		/// <summary>
		/// Radius of the circle searched around the position. At 0 or below, applyFireToAllInRadius
		/// does nothing, but the state timing still runs and the entity is still removed.
		/// </summary>
		public double radius;
		
		/// <summary>
		/// Length of the Burn phase. When it runs out, the next onUpdate calls removeFromSpace.
		/// </summary>
		public double duration;
		
		/// <summary>
		/// Gap between repeated fire applications while burning; it starts as DEFAULT_UPDATE_TIME.
		/// </summary>
		public double updateTime;
		
		/// <summary>
		/// Groups OR-ed into m_collisionBits by PhysicsCollisionBits.getMask in onAwaken. Changing
		/// it later has no effect until onAwaken runs again.
		/// </summary>
		public global::haxe.root.Array<object> targetCollisionGroups;
		
		/// <summary>
		/// Groups turned into m_excludeBits in onAwaken; getBodiesInCircle receives the result as
		/// its exclusion mask.
		/// </summary>
		public global::haxe.root.Array<object> excludeCollisionGroups;
		
		/// <summary>
		/// Position sibling. Its dynamic space field gives the SpaceComponent for the circle query
		/// and, when that is a GameMapComponent, the map entity that receives quest events.
		/// </summary>
		public global::model.component.position.IPositionComponent m_positionCom;
		
		/// <summary>
		/// Applies the hit to each body found; it is called with the body's entity, this entity and
		/// null.
		/// </summary>
		public global::model.component.ai.HitApplicationComponent m_hitAppCom;
		
		/// <summary>
		/// Current phase. Index 0 waits for startTime; index 1 burns until duration runs out.
		/// </summary>
		public global::model.component.skill.MolotovSkillState m_state;
		
		/// <summary>
		/// Time left in the current phase. It is decremented before the state is checked, so
		/// reaching 0 exactly also counts as expired.
		/// </summary>
		public double m_timeToNextState;
		
		/// <summary>
		/// Time left until the next repeated application; only read and counted down in the Burn
		/// phase.
		/// </summary>
		public double m_timeToNextUpdate;
		
		/// <summary>
		/// Mask built from targetCollisionGroups in onAwaken and passed to getBodiesInCircle.
		/// </summary>
		public long m_collisionBits;
		
		public long m_excludeBits;
		
		/// <summary>
		/// Bodies that have already produced quest progress in this activation. They are compared
		/// by reference, and onStart replaces the list with a new empty one.
		/// </summary>
		public global::haxe.root.Array<object> m_burnedUnits;
		
		/// <summary>
		/// Declares PhysicsComponent as this component's only dependency.
		/// </summary>
		public override global::haxe.root.Array<object> getDependencies(){
			return new global::haxe.root.Array<object>(new object[]{typeof(global::model.component.physics.PhysicsComponent)});
		}
		
		
		/// <summary>
		/// Runs the base onInit and stops on its error. Otherwise it primes the phase timer from
		/// startTime.
		/// </summary>
		public override global::model.Result onInit(){
			global::model.Result __temp_sw233 = base.onInit();
			{
				global::model.Result _g234 = __temp_sw233;
				// Result index 0 is the error case: its payload is turned into text and returned
				// as a new Error, so nothing after it runs.
				if ((_g234).index == 0) {
					object _g1247 = ((object) (((global::model.Result) (_g234) ).@params[0]) );
					
					string failure246 = global::haxe.lang.Runtime.toString(((object) (_g1247) ));
					
					return global::model.Result.Error(((string) (failure246) ));
				}
				else {
					object _g235 = ((object) (((global::model.Result) (_g234) ).@params[0]) );
					
					global::model.Nothing _g236 = ((global::model.Nothing) (_g235) );
					
					global::model.Nothing _ = _g236;
				}
				
			}
			
			this.m_timeToNextState = this.startTime;
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// After the base onAwaken succeeds, computes both masks and then joins the entity's update
		/// subscriptions. If the base fails, neither happens.
		/// </summary>
		public override global::model.Result onAwaken(){
			global::model.Result __temp_sw237 = base.onAwaken();
			{
				global::model.Result _g238 = __temp_sw237;
				if ((_g238).index == 0) {
					object _g1248 = ((object) (((global::model.Result) (_g238) ).@params[0]) );
					
					string failure249 = global::haxe.lang.Runtime.toString(((object) (_g1248) ));
					
					return global::model.Result.Error(((string) (failure249) ));
				}
				else {
					object _g239 = ((object) (((global::model.Result) (_g238) ).@params[0]) );
					
					global::model.Nothing _g240 = ((global::model.Nothing) (_g239) );
					
					global::model.Nothing _ = _g240;
				}
				
			}
			
			this.m_collisionBits = global::model.component.physics.PhysicsCollisionBits.getMask(this.targetCollisionGroups);
			this.m_excludeBits = global::model.component.physics.PhysicsCollisionBits.getMask(this.excludeCollisionGroups);
			// Pushes this component onto the owning entity's m_updateSubscriptions list.
			this.entity.m_updateSubscriptions.push(((object) (this) ));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Restarts the skill. The base start must succeed first; then the phase, timer and burned
		/// list are reset before the first update.
		/// </summary>
		public override global::model.Result onStart(){
			global::model.Result __temp_sw242 = base.onStart();
			{
				global::model.Result _g243 = __temp_sw242;
				if ((_g243).index == 0) {
					object _g1249 = ((object) (((global::model.Result) (_g243) ).@params[0]) );
					
					string failure250 = global::haxe.lang.Runtime.toString(((object) (_g1249) ));
					
					return global::model.Result.Error(((string) (failure250) ));
				}
				else {
					object _g244 = ((object) (((global::model.Result) (_g243) ).@params[0]) );
					
					global::model.Nothing _g245 = ((global::model.Nothing) (_g244) );
					
					global::model.Nothing _ = _g245;
				}
				
			}
			
			this.m_state = global::model.component.skill.MolotovSkillState.Start;
			this.m_timeToNextState = this.startTime;
			// A fresh list means bodies burned in an earlier activation count again for quest
			// progress.
			this.m_burnedUnits = new global::haxe.root.Array<object>(new object[]{});
			// Evaluates the state at once. If startTime is 0 or less, the switch to Burn and the
			// first application happen inside onStart; with startTime 0.5 nothing happens yet.
			this.onUpdate(((double) (0.0) ));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Advances the two-phase timer by deltaTime after the base update. When the phase timer
		/// expires, only the phase change runs on that tick; the repeat-application countdown runs
		/// only on ticks where it has not expired.
		/// </summary>
		public override void onUpdate(double deltaTime){
			base.onUpdate(((double) (deltaTime) ));
			this.m_timeToNextState = ((double) (((double) (this.m_timeToNextState) 
				- ((double) (deltaTime) )) 
			) );
			// Expired: what happens depends on which phase ran out.
			if (this.m_timeToNextState <= ((double) (0.0) )) {
				global::model.component.skill.MolotovSkillState _g251 = this.m_state;
				
				switch (_g251.index) {
					// End of the wait: enter Burn, restart both timers and apply fire at once. Any
					// overshoot is dropped; for example, startTime 0.5 with ticks of 0.4 ends at
					// -0.3, yet Burn still lasts the full duration.
					case 0:
					{
						this.m_state = global::model.component.skill.MolotovSkillState.Burn;
						this.m_timeToNextState = this.duration;
						this.m_timeToNextUpdate = this.updateTime;
						this.applyFireToAllInRadius();
						break;
					}
					
					
					// End of burning: removeFromSpace from the base class uses
					// m_positionComponent, not this class's m_positionCom.
					case 1:
					{
						this.removeFromSpace();
						break;
					}
					
					
				}
				
			}
			else {
				global::model.component.skill.MolotovSkillState _g252 = this.m_state;
				
				switch (_g252.index) {
					// While waiting to ignite, a tick has no effect apart from the countdown.
					case 0:
					{
						break;
					}
					
					
					case 1:
					{
						// Counts down the interval. Example: duration 3, updateTime 1 and ticks of
						// 0.25 give applications at ignition and at the 4th and 8th tick after it.
						// The 12th tick expires the phase, so there is no fourth application.
						this.m_timeToNextUpdate = ((double) (((double) (this.m_timeToNextUpdate) 
							- ((double) (deltaTime) )) 
						) );
						if (this.m_timeToNextUpdate <= ((double) (0.0) )) {
							// Reset to the full interval rather than carrying the overshoot
							// forward, so uneven ticks stretch the real gap slightly.
							this.m_timeToNextUpdate = this.updateTime;
							this.applyFireToAllInRadius();
						}
						
						break;
					}
					
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Finds bodies within radius of the current position that match the target mask and not
		/// the exclude mask, and applies the hit to each. It queues a daily-quest progress event
		/// for each body not yet recorded in m_burnedUnits.
		/// </summary>
		public virtual void applyFireToAllInRadius(){
			if (this.radius > ((double) (0.0) )) {
				// Reads space dynamically from the position component and casts it to
				// SpaceComponent for the circle query.
				global::haxe.root.Array<object> bodies = ((global::model.component.space.SpaceComponent) (global::haxe.lang.Runtime.getField(this.m_positionCom, "space", (int)(23497926), true)) ).getBodiesInCircle(this.m_positionCom.get_position(), this.radius, ((long) (this.m_collisionBits) ), ((long) (this.m_excludeBits) ));
				
				{
					int bodyIndex = 0;
					
					int bodyCount = bodies.length;
					
					while (( bodyIndex < bodyCount )) {
						global::model.component.physics.PhysicsComponent body = ((global::model.component.physics.PhysicsComponent) (bodies[bodyIndex]) );
						
						bodyIndex = ( bodyIndex + 1 );
						// The hit is applied on every call, including bodies already in
						// m_burnedUnits, so a body that stays in the circle is hit once per
						// updateTime.
						this.m_hitAppCom.apply(body.entity, this.entity, null);
						bool unitAlreadyBurned = false;
						
						global::haxe.root.Array<object> burnedUnits = this.m_burnedUnits;
						
						int burnedCount = burnedUnits.length;
						
						int i = 0;
						
						// Linear search by reference over the bodies already counted; it stops at
						// the first match.
						while (( i < burnedCount )) {
							int burnedIndex = i++;
							
							if (((object) (((global::model.component.physics.PhysicsComponent) (burnedUnits[burnedIndex]) )) == ((object) (body) ))) {
								unitAlreadyBurned = true;
								break;
							}
							
						}
						
						// Progress is recorded only when the space is a GameMapComponent. On any
						// other space the body is not added to m_burnedUnits either.
						if (( ! (unitAlreadyBurned) ) && ( global::haxe.lang.Runtime.getField(this.m_positionCom, "space", (int)(23497926), true) is global::model.component.gamemap.GameMapComponent )) {
							// Recording the body first means a second overlapping query in the
							// same activation will not count it again.
							this.m_burnedUnits.push(((object) (body) ));
							global::model.component.gamemap.GameMapComponent gameMap = ((global::model.component.gamemap.GameMapComponent) (global::haxe.lang.Runtime.getField(this.m_positionCom, "space", (int)(23497926), true)) );
							
							global::model.entity.ModelEntity mapEntity = ((global::model.entity.ModelEntity) (gameMap.entity) );
							
							// Each newly burned body adds progress of 1 towards the molotov ignite
							// quest type.
							global::model.entity.ModelEntityEvent dailyQuestProgressEvent = ((global::model.entity.ModelEntityEvent) (new global::model.component.dailyquest.DailyQuestProgressEvent(((global::model.component.dailyquest.DailyQuestType) (global::model.component.dailyquest.DailyQuestType.MolotovIgniteAnyUnitOrDrone) ), ((int) (1) ))) );
							
							// Stamps the event with the map entity's current updateStamp and
							// clears next so that it ends the chain.
							dailyQuestProgressEvent.stamp = mapEntity.updateStamp;
							dailyQuestProgressEvent.next = null;
							// Appends to the map entity's singly linked event queue. A null tail
							// means the queue is empty, so the event becomes both head and tail;
							// otherwise it is linked after the old tail.
							if (( mapEntity.m_eventsTail == null )) {
								mapEntity.m_eventsHead = ( mapEntity.m_eventsTail = dailyQuestProgressEvent );
							}
							else {
								mapEntity.m_eventsTail.next = dailyQuestProgressEvent;
								mapEntity.m_eventsTail = dailyQuestProgressEvent;
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Caches the position and hit-application siblings after the base has filled
		/// m_positionComponent. Each lookup tries the entity's exact-type map first and falls back
		/// to getComponent_.
		/// </summary>
		public override void initializeSiblingReferences(){
			base.initializeSiblingReferences();
			global::model.entity.ModelEntity ownerEntity = this.entity;
			
			global::System.Type positionType = typeof(global::model.component.position.IPositionComponent);
			
			if (ownerEntity.m_componentTypeMap.exists(positionType)) {
				this.m_positionCom = ((global::model.component.position.IPositionComponent) (((object) (((global::model.component.ModelComponent) (ownerEntity.m_componentTypeMap.@get(positionType).value) )) )) );
			}
			else {
				this.m_positionCom = ((global::model.component.position.IPositionComponent) (ownerEntity.getComponent_<object>(positionType)) );
			}
			
			global::System.Type hitAppType = typeof(global::model.component.ai.HitApplicationComponent);
			
			if (ownerEntity.m_componentTypeMap.exists(hitAppType)) {
				this.m_hitAppCom = ((global::model.component.ai.HitApplicationComponent) (((object) (((global::model.component.ModelComponent) (ownerEntity.m_componentTypeMap.@get(hitAppType).value) )) )) );
			}
			else {
				this.m_hitAppCom = ((global::model.component.ai.HitApplicationComponent) (ownerEntity.getComponent_<object>(hitAppType)) );
			}
			
		}
		
		
		/// <summary>
		/// Clears the two cached siblings after the base has cleared its own position reference.
		/// </summary>
		public override void releaseSiblingReferences(){
			base.releaseSiblingReferences();
			this.m_positionCom = null;
			this.m_hitAppCom = null;
		}
		
		
		/// <summary>
		/// Writes one of the six double fields, chosen by the name hash, without boxing; any other
		/// hash goes to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1492485046:
					{
						this.m_timeToNextUpdate = ((double) (value) );
						return value;
					}
					
					
					case 565153028:
					{
						this.m_timeToNextState = ((double) (value) );
						return value;
					}
					
					
					case 95532726:
					{
						this.updateTime = ((double) (value) );
						return value;
					}
					
					
					case 344854356:
					{
						this.duration = ((double) (value) );
						return value;
					}
					
					
					case 821481554:
					{
						this.radius = ((double) (value) );
						return value;
					}
					
					
					case 99632527:
					{
						this.startTime = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1897368079:
					{
						this.m_burnedUnits = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 414415086:
					{
						this.m_excludeBits = ((long) (value) );
						return value;
					}
					
					
					case 1321330182:
					{
						this.m_collisionBits = ((long) (value) );
						return value;
					}
					
					
					case 1492485046:
					{
						this.m_timeToNextUpdate = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 565153028:
					{
						this.m_timeToNextState = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 882265471:
					{
						this.m_state = ((global::model.component.skill.MolotovSkillState) (value) );
						return value;
					}
					
					
					case 2116155201:
					{
						this.m_hitAppCom = ((global::model.component.ai.HitApplicationComponent) (value) );
						return value;
					}
					
					
					case 407946502:
					{
						this.m_positionCom = ((global::model.component.position.IPositionComponent) (value) );
						return value;
					}
					
					
					case 1763061932:
					{
						this.excludeCollisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 777624085:
					{
						this.targetCollisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 95532726:
					{
						this.updateTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 344854356:
					{
						this.duration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 821481554:
					{
						this.radius = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 99632527:
					{
						this.startTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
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
		/// Looks up a member by name hash. Methods come back as Closures bound to this instance and
		/// fields as boxed values; hashes not listed go to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 310402083:
					{
						return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
					}
					
					
					case 1910394:
					{
						return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
					}
					
					
					case 827815865:
					{
						return new global::haxe.lang.Closure(this, "applyFireToAllInRadius", 827815865);
					}
					
					
					case 1722973320:
					{
						return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
					}
					
					
					case 440996547:
					{
						return new global::haxe.lang.Closure(this, "onStart", 440996547);
					}
					
					
					case 1835612744:
					{
						return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
					}
					
					
					case 1749369807:
					{
						return new global::haxe.lang.Closure(this, "onInit", 1749369807);
					}
					
					
					case 1328753055:
					{
						return new global::haxe.lang.Closure(this, "getDependencies", 1328753055);
					}
					
					
					case 1897368079:
					{
						return this.m_burnedUnits;
					}
					
					
					case 414415086:
					{
						return this.m_excludeBits;
					}
					
					
					case 1321330182:
					{
						return this.m_collisionBits;
					}
					
					
					case 1492485046:
					{
						return this.m_timeToNextUpdate;
					}
					
					
					case 565153028:
					{
						return this.m_timeToNextState;
					}
					
					
					case 882265471:
					{
						return this.m_state;
					}
					
					
					case 2116155201:
					{
						return this.m_hitAppCom;
					}
					
					
					case 407946502:
					{
						return this.m_positionCom;
					}
					
					
					case 1763061932:
					{
						return this.excludeCollisionGroups;
					}
					
					
					case 777624085:
					{
						return this.targetCollisionGroups;
					}
					
					
					case 95532726:
					{
						return this.updateTime;
					}
					
					
					case 344854356:
					{
						return this.duration;
					}
					
					
					case 821481554:
					{
						return this.radius;
					}
					
					
					case 99632527:
					{
						return this.startTime;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Unboxed read for the six double fields; any other hash goes to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1492485046:
					{
						return this.m_timeToNextUpdate;
					}
					
					
					case 565153028:
					{
						return this.m_timeToNextState;
					}
					
					
					case 95532726:
					{
						return this.updateTime;
					}
					
					
					case 344854356:
					{
						return this.duration;
					}
					
					
					case 821481554:
					{
						return this.radius;
					}
					
					
					case 99632527:
					{
						return this.startTime;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// applyFireToAllInRadius is called directly and yields null. The other listed methods go
		/// through Runtime.slowCallField with the dynamic arguments.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			unchecked {
				switch (hash) {
					case 1910394:
					case 310402083:
					case 440996547:
					case 1328753055:
					case 1722973320:
					case 1749369807:
					case 1835612744:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 827815865:
					{
						this.applyFireToAllInRadius();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists this class's field names first, then lets the base append its own, so the order
		/// runs from subclass to base.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				baseArr.push("m_burnedUnits");
				baseArr.push("m_excludeBits");
				baseArr.push("m_collisionBits");
				baseArr.push("m_timeToNextUpdate");
				baseArr.push("m_timeToNextState");
				baseArr.push("m_state");
				baseArr.push("m_hitAppCom");
				baseArr.push("m_positionCom");
				baseArr.push("excludeCollisionGroups");
				baseArr.push("targetCollisionGroups");
				baseArr.push("updateTime");
				baseArr.push("duration");
				baseArr.push("radius");
				baseArr.push("startTime");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
