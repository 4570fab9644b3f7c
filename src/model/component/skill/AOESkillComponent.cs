/*
 * A placed area effect that, once awakened, periodically asks its space for physics bodies inside
 * a circle that match the target collision mask and not the exclude mask, then applies a hit to
 * each one through the entity's HitApplicationComponent. onAwaken turns the group lists into bit
 * masks, seeds both timers from startTime and duration, and subscribes the component to entity
 * updates. onUpdate counts down both timers, runs a hit pass whenever the apply timer reaches
 * zero, and removes the effect from space when its lifetime ends. initializeSiblingReferences must
 * run before the first pass, because onUpdate calls the cached hit component directly. With
 * isStimZ set, the first hit on each distinct body in a game map also queues a daily quest
 * progress event on the map entity.
 */
using System;
using haxe.root;

namespace model.component.skill
{
	public class AOESkillComponent : global::model.component.skill.PlacedSkillComponent
	{
		/// <summary>
		/// Skips __hx_ctor, so isStimZ and startTime keep their C# defaults and the base
		/// constructor logic is bypassed.
		/// </summary>
		public AOESkillComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public AOESkillComponent() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::model.component.skill.AOESkillComponent.__hx_ctor_model_component_skill_AOESkillComponent(this);
			}
		}
		
		
		public static new object __meta__;
		
		/// <summary>
		/// Builds metadata keyed by field hashes; for example, 821481554 and 344854356 are the
		/// hashes the setters below use for radius and duration.
		/// </summary>
		static AOESkillComponent()
		{
			object __temp___meta__076 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[]{});
			object __temp___meta__077 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[]{});
			object __temp___meta__078 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[]{});
			object __temp___meta__079 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[]{});
			object __temp___meta__080 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[]{});
			object __temp___meta__081 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[]{});
			object __temp___meta__082 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[]{});
			object __temp___meta__083 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[]{});
			object __temp___meta__084 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[]{});
			object __temp___meta__085 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[]{});
			object __temp___meta__086 = new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[0], new double[]{});
			object __temp___meta__087 = new global::haxe.lang.DynamicObject(new int[]{99632527, 344854356, 414415086, 546776491, 777624085, 821481554, 887427009, 889156654, 1126140533, 1756485843, 1763061932}, new object[]{__temp___meta__080, __temp___meta__077, __temp___meta__084, __temp___meta__082, __temp___meta__078, __temp___meta__076, __temp___meta__085, __temp___meta__086, __temp___meta__083, __temp___meta__081, __temp___meta__079}, new int[0], new double[]{});
			global::model.component.skill.AOESkillComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp___meta__087}, new int[0], new double[]{});
		}
		
		
		/// <summary>
		/// Passed unchanged to getBodiesInCircle on each hit pass.
		/// </summary>
		public double radius;
		
		/// <summary>
		/// Active lifetime after the startTime delay, in the same units as the deltaTime passed to
		/// onUpdate.
		/// </summary>
		public double duration;
		
		/// <summary>
		/// Converted to m_targetCollisionBits in onAwaken, so later changes have no effect on the
		/// query.
		/// </summary>
		public global::haxe.root.Array<object> targetCollisionGroups;
		
		public global::haxe.root.Array<object> excludeCollisionGroups;
		
		/// <summary>
		/// Delay before the first hit pass; onAwaken also adds it to the lifetime.
		/// </summary>
		public double startTime;
		
		/// <summary>
		/// Value the apply timer resets to after each pass; a value of 0 or less means a pass on
		/// every update.
		/// </summary>
		public double applyInterval;
		
		public bool isStimZ;
		
		public long m_targetCollisionBits;
		
		public long m_excludeBits;
		
		/// <summary>
		/// Bodies already counted for quest progress, compared by reference; it is used only when
		/// isStimZ is set and is reset by onAwaken.
		/// </summary>
		public global::haxe.root.Array<object> m_hitTargets;
		
		/// <summary>
		/// Remaining lifetime; duration 2 with startTime 1 starts it at 3.
		/// </summary>
		public double m_timeLeft;
		
		public double m_timeToNextApply;
		
		public global::model.component.ai.HitApplicationComponent m_hitApplicationComponent;
		
		
		/// <summary>
		/// Sets the defaults before running the base constructor; reflective field assignment can
		/// override them later.
		/// </summary>
		public static void __hx_ctor_model_component_skill_AOESkillComponent(global::model.component.skill.AOESkillComponent __temp_me619)
		{
			__temp_me619.isStimZ = false;
			__temp_me619.startTime = ((double) (0) );
			global::model.component.skill.PlacedSkillComponent.__hx_ctor_model_component_skill_PlacedSkillComponent(__temp_me619);
		}
		
		
		public static int ___deflatable_version()
		{
			return 0;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.component.skill.AOESkillComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY)) );
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.skill.AOESkillComponent();
		}
		
		
		/// <summary>
		/// Propagates a base Error (index 0) unchanged and continues only on Success (index 1). The
		/// masks and timers are derived here, so the configuration fields must be set before
		/// awakening.
		/// </summary>
		public override Result onAwaken()
		{
			Result superResult = ((Result) (base.onAwaken()) );
			switch (((int) (superResult.index) ))
			{
				case 0:
				{
					string error = ((string) (global::haxe.lang.Runtime.toString(superResult.@params[0])) );
					return Result.Error(error);
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (superResult.@params[0]) );
					break;
				}
				
				
			}
			
			this.m_targetCollisionBits = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(this.targetCollisionGroups)) );
			this.m_excludeBits = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(this.excludeCollisionGroups)) );
			this.m_timeLeft = ((double) (((double) (this.duration) ) + this.startTime) );
			this.m_timeToNextApply = ((double) (this.startTime) );
			this.m_hitTargets = new global::haxe.root.Array<object>(new object[]{});
			// Registers the component for per-frame update callbacks; onUpdate does nothing until
			// this step.
			this.entity.m_updateSubscriptions.push(this);
			return Nothing.Success;
		}
		
		
		/// <summary>
		/// Adds nothing of its own: it returns a base Error unchanged and otherwise succeeds.
		/// </summary>
		public override Result onStart()
		{
			Result superResult = ((Result) (base.onStart()) );
			switch (((int) (superResult.index) ))
			{
				case 0:
				{
					string error = ((string) (global::haxe.lang.Runtime.toString(superResult.@params[0])) );
					return Result.Error(error);
				}
				
				
				case 1:
				{
					Nothing nothing = ((Nothing) (superResult.@params[0]) );
					break;
				}
				
				
			}
			
			return Nothing.Success;
		}
		
		
		/// <summary>
		/// Both timers are decremented before either check, so the hit pass runs before any removal
		/// in the same update. With startTime 1, applyInterval 0.5, duration 2 and deltaTime 0.25,
		/// passes run at 1, 1.5, 2, 2.5 and 3, and the effect is removed right after the pass at 3.
		/// </summary>
		public override void onUpdate(double deltaTime)
		{
			unchecked
			{
				this.m_timeLeft = ((double) (((double) (this.m_timeLeft) ) - deltaTime) );
				this.m_timeToNextApply = ((double) (((double) (this.m_timeToNextApply) ) - deltaTime) );
				if ((this.m_timeToNextApply <= default(double)))
				{
					// The space comes from the position component's dynamic field, so a space
					// other than a game map still works for hits.
					global::haxe.root.Array<object> bodies = ((global::haxe.root.Array<object>) (((global::model.component.space.SpaceComponent) (global::haxe.lang.Runtime.getField(this.m_positionComponent, "space", 23497926, true))).getBodiesInCircle(this.m_positionComponent.get_position(), this.radius, ((long) (this.m_targetCollisionBits) ), ((long) (this.m_excludeBits) ))) );
					{
						int _g = 0;
						global::haxe.root.Array<object> _g1 = bodies;
						while ((_g < _g1.length))
						{
							global::model.component.physics.PhysicsComponent body = ((global::model.component.physics.PhysicsComponent) (_g1[_g]) );
							++_g;
							// Every body found is hit on every pass, whatever isStimZ says;
							// m_hitTargets only limits the quest event.
							this.m_hitApplicationComponent.apply(((global::model.entity.ModelEntity) (body.entity) ), this.entity, null);
							if (this.isStimZ)
							{
								bool alreadyHit = false;
								{
									int hitIndex = 0;
									global::haxe.root.Array<object> hitTargets = this.m_hitTargets;
									while ((hitIndex < hitTargets.length))
									{
										if ((((object) (hitTargets[hitIndex]) ) == ((object) (body) )))
										{
											alreadyHit = true;
											break;
										}
										
										++hitIndex;
									}
									
								}
								
								// The quest event needs the space to be a GameMapComponent.
								// Elsewhere the body is not recorded, so nothing accumulates in
								// m_hitTargets.
								if ((( ! (alreadyHit) ) && (global::haxe.lang.Runtime.getField(this.m_positionComponent, "space", 23497926, true) is global::model.component.gamemap.GameMapComponent)))
								{
									this.m_hitTargets.push(body);
									global::model.component.gamemap.GameMapComponent gameMapComponent = ((global::model.component.gamemap.GameMapComponent) (global::haxe.lang.Runtime.getField(this.m_positionComponent, "space", 23497926, true)) );
									global::model.entity.ModelEntity mapEntity = ((global::model.entity.ModelEntity) (gameMapComponent.entity) );
									// Appends a progress event with count 1 to the tail of the map
									// entity's singly linked event list, stamped with the map's
									// current updateStamp.
									global::model.entity.ModelEntityEvent evt = new global::model.component.dailyquest.DailyQuestProgressEvent(((global::model.component.dailyquest.DailyQuestType) (global::model.component.dailyquest.DailyQuestType.StimZAnyUnitOrDrone) ), 1);
									evt.stamp = mapEntity.updateStamp;
									evt.next = default(global::model.entity.ModelEntityEvent);
									// An empty list has a null tail, so head and tail both point
									// to the new event.
									if ((mapEntity.m_eventsTail == default(global::model.entity.ModelEntityEvent)))
									{
										mapEntity.m_eventsHead = mapEntity.m_eventsTail = evt;
									}
									 else 
									{
										mapEntity.m_eventsTail.next = evt;
										mapEntity.m_eventsTail = evt;
									}
									
								}
								
							}
							
						}
						
					}
					
					// Resets to the full interval and drops any overshoot, so passes can fall
					// later than exact multiples when deltaTime does not divide applyInterval.
					this.m_timeToNextApply = ((double) (this.applyInterval) );
				}
				
				// Once the lifetime reaches 0 or below, the effect is taken out of space; the
				// timers are not reset here.
				if ((this.m_timeLeft <= default(double)))
				{
					this.removeFromSpace();
				}
				
			}
		}
		
		
		/// <summary>
		/// Checks the entity's component-type map first and falls back to getComponent_ when the
		/// type is not cached. If the entity has no HitApplicationComponent, the result is whatever
		/// getComponent_ returns.
		/// </summary>
		public override void initializeSiblingReferences()
		{
			base.initializeSiblingReferences();
			global::model.entity.ModelEntity modelEntity = ((global::model.entity.ModelEntity) (this.entity) );
			global::System.Type componentType = ((global::System.Type) (typeof(global::model.component.ai.HitApplicationComponent)) );
			global::model.component.ai.HitApplicationComponent receiver = default(global::model.component.ai.HitApplicationComponent);
			global::System.Type key = ((global::System.Type) (componentType) );
			if (((bool) (modelEntity.m_componentTypeMap.exists(key))) )
			{
				receiver = ((global::model.component.ai.HitApplicationComponent) (((object) (modelEntity.m_componentTypeMap.get(key).value)) ));
			}
			 else 
			{
				receiver = ((global::model.component.ai.HitApplicationComponent) (modelEntity.getComponent_<object>(componentType)) );
			}
			
			this.m_hitApplicationComponent = receiver;
		}
		
		
		/// <summary>
		/// Drops the sibling reference after the base release, so no hit pass should run until
		/// initializeSiblingReferences runs again.
		/// </summary>
		public override void releaseSiblingReferences()
		{
			base.releaseSiblingReferences();
			this.m_hitApplicationComponent = default(global::model.component.ai.HitApplicationComponent);
		}
		
		
		/// <summary>
		/// Numeric setter for the double fields only; every other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				#pragma warning disable 162, 219
				switch (hash)
				{
					case 1105173601:
					{
						this.m_timeToNextApply = value;
						return value;
					}
					
					
					case 257723398:
					{
						this.m_timeLeft = value;
						return value;
					}
					
					
					case 1756485843:
					{
						this.applyInterval = value;
						return value;
					}
					
					
					case 99632527:
					{
						this.startTime = value;
						return value;
					}
					
					
					case 344854356:
					{
						this.duration = value;
						return value;
					}
					
					
					case 821481554:
					{
						this.radius = value;
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
				#pragma warning restore 162, 219
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				#pragma warning disable 162, 219
				switch (hash)
				{
					case 889156654:
					{
						this.m_hitApplicationComponent = ((global::model.component.ai.HitApplicationComponent) (value) );
						return value;
					}
					
					
					case 1105173601:
					{
						this.m_timeToNextApply = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 257723398:
					{
						this.m_timeLeft = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 887427009:
					{
						this.m_hitTargets = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
						return value;
					}
					
					
					case 414415086:
					{
						this.m_excludeBits = ((long) (value) );
						return value;
					}
					
					
					case 1126140533:
					{
						this.m_targetCollisionBits = ((long) (value) );
						return value;
					}
					
					
					case 546776491:
					{
						this.isStimZ = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1756485843:
					{
						this.applyInterval = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 99632527:
					{
						this.startTime = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1763061932:
					{
						this.excludeCollisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
						return value;
					}
					
					
					case 777624085:
					{
						this.targetCollisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
						return value;
					}
					
					
					case 344854356:
					{
						this.duration = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 821481554:
					{
						this.radius = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
				#pragma warning restore 162, 219
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a bound Closure, field hashes return values, and unknown hashes
		/// fall through to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				#pragma warning disable 162, 219
				switch (hash)
				{
					case 310402083:
					{
						return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
					}
					
					
					case 1910394:
					{
						return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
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
					
					
					case 889156654:
					{
						return this.m_hitApplicationComponent;
					}
					
					
					case 1105173601:
					{
						return this.m_timeToNextApply;
					}
					
					
					case 257723398:
					{
						return this.m_timeLeft;
					}
					
					
					case 887427009:
					{
						return this.m_hitTargets;
					}
					
					
					case 414415086:
					{
						return this.m_excludeBits;
					}
					
					
					case 1126140533:
					{
						return this.m_targetCollisionBits;
					}
					
					
					case 546776491:
					{
						return this.isStimZ;
					}
					
					
					case 1756485843:
					{
						return this.applyInterval;
					}
					
					
					case 99632527:
					{
						return this.startTime;
					}
					
					
					case 1763061932:
					{
						return this.excludeCollisionGroups;
					}
					
					
					case 777624085:
					{
						return this.targetCollisionGroups;
					}
					
					
					case 344854356:
					{
						return this.duration;
					}
					
					
					case 821481554:
					{
						return this.radius;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
				#pragma warning restore 162, 219
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				#pragma warning disable 162, 219
				switch (hash)
				{
					case 1105173601:
					{
						return this.m_timeToNextApply;
					}
					
					
					case 257723398:
					{
						return this.m_timeLeft;
					}
					
					
					case 1756485843:
					{
						return this.applyInterval;
					}
					
					
					case 99632527:
					{
						return this.startTime;
					}
					
					
					case 344854356:
					{
						return this.duration;
					}
					
					
					case 821481554:
					{
						return this.radius;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
				#pragma warning restore 162, 219
			}
		}
		
		
		/// <summary>
		/// Appends this class's field names, then the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_hitApplicationComponent");
			baseArr.push("m_timeToNextApply");
			baseArr.push("m_timeLeft");
			baseArr.push("m_hitTargets");
			baseArr.push("m_excludeBits");
			baseArr.push("m_targetCollisionBits");
			baseArr.push("isStimZ");
			baseArr.push("applyInterval");
			baseArr.push("startTime");
			baseArr.push("excludeCollisionGroups");
			baseArr.push("targetCollisionGroups");
			baseArr.push("duration");
			baseArr.push("radius");
			{
				#pragma warning disable 162, 219
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
