/*
 * Drives a projectile entity. While the bullet is in its single Default state, its steering is
 * replaced by a Bullet controller, and the bullet waits for either a physics collision or, when
 * expiration is set, a timeout. onInit makes the physics component report collisions with the
 * enemy groups plus "bullet_obstacle". onAwaken turns the enemy group and exclude names into bit
 * masks that both the collision handler and the area search read. Every hit goes through onHit,
 * which collects the struck body and any enemies within aoeRadius, applies hitCom to each, queues
 * an optional particle event and destroys the entity; m_hit stops a second hit from running.
 */
using model.component.ai;
using haxe.root;
using haxe.lang;
using utils;
using math;
using model.component.physics;
using model.component.steering;
using model.component.steering.controllers;
using model.events;
using model.entity;
using logging;

namespace model.component.ai{
	public class BulletAI : AIComponent{
		public static object __meta__;
		/// <summary>
		/// Collision group names that count as enemies; it must be non-null before onInit, which
		/// concatenates it, and onAwaken turns it into m_enemyCollisionGroupBits.
		/// </summary>
		public Array<object> enemyCollisionGroups;
		/// <summary>
		/// Group names that cancel a hit even when the body is also in an enemy group; onAwaken
		/// turns them into m_enemyCollisionExcludeBits.
		/// </summary>
		public Array<object> enemyExcludes;
		/// <summary>
		/// Resource name of the particle effect spawned on a hit; null means no effect and no
		/// resource dependency.
		/// </summary>
		public string hitParticle;
		/// <summary>
		/// Added after the 2D hit position is mapped to 3D, so x and z shift it across the ground
		/// plane and y raises it.
		/// </summary>
		public Vec3D hitParticleOffset;
		/// <summary>
		/// Radius of the area search around the bullet's body on a hit; 0 or less hits only the
		/// direct target.
		/// </summary>
		public double aoeRadius;
		/// <summary>
		/// Length of the Default state's timeout; the default of -1 registers no timeout, so the
		/// bullet lives until it collides.
		/// </summary>
		public double expiration;
		/// <summary>
		/// Applied to every target entity in onHit; it starts as null, so it must be assigned
		/// before any hit.
		/// </summary>
		public HitApplicationComponent hitCom;
		/// <summary>
		/// Physics component of whoever fired the bullet; its entity is passed to hitCom as the
		/// source, or null when the component or its entity is gone.
		/// </summary>
		public PhysicsRef sourceEntity;
		/// <summary>
		/// Sibling physics component used for the area search; set in initializeSiblingReferences
		/// and cleared in releaseSiblingReferences.
		/// </summary>
		public PhysicsComponent m_physicsCom;
		/// <summary>
		/// Set at the start of onHit so later collision or timeout callbacks do nothing.
		/// </summary>
		public bool m_hit;
		/// <summary>
		/// Mask built from enemyCollisionGroups; a body counts as an enemy when its collisionGroup
		/// shares any bit with it.
		/// </summary>
		public long m_enemyCollisionGroupBits;
		public long m_enemyCollisionExcludeBits;
		/// <summary>
		/// Leaves every field at its C# default instead of running the init routine;
		/// __hx_createEmpty uses it.
		/// </summary>
		public BulletAI(EmptyObject empty) : base(EmptyObject.EMPTY){
		}
		
		public BulletAI() : base(EmptyObject.EMPTY){
			BulletAI.__hx_ctor_model_component_ai_BulletAI(this);
		}
		
		/// <summary>
		/// Builds the class metadata object keyed by hashed names; each entry here holds only null
		/// values.
		/// </summary>
		static BulletAI(){
			object _hx_tmp = default(object);
			object _hx_tmp1 = new DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			
			object _hx_tmp2 = new DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			
			object _hx_tmp3 = new DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
			
			object _hx_tmp4 = new DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
			
			object _hx_tmp5 = new DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
			
			object _hx_tmp6 = new DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
			
			object _hx_tmp7 = new DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			
			object _hx_tmp8 = new DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			
			object _hx_tmp9 = new DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
			
			object _hx_tmp10 = new DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			
			object _hx_tmp11 = new DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			
			object _hx_tmp12 = new DynamicObject(new int[]{67859985}, new object[]{null}, new int[]{}, new double[]{});
			
			_hx_tmp = new DynamicObject(new int[]{131818345, 148171006, 242506543, 250440823, 344804281, 587853708, 732468929, 1261621380, 1460692910, 1470640745, 1743677484, 2065878622}, new object[]{_hx_tmp5, _hx_tmp1, _hx_tmp6, _hx_tmp12, _hx_tmp3, _hx_tmp9, _hx_tmp2, _hx_tmp11, _hx_tmp7, _hx_tmp10, _hx_tmp4, _hx_tmp8}, new int[]{}, new double[]{});
			BulletAI.__meta__ = new DynamicObject(new int[]{9342585}, new object[]{_hx_tmp}, new int[]{}, new double[]{});
		}
		
		
		/// <summary>
		/// Sets the defaults: no hit yet, no hitCom, no timeout (-1), no splash (0), no particle, a
		/// zero offset and a source reference that points at nothing.
		/// </summary>
		public static void __hx_ctor_model_component_ai_BulletAI(BulletAI __temp_me313){
			__temp_me313.m_hit = false;
			__temp_me313.hitCom = null;
			__temp_me313.expiration = ((double) (-1) );
			__temp_me313.aoeRadius = ((double) (0) );
			AIComponent.__hx_ctor_model_component_ai_AIComponent(__temp_me313);
			__temp_me313.hitParticle = null;
			__temp_me313.hitParticleOffset = new Vec3D(((double) (0) ), ((double) (0) ), ((double) (0) ));
			__temp_me313.sourceEntity = new PhysicsRef(((PhysicsComponent) (null) ));
		}
		
		
		/// <summary>
		/// Sets up the Default state. A start response installs the Bullet steering controller. One
		/// trigger fires on the start of a collision and passes the other body to the collision
		/// handler. A second trigger, added only when a timeout is enabled, fires after a delay and
		/// calls onHit(null).
		/// </summary>
		public static void _state_BulletAI__Default(AIComponentState __state, BulletAI self){
			__state.startResponses.push(new BulletAI__state_BulletAI__Default_278__Fun(self));
			object _hx_tmp = ( (AIComponentState) (__state) ).collision_start();
			__state.triggers.push(new statemachine.StateMTrigger(((statemachine.StateMTriggerPredicate_Dyn) (_hx_tmp) ), ((haxe.lang.Function) (new BulletAI__state_BulletAI__Default_292__Fun_0(self)) )));
			// Expiration -1 adds no timeout trigger. Any other value, for example 3, adds a delay
			// whose length is read back through the _351 callback when the delay asks for it.
			if (self.expiration != ((double) (-1) )) {
				statemachine.StateMTriggerPredicate<bool> _timeout = default(statemachine.StateMTriggerPredicate<bool>);
				haxe.lang.Function timeout_next = new BulletAI__state_BulletAI__Default_351__Fun(self);
				_timeout = __state.delay_(22, timeout_next);
				__state.triggers.push(new statemachine.StateMTrigger(((statemachine.StateMTriggerPredicate_Dyn) (_timeout) ), ((haxe.lang.Function) (new BulletAI__state_BulletAI__Default_292__Fun(self)) )));
			}
		}
		
		public static int ___deflatable_version(){
			return 0;
		}
		
		public static new object __hx_createEmpty(){
			return new BulletAI(EmptyObject.EMPTY);
		}
		
		public static new object __hx_create(Array arr){
			return new BulletAI();
		}
		
		/// <summary>
		/// Passes on a base error as an Error result. On success it adds hitParticle to the set
		/// only when the name is new, so a name already present leaves m_count unchanged.
		/// </summary>
		public override Result getResourceDependencies(StringSet deps){
			Result _hx_tmp = base.getResourceDependencies(deps);
			switch (_hx_tmp.index){
				case 0:{
					string msg = global::haxe.lang.Runtime.toString(_hx_tmp.@params[0]);
					return Result.Error(msg);
				}
				
				case 1:{
					Nothing ok = ((Nothing) (_hx_tmp.@params[0]) );
					Nothing _hx_1 = ok;
					break;
				}
				
			}
			
			if (!(string.Equals(this.hitParticle, null))) {
				string item = this.hitParticle;
				// If deps already holds "spark" and hitParticle is "spark", this branch is skipped
				// and the count stays the same.
				if (!(deps.m_map.exists(item))) {
					++deps.m_count;
					deps.m_map.@set(item, 0);
					bool tmp_1 = true;
				}
				else {
					bool tmp_2 = false;
				}
			}
			
			return Nothing.Success;
		}
		
		
		/// <summary>
		/// Runs base init first and stops on its error. Then it makes the physics component report
		/// collisions for the enemy groups plus "bullet_obstacle".
		/// </summary>
		public override Result onInit(){
			Result _hx_tmp = base.onInit();
			switch (_hx_tmp.index){
				case 0:{
					string msg = global::haxe.lang.Runtime.toString(_hx_tmp.@params[0]);
					return Result.Error(msg);
				}
				
				case 1:{
					Nothing ok = ((Nothing) (_hx_tmp.@params[0]) );
					Nothing _hx_1 = ok;
					break;
				}
				
			}
			
			PhysicsComponent physics_com = this.physics;
			// With enemyCollisionGroups ["player"], events are reported for ["player",
			// "bullet_obstacle"]. Obstacle contacts reach the collision trigger but are not in the
			// enemy mask, so they end in onHit(null).
			Array<object> _hx_tmp1 = this.enemyCollisionGroups.concat(new Array<object>(new object[]{"bullet_obstacle"}));
			// The stored group list is a copy, while the mask is computed from the same
			// concatenated list.
			physics_com.collisionEventGroups = _hx_tmp1.copy();
			physics_com.collisionEventGroupBits = global::model.component.physics.PhysicsCollisionBits.getMask(_hx_tmp1);
			Array<object> _hx_tmp2 = physics_com.collisionEventGroups;
			return Nothing.Success;
		}
		
		
		/// <summary>
		/// Builds the enemy and exclude masks after base awakening succeeds; the collision handler
		/// and the area search in onHit both read these masks.
		/// </summary>
		public override Result onAwaken(){
			Result _hx_tmp = base.onAwaken();
			switch (_hx_tmp.index){
				case 0:{
					string msg = global::haxe.lang.Runtime.toString(_hx_tmp.@params[0]);
					return Result.Error(msg);
				}
				
				case 1:{
					Nothing ok = ((Nothing) (_hx_tmp.@params[0]) );
					Nothing _hx_1 = ok;
					break;
				}
				
			}
			
			this.m_enemyCollisionGroupBits = global::model.component.physics.PhysicsCollisionBits.getMask(this.enemyCollisionGroups);
			this.m_enemyCollisionExcludeBits = global::model.component.physics.PhysicsCollisionBits.getMask(this.enemyExcludes);
			return Nothing.Success;
		}
		
		
		public virtual void BulletAI__Default(){
		}
		
		
		/// <summary>
		/// Ends the bullet. It builds the target list, applies hitCom to each target, queues the
		/// particle event if there is one, and destroys the entity. A null target means there is no
		/// direct victim, but the area search and the particle still run.
		/// </summary>
		public virtual void onHit(PhysicsComponent target){
			// Set first so that callbacks raised during this call or later do not call onHit
			// again.
			this.m_hit = true;
			Array<object> targets = new Array<object>(new object[]{});
			if (target != null) {
				targets.push(target);
			}
			
			// Searches around the bullet's body position using the enemy and exclude masks.
			if (this.aoeRadius > 0) {
				Array<object> bodies = this.m_physicsCom.space.getBodiesInCircle(this.m_physicsCom.body.position, this.aoeRadius, this.m_enemyCollisionGroupBits, this.m_enemyCollisionExcludeBits);
				int _g = 0;
				while (_g < bodies.length) {
					PhysicsComponent b = ((PhysicsComponent) (bodies[_g]) );
					++_g;
					// Linear check for duplicates: with direct target A and a search returning [A,
					// B], targets becomes [A, B], so A is hit only once.
					bool b1 = false;
					int _g1 = targets.length;
					int i = 0;
					while (i < _g1){
						int i1 = i++;
						if (((PhysicsComponent) (targets[i1]) ) == ((PhysicsComponent) (b) )) {
							b1 = true;
							break;
						}
						
					}
					
					if (!b1) {
						targets.push(b);
					}
					
				}
				
			}
			
			// Every target receives the same source, which is resolved again for each target.
			int _g2 = 0;
			while (_g2 < targets.length){
				PhysicsComponent target1 = ((PhysicsComponent) (targets[_g2]) );
				++_g2;
				ModelEntity source;
				bool tmp;
				PhysicsRef this1 = this.sourceEntity;
				// The source entity is used only when the referenced component still exists and
				// has an entity; otherwise hitCom gets a null source.
				if (this1.m_obj.component != null) {
					tmp = this1.m_obj.component.entity != null;
				}
				else {
					tmp = false;
				}
				if (tmp) {
					PhysicsComponent tmp1;
					PhysicsRef this2 = this.sourceEntity;
					object tmp2;
					if (this2.m_obj.component != null) {
						if (this2.m_obj.component.entity != null) {
							tmp2 = this2.m_obj.component;
						}
						else {
							tmp2 = null;
						}
					}
					else {
						tmp2 = null;
					}
					tmp1 = ((PhysicsComponent) (tmp2) );
					source = tmp1.entity;
				}
				else {
					source = null;
				}
				this.hitCom.apply(target1.entity, source, null);
			}
			
			// The particle goes on the direct target when there is one, otherwise on this bullet's
			// own physics body.
			if (!(string.Equals(this.hitParticle, null))) {
				PhysicsComponent hitParticleComponent = null;
				if (target != null) {
					hitParticleComponent = target;
				}
				else {
					hitParticleComponent = this.physics;
				}
				// The 2D body position (x, y) becomes the 3D point (x, 0, y), and then the offset
				// is added.
				Vec3D hitParticlePosition = new Vec3D(hitParticleComponent.body.position._x, ((double) (0) ), hitParticleComponent.body.position._y);
				Vec3D this3 = this.hitParticleOffset;
				hitParticlePosition.x += this3.x;
				hitParticlePosition.y += this3.y;
				hitParticlePosition.z += this3.z;
				Vec3D v = hitParticlePosition;
				ModelEntity _hx_this = this.entity;
				// The event is stamped with the entity's update stamp and appended to the tail of
				// its singly linked event queue; when the queue is empty, it becomes both head and
				// tail.
				ModelEntityEvent e = ParticleEffectEvent.alloc(hitParticlePosition, null, this.hitParticle, default(haxe.lang.Null<bool>), default(haxe.lang.Null<bool>));
				e.stamp = _hx_this.updateStamp;
				e.next = null;
				if (_hx_this.m_eventsTail == null) {
					_hx_this.m_eventsHead = _hx_this.m_eventsTail = e;
				}
				else {
					_hx_this.m_eventsTail.next = e;
					_hx_this.m_eventsTail = e;
				}
			}
			
			// Destroys the bullet after all targets and the particle have been handled.
			this.destroyEntity();
		}
		
		
		/// <summary>
		/// Looks up the physics component in the entity's type map first and falls back to
		/// getComponent_ when the type is not in the map.
		/// </summary>
		public override void initializeSiblingReferences(){
			base.initializeSiblingReferences();
			ModelEntity entity = this.entity;
			PhysicsComponent this1;
			System.Type key = typeof(PhysicsComponent);
			if (entity.m_componentTypeMap.exists(key)) {
				this1 = ((PhysicsComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.@get(key).value) )) );
			}
			else {
				this1 = ((PhysicsComponent) (entity.getComponent_<object>(key)) );
			}
			this.m_physicsCom = this1;
		}
		
		
		public override void releaseSiblingReferences(){
			base.releaseSiblingReferences();
			this.m_physicsCom = null;
		}
		
		
		/// <summary>
		/// Maps the state name "Default" to the class BulletAI_state_Default; that class's
		/// constructor runs _state_BulletAI__Default.
		/// </summary>
		public override void registerStates(){
			base.registerStates();
			this.stateClasses.@set("Default", "model.component.ai.BulletAI_state_Default");
		}
		
		
		/// <summary>
		/// Float setter by hash. It handles only aoeRadius and expiration and passes every other
		/// field to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			switch (hash){
				case 131818345:{
					this.aoeRadius = value;
					return value;
				}
				
				case 242506543:{
					this.expiration = value;
					return value;
				}
				
				default:{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sets a field from an untyped value by hash. Numbers and strings are converted through
		/// the runtime, other types are cast, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 29869633:{
					this.m_hit = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				case 1261621380:{
					this.m_enemyCollisionExcludeBits = ((long) (value) );
					return value;
				}
				
				case 1470640745:{
					this.m_enemyCollisionGroupBits = ((long) (value) );
					return value;
				}
				
				case 587853708:{
					this.m_physicsCom = ((PhysicsComponent) (value) );
					return value;
				}
				
				case 2065878622:{
					this.sourceEntity = ((PhysicsRef) (value) );
					return value;
				}
				
				case 1460692910:{
					this.hitCom = ((HitApplicationComponent) (value) );
					return value;
				}
				
				case 242506543:{
					this.expiration = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				case 131818345:{
					this.aoeRadius = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				case 1743677484:{
					this.hitParticleOffset = ((Vec3D) (value) );
					return value;
				}
				
				case 344804281:{
					this.hitParticle = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				case 732468929:{
					this.enemyExcludes = ((Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((Array) (value) ))) );
					return value;
				}
				
				case 148171006:{
					this.enemyCollisionGroups = ((Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((Array) (value) ))) );
					return value;
				}
				
				default:{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns a bound closure for each method hash and the current value for each field hash;
		/// anything else is looked up in the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 1279090693:{
					return new global::haxe.lang.Closure(this, "registerStates", 1279090693);
				}
				
				case 310402083:{
					return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
				}
				
				case 1910394:{
					return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
				}
				
				case 845601396:{
					return new global::haxe.lang.Closure(this, "onHit", 845601396);
				}
				
				case 250440823:{
					return new global::haxe.lang.Closure(this, "BulletAI__Default", 250440823);
				}
				
				case 1835612744:{
					return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
				}
				
				case 1749369807:{
					return new global::haxe.lang.Closure(this, "onInit", 1749369807);
				}
				
				case 23229837:{
					return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
				}
				
				case 29869633:{
					return this.m_hit;
				}
				
				case 1261621380:{
					return this.m_enemyCollisionExcludeBits;
				}
				
				case 1470640745:{
					return this.m_enemyCollisionGroupBits;
				}
				
				case 587853708:{
					return this.m_physicsCom;
				}
				
				case 2065878622:{
					return this.sourceEntity;
				}
				
				case 1460692910:{
					return this.hitCom;
				}
				
				case 242506543:{
					return this.expiration;
				}
				
				case 131818345:{
					return this.aoeRadius;
				}
				
				case 1743677484:{
					return this.hitParticleOffset;
				}
				
				case 344804281:{
					return this.hitParticle;
				}
				
				case 732468929:{
					return this.enemyExcludes;
				}
				
				case 148171006:{
					return this.enemyCollisionGroups;
				}
				
				default:{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash){
				case 131818345:{
					return this.aoeRadius;
				}
				
				case 242506543:{
					return this.expiration;
				}
				
				default:{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// onHit and BulletAI__Default are called directly and return null, while the other methods
		/// listed here go through slowCallField.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs){
			switch (hash){
				case 1910394:
				case 23229837:
				case 310402083:
				case 1279090693:
				case 1749369807:
				case 1835612744:{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				case 845601396:{
					this.onHit(((PhysicsComponent) (dynargs[0]) ));
					break;
				}
				
				case 250440823:{
					this.BulletAI__Default();
					break;
				}
				
				default:{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's field names first and then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr){
			baseArr.push("m_enemyCollisionExcludeBits");
			baseArr.push("m_enemyCollisionGroupBits");
			baseArr.push("m_hit");
			baseArr.push("m_physicsCom");
			baseArr.push("sourceEntity");
			baseArr.push("hitCom");
			baseArr.push("expiration");
			baseArr.push("aoeRadius");
			baseArr.push("hitParticleOffset");
			baseArr.push("hitParticle");
			baseArr.push("enemyExcludes");
			baseArr.push("enemyCollisionGroups");
			base.__hx_getFields(baseArr);
		}
		
	}
}
