/*
 * Base for abilities used at a distance. It adds range limits, an optional trail effect drawn
 * toward each target, and perch rules reported by shouldEnterPerch and shouldLeavePerch.
 * shouldEnterPerch needs a live aim target, perch enabled, and that target within perchThreshold,
 * or within maxRange while the threshold is the sentinel -1. shouldLeavePerch combines
 * shouldEnterPerch with the ability state and the repeats left. onExecute appends one
 * BulletTrailEvent per target to the owning entity's event list, and getResourceDependencies adds
 * the trail name. Subclasses override getTargets to choose targets.
 */
using System;


namespace model.component.ai.ability {
	public class RangedAbilityComponent : model.component.ai.ability.AbilityComponent {
		public RangedAbilityComponent( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public RangedAbilityComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.ai.ability.RangedAbilityComponent.__hx_ctor_model_component_ai_ability_RangedAbilityComponent(this);
			}
		}
		
		/// <summary>
		/// The static constructor builds __meta__ with one metadata entry per configurable ranged
		/// field.
		/// </summary>
		static RangedAbilityComponent() {
			unchecked {
				{
					object o = null;
					object __temp_arrayinit104 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
					object __temp_arrayinit103 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
					object __temp_arrayinit105 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
					object __temp_arrayinit102 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
					object __temp_arrayinit101 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
					o = new global::haxe.lang.DynamicObject(new int[]{238876793, 371168198, 1073372354, 1119854217, 1532433099}, new object[]{__temp_arrayinit103, __temp_arrayinit104, __temp_arrayinit105, __temp_arrayinit102, __temp_arrayinit101}, new int[]{}, new double[]{});
					global::model.component.ai.ability.RangedAbilityComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{o}, new int[]{}, new double[]{});
				}
			}
		}
		/// <summary>
		/// Defaults are no trail, minRange 0, unlimited maxRange, perch on and perchThreshold -1,
		/// which means "use maxRange". They are assigned before the base constructor runs.
		/// </summary>
		public static void __hx_ctor_model_component_ai_ability_RangedAbilityComponent(global::model.component.ai.ability.RangedAbilityComponent __temp_me383){
			unchecked {
				__temp_me383.trail = default(string);
				__temp_me383.minRange = ((double) (0.0) );
				__temp_me383.maxRange = global::haxe.root.Math.POSITIVE_INFINITY;
				__temp_me383.perch = true;
				__temp_me383.perchThreshold = ((double) (-1.0) );
				global::model.component.ai.ability.AbilityComponent.__hx_ctor_model_component_ai_ability_AbilityComponent(__temp_me383);
			}
		}
		
		
		public static new int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.ai.ability.RangedAbilityComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.ai.ability.RangedAbilityComponent();
			}
		}
		
		
		/// <summary>
		/// Base dependencies are gathered first, and any error from them is returned before the
		/// trail is added.
		/// </summary>
		public override global::model.Result getResourceDependencies(global::utils.StringSet deps) {
			unchecked {
				{
					global::model.Result _g = base.getResourceDependencies(deps);
					switch (_g.index) {
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
							{
								return global::model.Result.Error(msg);
							}
							
						}
						
						
						case 1:
						{
							global::model.Nothing _g3 = ((global::model.Nothing) (_g.@params[0]) );
							global::model.Nothing ignored = _g3;
							break;
						}
						
						
					}
					
				}
				if (( ! (string.Equals(this.trail, default(string))) )) {
					string key = this.trail;
					// m_count is bumped only for a key not already in the map, so two abilities
					// sharing one trail count it once.
					if (( ! (deps.m_map.exists(key)) )) {
						{
							 ++ deps.m_count;
							deps.m_map.set(key, 0);
						}
					}
				}
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Returns null when the settings are consistent and a message otherwise. The default
		/// threshold of -1 always passes, and with maxRange left infinite any finite threshold
		/// passes; threshold 12 with maxRange 10 fails.
		/// </summary>
		public virtual string validate() {
			unchecked {
				if (( this.perchThreshold > this.maxRange )) {
					return "perchThreshold cannot be greater than maxRange";
				}
				return default(string);
			}
		}
		
		
		public override bool shouldEnterPerch() {
			unchecked {
				bool hasTarget = false;
				{
					global::model.component.physics.PhysicsRef targetRef = this.aimTarget;
					// A target counts only when aimTarget's component and that component's entity
					// are both non-null.
					hasTarget = ( ! (((( ( (( ( ( ( targetRef.@m_obj.component ) == null ) ) ? null : ( targetRef.@m_obj.component.entity ) )) is null)) )) ) );
				}
				bool perch1 = false;
				if (hasTarget) {
					perch1 = ( this.perch ) ;
				}
				bool doPerch = ( ( ( hasTarget ) && ( perch1 ) ) );
				if (doPerch) {
					double distance = 0.0;
					// This line is reached only when hasTarget is true, so the component read
					// through aimTarget is non-null here.
					global::math.Vec2D targetPos = ((global::model.component.physics.PhysicsComponent) (( (( ( ( ( ( ( this.aimTarget ).@m_obj.component ) == null ) ) ? null : ( ( this.aimTarget ).@m_obj.component.entity ) )) is null)) ? null : ( ( this.aimTarget ).@m_obj.component )) ) .body.position;
					global::math.Vec2D myPos = this.m_parentPhysics.body.position;
					double res = 0.0;
					double dx = ( targetPos._x - myPos._x );
					double dy = ( targetPos._y - myPos._y );
					res = ( ( dx * dx ) + ( dy * dy ) );
					distance = global::System.Math.Sqrt(((double) (res) ));
					// The check is inclusive. With threshold -1, maxRange 8 and the target at
					// distance 8, the result is true; with threshold 5 and distance 6, it is
					// false.
					return ( distance <= ( ( ( ( this.perchThreshold != -1.0 ) )) ? (this.perchThreshold) : (this.maxRange) ) );
				}
				return false;
			}
		}
		
		
		public override bool shouldLeavePerch() {
			unchecked {
				// Leaving is immediate when perch is off. Otherwise three things must hold: the
				// ability is not Active, it is not in Cooldown with repeats still left, and
				// shouldEnterPerch now fails. For example, Cooldown with m_repeatsLeft 2 keeps the
				// perch even after the target leaves range.
				return ( ! (this.perch) ) || ( ( ! (global::model.component.ai.ability.AbilityState.Active.Equals(this.state)) ) && ( ( ! (global::model.component.ai.ability.AbilityState.Cooldown.Equals(this.state)) ) || ( this.m_repeatsLeft <= 0 ) ) && ( ! (this.shouldEnterPerch()) ) );
			}
		}
		
		
		/// <summary>
		/// Uses the same sentinel rule as shouldEnterPerch: -1 falls back to maxRange.
		/// </summary>
		public double getPerchThreshold() {
			unchecked {
				return ( ( ( ( this.perchThreshold != -1.0 ) )) ? (this.perchThreshold) : (this.maxRange) );
			}
		}
		
		
		/// <summary>
		/// Draws one trail per target, from offset to the target body's current position; an empty
		/// target list draws nothing.
		/// </summary>
		public override void onExecute(global::haxe.root.Array<object> targets, global::math.Vec2D offset) {
			unchecked {
				{
					int _g = 0;
					while (( _g < targets.length )) {
						global::model.component.physics.PhysicsComponent target = ((global::model.component.physics.PhysicsComponent) (targets[_g]) );
						 ++ _g;
						this.drawTrailTo(offset, target.body.position);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Does nothing while trail is null. The event is attached to the owner entity, this
		/// component's entity's parent, rather than to this component's own entity.
		/// </summary>
		public virtual void drawTrailTo(global::math.Vec2D offset, global::math.Vec2D pos) {
			unchecked {
				if (( ! (string.Equals(this.trail, default(string))) )) {
					global::model.entity.ModelEntity owner = ((global::model.entity.ModelEntity) (this.entity.parent) );
					// The event takes the animator's offsetIntoUpdate, so the trail can be placed
					// within the current update.
					global::model.entity.ModelEntityEvent evt = global::model.events.BulletTrailEvent.alloc(this.trail, this.m_parentSprite.animator.offsetIntoUpdate, offset, pos);
					evt.stamp = owner.updateStamp;
					// next is cleared first because the event becomes the new tail of the owner's
					// singly linked event list.
					evt.next = default(global::model.entity.ModelEntityEvent);
					// With an empty list (tail null), the event becomes both head and tail;
					// otherwise it is linked after the old tail.
					if (( ((global::model.entity.ModelEntityEvent) (owner.m_eventsTail) ) == null )) {
						owner.m_eventsHead = ((global::model.entity.ModelEntityEvent) (owner.m_eventsTail = ((global::model.entity.ModelEntityEvent) (evt) )) );
					}
					else {
						owner.m_eventsTail.next = ((global::model.entity.ModelEntityEvent) (evt) );
						owner.m_eventsTail = ((global::model.entity.ModelEntityEvent) (evt) );
					}
				}
			}
		}
		
		
		/// <summary>
		/// Typed double write covers perchThreshold, maxRange and minRange; perch and trail are set
		/// only through the boxed setter.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				int __temp_hash131 = hash;
				switch (__temp_hash131) {
					case 1119854217:
					{
						this.perchThreshold = ((double) (value) );
						return value;
					}
					
					
					case 238876793:
					{
						this.maxRange = ((double) (value) );
						return value;
					}
					
					
					case 1532433099:
					{
						this.minRange = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				int __temp_hash132 = hash;
				switch (__temp_hash132) {
					case 1119854217:
					{
						this.perchThreshold = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1073372354:
					{
						this.perch = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 238876793:
					{
						this.maxRange = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1532433099:
					{
						this.minRange = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 371168198:
					{
						this.trail = global::haxe.lang.Runtime.toString(value);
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
		/// Methods come back as closures bound to this instance, fields as their stored or boxed
		/// values; unknown hashes go to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1430855485:
					{
						return new global::haxe.lang.Closure(this, "drawTrailTo", 1430855485);
					}
					
					
					case 599245526:
					{
						return new global::haxe.lang.Closure(this, "onExecute", 599245526);
					}
					
					
					case 892554687:
					{
						return new global::haxe.lang.Closure(this, "getPerchThreshold", 892554687);
					}
					
					
					case 976175710:
					{
						return new global::haxe.lang.Closure(this, "shouldLeavePerch", 976175710);
					}
					
					
					case 286782109:
					{
						return new global::haxe.lang.Closure(this, "shouldEnterPerch", 286782109);
					}
					
					
					case 82038934:
					{
						return new global::haxe.lang.Closure(this, "validate", 82038934);
					}
					
					
					case 23229837:
					{
						return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
					}
					
					
					case 1119854217:
					{
						return ((object) (this.perchThreshold) );
					}
					
					
					case 1073372354:
					{
						return this.perch;
					}
					
					
					case 238876793:
					{
						return ((object) (this.maxRange) );
					}
					
					
					case 1532433099:
					{
						return ((object) (this.minRange) );
					}
					
					
					case 371168198:
					{
						return this.trail;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				int __temp_hash133 = hash;
				switch (__temp_hash133) {
					case 1119854217:
					{
						return ((double) (this.perchThreshold) );
					}
					
					
					case 238876793:
					{
						return ((double) (this.maxRange) );
					}
					
					
					case 1532433099:
					{
						return ((double) (this.minRange) );
					}
					
					
					default:
					{
						return ((double) (base.__hx_getField_f(field, hash, throwErrors, handleProperties)) );
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// drawTrailTo, getPerchThreshold and validate are called directly. The overridden methods
		/// are routed through Runtime.slowCallField. drawTrailTo has no result, so it breaks out to
		/// the final return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 23229837:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 286782109:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 599245526:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1430855485:
					{
						this.drawTrailTo(((global::math.Vec2D) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ));
						break;
					}
					
					
					case 892554687:
					{
						return this.getPerchThreshold();
					}
					
					
					case 82038934:
					{
						return this.validate();
					}
					
					
					case 976175710:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Ranged fields are listed before the base ability's fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("perchThreshold");
				baseArr.push("perch");
				baseArr.push("maxRange");
				baseArr.push("minRange");
				baseArr.push("trail");
				base.__hx_getFields(baseArr);
			}
		}
		public static object __meta__;

		
		/// <summary>
		/// Trail resource name; null means no trail events and no trail dependency.
		/// </summary>
		public string trail;
		public double minRange;
		public double maxRange;
		public bool perch;
		/// <summary>
		/// -1 is a sentinel for "use maxRange"; any other value, including 0, is used as the perch
		/// distance itself.
		/// </summary>
		public double perchThreshold;
	}
}
