/*
 * Filters aggro target candidates by distance. Each of the three evaluators wraps another
 * IAggroEvaluator and pulls candidates from it with next until one passes its own distance test,
 * then returns that PhysicsComponent, or null once the wrapped source returns null.
 * WithinPerchDistance measures from the mob's body using a range taken from a ranged ability.
 * WithinRange keeps squared distances between two bounds, and WithinTetherRange measures from an
 * anchor point that it caches until reset. reset is passed down each chain so the innermost source
 * can start over, while Rank and SquadPosition are small records of a range with a count, or a
 * transform with a taken flag.
 */
using System;
using haxe.lang;
using model.component.ai.ability;
using model.component.physics;
using math;

#pragma warning disable 109
namespace model.component.ai.aggro {
/// <summary>
/// Decorator that keeps only candidates closer to the mob than its ranged ability's perch
/// threshold, or its maximum range when no threshold is set.
/// </summary>
public class WithinPerchDistance : global::haxe.lang.HxObject, global::haxe.lang.IHxObject, global::model.component.ai.aggro.IAggroEvaluator {
	/// <summary>
	/// Bare constructor used by __hx_createEmpty. It leaves source null, so source must be assigned
	/// (for example through __hx_setField) before reset or next is called.
	/// </summary>
	public WithinPerchDistance(global::haxe.lang.EmptyObject empty) {
	}
	
	/// <summary>
	/// Wraps the evaluator whose candidates this filter screens. The distance limit is read from
	/// the ability on each next call, so nothing else is stored here.
	/// </summary>
	public WithinPerchDistance(global::model.component.ai.aggro.IAggroEvaluator source) {
		unchecked {
			#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			this.source = source;
		}
		#line default
	}
	
	/// <summary>
	/// Static form of the constructor that fills in an instance that already exists. It sets the
	/// same single field as the constructor.
	/// </summary>
	public static void __hx_ctor_model_component_ai_aggro_WithinPerchDistance(global::model.component.ai.aggro.WithinPerchDistance __temp_me427, global::model.component.ai.aggro.IAggroEvaluator source) {
		unchecked {
			#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			__temp_me427.source = source;
		}
		#line default
	}
	
	/// <summary>
	/// Builds an instance through the EmptyObject constructor, skipping normal initialisation.
	/// </summary>
	public static new object __hx_createEmpty() {
		unchecked {
			#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			return new global::model.component.ai.aggro.WithinPerchDistance(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		#line default
	}
	
	/// <summary>
	/// Dynamic factory: arr[0] is cast straight to IAggroEvaluator, so any other object type there
	/// throws an InvalidCastException.
	/// </summary>
	public static new object __hx_create(global::haxe.root.Array arr) {
		unchecked {
			#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			return new global::model.component.ai.aggro.WithinPerchDistance(((global::model.component.ai.aggro.IAggroEvaluator) (arr[0]) ));
		}
		#line default
	}
	
	/// <summary>
	/// Holds no state of its own, so resetting only forwards to the wrapped source.
	/// </summary>
	public virtual void reset() {
		unchecked {
			#line 14 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			this.source.reset();
		}
		#line default
	}
	
	
	/// <summary>
	/// Returns the first candidate from source whose squared distance to the mob's body is below
	/// the squared range, or null when source runs out. Each rejected candidate has already been
	/// taken from source, so the next call continues past it.
	/// </summary>
	public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability) {
		unchecked {
			#line 19 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			// With no ability given, the ability array is scanned and the first non-null instance
			// is used. That ability is also what gets passed on to source.next.
			if (( ability == default(global::model.component.ai.ability.AbilityComponent) )) {
				#line 21 "src/model/component/ai/aggro/WithinPerchDistance.hx"
				{
					#line 21 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					int _g = 0;
					#line 21 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					// The bound is read once before the loop, so the scan covers the slots that
					// existed when it began.
					int _g1 = ai.abilities.length;
					#line 21 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					while (( _g < _g1 )) {
						#line 21 "src/model/component/ai/aggro/WithinPerchDistance.hx"
						int i = _g++;
						#line 22 "src/model/component/ai/aggro/WithinPerchDistance.hx"
						// getAbilityInstance may return null for a slot; such slots are skipped
						// and the scan moves to the next index.
						global::model.component.ai.ability.AbilityComponent a = ai.getAbilityInstance(i);
						#line 23 "src/model/component/ai/aggro/WithinPerchDistance.hx"
						if (( a != default(global::model.component.ai.ability.AbilityComponent) )) {
							#line 25 "src/model/component/ai/aggro/WithinPerchDistance.hx"
							ability = a;
							#line 26 "src/model/component/ai/aggro/WithinPerchDistance.hx"
							// Stops at the earliest filled slot. For example, with slots [null, A,
							// B], A is chosen.
							break;
						}
						
					}
					
				}
				
			}
			
			#line 30 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			// The ability is treated as a RangedAbilityComponent for the range lookup. An ability
			// of another type makes this cast throw.
			global::model.component.ai.ability.RangedAbilityComponent r = ((global::model.component.ai.ability.RangedAbilityComponent) (ability) );
			#line 31 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			global::math.Vec2D pp = ai.physics.body.position;
			#line 33 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			double range = default(double);
			#line 34 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			// -1 marks "no perch threshold". For example, perchThreshold 6 gives a range of 6,
			// while perchThreshold -1 with maxRange 10 gives a range of 10.
			if (( r.perchThreshold != - 1 )) {
				#line 36 "src/model/component/ai/aggro/WithinPerchDistance.hx"
				range = r.perchThreshold;
			}
			else {
				#line 40 "src/model/component/ai/aggro/WithinPerchDistance.hx"
				range = r.maxRange;
			}
			
			#line 43 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			// Comparing squared values avoids a square root on every candidate. For example, range
			// 10 gives range2 100, which is compared against dx*dx + dy*dy.
			double range2 = ( range * range );
			#line 45 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			{
				#line 45 "src/model/component/ai/aggro/WithinPerchDistance.hx"
				global::model.component.physics.PhysicsComponent potential = default(global::model.component.physics.PhysicsComponent);
				#line 45 "src/model/component/ai/aggro/WithinPerchDistance.hx"
				// The assignment inside the condition fetches the next candidate and ends the loop
				// on null. Every candidate that fails the test is dropped.
				while (( ( potential = this.source.next(ai, ability) ) != default(global::model.component.physics.PhysicsComponent) )) {
					#line 46 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					double distance = ( default(double) );
					#line 47 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					global::math.Vec2D potentialPos = potential.body.position;
					#line 49 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					{
						#line 49 "src/model/component/ai/aggro/WithinPerchDistance.hx"
						// The offset runs from the mob to the candidate; its sign does not matter
						// because both parts are squared next.
						double x = ( pp._x - potentialPos._x );
						#line 49 "src/model/component/ai/aggro/WithinPerchDistance.hx"
						double y = ( pp._y - potentialPos._y );
						#line 49 "src/model/component/ai/aggro/WithinPerchDistance.hx"
						distance = ( ( x * x ) + ( y * y ) );
					}
					
					#line 51 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					// The test is strict. With range2 100, a candidate offset by (6, 8) has
					// distance 36 + 64 = 100 and is rejected, while (6, 7.9) gives about 98.4 and
					// is returned.
					if (( distance < range2 )) {
						#line 52 "src/model/component/ai/aggro/WithinPerchDistance.hx"
						return potential;
					}
					
				}
				
			}
			
			#line 55 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			// Reached only when source.next returned null, meaning no remaining candidate was
			// close enough.
			return default(global::model.component.physics.PhysicsComponent);
		}
		#line default
	}
	
	
	/// <summary>
	/// Dynamic setter: the single case stores a value into source, cast to IAggroEvaluator. Every
	/// other hash falls through to the base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 842117339:
				{
					#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					this.source = ((global::model.component.ai.aggro.IAggroEvaluator) (value) );
					#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					return value;
				}
				
				
				default:
				{
					#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					// Unknown fields are left to HxObject, which handles dynamic fields and
					// errors.
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Dynamic getter. The method hashes return a Closure bound to this instance, so the caller can
	/// invoke next or reset later; the remaining case returns source.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1224901875:
				{
					#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				
				case 1724402127:
				{
					#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				case 842117339:
				{
					#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					return this.source;
				}
				
				
				default:
				{
					#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Dynamic call entry: dynargs are cast to the types next expects. reset has no result, so its
	/// case breaks out and returns null below.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
		unchecked {
			switch (hash) {
				case 1224901875:
				{
					#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					return this.next(((global::model.component.ai.MobAIComponent) (dynargs[0]) ), ((global::model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
				}
				
				
				case 1724402127:
				{
					#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					this.reset();
					#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					break;
				}
				
				
				default:
				{
					#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			// Shared exit for the void reset call, which hands back null.
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Adds this class's field name before asking the base to append its own, so the list holds
	/// subclass fields first.
	/// </summary>
	public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
		unchecked {
			#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			baseArr.push("source");
			#line 9 "src/model/component/ai/aggro/WithinPerchDistance.hx"
			base.__hx_getFields(baseArr);
		}
		#line default
	}
	
	
	/// <summary>
	/// Upstream evaluator whose candidates are screened; next and reset both dereference it.
	/// </summary>
	public global::model.component.ai.aggro.IAggroEvaluator source;
}
}

namespace model.component.ai.aggro {
/// <summary>
/// Decorator that keeps only candidates whose distance from the mob's body lies between min and
/// max, both ends included.
/// </summary>
public class WithinRange : global::haxe.lang.HxObject, global::haxe.lang.IHxObject, global::model.component.ai.aggro.IAggroEvaluator {
	/// <summary>
	/// Bare constructor for __hx_createEmpty; min and max stay 0 and source stays null until set.
	/// </summary>
	public WithinRange(global::haxe.lang.EmptyObject empty) {
	}
	
	/// <summary>
	/// Stores the two distance bounds as given (not squared) along with the upstream evaluator.
	/// </summary>
	public WithinRange(double min, double max, global::model.component.ai.aggro.IAggroEvaluator source) {
		unchecked {
			#line 10 "src/model/component/ai/aggro/WithinRange.hx"
			this.min = min;
			#line 11 "src/model/component/ai/aggro/WithinRange.hx"
			this.max = max;
			#line 9 "src/model/component/ai/aggro/WithinRange.hx"
			this.source = source;
		}
		#line default
	}
	
	/// <summary>
	/// Static form of the constructor; it fills the same three fields on an instance that already
	/// exists.
	/// </summary>
	public static void __hx_ctor_model_component_ai_aggro_WithinRange(global::model.component.ai.aggro.WithinRange __temp_me428, double min, double max, global::model.component.ai.aggro.IAggroEvaluator source) {
		unchecked {
			#line 10 "src/model/component/ai/aggro/WithinRange.hx"
			__temp_me428.min = min;
			#line 11 "src/model/component/ai/aggro/WithinRange.hx"
			__temp_me428.max = max;
			#line 9 "src/model/component/ai/aggro/WithinRange.hx"
			__temp_me428.source = source;
		}
		#line default
	}
	
	public static new object __hx_createEmpty() {
		unchecked {
			#line 9 "src/model/component/ai/aggro/WithinRange.hx"
			return new global::model.component.ai.aggro.WithinRange(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		#line default
	}
	
	public static new object __hx_create(global::haxe.root.Array arr) {
		unchecked {
			#line 9 "src/model/component/ai/aggro/WithinRange.hx"
			return new global::model.component.ai.aggro.WithinRange(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((global::model.component.ai.aggro.IAggroEvaluator) (arr[2]) ));
		}
		#line default
	}
	
	/// <summary>
	/// No local state, so only the upstream source is reset.
	/// </summary>
	public virtual void reset() {
		unchecked {
			#line 14 "src/model/component/ai/aggro/WithinRange.hx"
			this.source.reset();
		}
		#line default
	}
	
	
	/// <summary>
	/// Returns the first candidate from source within [min, max] of the mob, or null when source is
	/// exhausted. Bounds are squared once per call rather than once per candidate.
	/// </summary>
	public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability) {
		unchecked {
			#line 18 "src/model/component/ai/aggro/WithinRange.hx"
			global::math.Vec2D pp = ai.physics.body.position;
			#line 19 "src/model/component/ai/aggro/WithinRange.hx"
			// Squaring drops the sign, so a negative min acts like its absolute value. For
			// example, min -3 gives mint 9.
			double mint = ( this.min * this.min );
			#line 20 "src/model/component/ai/aggro/WithinRange.hx"
			double maxt = ( this.max * this.max );
			#line 22 "src/model/component/ai/aggro/WithinRange.hx"
			{
				#line 22 "src/model/component/ai/aggro/WithinRange.hx"
				global::model.component.physics.PhysicsComponent potential = default(global::model.component.physics.PhysicsComponent);
				#line 22 "src/model/component/ai/aggro/WithinRange.hx"
				// Pulls candidates until one passes or source returns null; the ones that fail are
				// not revisited by this call.
				while (( ( potential = this.source.next(ai, ability) ) != default(global::model.component.physics.PhysicsComponent) )) {
					#line 23 "src/model/component/ai/aggro/WithinRange.hx"
					bool ok = default(bool);
					#line 24 "src/model/component/ai/aggro/WithinRange.hx"
					double distance = ( default(double) );
					#line 25 "src/model/component/ai/aggro/WithinRange.hx"
					{
						#line 25 "src/model/component/ai/aggro/WithinRange.hx"
						global::math.Vec2D pos = potential.body.position;
						#line 26 "src/model/component/ai/aggro/WithinRange.hx"
						double x = ( pp._x - pos._x );
						#line 27 "src/model/component/ai/aggro/WithinRange.hx"
						double y = ( pp._y - pos._y );
						#line 25 "src/model/component/ai/aggro/WithinRange.hx"
						distance = ( ( x * x ) + ( y * y ) );
					}
					
					#line 29 "src/model/component/ai/aggro/WithinRange.hx"
					{
						#line 29 "src/model/component/ai/aggro/WithinRange.hx"
						double target = distance;
						#line 29 "src/model/component/ai/aggro/WithinRange.hx"
						// Both ends are inclusive. With min 2 and max 5 (mint 4, maxt 25), a
						// candidate offset by (3, 4) has distance 25 and passes, while an offset
						// of (1, 1) gives 2 and fails.
						ok = ( ( target >= mint ) && ( target <= maxt ) );
					}
					
					#line 31 "src/model/component/ai/aggro/WithinRange.hx"
					if (ok) {
						#line 33 "src/model/component/ai/aggro/WithinRange.hx"
						return potential;
					}
					
				}
				
			}
			
			#line 38 "src/model/component/ai/aggro/WithinRange.hx"
			// Returned once source yields null, meaning no remaining candidate fell inside the
			// band.
			return default(global::model.component.physics.PhysicsComponent);
		}
		#line default
	}
	
	
	/// <summary>
	/// The same band test as next, but for any caller position with squared bounds supplied by the
	/// caller. For example, minsq 4 and maxsq 25 accept a squared distance of exactly 4.
	/// </summary>
	public bool withinRange(global::math.Vec2D callerPos, global::model.component.physics.PhysicsComponent potential, double minsq, double maxsq) {
		unchecked {
			#line 42 "src/model/component/ai/aggro/WithinRange.hx"
			double distance = ( default(double) );
			#line 43 "src/model/component/ai/aggro/WithinRange.hx"
			{
				#line 43 "src/model/component/ai/aggro/WithinRange.hx"
				global::math.Vec2D pos = potential.body.position;
				#line 44 "src/model/component/ai/aggro/WithinRange.hx"
				double x = ( callerPos._x - pos._x );
				#line 45 "src/model/component/ai/aggro/WithinRange.hx"
				double y = ( callerPos._y - pos._y );
				#line 43 "src/model/component/ai/aggro/WithinRange.hx"
				distance = ( ( x * x ) + ( y * y ) );
			}
			
			#line 47 "src/model/component/ai/aggro/WithinRange.hx"
			{
				#line 47 "src/model/component/ai/aggro/WithinRange.hx"
				double target = distance;
				#line 47 "src/model/component/ai/aggro/WithinRange.hx"
				return ( ( target >= minsq ) && ( target <= maxsq ) );
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Unboxed double setter for the numeric fields min and max; any other hash goes to the base
	/// class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 5443986:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					this.min = value;
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return value;
				}
				
				
				case 5442212:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					this.max = value;
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return value;
				}
				
				
				default:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 842117339:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					this.source = ((global::model.component.ai.aggro.IAggroEvaluator) (value) );
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return value;
				}
				
				
				case 5443986:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					this.min = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return value;
				}
				
				
				case 5442212:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					this.max = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return value;
				}
				
				
				default:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Dynamic getter: methods come back as closures bound to this instance, and fields as their
	/// current values, with doubles boxed.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 414020178:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return new global::haxe.lang.Closure(this, "withinRange", 414020178);
				}
				
				
				case 1224901875:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				
				case 1724402127:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				case 5443986:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return this.min;
				}
				
				
				case 5442212:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return this.max;
				}
				
				
				case 842117339:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return this.source;
				}
				
				
				default:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Unboxed getter for the two double fields, which avoids boxing when the caller wants a
	/// number.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 5443986:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return this.min;
				}
				
				
				case 5442212:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return this.max;
				}
				
				
				default:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
	public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
		unchecked {
			switch (hash) {
				case 414020178:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return this.withinRange(((global::math.Vec2D) (dynargs[0]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[3])) ));
				}
				
				
				case 1224901875:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return this.next(((global::model.component.ai.MobAIComponent) (dynargs[0]) ), ((global::model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
				}
				
				
				case 1724402127:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					this.reset();
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					break;
				}
				
				
				default:
				{
					#line 9 "src/model/component/ai/aggro/WithinRange.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			#line 9 "src/model/component/ai/aggro/WithinRange.hx"
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Lists source, max and min before the base class adds its own fields.
	/// </summary>
	public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
		unchecked {
			#line 9 "src/model/component/ai/aggro/WithinRange.hx"
			baseArr.push("source");
			#line 11 "src/model/component/ai/aggro/WithinRange.hx"
			baseArr.push("max");
			#line 10 "src/model/component/ai/aggro/WithinRange.hx"
			baseArr.push("min");
			#line 9 "src/model/component/ai/aggro/WithinRange.hx"
			base.__hx_getFields(baseArr);
		}
		#line default
	}
	
	
	/// <summary>
	/// Inner distance bound; it is squared inside next before use.
	/// </summary>
	public double min;
	
	/// <summary>
	/// Outer distance bound; it is squared inside next, so it should be at least min's magnitude
	/// for any candidate to pass.
	/// </summary>
	public double max;
	
	public global::model.component.ai.aggro.IAggroEvaluator source;
}
}

namespace model.component.ai.aggro {
/// <summary>
/// Decorator that keeps candidates within tether distance of an anchor point. The anchor is the
/// mob's formation slot when it has a squad with a formation, otherwise its body position, and it
/// stays cached until reset.
/// </summary>
public class WithinTetherRange : global::haxe.lang.HxObject, global::haxe.lang.IHxObject, global::model.component.ai.aggro.IAggroEvaluator {
	/// <summary>
	/// Sets up the class-wide metadata and the single scratch transform shared by every instance.
	/// </summary>
	static WithinTetherRange() {
		unchecked {
			#line 6 "src/model/component/ai/aggro/WithinTetherRange.hx"
			// Nested DynamicObject metadata, with keys given as hashes; nothing in this class
			// reads it.
			global::model.component.ai.aggro.WithinTetherRange.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new global::haxe.lang.DynamicObject(new int[]{2140551549}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{default(object)}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
			#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
			global::math.Transform2D _g = default(global::math.Transform2D);
			#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
			// The transform pool is created on demand, so it is non-null before its length is
			// checked.
			if (( global::math.Transform2D.s_pool == default(global::haxe.root.Array) )) {
				#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
				global::math.Transform2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
			// Reuses a pooled Transform2D when one is available and otherwise allocates one.
			if (( global::math.Transform2D.s_pool.length > 0 )) {
				#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
				if (( global::math.Transform2D.s_pool == default(global::haxe.root.Array) )) {
					#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
					global::math.Transform2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
				global::haxe.lang.Null<object> _g11 = global::math.Transform2D.s_pool.pop();
				#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
				_g = ((global::math.Transform2D) (_g11.@value) );
			}
			else {
				#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
				_g = new global::math.Transform2D();
			}
			
			#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
			// Clears position and rotation so a reused transform carries nothing over from its
			// last use.
			global::math.Vec2D _g1 = _g.m_position;
			#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
			_g1._x = ((double) (0) );
			#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
			_g1._y = ((double) (0) );
			#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
			_g.m_rotation = ((double) (0) );
			#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
			// _weak is false, so the branch below that records the transform in s_weaks is
			// skipped.
			bool _weak = false;
			#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
			_g._weak = _weak;
			#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
			if (_weak) {
				#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
				if (( global::math.Transform2D.s_weaks == default(global::haxe.root.Array) )) {
					#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
					global::math.Transform2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
				global::math.Transform2D.s_weaks.push(_g);
			}
			
			#line 19 "src/model/component/ai/aggro/WithinTetherRange.hx"
			// Every instance writes formation positions into this one shared transform.
			global::model.component.ai.aggro.WithinTetherRange.s_transform = _g;
		}
		#line default
	}
	
	
	/// <summary>
	/// Bare constructor for __hx_createEmpty; tether is 0 and source and the cache are null until
	/// set.
	/// </summary>
	public WithinTetherRange(global::haxe.lang.EmptyObject empty) {
	}
	
	/// <summary>
	/// The constructor argument named range is stored as tether, and the anchor cache starts null.
	/// </summary>
	public WithinTetherRange(double range, global::model.component.ai.aggro.IAggroEvaluator source) {
		unchecked {
			#line 14 "src/model/component/ai/aggro/WithinTetherRange.hx"
			this.source = source;
			#line 16 "src/model/component/ai/aggro/WithinTetherRange.hx"
			this.tether = range;
		}
		#line default
	}
	
	/// <summary>
	/// Static form of the constructor; it fills source and tether on an instance that already
	/// exists.
	/// </summary>
	public static void __hx_ctor_model_component_ai_aggro_WithinTetherRange(global::model.component.ai.aggro.WithinTetherRange __temp_me429, double range, global::model.component.ai.aggro.IAggroEvaluator source) {
		unchecked {
			#line 14 "src/model/component/ai/aggro/WithinTetherRange.hx"
			__temp_me429.source = source;
			#line 16 "src/model/component/ai/aggro/WithinTetherRange.hx"
			__temp_me429.tether = range;
		}
		#line default
	}
	
	public static new object __hx_createEmpty() {
		unchecked {
			#line 13 "src/model/component/ai/aggro/WithinTetherRange.hx"
			return new global::model.component.ai.aggro.WithinTetherRange(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		#line default
	}
	
	public static new object __hx_create(global::haxe.root.Array arr) {
		unchecked {
			#line 13 "src/model/component/ai/aggro/WithinTetherRange.hx"
			// Dynamic factory: arr[0] is converted to the tether distance and arr[1] is cast to
			// the upstream evaluator.
			return new global::model.component.ai.aggro.WithinTetherRange(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((global::model.component.ai.aggro.IAggroEvaluator) (arr[1]) ));
		}
		#line default
	}
	
	/// <summary>
	/// Besides resetting source, clears the cached anchor so the next call to next computes it
	/// again.
	/// </summary>
	public virtual void reset() {
		unchecked {
			#line 21 "src/model/component/ai/aggro/WithinTetherRange.hx"
			this.source.reset();
			#line 22 "src/model/component/ai/aggro/WithinTetherRange.hx"
			// A null cache is the signal next checks before recomputing the anchor.
			this.m_cachedPosition = default(global::math.Vec2D);
		}
		#line default
	}
	
	
	/// <summary>
	/// Returns the first candidate from source within tether distance of the anchor, or null when
	/// source runs out.
	/// </summary>
	public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability) {
		unchecked {
			#line 26 "src/model/component/ai/aggro/WithinTetherRange.hx"
			// The anchor is worked out only on the first call after construction or reset; later
			// calls reuse it even if the mob has moved.
			if (( this.m_cachedPosition == default(global::math.Vec2D) )) {
				#line 28 "src/model/component/ai/aggro/WithinTetherRange.hx"
				// Both squad and formation must be non-null. getDesiredPosition writes into the
				// shared s_transform, whose position then becomes the anchor.
				if (( ( ai.squad != default(global::model.component.ai.Squad) ) && ( ai.squad.formation != default(global::model.component.ai.formation.SquadFormation) ) )) {
					#line 30 "src/model/component/ai/aggro/WithinTetherRange.hx"
					ai.squad.formation.getDesiredPosition(ai.physics, global::model.component.ai.aggro.WithinTetherRange.s_transform);
					#line 31 "src/model/component/ai/aggro/WithinTetherRange.hx"
					this.m_cachedPosition = global::model.component.ai.aggro.WithinTetherRange.s_transform.m_position;
				}
				else {
					#line 34 "src/model/component/ai/aggro/WithinTetherRange.hx"
					// Without a squad formation, the anchor is the mob's own body position.
					this.m_cachedPosition = ai.physics.body.position;
				}
				
			}
			
			#line 37 "src/model/component/ai/aggro/WithinTetherRange.hx"
			// Squared once per call. For example, tether 8 gives maxsq 64.
			double maxsq = ( this.tether * this.tether );
			#line 39 "src/model/component/ai/aggro/WithinTetherRange.hx"
			{
				#line 39 "src/model/component/ai/aggro/WithinTetherRange.hx"
				global::model.component.physics.PhysicsComponent potential = default(global::model.component.physics.PhysicsComponent);
				#line 39 "src/model/component/ai/aggro/WithinTetherRange.hx"
				while (( ( potential = this.source.next(ai, ability) ) != default(global::model.component.physics.PhysicsComponent) )) {
					#line 40 "src/model/component/ai/aggro/WithinTetherRange.hx"
					double distance = ( default(double) );
					#line 41 "src/model/component/ai/aggro/WithinTetherRange.hx"
					{
						#line 41 "src/model/component/ai/aggro/WithinTetherRange.hx"
						global::math.Vec2D pos = potential.body.position;
						#line 42 "src/model/component/ai/aggro/WithinTetherRange.hx"
						double x = ( this.m_cachedPosition._x - pos._x );
						#line 43 "src/model/component/ai/aggro/WithinTetherRange.hx"
						double y = ( this.m_cachedPosition._y - pos._y );
						#line 41 "src/model/component/ai/aggro/WithinTetherRange.hx"
						distance = ( ( x * x ) + ( y * y ) );
					}
					
					#line 45 "src/model/component/ai/aggro/WithinTetherRange.hx"
					// Inclusive test. With maxsq 64, a candidate 8 units from the anchor (distance
					// 64) is returned.
					if (( distance <= maxsq )) {
						#line 47 "src/model/component/ai/aggro/WithinTetherRange.hx"
						return potential;
					}
					
				}
				
			}
			
			#line 51 "src/model/component/ai/aggro/WithinTetherRange.hx"
			// Reached when source returns null with no candidate inside the tether.
			return default(global::model.component.physics.PhysicsComponent);
		}
		#line default
	}
	
	
	/// <summary>
	/// Metadata object built in the static constructor.
	/// </summary>
	public static object __meta__;
	
	/// <summary>
	/// Scratch transform shared by all instances, filled by the formation before its position is
	/// read.
	/// </summary>
	public static global::math.Transform2D s_transform;
	
	public global::model.component.ai.aggro.IAggroEvaluator source;
	
	/// <summary>
	/// Maximum distance from the anchor; it is squared inside next.
	/// </summary>
	public double tether;
	
	/// <summary>
	/// Anchor for distance checks. Null means it has not been computed since construction or the
	/// last reset.
	/// </summary>
	public global::math.Vec2D m_cachedPosition;
	
	/// <summary>
	/// Unboxed setter: only tether is a double field here.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1440380114:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					this.tether = value;
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return value;
				}
				
				
				default:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Boxed setter for the cached anchor, the tether distance and the upstream source; other
	/// hashes go to the base.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 2140551549:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					this.m_cachedPosition = ((global::math.Vec2D) (value) );
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return value;
				}
				
				
				case 1440380114:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					this.tether = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return value;
				}
				
				
				case 842117339:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					this.source = ((global::model.component.ai.aggro.IAggroEvaluator) (value) );
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return value;
				}
				
				
				default:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Dynamic getter covering both methods, as bound closures, and the three instance fields.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1224901875:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				
				case 1724402127:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				case 2140551549:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return this.m_cachedPosition;
				}
				
				
				case 1440380114:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return this.tether;
				}
				
				
				case 842117339:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return this.source;
				}
				
				
				default:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Unboxed getter for tether, the only double field.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1440380114:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return this.tether;
				}
				
				
				default:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Dynamic call entry; reset yields null through the shared return below.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
		unchecked {
			switch (hash) {
				case 1224901875:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return this.next(((global::model.component.ai.MobAIComponent) (dynargs[0]) ), ((global::model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
				}
				
				
				case 1724402127:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					this.reset();
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					break;
				}
				
				
				default:
				{
					#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Lists the three instance fields before the base appends its own; the static fields are not
	/// included.
	/// </summary>
	public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
		unchecked {
			#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
			baseArr.push("m_cachedPosition");
			#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
			baseArr.push("tether");
			#line 14 "src/model/component/ai/aggro/WithinTetherRange.hx"
			baseArr.push("source");
			#line 9 "src/model/component/ai/aggro/WithinTetherRange.hx"
			base.__hx_getFields(baseArr);
		}
		#line default
	}
	
}
}

namespace model.component.ai.formation._SquadFormation {
/// <summary>
/// Record of a range with a counter. total starts at 1 and is otherwise changed only through the
/// dynamic setters shown here.
/// </summary>
public class Rank : global::haxe.lang.HxObject {
	/// <summary>
	/// Bare constructor for __hx_createEmpty; range and total stay 0.
	/// </summary>
	public Rank(global::haxe.lang.EmptyObject empty) {
	}
	
	/// <summary>
	/// Stores the range and starts total at 1.
	/// </summary>
	public Rank(double range) {
		unchecked {
			#line 6 "src/model/component/ai/formation/Wedge.hx"
			this.range = range;
			#line 7 "src/model/component/ai/formation/Wedge.hx"
			this.total = 1;
		}
		#line default
	}
	
	/// <summary>
	/// Static form of the constructor with the same two assignments.
	/// </summary>
	public static void __hx_ctor_model_component_ai_formation__SquadFormation_Rank(global::model.component.ai.formation._SquadFormation.Rank __temp_me430, double range) {
		unchecked {
			#line 6 "src/model/component/ai/formation/Wedge.hx"
			__temp_me430.range = range;
			#line 7 "src/model/component/ai/formation/Wedge.hx"
			__temp_me430.total = 1;
		}
		#line default
	}
	
	public static new object __hx_createEmpty() {
		unchecked {
			#line 5 "src/model/component/ai/formation/Wedge.hx"
			return new global::model.component.ai.formation._SquadFormation.Rank(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		#line default
	}
	
	public static new object __hx_create(global::haxe.root.Array arr) {
		unchecked {
			#line 5 "src/model/component/ai/formation/Wedge.hx"
			return new global::model.component.ai.formation._SquadFormation.Rank(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ));
		}
		#line default
	}
	
	/// <summary>
	/// Unboxed setter. For total, the double is cast to int, so 2.9 is stored as 2.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1679795645:
				{
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					this.range = value;
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					return value;
				}
				
				
				case 338842564:
				{
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					this.total = ((int) (value) );
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					return value;
				}
				
				
				default:
				{
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1679795645:
				{
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					this.range = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					return value;
				}
				
				
				case 338842564:
				{
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					this.total = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					return value;
				}
				
				
				default:
				{
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Boxed getter returning range or total; the int total is boxed as an int.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1679795645:
				{
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					return this.range;
				}
				
				
				case 338842564:
				{
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					return this.total;
				}
				
				
				default:
				{
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Unboxed getter; total is widened to double, so 3 comes back as 3.0.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1679795645:
				{
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					return this.range;
				}
				
				
				case 338842564:
				{
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					return ((double) (this.total) );
				}
				
				
				default:
				{
					#line 5 "src/model/component/ai/formation/Wedge.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Lists total then range before the base fields.
	/// </summary>
	public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
		unchecked {
			#line 5 "src/model/component/ai/formation/Wedge.hx"
			baseArr.push("total");
			#line 5 "src/model/component/ai/formation/Wedge.hx"
			baseArr.push("range");
			#line 5 "src/model/component/ai/formation/Wedge.hx"
			base.__hx_getFields(baseArr);
		}
		#line default
	}
	
	
	/// <summary>
	/// Range value passed to the constructor.
	/// </summary>
	public double range;
	
	/// <summary>
	/// Integer counter, starting at 1.
	/// </summary>
	public int total;
}
}

namespace model.component.ai.formation._SquadFormation {
/// <summary>
/// Record of a transform, a range and a taken flag that starts false.
/// </summary>
public class SquadPosition : global::haxe.lang.HxObject {
	/// <summary>
	/// Bare constructor for __hx_createEmpty; xfm is null, range is 0 and taken is false.
	/// </summary>
	public SquadPosition(global::haxe.lang.EmptyObject empty) {
	}
	
	/// <summary>
	/// Stores the given transform reference and range, and marks the position as not taken.
	/// </summary>
	public SquadPosition(global::math.Transform2D xfm, double range) {
		unchecked {
			#line 13 "src/model/component/ai/formation/Wedge.hx"
			this.xfm = xfm;
			#line 14 "src/model/component/ai/formation/Wedge.hx"
			this.range = range;
			#line 15 "src/model/component/ai/formation/Wedge.hx"
			this.taken = false;
		}
		#line default
	}
	
	/// <summary>
	/// Static form of the constructor with the same three assignments.
	/// </summary>
	public static void __hx_ctor_model_component_ai_formation__SquadFormation_SquadPosition(global::model.component.ai.formation._SquadFormation.SquadPosition __temp_me431, global::math.Transform2D xfm, double range) {
		unchecked {
			#line 13 "src/model/component/ai/formation/Wedge.hx"
			__temp_me431.xfm = xfm;
			#line 14 "src/model/component/ai/formation/Wedge.hx"
			__temp_me431.range = range;
			#line 15 "src/model/component/ai/formation/Wedge.hx"
			__temp_me431.taken = false;
		}
		#line default
	}
	
	public static new object __hx_createEmpty() {
		unchecked {
			#line 10 "src/model/component/ai/formation/Wedge.hx"
			return new global::model.component.ai.formation._SquadFormation.SquadPosition(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		#line default
	}
	
	public static new object __hx_create(global::haxe.root.Array arr) {
		unchecked {
			#line 10 "src/model/component/ai/formation/Wedge.hx"
			// Dynamic factory: arr[0] is cast to Transform2D and arr[1] is converted to the range.
			return new global::model.component.ai.formation._SquadFormation.SquadPosition(((global::math.Transform2D) (arr[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ));
		}
		#line default
	}
	
	/// <summary>
	/// Only range is a double, so it is the only field handled on the unboxed path.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1679795645:
				{
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					this.range = value;
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					return value;
				}
				
				
				default:
				{
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Boxed setter for all three fields; taken is converted with Runtime.toBool.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 5990335:
				{
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					this.xfm = ((global::math.Transform2D) (value) );
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					return value;
				}
				
				
				case 183141959:
				{
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					this.taken = global::haxe.lang.Runtime.toBool(value);
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					return value;
				}
				
				
				case 1679795645:
				{
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					this.range = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					return value;
				}
				
				
				default:
				{
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Boxed getter returning the transform, the taken flag or the range.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 5990335:
				{
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					return this.xfm;
				}
				
				
				case 183141959:
				{
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					return this.taken;
				}
				
				
				case 1679795645:
				{
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					return this.range;
				}
				
				
				default:
				{
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Unboxed getter for range, the only double field.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1679795645:
				{
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					return this.range;
				}
				
				
				default:
				{
					#line 10 "src/model/component/ai/formation/Wedge.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Lists taken, range and xfm before the base fields.
	/// </summary>
	public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
		unchecked {
			#line 10 "src/model/component/ai/formation/Wedge.hx"
			baseArr.push("taken");
			#line 10 "src/model/component/ai/formation/Wedge.hx"
			baseArr.push("range");
			#line 10 "src/model/component/ai/formation/Wedge.hx"
			baseArr.push("xfm");
			#line 10 "src/model/component/ai/formation/Wedge.hx"
			base.__hx_getFields(baseArr);
		}
		#line default
	}
	
	
	/// <summary>
	/// Transform given to the constructor.
	/// </summary>
	public global::math.Transform2D xfm;
	
	/// <summary>
	/// Range given to the constructor.
	/// </summary>
	public double range;
	
	/// <summary>
	/// Flag that starts false; nothing shown here sets it other than the dynamic setter.
	/// </summary>
	public bool taken;
}
}

#pragma warning restore 109
