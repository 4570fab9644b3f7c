/*
 * Holds the state logic for a human AI that flees, and two proc components that act on an entity's
 * MobAIComponent. Each state class, from CanFlee to UpdatesFleeTargets, first initializes its
 * AIComponentState base with the owning FleeingHumanAI and a name. It then passes itself to the
 * matching static _state_FleeingHumanAI__ method on FleeingHumanAI. The Fun classes capture that
 * FleeingHumanAI as self; when invoked they rewrite steering controllers, speeds, animations and
 * movement flags, or call gotoState to move to another named state. ApplyStealthProcComponent puts
 * a mob into stealth, and ConfusionProc confuses it for a set duration; both expose their methods
 * through hash-keyed dynamic dispatch.
 */
using System;
using haxe.root;
using model;
using model.component;
using model.component.ai;
using model.component.ai.ability;
using model.component.physics;
using model.component.steering;
using model.component.steering.controllers;
using model.entity;
using model.events;

namespace model
{
	namespace component
	{
		namespace ai
		{
			namespace human
			{
				/// <summary>
				/// Zero-argument handler that recomputes what the physics component may do. It
				/// resets both state allowances to true, then combines them with the last chosen
				/// ability's own allowMovement and allowRotation flags while that ability still
				/// holds control.
				/// </summary>
				public class FleeingHumanAI__state_FleeingHumanAI__Default_278__Fun : global::haxe.lang.Function
				{
					public    FleeingHumanAI__state_FleeingHumanAI__Default_278__Fun(global::model.component.ai.human.FleeingHumanAI self) : base(0, 0)
					{
						// The captured AI is read and written on every invoke, so one handler
						// instance stays bound to one AI.
						this.self = self;
					}
					
					
					public override object __hx_invoke0_o()
					{
						// Both flags are set before the branch below reads them, so inside this
						// handler they are always true when combined with the ability's flags.
						this.self.m_stateMovementAllowed = true;
						this.self.m_stateRotationAllowed = true;
						AbilityComponent chosenAbility = this.self.m_lastChosenAbility;
						// An ability holds control while Active, or while in Cooldown with repeats
						// still left. For example, Cooldown with m_repeatsLeft 2 takes this
						// branch, so an ability whose allowMovement is false keeps movement off.
						// Cooldown with m_repeatsLeft 0 takes the else branch and restores the
						// plain state flags.
						if (( ( chosenAbility != null ) && ( ( global::model.component.ai.ability.AbilityState.Active == chosenAbility.state ) || ( ( global::model.component.ai.ability.AbilityState.Cooldown == chosenAbility.state ) && ( chosenAbility.m_repeatsLeft > 0 ) ) ) ))
						{
							global::model.component.physics.PhysicsComponent temp = this.self.physics;
							bool temp1 = ( chosenAbility.allowMovement && this.self.m_stateMovementAllowed );
							// The body can be null, in which case only the component-level flag is
							// written; when a body exists, the two are kept equal.
							if (( temp.body != null )) {
								temp.body.allowMovement = temp1;
							}
							temp.allowMovement = temp1;
							// Rotation has no body-level copy here, so only the physics
							// component's flag is set.
							this.self.physics.allowRotation = ( chosenAbility.allowRotation && this.self.m_stateRotationAllowed );
						}
						else
						{
							// No ability in control, so the state allowances pass through
							// unchanged.
							global::model.component.physics.PhysicsComponent temp2 = this.self.physics;
							bool temp3 = this.self.m_stateMovementAllowed;
							if (( temp2.body != null )) {
								temp2.body.allowMovement = temp3;
							}
							temp2.allowMovement = temp3;
							this.self.physics.allowRotation = this.self.m_stateRotationAllowed;
						}
						
						return default(object);
					}
					
					
					public global::model.component.ai.human.FleeingHumanAI self;
					
				}
				/// <summary>
				/// One-argument handler for a state-machine signal. It records that an enemy was
				/// seen and switches the AI to the "Scared" state.
				/// </summary>
				public class FleeingHumanAI__state_FleeingHumanAI__Default_292__Fun :global::haxe.lang.Function
				{
					public    FleeingHumanAI__state_FleeingHumanAI__Default_292__Fun(global::model.component.ai.human.FleeingHumanAI self) : base(1, 0)
					{
						this.self = self;
					}
					
					
					public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
					{
						// When the dynamic slot holds Runtime.undefined, the argument arrived
						// through the float slot, so that value is boxed and cast to the event
						// type instead.
						global::statemachine.StateMSignalEvent @event = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( global::statemachine.StateMSignalEvent )( ((object) (__fn_float1)) ) ) : ( ( global::statemachine.StateMSignalEvent )( __fn_dyn1 ) );
						// The flag is set before the transition. The Default evaluator below
						// checks m_seenEnemy first, so once it is true that evaluator always
						// routes to "Scared".
						this.self.m_seenEnemy = true;
						this.self.gotoState("Scared", default(global::haxe.lang.Null<bool>));
						return default(object);
					}
					
					
					public global::model.component.ai.human.FleeingHumanAI self;
					
				}
				/// <summary>
				/// Zero-argument handler that picks the next state from Default, in priority order.
				/// A seen enemy leads to "Scared"; otherwise any melee attacker leads to "InMelee";
				/// otherwise aggro with a live pursue target leads to "PursuingMob". If none of
				/// these holds, the state is left unchanged.
				/// </summary>
				public class FleeingHumanAI__state_FleeingHumanAI__Default_282__Fun :global::haxe.lang.Function
				{
					public    FleeingHumanAI__state_FleeingHumanAI__Default_282__Fun(global::model.component.ai.human.FleeingHumanAI self) : base(0, 0)
					{
						this.self = self;
					}
					
					
					public override object __hx_invoke0_o()
					{
						if (this.self.m_seenEnemy)
						{
							this.self.gotoState("Scared", default(global::haxe.lang.Null<bool>));
						}
						else
						{
							// An empty mobsMeleeAttackingMe array skips melee; any non-zero length
							// wins over the pursue check.
							if (( this.self.mobsMeleeAttackingMe.m_array.length != 0 ))
							{
								this.self.gotoState("InMelee", default(global::haxe.lang.Null<bool>));
							}
							else
							{
								bool hasAggro = this.self.shouldAggro;
								bool hasValidTarget = false;
								if (hasAggro)
								{
									global::model.component.physics.PhysicsRef pursueTarget = this.self.currentPursueTarget;
									// A pursue target counts only if the referenced object still
									// has a component and that component still has an entity. For
									// example, with shouldAggro true but a cleared component,
									// hasValidTarget stays false and no transition happens.
									hasValidTarget = ( ( pursueTarget.m_obj.component != null ) && ( pursueTarget.m_obj.component.entity != null ) );
								}
								
								bool aggroToPursue = ( hasAggro && hasValidTarget );
								if (aggroToPursue)
								{
									this.self.gotoState("PursuingMob", default(global::haxe.lang.Null<bool>));
								}
							}
						}
						
						return default(object);
					}
					
					
					public global::model.component.ai.human.FleeingHumanAI self;
					
				}
				/// <summary>
				/// Entry setup for the Scared state. It replaces all steering controllers with a
				/// single Wander controller and restores the default linear and turn speeds. It
				/// also allows movement and rotation and switches the locomotion and idle
				/// animations to their scared variants.
				/// </summary>
				public class FleeingHumanAI__state_FleeingHumanAI__Scared_278__Fun : global::haxe.lang.Function
				{
					public    FleeingHumanAI__state_FleeingHumanAI__Scared_278__Fun(global::model.component.ai.human.FleeingHumanAI self) : base(0, 0)
					{
						this.self = self;
					}
					
					
					public override object __hx_invoke0_o()
					{
						global::model.component.steering.SteeringComponent temp = this.self.steering;
						// Wander is built with 1 and an options object whose one value is the
						// single-element list ["mob_obstacle"].
						global::haxe.root.Array<object> temp1 = new global::haxe.root.Array<object>(new object[]{new global::model.component.steering.controllers.Wander(1, new global::haxe.lang.DynamicObject(new int[]{462303447}, new object[]{new global::haxe.root.Array<object>(new object[]{"mob_obstacle"})}, new int[]{}, new double[]{}))});
						// The steering component receives a shallow copy of the new array, so it
						// does not share the temporary array built above.
						temp.m_controllers = temp1.copy();
						global::haxe.root.Array<object> controllers = temp.m_controllers;
						this.self.m_stateMovementAllowed = true;
						this.self.m_stateRotationAllowed = true;
						this.self.steering.maximumLinearVelocity = this.self.defaultSpeed;
						this.self.steering.maximumAngularVelocity = this.self.defaultTurnSpeed;
						// After each animation name change m_lastWalkSpeed is set to NaN. NaN is
						// unequal to every number, itself included, so any later equality test
						// against a real walk speed fails.
						this.self.m_locomotionAnimation = "walk_scared";
						this.self.m_lastWalkSpeed = global::haxe.root.Math.NaN;
						string locomotion = "walk_scared";
						this.self.m_idleAnimation = "idle_scared";
						this.self.m_lastWalkSpeed = global::haxe.root.Math.NaN;
						string idle = "idle_scared";
						return default(object);
					}
					
					
					public global::model.component.ai.human.FleeingHumanAI self;
					
				}
				/// <summary>
				/// Zero-argument handler evaluated in Scared. Its only transition is to "InMelee",
				/// taken as soon as at least one mob is melee attacking this AI.
				/// </summary>
				public class FleeingHumanAI__state_FleeingHumanAI__Scared_282__Fun : global::haxe.lang.Function
				{
					public    FleeingHumanAI__state_FleeingHumanAI__Scared_282__Fun(global::model.component.ai.human.FleeingHumanAI self) : base(0, 0)
					{
						this.self = self;
					}
					
					
					public override object __hx_invoke0_o()
					{
						if (( this.self.mobsMeleeAttackingMe.m_array.length != 0 ))
						{
							this.self.gotoState("InMelee", default(global::haxe.lang.Null<bool>));
						}
						
						return default(object);
					}
					
					
					public global::model.component.ai.human.FleeingHumanAI self;
					
				}
				/// <summary>
				/// Entry setup for the Fleeing state. It marks an enemy as seen and applies the
				/// scared animations. It also raises the maximum linear velocity to pursueSpeed
				/// instead of defaultSpeed, and steers with a single Avoid controller aimed away
				/// from the seen targets.
				/// </summary>
				public class FleeingHumanAI__state_FleeingHumanAI__Fleeing_278__Fun : global::haxe.lang.Function
				{
					public    FleeingHumanAI__state_FleeingHumanAI__Fleeing_278__Fun(global::model.component.ai.human.FleeingHumanAI self) : base(0, 0)
					{
						this.self = self;
					}
					
					
					public override object __hx_invoke0_o()
					{
						// Setting m_seenEnemy here means a later return to the Default evaluator
						// sends the AI straight to "Scared".
						this.self.m_seenEnemy = true;
						this.self.m_locomotionAnimation = "walk_scared";
						this.self.m_lastWalkSpeed = global::haxe.root.Math.NaN;
						string locomotion = "walk_scared";
						this.self.m_idleAnimation = "idle_scared";
						this.self.m_lastWalkSpeed = global::haxe.root.Math.NaN;
						string idle = "idle_scared";
						this.self.m_stateMovementAllowed = true;
						this.self.m_stateRotationAllowed = true;
						this.self.steering.maximumLinearVelocity = this.self.pursueSpeed;
						this.self.steering.maximumAngularVelocity = this.self.defaultTurnSpeed;
						global::model.component.steering.SteeringComponent temp = this.self.steering;
						object temp1 = default(object);
						// The avoid target is a weighted average position built from ourPosition
						// and the seenTargets array, with a null resolver argument.
						global::model.component.physics.PhysicsTarget temp2 = global::model.component.physics.PhysicsTarget.WeightedAveragePosition(this.self.ourPosition, this.self.seenTargets, default(global::model.component.physics.IEntityPositionResolver));
						// Avoid's options object holds that target together with the AI's
						// pathBlockers.
						temp1 = new global::haxe.lang.DynamicObject(new int[]{116192081, 462303447}, new object[]{temp2, this.self.pathBlockers}, new int[]{}, new double[]{});
						global::model.component.steering.controllers.Avoid temp3 = new global::model.component.steering.controllers.Avoid(1, temp1);
						global::haxe.root.Array<object> temp4 = new global::haxe.root.Array<object>(new object[]{temp3});
						// As in the Scared setup, the steering component gets a copy of the
						// one-controller array, discarding whatever controllers were there before.
						temp.m_controllers = temp4.copy();
						global::haxe.root.Array<object> controllers = temp.m_controllers;
						return default(object);
					}
					
					
					public global::model.component.ai.human.FleeingHumanAI self;
					
				}
				/// <summary>
				/// Zero-argument function that holds no reference to an AI and always returns the
				/// constant 1.0 through the float-returning invoke path.
				/// </summary>
				public class FleeingHumanAI__state_FleeingHumanAI__Fleeing_510__Fun : global::haxe.lang.Function
				{
					public    FleeingHumanAI__state_FleeingHumanAI__Fleeing_510__Fun() : base(0, 1)
					{
					}
					
					
					public override double __hx_invoke0_f()
					{
						return 1.0;
					}
					
					
					/// <summary>
					/// Static slot typed as this function class; nothing shown here assigns it.
					/// </summary>
					public static global::model.component.ai.human.FleeingHumanAI__state_FleeingHumanAI__Fleeing_510__Fun __hx_current;
					
				}
				/// <summary>
				/// One-argument handler evaluated in Fleeing. It sends the AI back to "Scared" once
				/// no seen targets remain.
				/// </summary>
				public class FleeingHumanAI__state_FleeingHumanAI__Fleeing_292__Fun : global::haxe.lang.Function
				{
					public    FleeingHumanAI__state_FleeingHumanAI__Fleeing_292__Fun(global::model.component.ai.human.FleeingHumanAI self) : base(1, 0)
					{
						this.self = self;
					}
					
					
					public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
					{
						// The argument is converted to a bool from whichever slot carries it, as
						// in the signal handler above; the result does not affect the check below.
						bool dur = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( global::haxe.lang.Runtime.toBool(((object) (__fn_float1))) ) : ( global::haxe.lang.Runtime.toBool(__fn_dyn1) );
						// Example: when the last seen target leaves seenTargets, the length
						// becomes 0 and the AI drops to "Scared". While at least one target
						// remains, Fleeing continues.
						if (( this.self.seenTargets.m_array.length == 0 ))
						{
							this.self.gotoState("Scared", default(global::haxe.lang.Null<bool>));
						}
						
						return default(object);
					}
					
					
					public global::model.component.ai.human.FleeingHumanAI self;
					
				}
				/// <summary>
				/// State object for CanFlee, bound to one FleeingHumanAI.
				/// </summary>
				public  class FleeingHumanAI_state_CanFlee : global::model.component.ai.AIComponentState
				{
					/// <summary>
					/// This constructor skips all initialization; __hx_createEmpty uses it to make
					/// a blank instance.
					/// </summary>
					public    FleeingHumanAI_state_CanFlee(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
					{
					}
					
					
					/// <summary>
					/// This constructor fully initializes the state by running the static
					/// constructor below with the owning AI and the state name.
					/// </summary>
					public    FleeingHumanAI_state_CanFlee(global::model.component.ai.human.FleeingHumanAI self, string name) : base(global::haxe.lang.EmptyObject.EMPTY)
					{
						global::model.component.ai.human.FleeingHumanAI_state_CanFlee.__hx_ctor_model_component_ai_human_FleeingHumanAI_state_CanFlee(this, self, name);
					}
					
					
					/// <summary>
					/// Order matters: the AIComponentState base is initialized with the AI (cast to
					/// AIComponent) and the name first. Only then does FleeingHumanAI's CanFlee
					/// setup receive the ready state object.
					/// </summary>
					public static    void __hx_ctor_model_component_ai_human_FleeingHumanAI_state_CanFlee(global::model.component.ai.human.FleeingHumanAI_state_CanFlee me, global::model.component.ai.human.FleeingHumanAI self, string name)
					{
						global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(me, ((global::model.component.ai.AIComponent) (self) ), name);
						global::model.component.ai.human.FleeingHumanAI._state_FleeingHumanAI__CanFlee(me, self);
					}
					
					
					public static new object __hx_createEmpty()
					{
						return new global::model.component.ai.human.FleeingHumanAI_state_CanFlee(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
					}
					
					
					/// <summary>
					/// Builds from an argument array: arr[0] must be the FleeingHumanAI, and arr[1]
					/// is converted to a string to serve as the state name.
					/// </summary>
					public static new object __hx_create(global::haxe.root.Array arr)
					{
						return new global::model.component.ai.human.FleeingHumanAI_state_CanFlee(((global::model.component.ai.human.FleeingHumanAI) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
					}
					
				}
				
				
				/// <summary>
				/// State object for Default. It is built the same way as CanFlee, but its setup is
				/// delegated to FleeingHumanAI._state_FleeingHumanAI__Default.
				/// </summary>
				public  class FleeingHumanAI_state_Default : global::model.component.ai.AIComponentState
				{
					public    FleeingHumanAI_state_Default(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
					{
					}
					
					
					public    FleeingHumanAI_state_Default(global::model.component.ai.human.FleeingHumanAI self, string name) : base(global::haxe.lang.EmptyObject.EMPTY)
					{
						global::model.component.ai.human.FleeingHumanAI_state_Default.__hx_ctor_model_component_ai_human_FleeingHumanAI_state_Default(this, self, name);
					}
					
					
					/// <summary>
					/// The base is initialized first, then the Default setup runs on the
					/// initialized object.
					/// </summary>
					public static    void __hx_ctor_model_component_ai_human_FleeingHumanAI_state_Default(global::model.component.ai.human.FleeingHumanAI_state_Default me, global::model.component.ai.human.FleeingHumanAI self, string name)
					{
						global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(me, ((global::model.component.ai.AIComponent) (self) ), name);
						global::model.component.ai.human.FleeingHumanAI._state_FleeingHumanAI__Default(me, self);
					}
					
					
					public static new object __hx_createEmpty()
					{
						return new global::model.component.ai.human.FleeingHumanAI_state_Default(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
					}
					
					
					/// <summary>
					/// Expects the AI at arr[0] and a name convertible to string at arr[1].
					/// </summary>
					public static new object __hx_create(global::haxe.root.Array arr)
					{
						return new global::model.component.ai.human.FleeingHumanAI_state_Default(((global::model.component.ai.human.FleeingHumanAI) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
					}
					
				}
				
				
				/// <summary>
				/// State object for Fleeing; its setup is delegated to
				/// FleeingHumanAI._state_FleeingHumanAI__Fleeing.
				/// </summary>
				public  class FleeingHumanAI_state_Fleeing : global::model.component.ai.AIComponentState
				{
					public    FleeingHumanAI_state_Fleeing(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
					{
					}
					
					
					public    FleeingHumanAI_state_Fleeing(global::model.component.ai.human.FleeingHumanAI self, string name) : base(global::haxe.lang.EmptyObject.EMPTY)
					{
						global::model.component.ai.human.FleeingHumanAI_state_Fleeing.__hx_ctor_model_component_ai_human_FleeingHumanAI_state_Fleeing(this, self, name);
					}
					
					
					/// <summary>
					/// Same two-step order: base state fields first, then the Fleeing-specific
					/// setup.
					/// </summary>
					public static    void __hx_ctor_model_component_ai_human_FleeingHumanAI_state_Fleeing(global::model.component.ai.human.FleeingHumanAI_state_Fleeing me, global::model.component.ai.human.FleeingHumanAI self, string name)
					{
						global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(me, ((global::model.component.ai.AIComponent) (self) ), name);
						global::model.component.ai.human.FleeingHumanAI._state_FleeingHumanAI__Fleeing(me, self);
					}
					
					
					public static new object __hx_createEmpty()
					{
						return new global::model.component.ai.human.FleeingHumanAI_state_Fleeing(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
					}
					
					
					/// <summary>
					/// Expects the AI at arr[0] and a name convertible to string at arr[1].
					/// </summary>
					public static new object __hx_create(global::haxe.root.Array arr)
					{
						return new global::model.component.ai.human.FleeingHumanAI_state_Fleeing(((global::model.component.ai.human.FleeingHumanAI) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
					}
					
				}
				
				
				/// <summary>
				/// State object for Scared; its setup is delegated to
				/// FleeingHumanAI._state_FleeingHumanAI__Scared.
				/// </summary>
				public  class FleeingHumanAI_state_Scared : global::model.component.ai.AIComponentState
				{
					public    FleeingHumanAI_state_Scared(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
					{
					}
					
					
					public    FleeingHumanAI_state_Scared(global::model.component.ai.human.FleeingHumanAI self, string name) : base(global::haxe.lang.EmptyObject.EMPTY)
					{
						global::model.component.ai.human.FleeingHumanAI_state_Scared.__hx_ctor_model_component_ai_human_FleeingHumanAI_state_Scared(this, self, name);
					}
					
					
					/// <summary>
					/// Base initialization precedes the Scared setup so that the setup sees a named
					/// state attached to its AI.
					/// </summary>
					public static    void __hx_ctor_model_component_ai_human_FleeingHumanAI_state_Scared(global::model.component.ai.human.FleeingHumanAI_state_Scared me, global::model.component.ai.human.FleeingHumanAI self, string name)
					{
						global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(me, ((global::model.component.ai.AIComponent) (self) ), name);
						global::model.component.ai.human.FleeingHumanAI._state_FleeingHumanAI__Scared(me, self);
					}
					
					
					public static new object __hx_createEmpty()
					{
						return new global::model.component.ai.human.FleeingHumanAI_state_Scared(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
					}
					
					
					/// <summary>
					/// Expects the AI at arr[0] and a name convertible to string at arr[1].
					/// </summary>
					public static new object __hx_create(global::haxe.root.Array arr)
					{
						return new global::model.component.ai.human.FleeingHumanAI_state_Scared(((global::model.component.ai.human.FleeingHumanAI) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
					}
					
				}
				
				
				/// <summary>
				/// State object for UpdatesFleeTargets; its setup is delegated to
				/// FleeingHumanAI._state_FleeingHumanAI__UpdatesFleeTargets.
				/// </summary>
				public  class FleeingHumanAI_state_UpdatesFleeTargets : global::model.component.ai.AIComponentState
				{
					public    FleeingHumanAI_state_UpdatesFleeTargets(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
					{
					}
					
					
					public    FleeingHumanAI_state_UpdatesFleeTargets(global::model.component.ai.human.FleeingHumanAI self, string name) : base(global::haxe.lang.EmptyObject.EMPTY)
					{
						global::model.component.ai.human.FleeingHumanAI_state_UpdatesFleeTargets.__hx_ctor_model_component_ai_human_FleeingHumanAI_state_UpdatesFleeTargets(this, self, name);
					}
					
					
					/// <summary>
					/// Base initialization with the AI and name runs before the UpdatesFleeTargets
					/// setup.
					/// </summary>
					public static    void __hx_ctor_model_component_ai_human_FleeingHumanAI_state_UpdatesFleeTargets(global::model.component.ai.human.FleeingHumanAI_state_UpdatesFleeTargets me, global::model.component.ai.human.FleeingHumanAI self, string name)
					{
						global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(me, ((global::model.component.ai.AIComponent) (self) ), name);
						global::model.component.ai.human.FleeingHumanAI._state_FleeingHumanAI__UpdatesFleeTargets(me, self);
					}
					
					
					public static new object __hx_createEmpty()
					{
						return new global::model.component.ai.human.FleeingHumanAI_state_UpdatesFleeTargets(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
					}
					
					
					/// <summary>
					/// Expects the AI at arr[0] and a name convertible to string at arr[1].
					/// </summary>
					public static new object __hx_create(global::haxe.root.Array arr)
					{
						return new global::model.component.ai.human.FleeingHumanAI_state_UpdatesFleeTargets(((global::model.component.ai.human.FleeingHumanAI) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
					}
					
				}
				
				
			} // end namespace human
		} // end namespace ai
	} // end namespace component
} // end namespace model


namespace model
{
	namespace component
	{
		namespace ai
		{
			namespace procs
			{
				/// <summary>
				/// Proc that switches a mob into stealth. canApply tests for a MobAIComponent, and
				/// apply sets the stealth flag once. On the first application it spawns the stealth
				/// particle at the mob's body position, sends a stealth start trigger and adds the
				/// stealth collision bit.
				/// </summary>
				public class ApplyStealthProcComponent : global::model.component.ModelComponent, global::haxe.lang.IHxObject, global::model.component.ai.procs.IProcComponent
				{
					public    ApplyStealthProcComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
					{
					}
					
					
					public    ApplyStealthProcComponent() : base(global::haxe.lang.EmptyObject.EMPTY)
					{
						global::model.component.ai.procs.ApplyStealthProcComponent.__hx_ctor_model_component_ai_procs_ApplyStealthProcComponent(this);
					}
					
					
					public static    void __hx_ctor_model_component_ai_procs_ApplyStealthProcComponent(global::model.component.ai.procs.ApplyStealthProcComponent me)
					{
						global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(me);
					}
					
					
					/// <summary>
					/// Reports a serialization version of 0 for this component.
					/// </summary>
					public static new int ___deflatable_version()
					{
						return 0;
					}
					
					
					public static new object __hx_createEmpty()
					{
						return new global::model.component.ai.procs.ApplyStealthProcComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
					}
					
					
					/// <summary>
					/// The argument array is ignored because the component has no constructor
					/// parameters.
					/// </summary>
					public static new object __hx_create(global::haxe.root.Array arr)
					{
						return new global::model.component.ai.procs.ApplyStealthProcComponent();
					}
					
					
					/// <summary>
					/// The result is Success either way; it wraps true exactly when the entity has
					/// a MobAIComponent and false otherwise. The source and sourceAbility arguments
					/// are not consulted.
					/// </summary>
					public virtual   global::model.Result canApply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility)
					{
						return global::model.Result.Success(entity.hasComponent(typeof(global::model.component.ai.MobAIComponent)));
					}
					
					
					/// <summary>
					/// Finds the entity's MobAIComponent and, if it is not yet stealthed, turns
					/// stealth on and emits its effects. The result is Success(true) whenever a
					/// component exists, and Success(false) when there is none.
					/// </summary>
					public virtual   global::model.Result apply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility)
					{
						global::model.component.ai.MobAIComponent temp = default(global::model.component.ai.MobAIComponent);
						global::System.Type mobAIType = typeof(global::model.component.ai.MobAIComponent);
						global::model.component.ai.MobAIComponent temp1 = default(global::model.component.ai.MobAIComponent);
						global::System.Type lookupType = mobAIType;
						// The type map is checked first for a registered component. Only when the
						// type is absent does the code fall back to getComponent_ for the same
						// type.
						if (entity.m_componentTypeMap.exists(lookupType)){
							
							global::haxe.lang.Null<object> found = entity.m_componentTypeMap.get(lookupType);
							temp1 = ((global::model.component.ai.MobAIComponent) (((global::model.component.ModelComponent) (found.value) )) );
						}
						else
						{
							temp1 = ((global::model.component.ai.MobAIComponent) (entity.getComponent_<object>(mobAIType)) );
						}
						
						
						temp = temp1;
						// A missing component skips everything and returns Success(false).
						if (( temp != default(global::model.component.ai.MobAIComponent) ))
						{
							// An already stealthed mob gets no second particle, trigger or bit
							// change, yet apply still reports Success(true).
							if (! ( temp.stealth ))
							{
								temp.stealth = true;
								string particle = temp.stealthParticle;
								global::math.Vec3D target = default(global::math.Vec3D);
								bool relative = true;
								bool selfRelative = false;
								// A null stealthParticle skips the particle event but not the
								// trigger or collision change below.
								if (( ! (string.Equals(particle, default(string))) ))
								{
									// target is still null at this point, so the particle offset
									// always starts at the origin (0, 0, 0).
									if (( default(global::math.Vec3D) == target ))
									{
										target = new global::math.Vec3D(((double) (0) ), ((double) (0) ), ((double) (0) ));
									}
									
									global::math.Vec2D offset = default(global::math.Vec2D);
									double offsetX = target.x;
									double offsetZ = target.z;
									global::math.Vec2D vec = default(global::math.Vec2D);
									global::haxe.root.Array<object> pool = default(global::haxe.root.Array<object>);
									// The shared Vec2D pool is created on first use. A pooled
									// vector is reused with its coordinates overwritten; otherwise
									// a new one is allocated.
									if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
										global::math.Vec2D.s_pool = new global::haxe.root.Array<object>();
									}
									pool = global::math.Vec2D.s_pool;
									if (( pool.length > 0 ))
									{
										global::haxe.lang.Null<object> pooled = global::math.Vec2D.s_pool.pop();
										vec = ( ( global::math.Vec2D )( ((object) (pooled.value)) ) );
										vec._x = offsetX;
										vec._y = offsetZ;
									}
									else
									{
										vec = new global::math.Vec2D(offsetX, offsetZ);
									}
									
									// The vector is flagged weak and recorded in the shared
									// s_weaks list.
									vec._weak = true;
									global::haxe.root.Array<object> weaks = default(global::haxe.root.Array<object>);
									if (( global::math.Vec2D.s_weaks == default(global::haxe.root.Array<object>) )) {
										global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>();
									}
									weaks = global::math.Vec2D.s_weaks;
									weaks.push(vec);
									offset = vec;
									// selfRelative is false here, so this branch always runs and
									// turns the local offset into a world position. The offset is
									// rotated by the physics rotation and then shifted by the body
									// position. Example: offset (0, 0) stays (0, 0) after
									// rotation, then becomes the body position, such as (12, -4).
									if (( ! (selfRelative) ))
									{
										double rotation = temp.physics.m_rotation;
										double x = offset._x;
										double y = offset._y;
										double cosR = global::System.Math.Cos(rotation);
										double sinR = global::System.Math.Sin(rotation);
										offset._x = ( ( x * cosR ) - ( y * sinR ) );
										offset._y = ( ( x * sinR ) + ( y * cosR ) );
										global::math.Vec2D worldPos = offset;
										global::math.Vec2D bodyPos = temp.physics.body.position;
										worldPos._x = ( worldPos._x + bodyPos._x );
										worldPos._y = ( worldPos._y + bodyPos._y );
										global::math.Vec2D result = worldPos;
									}
									
									// The 2D result maps to x and z, and the height comes from
									// target.y, which is 0 here.
									global::math.Vec3D pos = new global::math.Vec3D(offset._x, target.y, offset._y);
									global::model.entity.ModelEntity owner = temp.entity;
									// Because the event is not self-relative, no entity is
									// attached; the relative flag is passed as true and the last
									// option is left null.
									global::model.entity.ModelEntityEvent evt = global::model.events.ParticleEffectEvent.alloc(pos, ( ( selfRelative ) ? (temp.entity) : (default(global::model.entity.ModelEntity)) ), particle, new global::haxe.lang.Null<bool>(relative, true), default(global::haxe.lang.Null<bool>));
									// The event is stamped with the owner's current updateStamp
									// and appended at the tail of the owner's singly linked event
									// queue.
									evt.stamp = owner.updateStamp;
									evt.next = null;
									// For an empty queue the event becomes both head and tail;
									// otherwise it is linked after the old tail and becomes the
									// new tail.
									if (( owner.m_eventsTail == null )) {
										owner.m_eventsHead = owner.m_eventsTail = evt;
									} else {
										owner.m_eventsTail.next = evt; owner.m_eventsTail = evt;
									}
									
								}
								
								// The trigger is sent whenever stealth is newly turned on, whether
								// or not a particle was emitted.
								temp.sendTrigger(new global::haxe.root.Array<object>(new object[]{"stealth", "start"}));
								if (( temp.physics.body != null ))
								{
									long collisionGroup = default(long);
									// The stealth_mob bit is ORed into the body's existing
									// collision group, so other bits are kept and a repeated OR
									// would change nothing. A mob without a body skips this step.
									long stealthBit = global::model.component.physics.PhysicsCollisionBits.getBit("stealth_mob");
									collisionGroup = ( temp.physics.body.collisionGroup | stealthBit );
									temp.physics.body.collisionGroup = collisionGroup;
								}
								
							}
							
							return global::model.Result.Success(true);
						}
						
						return global::model.Result.Success(false);
					}
					
					
					/// <summary>
					/// Returns -1 as the effect duration for this proc.
					/// </summary>
					public virtual   double getDurationForFX()
					{
						return ((double) (-1) );
					}
					
					
					/// <summary>
					/// Maps the hashes of the three interface methods to closures bound to this
					/// instance; any other hash goes to the base class.
					/// </summary>
					public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
					{
						switch (hash)
						{
							case 452497969:
							{
								return new global::haxe.lang.Closure(this, "getDurationForFX", 452497969);
							}
							
							
							case 607880558:
							{
								return new global::haxe.lang.Closure(this, "apply", 607880558);
							}
							
							
							case 315541310:
							{
								return new global::haxe.lang.Closure(this, "canApply", 315541310);
							}
							
							
							default:
							{
								return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
							}
							
						}
						
					}
					
					
					/// <summary>
					/// Dynamic calls pass entity, source and sourceAbility at dynargs positions 0,
					/// 1 and 2; unknown hashes are delegated to the base class.
					/// </summary>
					public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
					{
						switch (hash)
						{
							case 452497969:
							{
								return this.getDurationForFX();
							}
							
							
							case 607880558:
							{
								return this.apply(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::model.entity.ModelEntity) (dynargs[2]) ));
							}
							
							
							case 315541310:
							{
								return this.canApply(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::model.entity.ModelEntity) (dynargs[2]) ));
							}
							
							
							default:
							{
								return base.__hx_invokeField(field, hash, dynargs);
							}
							
						}
						
					}
					
					
				}
				
				
				/// <summary>
				/// Proc that confuses a mob for confusionDuration. canApply requires both a
				/// MobAIComponent and a positive duration; apply calls confuse with that duration,
				/// and the same value is reported as the effect duration.
				/// </summary>
				public class ConfusionProc : global::model.component.ModelComponent, global::haxe.lang.IHxObject, global::model.component.ai.procs.IProcComponent
				{
					
					public    ConfusionProc(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
					{
					}
					
					
					public    ConfusionProc() : base(global::haxe.lang.EmptyObject.EMPTY)
					{
						global::model.component.ai.procs.ConfusionProc.__hx_ctor_model_component_ai_procs_ConfusionProc(this);
					}

					/// <summary>
					/// Builds the class metadata once. Under the field hash that the setters below
					/// map to confusionDuration, it records one entry holding a null value.
					/// </summary>
					static    ConfusionProc()
					{
						object fieldMeta = default(object);
						global::haxe.lang.DynamicObject temp = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{default(object)}, new int[]{}, new double[]{});
						fieldMeta = ( (  ((( new global::haxe.lang.DynamicObject(new int[]{1322279738}, new object[]{( ((object) (temp) ))}, new int[]{}, new double[]{}) ))) ) );
						global::model.component.ai.procs.ConfusionProc.__meta__ = ( (  ((( new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{( ((object) (fieldMeta) ))}, new int[]{}, new double[]{}) ))) ) );
					}

					public static    void __hx_ctor_model_component_ai_procs_ConfusionProc(global::model.component.ai.procs.ConfusionProc me)
					{
						global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(me);
					}
					
					
					/// <summary>
					/// Reports a serialization version of 0 for this component.
					/// </summary>
					public static new int ___deflatable_version()
					{
						return 0;
					}
					
					
					public static new object __hx_createEmpty()
					{
						return new global::model.component.ai.procs.ConfusionProc(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
					}
					
					
					/// <summary>
					/// The argument array is ignored; confusionDuration is then left at its default
					/// of 0 unless set through the field setters.
					/// </summary>
					public static new object __hx_create(global::haxe.root.Array arr)
					{
						return new global::model.component.ai.procs.ConfusionProc();
					}
					
					
					public static new object __meta__;
					
					/// <summary>
					/// Finds the MobAIComponent the same way as canApply and calls confuse with the
					/// stored duration, then reports Success(true). Precondition: the entity has a
					/// MobAIComponent, as canApply checks, because the component is used without a
					/// null test.
					/// </summary>
					public virtual   global::model.Result apply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility)
					{
						global::model.component.ai.MobAIComponent temp = default(global::model.component.ai.MobAIComponent);
						global::System.Type mobAIType = typeof(global::model.component.ai.MobAIComponent);
						global::model.component.ai.MobAIComponent temp1 = default(global::model.component.ai.MobAIComponent);
						global::System.Type lookupType = mobAIType;
						if (entity.m_componentTypeMap.exists(lookupType)){
							
							global::haxe.lang.Null<object> found = entity.m_componentTypeMap.get(lookupType);
							temp1 = ((global::model.component.ai.MobAIComponent) (((global::model.component.ModelComponent) (found.value) )) );
						}
						else
						{
							temp1 = ((global::model.component.ai.MobAIComponent) (entity.getComponent_<object>(mobAIType)) );
						}
						
						temp = temp1;
						temp.confuse(this.confusionDuration);
						return global::model.Result.Success(true);
					}
					
					
					public virtual   global::model.Result canApply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility)
					{
						global::model.component.ai.MobAIComponent temp = default(global::model.component.ai.MobAIComponent);
						global::System.Type mobAIType = typeof(global::model.component.ai.MobAIComponent);
						global::model.component.ai.MobAIComponent temp1 = default(global::model.component.ai.MobAIComponent);
						global::System.Type lookupType = mobAIType;
						if (entity.m_componentTypeMap.exists(lookupType)){
							
							global::haxe.lang.Null<object> found = entity.m_componentTypeMap.get(lookupType);
							temp1 = ((global::model.component.ai.MobAIComponent) (((global::model.component.ModelComponent) (found.value) )) );
						}
						else
						{
							temp1 = ((global::model.component.ai.MobAIComponent) (entity.getComponent_<object>(mobAIType)) );
						}
						
						temp = temp1;
						// Success wraps true only when the component exists and the duration is
						// greater than 0. For example, a duration of 0 or NaN yields false even
						// when a MobAIComponent is present.
						return global::model.Result.Success(( ( temp != default(global::model.component.ai.MobAIComponent) ) && ( this.confusionDuration > ((double) (0) )) ));
					}
					
					
					/// <summary>
					/// The effect duration follows confusionDuration directly, so a duration of 3
					/// reports 3.
					/// </summary>
					public virtual   double getDurationForFX()
					{
						return this.confusionDuration;
					}
					
					
					/// <summary>
					/// Duration passed to confuse and reported for effects; it is set dynamically
					/// through the hash-keyed setters.
					/// </summary>
					public double confusionDuration;
					
					/// <summary>
					/// Float path of the dynamic setter; it stores the value into confusionDuration
					/// for that field's hash and sends other hashes to the base class.
					/// </summary>
					public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
					{
						int key = hash;
						switch (key)
						{
							case 1322279738:
							{
								this.confusionDuration = value;
								return value;
							}
							
							
							default:
							{
								return base.__hx_setField_f(field, hash, value, handleProperties);
							}
							
						}
						
					}
					
					
					public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
					{
						int key = hash;
						switch (key)
						{
							case 1322279738:
							{
								this.confusionDuration = global::haxe.lang.Runtime.toDouble(value);
								return value;
							}
							
							
							default:
							{
								return base.__hx_setField(field, hash, value, handleProperties);
							}
							
						}
						
					}
					
					
					/// <summary>
					/// Returns bound closures for the three methods and the boxed confusionDuration
					/// for its hash; any other hash is resolved by the base class.
					/// </summary>
					public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
					{
						switch (hash)
						{
							case 452497969:
							{
								return new global::haxe.lang.Closure(this, "getDurationForFX", 452497969);
							}
							
							
							case 315541310:
							{
								return new global::haxe.lang.Closure(this, "canApply", 315541310);
							}
							
							
							case 607880558:
							{
								return new global::haxe.lang.Closure(this, "apply", 607880558);
							}
							
							
							case 1322279738:
							{
								return this.confusionDuration;
							}
							
							
							default:
							{
								return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
							}
							
						}
						
					}
					
					
					/// <summary>
					/// Float path of the dynamic getter; it returns confusionDuration unboxed for
					/// that field's hash.
					/// </summary>
					public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
					{
						int key = hash;
						switch (key)
						{
							case 1322279738:
							{
								return this.confusionDuration;
							}
							
							
							default:
							{
								return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
							}
							
						}
						
					}
					
					
					/// <summary>
					/// Dynamic calls pass entity, source and sourceAbility at dynargs positions 0,
					/// 1 and 2; unknown hashes are delegated to the base class.
					/// </summary>
					public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
					{
						switch (hash)
						{
							case 452497969:
							{
								return this.getDurationForFX();
							}
							
							
							case 315541310:
							{
								return this.canApply(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::model.entity.ModelEntity) (dynargs[2]) ));
							}
							
							
							case 607880558:
							{
								return this.apply(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::model.entity.ModelEntity) (dynargs[2]) ));
							}
							
							
							default:
							{
								return base.__hx_invokeField(field, hash, dynargs);
							}
							
						}
						
					}
					
					
					/// <summary>
					/// Adds confusionDuration to the field list before the base class appends its
					/// own fields.
					/// </summary>
					public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
					{
						baseArr.push("confusionDuration");
						{
							base.__hx_getFields(baseArr);
						}
						
					}
					
				}
			} // end namespace procs
		} // end namespace ai
	} // end namespace component
} // end namespace model
