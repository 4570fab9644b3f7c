/*
 * An AI component for a mob that runs from enemies. Its behaviour is built as named states, which
 * the static _state_ functions assemble by pushing triggers, start responses and updates onto an
 * AIComponentState. Default and Scared include CanFlee, which includes UpdatesFleeTargets: a timed
 * trigger rescans for enemies within vision range into seenTargets. A second trigger then either
 * freezes a cowering mob or switches it to Fleeing when targets exist. Fleeing rescans on its own
 * and has its own target trigger. All instances share the static query buffer s_fleeResults and,
 * for each predicate class, one cached predicate function.
 */
using System;
using haxe.lang;
using utils;
using statemachine;
using math;
using model.component;
using model.entity;
using model.component.physics;
using model.component.space;

namespace model.component.ai.human
{
	public class FleeingHumanAI : MobAIComponent
	{
		/// <summary>
		/// Metadata object built once in the static constructor.
		/// </summary>
		public static   object __meta__;
		
		/// <summary>
		/// Passes EMPTY to the base as well, so neither class's setup runs; __hx_createEmpty uses
		/// it.
		/// </summary>
		public FleeingHumanAI(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public FleeingHumanAI() : base(haxe.lang.EmptyObject.EMPTY)
		{
			model.component.ai.human.FleeingHumanAI.__hx_ctor_model_component_ai_human_FleeingHumanAI(this);
		}


		/// <summary>
		/// cower is assigned after the base constructor, so it ends false whatever the base
		/// constructor writes.
		/// </summary>
		public static   void __hx_ctor_model_component_ai_human_FleeingHumanAI(model.component.ai.human.FleeingHumanAI __temp_me433)
		{
			__temp_me433.m_seenEnemy = false;
			global::model.component.ai.MobAIComponent.__hx_ctor_model_component_ai_MobAIComponent(__temp_me433);
			__temp_me433.cower = false;
		}
		
		
		static FleeingHumanAI()
		{
			object __temp_stmt777 = null;
			object __temp_stmt778 = null;
			object __temp_stmt779 = null;
			object __temp_obj1545 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
			object __temp_obj1546 = new haxe.lang.DynamicObject(new int[]{67859985}, new object[]{null}, new int[]{}, new double[]{});
			object __temp_obj1547 = new haxe.lang.DynamicObject(new int[]{67859985}, new object[]{null}, new int[]{}, new double[]{});
			object __temp_obj1548 = new haxe.lang.DynamicObject(new int[]{67859985}, new object[]{null}, new int[]{}, new double[]{});
			object __temp_obj1549 = new haxe.lang.DynamicObject(new int[]{67859985}, new object[]{null}, new int[]{}, new double[]{});
			object __temp_obj1550 = new haxe.lang.DynamicObject(new int[]{67859985}, new object[]{null}, new int[]{}, new double[]{});
			// The keys of this inner object are the same hashes __hx_getField uses for the five
			// state methods and for cower, each mapped to its own small object.
			__temp_stmt779 = new haxe.lang.DynamicObject(new int[]{759664776, 1009201475, 1248117112, 1335591659, 1752241721, 1939451677}, new object[]{__temp_obj1549, __temp_obj1550, __temp_obj1545, __temp_obj1546, __temp_obj1548, __temp_obj1547}, new int[]{}, new double[]{});
			
			__temp_stmt778 = __temp_stmt779;
			__temp_stmt777 = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_stmt778}, new int[]{}, new double[]{});
			global::model.component.ai.human.FleeingHumanAI.__meta__ = __temp_stmt777;
			// Index of this class's slot in m_timestamps, used by the UpdatesFleeTargets trigger
			// response.
			TS_LAST_FLEE_TARGET_CHECK = 6;
			// One buffer for all instances; each updateFleeTargets call overwrites it and reads
			// only as many entries as the query returns.
			s_fleeResults = new haxe.root.Array<object>();
		}


		public    bool m_seenEnemy;
		
		/// <summary>
		/// Empty marker methods like this one are what __hx_getField exposes as closures; the
		/// state's behaviour lives in the matching static _state_ function.
		/// </summary>
		public virtual   void FleeingHumanAI__UpdatesFleeTargets()
		{
		}
		
		
		/// <summary>
		/// Adds one trigger whose predicate comes from timestamp_interval_; when it fires, the
		/// bound function resets this class's timestamp and calls updateFleeTargets.
		/// </summary>
		public static   void _state_FleeingHumanAI__UpdatesFleeTargets(AIComponentState __state, model.component.ai.human.FleeingHumanAI self)
		{
			statemachine.StateMTriggerPredicate<bool> pUpdateTarget = __state.timestamp_interval_(2, 6, 0.5);
			__state.triggers.push(new statemachine.StateMTrigger(((statemachine.StateMTriggerPredicate_Dyn) (pUpdateTarget) ), new model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__UpdatesFleeTargets_292__Fun(self)));
		}
		
		
		public virtual   void FleeingHumanAI__CanFlee()
		{
		}
		
		
		/// <summary>
		/// Includes UpdatesFleeTargets first, so its rescan trigger is pushed before the target
		/// check and precedes it in the trigger list.
		/// </summary>
		public static   void _state_FleeingHumanAI__CanFlee(AIComponentState __state, model.component.ai.human.FleeingHumanAI self)
		{
			_state_FleeingHumanAI__UpdatesFleeTargets(__state, self);
			model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__CanFlee_510__Fun hasTargetsFun;
			// The predicate function holds no reference to self, so one instance is created on
			// first use and shared through the static __hx_current.
			if (( model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__CanFlee_510__Fun.__hx_current != null )) {
				hasTargetsFun = model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__CanFlee_510__Fun.__hx_current;
			}
			else {
				hasTargetsFun = new model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__CanFlee_510__Fun();
				model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__CanFlee_510__Fun.__hx_current = hasTargetsFun;
			}
			
			statemachine.StateMTriggerPredicate<bool> pHasTargets = __state.interval_(4, ((haxe.lang.Function) (hasTargetsFun) ));
			// The response bound here ignores the predicate's value and tests seenTargets itself.
			__state.triggers.push(new statemachine.StateMTrigger(((statemachine.StateMTriggerPredicate_Dyn) (pHasTargets) ), new model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__CanFlee_292__Fun(self)));
		}
		
		/// <summary>
		/// Rebuilds seenTargets from scratch. It unsubscribes the set from every old target's event
		/// sink, replaces the set's map and array, and queries bodies in a circle of visionRange
		/// around this body. It then adds each body that passes the enemy mask test, is in a space
		/// and is not already present.
		/// </summary>
		public virtual   void updateFleeTargets()
		{
			{
				{
					global::model.component.physics.PhysicsRefSet this1 = this.seenTargets;
					int _g = 0;
					haxe.root.Array<object> _g1 = this1.m_array;
					while (( _g < _g1.length )) {
						model.entity.ModelComponentRef targetRef = ((model.entity.ModelComponentRef) (_g1[_g]) );
						_g++;
						{
							global::utils.EventSink<object, object> this2 = ((model.component.physics.PhysicsComponent) (targetRef.component) ).m_eventSink;
							// Outside dispatch the listener is removed at once. During dispatch
							// the removal is queued in m_toRemove and any pending add of the same
							// listener is cancelled, so the sink's listener list does not change
							// mid-iteration.
							if (( this2.m_dispatching == 0 )) {
								this2.listeners.@remove(this1);
							}
							else {
								((haxe.root.Array<object>) (this2.m_toRemove) ).push(this1);
								((haxe.root.Array<object>) (this2.m_toAdd) ).@remove(this1);
							}
							
						}
						
					}
					
					// Replaced with new containers rather than cleared.
					this1.m_set = new global::utils.ObjectSet<object>();
					this1.m_array = new haxe.root.Array<object>(new object[]{});
				}
				
				model.component.space.SpaceSimulator spatialCache = null;
				spatialCache = ((model.component.gamemap.GameMapComponent) (((model.component.physics.PhysicsComponent) (this.physics) ).space) ).simulator;
				// Returns the hit count; the bodies land in the shared s_fleeResults.
				int this3 = spatialCache.bodiesInCircle(((model.component.physics.PhysicsComponent) (this.physics) ).body.position, this.visionRange, true, this.m_enemyCollisionGroupBits, ((long) (-1) ), this.m_enemyCollisionExcludeBits, global::model.component.ai.human.FleeingHumanAI.s_fleeResults);
				int _g2 = 0;
				int _g3 = this3;
				while (( _g2 < _g3 )) {
					int i = _g2++;
					model.component.space.body.Body body = ((model.component.space.body.Body) (global::model.component.ai.human.FleeingHumanAI.s_fleeResults[i]) );
					bool isEnemy = false;
					model.component.physics.PhysicsComponent candidate = body.entity;
					bool matches = false;
					if (( candidate != null )) {
						long collisionGroup = candidate.body.collisionGroup;
						// A body in any exclude group is never an enemy. With group bits 0b0110
						// and a body group 0b0100, masked is 0b0100: this matches when
						// requireAllEnemyCollisionGroups is false, and fails when it is true
						// because both bits are needed.
						if (( ( collisionGroup & this.m_enemyCollisionExcludeBits ) == 0L )) {
							long masked = ( collisionGroup & this.m_enemyCollisionGroupBits );
							if (( ( this.requireAllEnemyCollisionGroups && ( masked == this.m_enemyCollisionGroupBits ) ) || ( !(this.requireAllEnemyCollisionGroups) && ( masked != 0L ) ) )) {
								matches = true;
							}
							
						}
						
					}
					
					isEnemy = matches;
					if (isEnemy) {
						global::model.component.physics.PhysicsRefSet this4 = this.seenTargets;
						model.component.physics.PhysicsComponent obj = body.entity;
						bool notNull = !(( obj == null ));
						bool inSpace = false;
						bool added = false;
						if (notNull) {
							// Bodies with no owning component or not in a space are skipped, and
							// the set check drops duplicates, so each target appears once in
							// m_array.
							inSpace = !(( obj.space == null ));
							if (inSpace) {
								global::utils.ObjectSet<object> targetSet = this4.m_set;
								if (( !(targetSet.m_map.exists(obj)) )) {
									targetSet.m_count++;
									targetSet.m_map.@set(obj, 0);
									added = true;
								}
								else {
									added = false;
								}
								
							}
							
						}
						
						if (( ( notNull && inSpace ) && added )) {
							// Keeps m_set and m_array in step and subscribes the set to the
							// target's events; while the sink dispatches, the add is queued in
							// m_toAdd and any queued removal is cancelled.
							this4.m_array.push(new model.entity.ModelComponentRef(((model.component.ModelComponent) (obj) )));
							global::utils.EventSink<object, object> this5 = obj.m_eventSink;
							if (( this5.m_dispatching == 0 )) {
								((haxe.root.Array<object>) (this5.listeners) ).push(this4);
							}
							else {
								((haxe.root.Array<object>) (this5.m_toAdd) ).push(this4);
								((haxe.root.Array<object>) (this5.m_toRemove) ).@remove(this4);
							}
							
						}
						
					}
					
				}
				
			}
		}
		
		
		public virtual   void FleeingHumanAI__Default()
		{
		}
		
		
		/// <summary>
		/// Combines Alive, CanFlee and CanEnterMelee, then adds its own start response, update and
		/// a trigger on the "scare" signal.
		/// </summary>
		public static   void _state_FleeingHumanAI__Default(AIComponentState __state, model.component.ai.human.FleeingHumanAI self)
		{
			MobAIComponent._state_MobAIComponent__Alive(__state, self);
			_state_FleeingHumanAI__CanFlee(__state, self);
			MobAIComponent._state_MobAIComponent__CanEnterMelee(__state, self);
			__state.startResponses.push(new model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__Default_278__Fun(self));
			statemachine.StateMTriggerPredicate<object> pScare = __state.signal("scare");
			__state.triggers.push(new statemachine.StateMTrigger(((statemachine.StateMTriggerPredicate_Dyn) (pScare) ), new model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__Default_292__Fun(self)));
			__state.updates.push(new model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__Default_282__Fun(self));
		}
		
		
		public   bool cower;
		
		public virtual   void FleeingHumanAI__Scared()
		{
		}
		
		
		/// <summary>
		/// Same composition as Default, without the scare signal trigger.
		/// </summary>
		public static   void _state_FleeingHumanAI__Scared(AIComponentState __state, model.component.ai.human.FleeingHumanAI self)
		{
			MobAIComponent._state_MobAIComponent__Alive(__state, self);
			_state_FleeingHumanAI__CanFlee(__state, self);
			MobAIComponent._state_MobAIComponent__CanEnterMelee(__state, self);
			__state.startResponses.push(new model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__Scared_278__Fun(self));
			__state.updates.push(new model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__Scared_282__Fun(self));
		}
		
		
		public virtual   void FleeingHumanAI__Fleeing()
		{
		}
		
		
		/// <summary>
		/// Uses UpdatesFleeTargets directly instead of CanFlee, so the cower-or-flee trigger is
		/// absent. It adds CanJumpWalls and CanStealth and its own target trigger built with
		/// interval_(20, ...).
		/// </summary>
		public static   void _state_FleeingHumanAI__Fleeing(AIComponentState __state, model.component.ai.human.FleeingHumanAI self)
		{
			MobAIComponent._state_MobAIComponent__Alive(__state, self);
			MobAIComponent._state_MobAIComponent__CanEnterMelee(__state, self);
			MobAIComponent._state_MobAIComponent__CanJumpWalls(__state, self);
			MobAIComponent._state_MobAIComponent__CanStealth(__state, self);
			_state_FleeingHumanAI__UpdatesFleeTargets(__state, self);
			__state.startResponses.push(new model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__Fleeing_278__Fun(self));
			model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__Fleeing_510__Fun hasTargetsFun;
			if (( model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__Fleeing_510__Fun.__hx_current != null )) {
				hasTargetsFun = model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__Fleeing_510__Fun.__hx_current;
			}
			else {
				hasTargetsFun = new model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__Fleeing_510__Fun();
				model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__Fleeing_510__Fun.__hx_current = hasTargetsFun;
			}
			
			statemachine.StateMTriggerPredicate<bool> pHasTargets = __state.interval_(20, ((haxe.lang.Function) (hasTargetsFun) ));
			__state.triggers.push(new statemachine.StateMTrigger(((statemachine.StateMTriggerPredicate_Dyn) (pHasTargets) ), new model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__Fleeing_292__Fun(self)));
		}
		
		
		/// <summary>
		/// Base registration runs first; setting the same names afterwards replaces any base
		/// mapping. Each state name maps to a class name string.
		/// </summary>
		public override   void registerStates()
		{
			base.registerStates();
			this.stateClasses.@set("UpdatesFleeTargets", "model.component.ai.human.FleeingHumanAI_state_UpdatesFleeTargets");
			this.stateClasses.@set("CanFlee", "model.component.ai.human.FleeingHumanAI_state_CanFlee");
			this.stateClasses.@set("Default", "model.component.ai.human.FleeingHumanAI_state_Default");
			this.stateClasses.@set("Scared", "model.component.ai.human.FleeingHumanAI_state_Scared");
			this.stateClasses.@set("Fleeing", "model.component.ai.human.FleeingHumanAI_state_Fleeing");
		}
		
		public static    int ___deflatable_version()
		{
			return 0;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.component.ai.human.FleeingHumanAI(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores the argument array, because this class's constructor takes no arguments.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new model.component.ai.human.FleeingHumanAI();
		}
		
		public static   int TS_LAST_FLEE_TARGET_CHECK;
		
		public static   haxe.root.Array<object> s_fleeResults;
		
		/// <summary>
		/// Dynamic setter for the two bool fields by name hash; other hashes go to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 1955685691:
				{
					this.m_seenEnemy = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1248117112:
				{
					this.cower = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return closures bound to this object, and field hashes return the bool
		/// values.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 1279090693:
				{
					return new haxe.lang.Closure(this, "registerStates", 1279090693);
				}
				
				
				case 1009201475:
				{
					return new haxe.lang.Closure(this, "FleeingHumanAI__Fleeing", 1009201475);
				}
				
				
				case 1752241721:
				{
					return new haxe.lang.Closure(this, "FleeingHumanAI__Scared", 1752241721);
				}
				
				
				case 759664776:
				{
					return new haxe.lang.Closure(this, "FleeingHumanAI__Default", 759664776);
				}
				
				
				case 2085718515:
				{
					return new haxe.lang.Closure(this, "updateFleeTargets", 2085718515);
				}
				
				
				case 1939451677:
				{
					return new haxe.lang.Closure(this, "FleeingHumanAI__CanFlee", 1939451677);
				}
				
				
				case 1335591659:
				{
					return new haxe.lang.Closure(this, "FleeingHumanAI__UpdatesFleeTargets", 1335591659);
				}
				
				
				case 1955685691:
				{
					return this.m_seenEnemy;
				}
				
				
				case 1248117112:
				{
					return this.cower;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// registerStates goes through slowCallField; the marker methods and updateFleeTargets
		/// return null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash) {
				case 1279090693:
				{
					return haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1009201475:
				{
					this.FleeingHumanAI__Fleeing();
					break;
				}
				
				
				case 1752241721:
				{
					this.FleeingHumanAI__Scared();
					break;
				}
				
				
				case 759664776:
				{
					this.FleeingHumanAI__Default();
					break;
				}
				
				
				case 2085718515:
				{
					this.updateFleeTargets();
					break;
				}
				
				
				case 1939451677:
				{
					this.FleeingHumanAI__CanFlee();
					break;
				}
				
				
				case 1335591659:
				{
					this.FleeingHumanAI__UpdatesFleeTargets();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_seenEnemy");
			baseArr.push("cower");
			base.__hx_getFields(baseArr);
		}
		
	}
}


namespace model.component.ai.human
{
	/// <summary>
	/// Bound to one FleeingHumanAI; a new instance is created each time the UpdatesFleeTargets
	/// state is set up.
	/// </summary>
	public class FleeingHumanAI__state_FleeingHumanAI__UpdatesFleeTargets_292__Fun : haxe.lang.Function
	{
		public model.component.ai.human.FleeingHumanAI self;
		
		public FleeingHumanAI__state_FleeingHumanAI__UpdatesFleeTargets_292__Fun(model.component.ai.human.FleeingHumanAI self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument arrives in either the float or the dynamic slot; it is read but not
			// used.
			bool updateOn = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (global::haxe.lang.Runtime.toBool(__fn_float1)) : (global::haxe.lang.Runtime.toBool(__fn_dyn1)) );
			// Creates the timestamp slot on first use, so the write below always has an object to
			// set.
			if (( ((model.component.ai._AIComponent.AITimestamp) (self.m_timestamps[model.component.ai.human.FleeingHumanAI.TS_LAST_FLEE_TARGET_CHECK]) )  ==  null )) {
				self.m_timestamps[model.component.ai.human.FleeingHumanAI.TS_LAST_FLEE_TARGET_CHECK] = ((model.component.ai._AIComponent.AITimestamp) (new model.component.ai._AIComponent.AITimestamp(model.component.ai.human.FleeingHumanAI.TS_LAST_FLEE_TARGET_CHECK)) );
			}
			
			((model.component.ai._AIComponent.AITimestamp) (self.m_timestamps[model.component.ai.human.FleeingHumanAI.TS_LAST_FLEE_TARGET_CHECK]) ).time = 0;
			self.updateFleeTargets();
			return null;
		}
		
	}
}



namespace model.component.ai.human
{
	/// <summary>
	/// Zero-argument function whose float entry always returns 1.0.
	/// </summary>
	public class FleeingHumanAI__state_FleeingHumanAI__CanFlee_510__Fun : haxe.lang.Function
	{
		public FleeingHumanAI__state_FleeingHumanAI__CanFlee_510__Fun() : base(0, 1)
		{
		}
		
		
		public override   double __hx_invoke0_f()
		{
			return 1.0;
		}


		/// <summary>
		/// Shared instance, created on first use by _state_FleeingHumanAI__CanFlee.
		/// </summary>
		public static FleeingHumanAI__state_FleeingHumanAI__CanFlee_510__Fun __hx_current;
	}
}


namespace model.component.ai.human
{
	public class FleeingHumanAI__state_FleeingHumanAI__CanFlee_292__Fun : haxe.lang.Function
	{
		public model.component.ai.human.FleeingHumanAI self;
		
		public FleeingHumanAI__state_FleeingHumanAI__CanFlee_292__Fun(model.component.ai.human.FleeingHumanAI self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The flag is read, but the decision below uses seenTargets directly; with no seen
			// targets nothing happens.
			bool hasTargets = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (global::haxe.lang.Runtime.toBool(__fn_float1)) : (global::haxe.lang.Runtime.toBool(__fn_dyn1)) );
			if (( self.seenTargets.m_array.length  !=  0 )) {
				// Cowering stops movement on the body, when there is one, and on the physics
				// component, and switches both idle and locomotion animations to "idle_scared".
				if (self.cower) {
					global::model.component.physics.PhysicsComponent this1 = ((model.component.physics.PhysicsComponent) (self.physics) );
					if (( this1.body  !=  null )) {
						this1.body.allowMovement = false;
					}
					
					this1.allowMovement = false;
					self.m_idleAnimation = "idle_scared";
					self.m_lastWalkSpeed = ((double) (global::haxe.root.Math.NaN) );
					self.m_locomotionAnimation = "idle_scared";
					self.m_lastWalkSpeed = ((double) (global::haxe.root.Math.NaN) );
				}
				else {
					// Without cower, the mob switches to the Fleeing state, passing a null flag.
					self.gotoState("Fleeing", default(haxe.lang.Null<bool>));
				}
				
			}
			
			return null;
		}
		
	}
}
