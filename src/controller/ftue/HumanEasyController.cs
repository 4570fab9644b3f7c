/*
 * Runs a scripted, step-by-step tutorial on top of a combat game mode by keeping one tutorial
 * state value and moving it forward as player input and game events arrive. Input callbacks (drag,
 * pinch, continue, skill select, drag and use, unit placement) and the wave-dead event each check
 * the current state's index and call setState with the next state. updateTooltipTime, which
 * onUnitPlaced calls after every placement, checks placement counts, drag status, slot
 * availability and live enemies for the steps no single event decides. setState stores the new
 * state and applies that step's entry effects: pausing or resuming mobs, HUD slots, tooltips and
 * arrows, camera focus, spawner on/off switches and map tooltip targets. startTooltipUpdate has to
 * run before those steps, because it fills in the four spawner references they read.
 */
using System;
using haxe.ds;
using haxe.lang;
using model;
using model.component;
using model.component.locale;
using model.component.spawn;
using model.entity;
using UnityEngine;
namespace controller.ftue
{
	/// <summary>
	/// Adds the easy-level script to the shared human tutorial controller. m_state is the only
	/// progress marker kept here. The inherited m_unitsPlaced count is what most placement steps
	/// compare against.
	/// </summary>
	public class HumanEasyController : controller.ftue.HumanFTUEController
	{
		/// <summary>
		/// Skips all setup so __hx_createEmpty can build an instance for the runtime to fill field
		/// by field. No game mode is bound and no starting state is set on this path.
		/// </summary>
		public HumanEasyController(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Normal construction path; the real setup lives in the static initializer below so
		/// runtime creation can share it.
		/// </summary>
		public HumanEasyController(controller.gamemode.CombatGameMode mode) : base(haxe.lang.EmptyObject.EMPTY)
		{
			controller.ftue.HumanEasyController.__hx_ctor_controller_ftue_HumanEasyController(this, mode);
		}
		
		
		/// <summary>
		/// Runs the base tutorial setup with the mode first, so inherited fields such as
		/// m_combatGameMode exist. Then it writes the starting state straight to the field rather
		/// than through setState, so no step effects run while the object is being built.
		/// </summary>
		public static void __hx_ctor_controller_ftue_HumanEasyController(controller.ftue.HumanEasyController __temp_me63, controller.gamemode.CombatGameMode mode)
		{
			controller.ftue.HumanFTUEController.__hx_ctor_controller_ftue_HumanFTUEController(__temp_me63, mode);
			__temp_me63.m_state = controller.ftue._HumanEasyController.FTUEState.InitialTips;
		}
		
		
		/// <summary>
		/// Returns a bare instance with no game mode, for the runtime to populate afterward.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new controller.ftue.HumanEasyController(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Builds an instance from a runtime argument array whose first element must be the
		/// CombatGameMode. Any other non-null type there makes the cast throw InvalidCastException.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new controller.ftue.HumanEasyController(((controller.gamemode.CombatGameMode) (arr[0])));
		}
		
		
		/// <summary>
		/// Current tutorial step. Its index picks the branch in every handler below. Its params
		/// carry per-step data: a physics target for the steps at indices 7 and 14, and two boolean
		/// flags for the step at index 28.
		/// </summary>
		public controller.ftue._HumanEasyController.FTUEState m_state;
		
		/// <summary>
		/// Spawner whose template is "Human_Spawner_Medium_tutorial". It is the target of the first
		/// placement steps, the camera anchor for several early steps, and the target of the skill
		/// step. It is set only by startTooltipUpdate or by a runtime field write.
		/// </summary>
		public model.component.physics.PhysicsComponent m_firefighterSpawn;
		
		/// <summary>
		/// Spawner with template "Human_Spawner_Large". Step 1 switches it off and step 18 switches
		/// it back on. It is the placement and squad-indicator target of the second firefighter
		/// round.
		/// </summary>
		public model.component.physics.PhysicsComponent m_firefighterSpawn2;
		
		/// <summary>
		/// Spawner with template "Human_Spawner_Medium_tutorial2". It is switched off in step 1 and
		/// on in step 9, and it is the target of the first gunfighter placements.
		/// </summary>
		public model.component.physics.PhysicsComponent m_gunfighterSpawn;
		
		/// <summary>
		/// Spawner with template "Human_Spawner_Medium_tutorial3". It stays off from step 1 until
		/// steps 24 and 26 switch it on, and it is the camera anchor and target for the later
		/// gunfighter steps.
		/// </summary>
		public model.component.physics.PhysicsComponent m_gunfighterSpawn2;
		
		/// <summary>
		/// Collects the tutorial3 and Large spawners as startTooltipUpdate finds them. It therefore
		/// holds the same objects as m_gunfighterSpawn2 and m_firefighterSpawn2, in map order.
		/// </summary>
		public haxe.root.Array<object> m_otherSpawns;
		
		/// <summary>
		/// Finds the tutorial's spawners on the map and binds each known template ID to its field,
		/// then resets tooltip mode to unit placement with both tooltip flags off. If a template
		/// appears more than once, the last match found in the list wins. A template that is not
		/// found leaves its field as it was before the call.
		/// </summary>
		public override void startTooltipUpdate()
		{
			// Rebuilt on each call, so calling this again does not add duplicates to the list.
			this.m_otherSpawns = new haxe.root.Array<object>(new object[]{});
			// Only objects that belong to both the "human" and "spawner" collision groups are
			// returned. The list becomes the starting tooltip target set and is also what the loop
			// below walks.
			this.m_tooltipTargets = this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[]{"human", "spawner"}));
			this.m_tooltipTargets.concat(this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[]{"human", "spawner", "tutorial"})));
			{
				int _g = 0;
				haxe.root.Array<object> _g1 = this.m_tooltipTargets;
				// Each entry is cast to PhysicsComponent and matched on its entity's template ID.
				// IDs not listed in the switch are skipped and left in the tooltip target list.
				while (( _g < _g1.length ))
				{
					model.component.physics.PhysicsComponent physics = ((model.component.physics.PhysicsComponent) (_g1[_g]) );
					++ _g;
					string __temp_stmt54 = default(string);
					{
						__temp_stmt54 = physics.entity.templateID;
					}
					switch (__temp_stmt54)
					{
						case "Human_Spawner_Medium_tutorial":
						{
							{
								this.m_firefighterSpawn = physics;
							}
							
							break;
						}
						
						
						case "Human_Spawner_Medium_tutorial2":
						{
							{
								this.m_gunfighterSpawn = physics;
							}
							
							break;
						}
						
						
						// The tutorial3 spawner fills m_gunfighterSpawn2 and is also recorded in
						// m_otherSpawns.
						case "Human_Spawner_Medium_tutorial3":
						{
							{
								this.m_gunfighterSpawn2 = physics;
							}
							
							
							{
								this.m_otherSpawns.push(physics);
							}
							
							break;
						}
						
						
						// The large spawner fills m_firefighterSpawn2 and is also recorded in
						// m_otherSpawns.
						case "Human_Spawner_Large":
						{
							{
								this.m_firefighterSpawn2 = physics;
							}
							
							
							{
								this.m_otherSpawns.push(physics);
							}
							
							break;
						}
						
						
					}
					
					
				}
				
			}
			
			// Placement mode with both flags false means nothing shows until a step turns the UI
			// or map tooltips on.
			this.m_tooltipType = model.TooltipType.PlaceUnit;
			this.m_mapTooltipShowing = false;
			this.m_uiTooltipShowing = false;
		}
		
		
		/// <summary>
		/// Only the step at index 28, which carries two flags, reacts to a pinch. If its second
		/// flag (active) is still false, the step is re-entered with that flag set and the first
		/// flag kept. Because this goes through setState, step 28's entry effects run again with
		/// the new flags.
		/// </summary>
		public override void onPinch()
		{
			{
				controller.ftue._HumanEasyController.FTUEState _g11 = this.m_state;
				switch (_g11.index)
				{
					case 28:
					{
						// params[1] is active and params[0] is tapScreenCalled, the same order
						// ThirdWave takes its arguments in at the calls below.
						bool active = haxe.lang.Runtime.toBool(_g11.@params[1]);
						bool tapScreenCalled = haxe.lang.Runtime.toBool(_g11.@params[0]);
						// The guard means later pinches do not call setState again once the flag
						// is set.
						if (( ! (active) ))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.ThirdWave(tapScreenCalled, true));
						}
						
						
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Mirror of onPinch for the first flag. Example: in ThirdWave(false, false), a drag gives
		/// ThirdWave(true, false). A later pinch gives ThirdWave(true, true), and step 28 then
		/// turns the deploy-units tooltip off.
		/// </summary>
		public override void onDrag()
		{
			{
				controller.ftue._HumanEasyController.FTUEState _g12 = this.m_state;
				switch (_g12.index)
				{
					case 28:
					{
						bool active = haxe.lang.Runtime.toBool(_g12.@params[1]);
						bool tapScreenCalled = haxe.lang.Runtime.toBool(_g12.@params[0]);
						// Re-entering only while the flag is false keeps repeated drags from
						// restarting the camera move in step 28 on every drag.
						if (( ! (tapScreenCalled) ))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.ThirdWave(true, active));
						}
						
						
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Moves on from three steps that wait for an explicit continue: index 7 goes to
		/// FirstWave2, 14 to SelectSkill, and 20 to SelectFirefighter2_Remainder. In any other
		/// state the call does nothing.
		/// </summary>
		public override void onContinue()
		{
			controller.ftue._HumanEasyController.FTUEState _g13 = this.m_state;
			switch (_g13.index)
			{
				case 7:
				{
					this.setState(controller.ftue._HumanEasyController.FTUEState.FirstWave2);
					break;
				}
				
				
				case 14:
				{
					this.setState(controller.ftue._HumanEasyController.FTUEState.SelectSkill);
					break;
				}
				
				
				case 20:
				{
					this.setState(controller.ftue._HumanEasyController.FTUEState.SelectFirefighter2_Remainder);
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only "WaveDeadEvent" is handled, and only in states 8 and 17. Those move to the first
		/// gunfighter selection and the second firefighter selection. Other event types match no
		/// case. The base handler is not called, so for this class base event handling is replaced,
		/// not extended.
		/// </summary>
		public override void handleEvent(model.entity.ModelEntityEvent @event)
		{
			{
				string _g21 = @event.type;
				switch (_g21)
				{
					case "WaveDeadEvent":
					{
						{
							controller.ftue._HumanEasyController.FTUEState _g30 = this.m_state;
							switch (_g30.index)
							{
								case 8:
								{
									this.setState(controller.ftue._HumanEasyController.FTUEState.SelectGunfighter1_First);
									break;
								}
								
								
								case 17:
								{
									this.setState(controller.ftue._HumanEasyController.FTUEState.SelectFirefighter2_First);
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
						break;
					}
					
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Enters FirstWave1 whatever the current state is, so a repeated call resets the tutorial
		/// to that step.
		/// </summary>
		public override void onWavesStarted()
		{
			this.setState(controller.ftue._HumanEasyController.FTUEState.FirstWave1);
		}
		
		
		/// <summary>
		/// Hides the tooltips on HUD slots 0 to 3 (empty content value), counts the placement,
		/// refreshes spawn point highlights, then calls updateTooltipTime at once so count-based
		/// steps move on within this same call. The count runs through the whole tutorial. The
		/// steps compare it to 1 and 2 for the first firefighter round, 3 and 4 for gunfighters, 5
		/// and 6 for the second firefighter round, and 7 and 8 for the last gunfighters.
		/// </summary>
		public override void onUnitPlaced()
		{
			this.m_combatGameMode.hud.showSlotTooltip(0, false, default(haxe.lang.Null<int>));
			this.m_combatGameMode.hud.showSlotTooltip(1, false, default(haxe.lang.Null<int>));
			this.m_combatGameMode.hud.showSlotTooltip(2, false, default(haxe.lang.Null<int>));
			this.m_combatGameMode.hud.showSlotTooltip(3, false, default(haxe.lang.Null<int>));
			// The count must rise before updateTooltipTime reads it. Example: with no earlier
			// placements and the state at index 2, the count goes from 0 to 1, case 2 sees 1, and
			// SelectFirefighter1_Second is entered.
			this.m_unitsPlaced++;
			this.m_combatGameMode.updateSpawnPointHighlight();
			this.updateTooltipTime();
		}
		
		
		/// <summary>
		/// A skill use moves on only from state 16, into SecondWave2. Uses in any other step are
		/// ignored by the script.
		/// </summary>
		public override void onSkillUsed()
		{
			{
				controller.ftue._HumanEasyController.FTUEState _g43 = this.m_state;
				switch (_g43.index)
				{
					case 16:
					{
						this.setState(controller.ftue._HumanEasyController.FTUEState.SecondWave2);
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// In state 16 this returns to SelectSkill only when the HUD reports no skill being dragged
		/// (null). An unselect that fires in the middle of a drag therefore leaves the player in
		/// the placing step.
		/// </summary>
		public override void onUnselectSkill()
		{
			{
				controller.ftue._HumanEasyController.FTUEState _g47 = this.m_state;
				switch (_g47.index)
				{
					case 16:
					{
						// Comparing with default(string) is a null test: an empty string would
						// count as a skill being dragged.
						if (string.Equals(this.m_combatGameMode.hud.skillBeingDragged, default(string)))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.SelectSkill);
						}
						
						
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// State 15 moves to PlaceSkill when either a skill is being dragged or one is selected,
		/// that is, when either HUD string is non-null. If both are null, the state stays as it is
		/// and the call does nothing.
		/// </summary>
		public override void onStartDraggingSkill()
		{
			{
				controller.ftue._HumanEasyController.FTUEState _g48 = this.m_state;
				switch (_g48.index)
				{
					case 15:
					{
						if (( ! (string.Equals(this.m_combatGameMode.hud.skillBeingDragged, default(string))) || ! (string.Equals(this.m_combatGameMode.hud.selectedSkillID, default(string)))))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.PlaceSkill);
						}
						
						
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// In state 16, the end of any skill drag clears the HUD's skill selection first, then
		/// re-enters SelectSkill. The deselect must come first so the selection step starts with no
		/// skill chosen.
		/// </summary>
		public override void onEndDraggingSkill()
		{
			{
				controller.ftue._HumanEasyController.FTUEState _g49 = this.m_state;
				switch (_g49.index)
				{
					case 16:
					{
						this.m_combatGameMode.hud.deselectSkill();
						this.setState(controller.ftue._HumanEasyController.FTUEState.SelectSkill);
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runs the base timing update first, then checks the current step for conditions no event
		/// reports: placement counts, whether a unit is being dragged, slot availability and live
		/// enemies. Most placement steps come in pairs. A select step moves to its place step when
		/// a unit drag starts. The place step drops back when the drag ends without a placement.
		/// Either one moves on once m_unitsPlaced reaches the pair's target.
		/// </summary>
		public override void updateTooltipTime()
		{
			base.updateTooltipTime();
			{
				controller.ftue._HumanEasyController.FTUEState _g50 = this.m_state;
				switch (_g50.index)
				{
					// The first time this runs in the starting step, it moves straight to the
					// first firefighter selection with no condition.
					case 0:
					{
						this.setState(controller.ftue._HumanEasyController.FTUEState.SelectFirefighter1_First);
						break;
					}
					
					
					// First firefighter pair, target count 1. Example: in state 1 with nothing
					// placed, starting a drag gives PlaceFirefighter1_First. In state 2, releasing
					// without placing (no unit dragged, count still 0) goes back to
					// SelectFirefighter1_First. A placement makes the count 1, and either state
					// enters SelectFirefighter1_Second.
					case 1:
					{
						// The count test comes before the drag test, so a placement that registers
						// while a drag is still reported still moves the step on.
						if ((this.m_unitsPlaced == 1))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.SelectFirefighter1_Second);
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged != null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.PlaceFirefighter1_First);
							}
							
						}
						
						
						break;
					}
					
					
					case 2:
					{
						if ((this.m_unitsPlaced == 1))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.SelectFirefighter1_Second);
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged == null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.SelectFirefighter1_First);
							}
							
						}
						
						
						break;
					}
					
					
					// Second firefighter pair, target count 2. Reaching it ends the first placing
					// phase with StartWaves.
					case 3:
					{
						if ((this.m_unitsPlaced == 2))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.StartWaves);
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged != null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.PlaceFirefighter1_Second);
							}
							
						}
						
						
						break;
					}
					
					
					case 4:
					{
						if ((this.m_unitsPlaced == 2))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.StartWaves);
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged == null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.SelectFirefighter1_Second);
							}
							
						}
						
						
						break;
					}
					
					
					// Counts only enemy drones. Once more than 15 are on the map, it aims the
					// horde tip at the first drone that already has a GameObject.
					case 6:
					{
						{
							// Candidates are objects in both the "zombie" and "mob" collision
							// groups. The array is filtered in place below, so it must be a list
							// this method owns.
							haxe.root.Array<object> zombies = this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[]{"zombie", "mob"}));
							{
								int _g58 = 0;
								while (( _g58 < zombies.length ))
								{
									model.component.physics.PhysicsComponent zombie = ((model.component.physics.PhysicsComponent) (zombies[_g58]) );
									// Non-drones are removed by swapping in the last element. The
									// index does not advance, so the moved element is checked
									// next. Example: [a(drone), b, c(drone)]: a is kept and the
									// index becomes 1. b fails, so c is popped and written to slot
									// 1. c passes and the index becomes 2, which ends the loop
									// with [a, c]. Order is not kept.
									if ( ! (zombie.entity.templateID.StartsWith("world_unit_z_drone")) )
									{
										model.component.physics.PhysicsComponent lastZombie = ((model.component.physics.PhysicsComponent) (zombies.pop().value) );
										// If the removed entry was the last one, the pop already
										// took it, and writing it back would restore it.
										if ((_g58 != zombies.length))
										{
											zombies[_g58] = lastZombie;
										}
										
									}
									else
									{
										++ _g58;
									}
									
								}
								
							}
							
							// At least 16 drones are needed. With 15 or fewer, the step waits for
							// a later call to try again.
							if ((zombies.length > 15))
							{
								// entityMap links model entities to their UnityEngine GameObjects.
								// An entity with no GameObject yet yields null, so the scan moves
								// to the next candidate.
								haxe.ds.ObjectMap<object, object> _g59 = this.m_combatGameMode.worldController.entityMap;
								UnityEngine.GameObject go = default(UnityEngine.GameObject);
								// Starting at -1 and pre-incrementing leaves i on the entry whose
								// GameObject ended the scan.
								int i = - 1;
								// This scans forward until a drone with a view object turns up. If
								// none has one yet, the tip waits for a later update.
								while (( ( go == default(UnityEngine.GameObject) ) && ( ( i + 1 ) < zombies.length ) ))
								{
									++ i;
									go = ((UnityEngine.GameObject) (_g59.get(((model.component.physics.PhysicsComponent) (zombies[i]) ).entity).value) );
								}
								
								
								if (( go != default(UnityEngine.GameObject) ))
								{
									// The drone found is passed into HordeTip, so the next step
									// can aim the camera and map tooltip at it.
									this.setState(controller.ftue._HumanEasyController.FTUEState.HordeTip(((model.component.physics.PhysicsComponent) (zombies[i]) )));
								}
							}
							
						}
						
						break;
					}
					
					
					// First gunfighter pair, target count 3. It follows the same select and place
					// rules as the firefighter pairs.
					case 9:
					{
						if ((this.m_unitsPlaced == 3))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.SelectGunfighter1_Second);
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged != null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.PlaceGunfighter1_First);
							}
							
						}
						
						
						break;
					}
					
					
					case 10:
					{
						if ((this.m_unitsPlaced == 3))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.SelectGunfighter1_Second);
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged == null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.SelectGunfighter1_First);
							}
							
						}
						
						
						break;
					}
					
					
					// Second gunfighter pair, target count 4. Reaching it enters SecondWave1.
					case 11:
					{
						if ((this.m_unitsPlaced == 4))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.SecondWave1);
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged != null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.PlaceGunfighter1_Second);
							}
							
						}
						
						
						break;
					}
					
					
					case 12:
					{
						if ((this.m_unitsPlaced == 4))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.SecondWave1);
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged == null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.SelectGunfighter1_Second);
							}
							
						}
						
						
						break;
					}
					
					
					// Same search as the drone check, but over objects in the "zombie", "special"
					// and "mob" groups, with no template filter and a lower bar: two or more such
					// objects.
					case 13:
					{
						{
							// The empty array is replaced on the next line by the query result.
							haxe.root.Array<object> set = new haxe.root.Array<object>(new object[]{});
							set = this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[]{"zombie", "special", "mob"}));
							if ((set.length > 1))
							{
								haxe.ds.ObjectMap<object, object> _g60 = this.m_combatGameMode.worldController.entityMap;
								UnityEngine.GameObject go = default(UnityEngine.GameObject);
								int i = - 1;
								while (( ( go == default(UnityEngine.GameObject) ) && ( ( i + 1 ) < set.length ) ))
								{
									++ i;
									go = ((UnityEngine.GameObject) (_g60.get(((model.component.physics.PhysicsComponent) (set[i]) ).entity).value) );
								}
								
								
								if (( go != default(UnityEngine.GameObject) ))
								{
									// SpecialZombieTip carries the first candidate that has a
									// GameObject. If none has one yet, nothing changes until a
									// later call.
									this.setState(controller.ftue._HumanEasyController.FTUEState.SpecialZombieTip(((model.component.physics.PhysicsComponent) (set[i]) )));
								}
							}
							
						}
						
						break;
					}
					
					
					// Second firefighter selection pair, target count 5. Reaching it moves to
					// ExplainSquadIndicator.
					case 18:
					{
						if ((this.m_unitsPlaced == 5))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.ExplainSquadIndicator);
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged != null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.PlaceFirefighter2_First);
							}
							
						}
						
						
						break;
					}
					
					
					case 19:
					{
						if ((this.m_unitsPlaced == 5))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.ExplainSquadIndicator);
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged == null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.SelectFirefighter2_First);
							}
							
						}
						
						
						break;
					}
					
					
					// Remaining second-round firefighter pair, target count 6. Reaching it moves
					// to WaitForGunfighters.
					case 21:
					{
						if ((this.m_unitsPlaced == 6))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.WaitForGunfighters);
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged != null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.PlaceFirefighter2_Remainder);
							}
							
						}
						
						
						break;
					}
					
					
					case 22:
					{
						if ((this.m_unitsPlaced == 6))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.WaitForGunfighters);
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged == null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.SelectFirefighter2_Remainder);
							}
							
						}
						
						
						break;
					}
					
					
					// The waiting step moves on only once HUD slot 2 reports itself enabled. No
					// count or drag is checked here.
					case 23:
					{
						if (this.m_combatGameMode.hud.isSlotEnabled(2))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.SelectGunfighter2_First);
						}
						
						
						break;
					}
					
					
					// Last gunfighter selection pair, target count 7.
					case 24:
					{
						if ((this.m_unitsPlaced == 7))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.SelectGunfighter2_Second);
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged != null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.PlaceGunfighter2_First);
							}
							
						}
						
						
						break;
					}
					
					
					case 25:
					{
						if ((this.m_unitsPlaced == 7))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.SelectGunfighter2_Second);
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged == null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.SelectGunfighter2_First);
							}
							
						}
						
						
						break;
					}
					
					
					// Final gunfighter pair, target count 8. Reaching it enters ThirdWave with
					// both flags false, so the deploy-units tooltip starts out shown.
					case 26:
					{
						if ((this.m_unitsPlaced == 8))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.ThirdWave(false, false));
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged != null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.PlaceGunfighter2_Second);
							}
							
						}
						
						
						break;
					}
					
					
					case 27:
					{
						if ((this.m_unitsPlaced == 8))
						{
							this.setState(controller.ftue._HumanEasyController.FTUEState.ThirdWave(false, false));
						}
						else
						{
							if ((this.m_combatGameMode.hud.unitBeingDragged == null))
							{
								this.setState(controller.ftue._HumanEasyController.FTUEState.SelectGunfighter2_Second);
							}
							
						}
						
						
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
			return ;
		}
		
		
		/// <summary>
		/// Stores the new state first, then switches on it to run that step's entry effects, so the
		/// effects read the step just set (steps 7, 14 and 28 take their parameters from it). No
		/// exit effects exist: HUD slots, pauses and spawner switches stay as earlier steps left
		/// them unless the new step changes them. Calling this again with a same-shaped state
		/// re-runs the effects, which the drag and pinch handlers rely on.
		/// </summary>
		public virtual void setState(controller.ftue._HumanEasyController.FTUEState state)
		{
			this.m_state = state;
			{
				controller.ftue._HumanEasyController.FTUEState _g14 = this.m_state;
				switch (_g14.index)
				{
					// The starting step has no entry effects.
					case 0:
					{
						break;
					}
					
					
					// First selection step. It freezes mobs, hides the skill slots and HUD slots 1
					// to 3, shows the slot 0 tooltip, hides the top HUD and start-waves button,
					// shows slot arrows and activates the HUD object. It then switches off three
					// spawners, leaving m_firefighterSpawn as the only one of the four this step
					// keeps on. All three spawner fields must already be set by
					// startTooltipUpdate.
					case 1:
					{
						this.m_combatGameMode.pauseMobs(true);
						this.m_combatGameMode.hud.hideSkillSlots();
						this.m_combatGameMode.hud.showSlot(1, false);
						this.m_combatGameMode.hud.showSlot(2, false);
						this.m_combatGameMode.hud.showSlot(3, false);
						{
							// The locale component is cached in the static ngui.Locale.m_template
							// and fetched with getSingletonComponent only while that cache is
							// null. A Result with index 0 carries an error string, which is read
							// and dropped. Index 1 carries the component, which fills the cache.
							// The same pattern comes before every slot tooltip below.
							model.component.locale.LocaleComponent localeComponent = default(model.component.locale.LocaleComponent);
							if ((ngui.Locale.m_template == default(model.component.locale.LocaleComponent)))
							{
								model.Result __temp_r9631 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
								{
									switch (__temp_r9631.index)
									{
										case 0:
										{
											string e = haxe.lang.Runtime.toString(__temp_r9631.@params[0]);
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent localeComponent1 = ((model.component.locale.LocaleComponent) (__temp_r9631.@params[0]) );
											ngui.Locale.m_template = localeComponent1;
											break;
										}
										
										
									}
									
								}
								
							}
							
							localeComponent = ngui.Locale.m_template;
							// The locale field is wrapped as a present Null<int> (second argument
							// true) and passed as the tooltip's content for slot 0.
							this.m_combatGameMode.hud.showSlotTooltip(0, true, new haxe.lang.Null<int>(localeComponent.ftue_unit_description_firefighter_1, true));
						}
						
						this.m_combatGameMode.hud.setActiveTopHUD(false);
						this.m_combatGameMode.hud.setActiveStartWavesButton(false);
						this.m_combatGameMode.hud.showSlotArrows(true);
						NGUITools.SetActive(this.m_combatGameMode.hud.gameObject, true);
						{
							// The spawner component is looked up in the entity's
							// m_componentTypeMap first, with getComponent_ as the fallback. The
							// same lookup repeats for every spawner switch in later steps.
							model.entity.ModelEntity spawnerEntity = this.m_gunfighterSpawn.entity;
							System.Type spawnerType = typeof(model.component.spawn.HumanSpawnerComponent);
							model.component.spawn.HumanSpawnerComponent humanSpawnerComponent = default(model.component.spawn.HumanSpawnerComponent);
							if (spawnerEntity.m_componentTypeMap.exists(spawnerType))
							{
								humanSpawnerComponent = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.m_componentTypeMap.get(spawnerType).value) );
							}
							else
							{
								humanSpawnerComponent = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.getComponent_<object>(spawnerType)) );
							}
							
							humanSpawnerComponent.setInactive(true);
						}
						
						{
							model.entity.ModelEntity spawnerEntity = this.m_gunfighterSpawn2.entity;
							System.Type spawnerType = typeof(model.component.spawn.HumanSpawnerComponent);
							model.component.spawn.HumanSpawnerComponent humanSpawnerComponent1 = default(model.component.spawn.HumanSpawnerComponent);
							if (spawnerEntity.m_componentTypeMap.exists(spawnerType))
							{
								humanSpawnerComponent1 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.m_componentTypeMap.get(spawnerType).value) );
							}
							else
							{
								humanSpawnerComponent1 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.getComponent_<object>(spawnerType)) );
							}
							
							humanSpawnerComponent1.setInactive(true);
						}
						
						{
							model.entity.ModelEntity spawnerEntity = this.m_firefighterSpawn2.entity;
							System.Type spawnerType = typeof(model.component.spawn.HumanSpawnerComponent);
							model.component.spawn.HumanSpawnerComponent humanSpawnerComponent2 = default(model.component.spawn.HumanSpawnerComponent);
							if (spawnerEntity.m_componentTypeMap.exists(spawnerType))
							{
								humanSpawnerComponent2 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.m_componentTypeMap.get(spawnerType).value) );
							}
							else
							{
								humanSpawnerComponent2 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.getComponent_<object>(spawnerType)) );
							}
							
							humanSpawnerComponent2.setInactive(true);
						}
						
						// The UI flag on and map tooltips off means the guidance points at the HUD
						// slot, not at a place on the map.
						this.m_uiTooltipShowing = true;
						this.showMapTooltips(false);
						break;
					}
					
					
					// First firefighter placing step. The camera moves to m_firefighterSpawn, the
					// slot 0 tooltip is hidden, and the map tooltip is pointed only at that
					// spawner.
					case 2:
					{
						// The focus point comes from the static Vec2D pool s_pool, created on
						// first use, or is newly allocated when the pool is empty. It is set to
						// the spawner's body position, marked _weak and recorded in s_weaks. Every
						// camera focus below builds its point the same way.
						math.Vec2D firefighter1Spawn = default(math.Vec2D);
						{
							double _g17 = this.m_firefighterSpawn.body.position._x;
							double _g22 = this.m_firefighterSpawn.body.position._y;
							math.Vec2D weak = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp19 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp19 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp19 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp19.length > 0))
							{
								{
									weak = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
									weak._x = _g17;
									weak._y = _g22;
								}
								
							}
							else
							{
								weak = new math.Vec2D(_g17, _g22);
							}
							
							weak._weak = true;
							haxe.root.Array<object> __temp_tmp20 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp20 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp20 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp20.push(weak);
							firefighter1Spawn = weak;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(firefighter1Spawn, new haxe.lang.Null<double>(140.0, true), null, default(haxe.lang.Null<double>));
						this.m_combatGameMode.hud.showSlotTooltip(0, false, default(haxe.lang.Null<int>));
						// Replacing the whole target list, not adding to it, leaves this spawner
						// as the only map tooltip target.
						haxe.root.Array<object> __temp_arrset65 = new haxe.root.Array<object>(new object[]{this.m_firefighterSpawn});
						this.m_tooltipTargets = ((haxe.root.Array<object>) (__temp_arrset65) );
						this.showMapTooltips(true);
						break;
					}
					
					
					// Second firefighter selection step. It reveals slot 1 with the same
					// firefighter text slot 0 used. Slot 0 is not hidden again here.
					case 3:
					{
						this.m_combatGameMode.hud.showSlot(1, true);
						{
							model.component.locale.LocaleComponent localeComponent2 = default(model.component.locale.LocaleComponent);
							if ((ngui.Locale.m_template == default(model.component.locale.LocaleComponent)))
							{
								model.Result __temp_r9647 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
								{
									switch (__temp_r9647.index)
									{
										case 0:
										{
											string e1 = haxe.lang.Runtime.toString(__temp_r9647.@params[0]);
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent localeComponent3 = ((model.component.locale.LocaleComponent) (__temp_r9647.@params[0]) );
											ngui.Locale.m_template = localeComponent3;
											break;
										}
										
										
									}
									
								}
								
							}
							
							localeComponent2 = ngui.Locale.m_template;
							this.m_combatGameMode.hud.showSlotTooltip(1, true, new haxe.lang.Null<int>(localeComponent2.ftue_unit_description_firefighter_1, true));
						}
						
						this.m_uiTooltipShowing = true;
						this.showMapTooltips(false);
						break;
					}
					
					
					// Second firefighter placing step. It matches the first placing step, but
					// hides the slot 1 tooltip.
					case 4:
					{
						math.Vec2D firefighter1Spawn1 = default(math.Vec2D);
						{
							double _g23 = this.m_firefighterSpawn.body.position._x;
							double _g24 = this.m_firefighterSpawn.body.position._y;
							math.Vec2D weak1 = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp111 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp111 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp111 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp111.length > 0))
							{
								{
									weak1 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
									weak1._x = _g23;
									weak1._y = _g24;
								}
								
							}
							else
							{
								weak1 = new math.Vec2D(_g23, _g24);
							}
							
							weak1._weak = true;
							haxe.root.Array<object> __temp_tmp112 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp112 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp112 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp112.push(weak1);
							firefighter1Spawn1 = weak1;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(firefighter1Spawn1, new haxe.lang.Null<double>(140.0, true), null, default(haxe.lang.Null<double>));
						this.m_combatGameMode.hud.showSlotTooltip(1, false, default(haxe.lang.Null<int>));
						haxe.root.Array<object> __temp_arrset112 = new haxe.root.Array<object>(new object[]{this.m_firefighterSpawn});
						this.m_tooltipTargets = ((haxe.root.Array<object>) (__temp_arrset112) );
						this.showMapTooltips(true);
						break;
					}
					
					
					// Placing is done: mobs resume, the camera pulls back from the firefighter
					// spawner, and the start-waves tooltip, start-waves button and top HUD come
					// back on.
					case 5:
					{
						this.m_combatGameMode.pauseMobs(false);
						math.Vec2D firefighter1Spawn2 = default(math.Vec2D);
						{
							double _g25 = this.m_firefighterSpawn.body.position._x;
							double _g26 = this.m_firefighterSpawn.body.position._y;
							math.Vec2D weak2 = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp113 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp113 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp113 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp113.length > 0))
							{
								{
									weak2 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
									weak2._x = _g25;
									weak2._y = _g26;
								}
								
							}
							else
							{
								weak2 = new math.Vec2D(_g25, _g26);
							}
							
							weak2._weak = true;
							haxe.root.Array<object> __temp_tmp114 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp114 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp114 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp114.push(weak2);
							firefighter1Spawn2 = weak2;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(firefighter1Spawn2, new haxe.lang.Null<double>(320.0, true), null, default(haxe.lang.Null<double>));
						this.m_combatGameMode.hud.setActiveTooltipStartWaves(true);
						this.m_combatGameMode.hud.setActiveStartWavesButton(true);
						this.m_combatGameMode.hud.setActiveTopHUD(true);
						this.m_uiTooltipShowing = true;
						this.showMapTooltips(false);
						break;
					}
					
					
					// Waves are running. Only the start-waves tooltip and UI flag are turned off,
					// and mobs are left running.
					case 6:
					{
						this.m_uiTooltipShowing = false;
						this.m_combatGameMode.hud.setActiveTooltipStartWaves(false);
						break;
					}
					
					
					// Horde tip step. The physics target carried in params[0] becomes the only
					// tooltip target, mobs pause, the camera centres on it, and map tooltips
					// switch to drone-tip mode.
					case 7:
					{
						model.component.physics.PhysicsComponent target = ((model.component.physics.PhysicsComponent) (_g14.@params[0]) );
						haxe.root.Array<object> __temp_arrset187 = new haxe.root.Array<object>(new object[]{target});
						this.m_tooltipTargets = ((haxe.root.Array<object>) (__temp_arrset187) );
						this.m_combatGameMode.pauseMobs(true);
						math.Vec2D target1 = default(math.Vec2D);
						{
							// The target list is replaced before the position is read, so
							// m_tooltipTargets[0] here is the target from the state.
							double _g131 = ((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._x;
							double _g110 = ((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._y;
							math.Vec2D weak15 = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp115 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp115 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp115 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp115.length > 0))
							{
								{
									weak15 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
									weak15._x = _g131;
									weak15._y = _g110;
								}
								
							}
							else
							{
								weak15 = new math.Vec2D(_g131, _g110);
							}
							
							weak15._weak = true;
							haxe.root.Array<object> __temp_tmp116 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp116 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp116 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp116.push(weak15);
							target1 = weak15;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(target1, new haxe.lang.Null<double>(220.0, true), null, default(haxe.lang.Null<double>));
						this.m_tooltipType = model.TooltipType.DroneTip;
						this.showMapTooltips(true);
						break;
					}
					
					
					// After the horde tip, the camera goes back to the firefighter spawner, the
					// tooltip timer restarts, and mobs resume.
					case 8:
					{
						math.Vec2D target2 = default(math.Vec2D);
						{
							double _g111 = this.m_firefighterSpawn.body.position._x;
							double _g210 = this.m_firefighterSpawn.body.position._y;
							math.Vec2D weak16 = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp117 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp117 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp117 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp117.length > 0))
							{
								{
									weak16 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
									weak16._x = _g111;
									weak16._y = _g210;
								}
								
							}
							else
							{
								weak16 = new math.Vec2D(_g111, _g210);
							}
							
							weak16._weak = true;
							haxe.root.Array<object> __temp_tmp118 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp118 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp118 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp118.push(weak16);
							target2 = weak16;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(target2, new haxe.lang.Null<double>(260.0, true), null, default(haxe.lang.Null<double>));
						this.resetTooltipTime();
						this.m_combatGameMode.pauseMobs(false);
						break;
					}
					
					
					// First gunfighter selection step. It pauses mobs, shows slot 2, hides slots 0
					// and 1, puts the gunfighter text on slot 2 and focuses the gunfighter
					// spawner. It turns that spawner on and the first firefighter spawner off.
					// With step 1's switches still in place, m_gunfighterSpawn is then the only
					// one of the four turned on.
					case 9:
					{
						this.m_combatGameMode.pauseMobs(true);
						this.m_combatGameMode.hud.showSlot(2, true);
						this.m_combatGameMode.hud.showSlot(0, false);
						this.m_combatGameMode.hud.showSlot(1, false);
						{
							model.component.locale.LocaleComponent localeComponent4 = default(model.component.locale.LocaleComponent);
							if ((ngui.Locale.m_template == default(model.component.locale.LocaleComponent)))
							{
								model.Result __temp_r963111 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
								{
									switch (__temp_r963111.index)
									{
										case 0:
										{
											string e4 = haxe.lang.Runtime.toString(__temp_r963111.@params[0]);
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent localeComponent6 = ((model.component.locale.LocaleComponent) (__temp_r963111.@params[0]) );
											ngui.Locale.m_template = localeComponent6;
											break;
										}
										
										
									}
									
								}
								
							}
							
							localeComponent4 = ngui.Locale.m_template;
							this.m_combatGameMode.hud.showSlotTooltip(2, true, new haxe.lang.Null<int>(localeComponent4.ftue_unit_description_gunfighter_1, true));
						}
						
						math.Vec2D gunfighter1Spawn = default(math.Vec2D);
						{
							double _g212 = this.m_gunfighterSpawn.body.position._x;
							double _g32 = this.m_gunfighterSpawn.body.position._y;
							math.Vec2D weak17 = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp125 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp125 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp125 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp125.length > 0))
							{
								{
									weak17 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
									weak17._x = _g212;
									weak17._y = _g32;
								}
								
							}
							else
							{
								weak17 = new math.Vec2D(_g212, _g32);
							}
							
							weak17._weak = true;
							haxe.root.Array<object> __temp_tmp126 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp126 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp126 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp126.push(weak17);
							gunfighter1Spawn = weak17;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(gunfighter1Spawn, new haxe.lang.Null<double>(260.0, true), null, default(haxe.lang.Null<double>));
						{
							model.entity.ModelEntity spawnerEntity = this.m_gunfighterSpawn.entity;
							System.Type spawnerType = typeof(model.component.spawn.HumanSpawnerComponent);
							model.component.spawn.HumanSpawnerComponent humanSpawnerComponent3 = default(model.component.spawn.HumanSpawnerComponent);
							if (spawnerEntity.m_componentTypeMap.exists(spawnerType))
							{
								humanSpawnerComponent3 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.m_componentTypeMap.get(spawnerType).value) );
							}
							else
							{
								humanSpawnerComponent3 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.getComponent_<object>(spawnerType)) );
							}
							
							humanSpawnerComponent3.setInactive(false);
						}
						
						{
							model.entity.ModelEntity spawnerEntity = this.m_firefighterSpawn.entity;
							System.Type spawnerType = typeof(model.component.spawn.HumanSpawnerComponent);
							model.component.spawn.HumanSpawnerComponent humanSpawnerComponent4 = default(model.component.spawn.HumanSpawnerComponent);
							if (spawnerEntity.m_componentTypeMap.exists(spawnerType))
							{
								humanSpawnerComponent4 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.m_componentTypeMap.get(spawnerType).value) );
							}
							else
							{
								humanSpawnerComponent4 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.getComponent_<object>(spawnerType)) );
							}
							
							humanSpawnerComponent4.setInactive(true);
						}
						
						this.m_uiTooltipShowing = true;
						this.showMapTooltips(false);
						break;
					}
					
					
					// First gunfighter placing step. The camera moves to the gunfighter spawner,
					// the slot 2 tooltip is hidden, and the map tooltip targets that spawner in
					// placement mode.
					case 10:
					{
						math.Vec2D gunfighter1Spawn1 = default(math.Vec2D);
						{
							double _g213 = this.m_gunfighterSpawn.body.position._x;
							double _g33 = this.m_gunfighterSpawn.body.position._y;
							math.Vec2D weak18 = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp127 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp127 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp127 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp127.length > 0))
							{
								{
									weak18 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
									weak18._x = _g213;
									weak18._y = _g33;
								}
								
							}
							else
							{
								weak18 = new math.Vec2D(_g213, _g33);
							}
							
							weak18._weak = true;
							haxe.root.Array<object> __temp_tmp128 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp128 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp128 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp128.push(weak18);
							gunfighter1Spawn1 = weak18;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(gunfighter1Spawn1, new haxe.lang.Null<double>(200.0, true), null, default(haxe.lang.Null<double>));
						this.m_combatGameMode.hud.showSlotTooltip(2, false, default(haxe.lang.Null<int>));
						haxe.root.Array<object> __temp_arrset130 = new haxe.root.Array<object>(new object[]{this.m_gunfighterSpawn});
						this.m_tooltipTargets = ((haxe.root.Array<object>) (__temp_arrset130) );
						this.m_tooltipType = model.TooltipType.PlaceUnit;
						this.m_uiTooltipShowing = false;
						this.showMapTooltips(true);
						break;
					}
					
					
					// Second gunfighter selection step. It reveals slot 3 with the same gunfighter
					// text. The camera and spawners are left as they are.
					case 11:
					{
						this.m_combatGameMode.hud.showSlot(3, true);
						{
							model.component.locale.LocaleComponent localeComponent7 = default(model.component.locale.LocaleComponent);
							if ((ngui.Locale.m_template == default(model.component.locale.LocaleComponent)))
							{
								model.Result __temp_r963218 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
								{
									switch (__temp_r963218.index)
									{
										case 0:
										{
											string e7 = haxe.lang.Runtime.toString(__temp_r963218.@params[0]);
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent localeComponent8 = ((model.component.locale.LocaleComponent) (__temp_r963218.@params[0]) );
											ngui.Locale.m_template = localeComponent8;
											break;
										}
										
										
									}
									
								}
								
							}
							
							localeComponent7 = ngui.Locale.m_template;
							this.m_combatGameMode.hud.showSlotTooltip(3, true, new haxe.lang.Null<int>(localeComponent7.ftue_unit_description_gunfighter_1, true));
						}
						
						this.m_uiTooltipShowing = true;
						this.showMapTooltips(false);
						break;
					}
					
					
					// Second gunfighter placing step. It is the same as the first, but hides the
					// slot 3 tooltip and does not move the camera.
					case 12:
					{
						this.m_combatGameMode.hud.showSlotTooltip(3, false, default(haxe.lang.Null<int>));
						haxe.root.Array<object> __temp_arrset136 = new haxe.root.Array<object>(new object[]{this.m_gunfighterSpawn});
						this.m_tooltipTargets = ((haxe.root.Array<object>) (__temp_arrset136) );
						this.m_tooltipType = model.TooltipType.PlaceUnit;
						this.m_uiTooltipShowing = false;
						this.showMapTooltips(true);
						break;
					}
					
					
					// The gunfighter round is over. Map tooltips go off, the first firefighter
					// spawner is turned back on, the camera moves to the gunfighter spawner, and
					// mobs resume. Both first-round spawners are now active.
					case 13:
					{
						this.showMapTooltips(false);
						{
							model.entity.ModelEntity spawnerEntity = this.m_firefighterSpawn.entity;
							System.Type spawnerType = typeof(model.component.spawn.HumanSpawnerComponent);
							model.component.spawn.HumanSpawnerComponent humanSpawnerComponent5 = default(model.component.spawn.HumanSpawnerComponent);
							if (spawnerEntity.m_componentTypeMap.exists(spawnerType))
							{
								humanSpawnerComponent5 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.m_componentTypeMap.get(spawnerType).value) );
							}
							else
							{
								humanSpawnerComponent5 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.getComponent_<object>(spawnerType)) );
							}
							
							humanSpawnerComponent5.setInactive(false);
						}
						
						math.Vec2D gunfighterSpawn = default(math.Vec2D);
						{
							double _g112 = this.m_gunfighterSpawn.body.position._x;
							double _g211 = this.m_gunfighterSpawn.body.position._y;
							math.Vec2D weak21 = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp121 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp121 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp121 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp121.length > 0))
							{
								{
									weak21 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
									weak21._x = _g112;
									weak21._y = _g211;
								}
								
							}
							else
							{
								weak21 = new math.Vec2D(_g112, _g211);
							}
							
							weak21._weak = true;
							haxe.root.Array<object> __temp_tmp122 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp122 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp122 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp122.push(weak21);
							gunfighterSpawn = weak21;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(gunfighterSpawn, new haxe.lang.Null<double>(320.0, true), null, default(haxe.lang.Null<double>));
						this.m_combatGameMode.pauseMobs(false);
						break;
					}
					
					
					// Special enemy tip. It matches the horde tip step: the target from params[0]
					// becomes the only tooltip target, mobs pause, and the camera centres on it.
					// The tooltip mode is SpecialTip.
					case 14:
					{
						model.component.physics.PhysicsComponent target3 = ((model.component.physics.PhysicsComponent) (_g14.@params[0]) );
						haxe.root.Array<object> __temp_arrset237 = new haxe.root.Array<object>(new object[]{target3});
						this.m_tooltipTargets = ((haxe.root.Array<object>) (__temp_arrset237) );
						this.m_combatGameMode.pauseMobs(true);
						math.Vec2D target4 = default(math.Vec2D);
						{
							double _g114 = ((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._x;
							double _g212 = ((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._y;
							math.Vec2D weak22 = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp123 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp123 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp123 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp123.length > 0))
							{
								{
									weak22 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
									weak22._x = _g114;
									weak22._y = _g212;
								}
								
							}
							else
							{
								weak22 = new math.Vec2D(_g114, _g212);
							}
							
							weak22._weak = true;
							haxe.root.Array<object> __temp_tmp124 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp124 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp124 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp124.push(weak22);
							target4 = weak22;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(target4, new haxe.lang.Null<double>(260.0, true), null, default(haxe.lang.Null<double>));
						this.m_tooltipType = model.TooltipType.SpecialTip;
						this.showMapTooltips(true);
						break;
					}
					
					
					// Skill selection step. Map tooltips and slots 2 and 3 are hidden, the skill
					// slots are shown, and an arrow points at skill slot 0. Mobs stay paused from
					// the tip step.
					case 15:
					{
						this.showMapTooltips(false);
						this.m_combatGameMode.hud.showSlot(2, false);
						this.m_combatGameMode.hud.showSlot(3, false);
						this.m_combatGameMode.hud.showSkillSlots();
						this.m_combatGameMode.hud.showSkillSlotArrow(0, true);
						break;
					}
					
					
					// Skill placing step. The skill arrow goes off, the map tooltip targets
					// m_firefighterSpawn in use-skill mode, and the camera centres there. Map
					// tooltips are turned off at the start and on again at the end, around the
					// target and mode change.
					case 16:
					{
						this.showMapTooltips(false);
						this.m_combatGameMode.hud.showSkillSlotArrow(0, false);
						haxe.root.Array<object> __temp_arrset3 = new haxe.root.Array<object>(new object[]{this.m_firefighterSpawn});
						this.m_tooltipTargets = ((haxe.root.Array<object>) (__temp_arrset3) );
						this.m_tooltipType = model.TooltipType.UseSkill;
						math.Vec2D target5 = default(math.Vec2D);
						{
							double _g115 = ((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._x;
							double _g213 = ((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._y;
							math.Vec2D weak23 = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp129 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp129 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp129 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp129.length > 0))
							{
								{
									weak23 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
									weak23._x = _g115;
									weak23._y = _g213;
								}
								
							}
							else
							{
								weak23 = new math.Vec2D(_g115, _g213);
							}
							
							weak23._weak = true;
							haxe.root.Array<object> __temp_tmp130 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp130 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp130 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp130.push(weak23);
							target5 = weak23;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(target5, new haxe.lang.Null<double>(260.0, true), null, default(haxe.lang.Null<double>));
						this.showMapTooltips(true);
						break;
					}
					
					
					// After the skill, the tooltip timer restarts and mobs resume until the
					// wave-dead event moves the script on.
					case 17:
					{
						this.resetTooltipTime();
						this.m_combatGameMode.pauseMobs(false);
						break;
					}
					
					
					// Second firefighter selection step. It pauses mobs, shows slot 0 with its
					// arrow and the second firefighter text, and focuses the camera on
					// m_gunfighterSpawn2. It turns m_firefighterSpawn2 on. Map tooltips are left
					// as the previous step set them.
					case 18:
					{
						this.m_combatGameMode.pauseMobs(true);
						this.m_combatGameMode.hud.showSlot(0, true);
						this.m_combatGameMode.hud.showSlotArrow(0, true);
						{
							model.component.locale.LocaleComponent localeComponent9 = default(model.component.locale.LocaleComponent);
							if ((ngui.Locale.m_template == default(model.component.locale.LocaleComponent)))
							{
								model.Result __temp_r963313 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
								{
									switch (__temp_r963313.index)
									{
										case 0:
										{
											string e13 = haxe.lang.Runtime.toString(__temp_r963313.@params[0]);
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent localeComponent11 = ((model.component.locale.LocaleComponent) (__temp_r963313.@params[0]) );
											ngui.Locale.m_template = localeComponent11;
											break;
										}
										
										
									}
									
								}
								
							}
							
							localeComponent9 = ngui.Locale.m_template;
							this.m_combatGameMode.hud.showSlotTooltip(0, true, new haxe.lang.Null<int>(localeComponent9.ftue_unit_description_firefighter_2, true));
						}
						
						math.Vec2D gunfighterSpawn2 = default(math.Vec2D);
						{
							double _g214 = this.m_gunfighterSpawn2.body.position._x;
							double _g36 = this.m_gunfighterSpawn2.body.position._y;
							math.Vec2D weak24 = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp133 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp133 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp133 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp133.length > 0))
							{
								{
									weak24 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
									weak24._x = _g214;
									weak24._y = _g36;
								}
								
							}
							else
							{
								weak24 = new math.Vec2D(_g214, _g36);
							}
							
							weak24._weak = true;
							haxe.root.Array<object> __temp_tmp134 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp134 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp134 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp134.push(weak24);
							gunfighterSpawn2 = weak24;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(gunfighterSpawn2, new haxe.lang.Null<double>(320.0, true), null, default(haxe.lang.Null<double>));
						{
							model.entity.ModelEntity spawnerEntity = this.m_firefighterSpawn2.entity;
							System.Type spawnerType = typeof(model.component.spawn.HumanSpawnerComponent);
							model.component.spawn.HumanSpawnerComponent humanSpawnerComponent6 = default(model.component.spawn.HumanSpawnerComponent);
							if (spawnerEntity.m_componentTypeMap.exists(spawnerType))
							{
								humanSpawnerComponent6 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.m_componentTypeMap.get(spawnerType).value) );
							}
							else
							{
								humanSpawnerComponent6 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.getComponent_<object>(spawnerType)) );
							}
							
							humanSpawnerComponent6.setInactive(false);
						}
						
						this.m_uiTooltipShowing = true;
						break;
					}
					
					
					// Second-round firefighter placing step. The slot 0 tooltip is hidden, the
					// camera moves to m_firefighterSpawn2, and that spawner becomes the only map
					// tooltip target.
					case 19:
					{
						this.m_combatGameMode.hud.showSlotTooltip(0, false, default(haxe.lang.Null<int>));
						math.Vec2D firefighter2Spawn = default(math.Vec2D);
						{
							double _g215 = this.m_firefighterSpawn2.body.position._x;
							double _g37 = this.m_firefighterSpawn2.body.position._y;
							math.Vec2D weak25 = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp135 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp135 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp135 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp135.length > 0))
							{
								{
									weak25 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
									weak25._x = _g215;
									weak25._y = _g37;
								}
								
							}
							else
							{
								weak25 = new math.Vec2D(_g215, _g37);
							}
							
							weak25._weak = true;
							haxe.root.Array<object> __temp_tmp136 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp136 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp136 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp136.push(weak25);
							firefighter2Spawn = weak25;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(firefighter2Spawn, new haxe.lang.Null<double>(200.0, true), null, default(haxe.lang.Null<double>));
						haxe.root.Array<object> __temp_arrset141 = new haxe.root.Array<object>(new object[]{this.m_firefighterSpawn2});
						this.m_tooltipTargets = ((haxe.root.Array<object>) (__temp_arrset141) );
						this.m_tooltipType = model.TooltipType.PlaceUnit;
						this.m_uiTooltipShowing = false;
						this.showMapTooltips(true);
						break;
					}
					
					
					// Squad indicator step. It hides map tooltips and slot 0, and focuses on the
					// current first tooltip target, which is m_firefighterSpawn2 when arriving
					// from step 19. It queues a squad-pick event on that spawner's entity and
					// shows the map tooltip in squad-indicator mode.
					case 20:
					{
						this.showMapTooltips(false);
						this.m_combatGameMode.hud.showSlot(0, false);
						math.Vec2D target6 = default(math.Vec2D);
						{
							double _g116 = ((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._x;
							double _g214 = ((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._y;
							math.Vec2D weak26 = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp137 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp137 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp137 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp137.length > 0))
							{
								{
									weak26 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
									weak26._x = _g116;
									weak26._y = _g214;
								}
								
							}
							else
							{
								weak26 = new math.Vec2D(_g116, _g214);
							}
							
							weak26._weak = true;
							haxe.root.Array<object> __temp_tmp138 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp138 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp138 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp138.push(weak26);
							target6 = weak26;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(target6, new haxe.lang.Null<double>(120.0, true), null, default(haxe.lang.Null<double>));
						model.entity.ModelEntity firefighter2 = this.m_firefighterSpawn2.entity;
						// The event is stamped with the entity's current updateStamp and added to
						// the end of its singly linked event list. An empty list gets the event as
						// both head and tail, and otherwise the old tail links to it.
						model.entity.ModelEntityEvent evt = new model.entity.ModelEntityEvent("ShowSquadPickEvent");
						evt.stamp = firefighter2.updateStamp;
						evt.next = null;
						if ((firefighter2.m_eventsTail == null))
						{
							firefighter2.m_eventsHead = ( firefighter2.m_eventsTail = evt );
						}
						else
						{
							firefighter2.m_eventsTail.next = evt;
							firefighter2.m_eventsTail = evt;
						}
						
						this.m_tooltipType = model.TooltipType.SquadIndicator;
						this.showMapTooltips(true);
						break;
					}
					
					
					// Remaining second-round firefighter selection step. Map tooltips go off, slot
					// 1 is shown with its arrow, and it gets the second firefighter text.
					case 21:
					{
						this.showMapTooltips(false);
						this.m_combatGameMode.hud.showSlot(1, true);
						this.m_combatGameMode.hud.showSlotArrow(1, true);
						{
							model.component.locale.LocaleComponent localeComponent12 = default(model.component.locale.LocaleComponent);
							if ((ngui.Locale.m_template == default(model.component.locale.LocaleComponent)))
							{
								model.Result __temp_r963317 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
								{
									switch (__temp_r963317.index)
									{
										case 0:
										{
											string e16 = haxe.lang.Runtime.toString(__temp_r963317.@params[0]);
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent localeComponent14 = ((model.component.locale.LocaleComponent) (__temp_r963317.@params[0]) );
											ngui.Locale.m_template = localeComponent14;
											break;
										}
										
										
									}
									
								}
								
							}
							
							localeComponent12 = ngui.Locale.m_template;
							this.m_combatGameMode.hud.showSlotTooltip(1, true, new haxe.lang.Null<int>(localeComponent12.ftue_unit_description_firefighter_2, true));
						}
						
						this.m_uiTooltipShowing = true;
						break;
					}
					
					
					// Remaining firefighter placing step. The slot 1 tooltip is hidden and
					// m_firefighterSpawn2 becomes the only placement target. The UI flag is left
					// as the previous step set it.
					case 22:
					{
						this.m_combatGameMode.hud.showSlotTooltip(1, false, default(haxe.lang.Null<int>));
						haxe.root.Array<object> __temp_arrset144 = new haxe.root.Array<object>(new object[]{this.m_firefighterSpawn2});
						this.m_tooltipTargets = ((haxe.root.Array<object>) (__temp_arrset144) );
						this.m_tooltipType = model.TooltipType.PlaceUnit;
						this.showMapTooltips(true);
						break;
					}
					
					
					// Waiting step before the last gunfighters. The camera moves to
					// m_gunfighterSpawn2, slots 0, 2 and 3 are shown, map tooltips go off, and
					// mobs resume. updateTooltipTime then waits for slot 2 to become enabled.
					case 23:
					{
						math.Vec2D gunfighterSpawn21 = default(math.Vec2D);
						{
							double _g216 = this.m_gunfighterSpawn2.body.position._x;
							double _g38 = this.m_gunfighterSpawn2.body.position._y;
							math.Vec2D weak27 = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp139 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp139 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp139 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp139.length > 0))
							{
								weak27 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
								weak27._x = _g216;
								weak27._y = _g38;
							}
							else
							{
								weak27 = new math.Vec2D(_g216, _g38);
							}
							
							weak27._weak = true;
							haxe.root.Array<object> __temp_tmp140 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp140 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp140 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp140.push(weak27);
							gunfighterSpawn21 = weak27;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(gunfighterSpawn21, new haxe.lang.Null<double>(260.0, true), null, default(haxe.lang.Null<double>));
						this.m_combatGameMode.hud.showSlot(0, true);
						this.m_combatGameMode.hud.showSlot(2, true);
						this.m_combatGameMode.hud.showSlot(3, true);
						this.showMapTooltips(false);
						this.m_combatGameMode.pauseMobs(false);
						break;
					}
					
					
					// Last gunfighter selection step. It pauses mobs, shows the slot 2 arrow and
					// the second gunfighter text, and turns m_gunfighterSpawn2 on.
					case 24:
					{
						this.m_combatGameMode.pauseMobs(true);
						this.m_combatGameMode.hud.showSlotArrow(2, true);
						{
							model.component.locale.LocaleComponent localeComponent15 = default(model.component.locale.LocaleComponent);
							if ((ngui.Locale.m_template == default(model.component.locale.LocaleComponent)))
							{
								model.Result __temp_r963421 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
								{
									switch (__temp_r963421.index)
									{
										case 0:
										{
											string e19 = haxe.lang.Runtime.toString(__temp_r963421.@params[0]);
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent localeComponent17 = ((model.component.locale.LocaleComponent) (__temp_r963421.@params[0]) );
											ngui.Locale.m_template = localeComponent17;
											break;
										}
										
										
									}
									
								}
								
							}
							
							localeComponent15 = ngui.Locale.m_template;
							this.m_combatGameMode.hud.showSlotTooltip(2, true, new haxe.lang.Null<int>(localeComponent15.ftue_unit_description_gunfighter_2, true));
						}
						
						{
							model.entity.ModelEntity spawnerEntity = this.m_gunfighterSpawn2.entity;
							System.Type spawnerType = typeof(model.component.spawn.HumanSpawnerComponent);
							model.component.spawn.HumanSpawnerComponent humanSpawnerComponent7 = default(model.component.spawn.HumanSpawnerComponent);
							if (spawnerEntity.m_componentTypeMap.exists(spawnerType))
							{
								humanSpawnerComponent7 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.m_componentTypeMap.get(spawnerType).value) );
							}
							else
							{
								humanSpawnerComponent7 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.getComponent_<object>(spawnerType)) );
							}
							
							humanSpawnerComponent7.setInactive(false);
						}
						
						this.m_uiTooltipShowing = true;
						break;
					}
					
					
					// Last gunfighter placing step. m_gunfighterSpawn2 becomes the only placement
					// target and the UI flag goes off.
					case 25:
					{
						haxe.root.Array<object> __temp_arrset145 = new haxe.root.Array<object>(new object[]{this.m_gunfighterSpawn2});
						this.m_tooltipTargets = ((haxe.root.Array<object>) (__temp_arrset145) );
						this.m_tooltipType = model.TooltipType.PlaceUnit;
						this.m_uiTooltipShowing = false;
						this.showMapTooltips(true);
						break;
					}
					
					
					// Final gunfighter selection step. Map tooltips go off, and the slot 3 arrow
					// and text appear. m_gunfighterSpawn2 is switched on again, repeating the call
					// from step 24.
					case 26:
					{
						this.showMapTooltips(false);
						this.m_combatGameMode.hud.showSlotArrow(3, true);
						{
							model.component.locale.LocaleComponent localeComponent18 = default(model.component.locale.LocaleComponent);
							if ((ngui.Locale.m_template == default(model.component.locale.LocaleComponent)))
							{
								model.Result __temp_r9634 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
								{
									switch (__temp_r9634.index)
									{
										case 0:
										{
											string e22 = haxe.lang.Runtime.toString(__temp_r9634.@params[0]);
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent localeComponent20 = ((model.component.locale.LocaleComponent) (__temp_r9634.@params[0]) );
											ngui.Locale.m_template = localeComponent20;
											break;
										}
										
										
									}
									
								}
								
							}
							
							localeComponent18 = ngui.Locale.m_template;
							this.m_combatGameMode.hud.showSlotTooltip(3, true, new haxe.lang.Null<int>(localeComponent18.ftue_unit_description_gunfighter_2, true));
						}
						
						{
							model.entity.ModelEntity spawnerEntity = this.m_gunfighterSpawn2.entity;
							System.Type spawnerType = typeof(model.component.spawn.HumanSpawnerComponent);
							model.component.spawn.HumanSpawnerComponent humanSpawnerComponent8 = default(model.component.spawn.HumanSpawnerComponent);
							if (spawnerEntity.m_componentTypeMap.exists(spawnerType))
							{
								humanSpawnerComponent8 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.m_componentTypeMap.get(spawnerType).value) );
							}
							else
							{
								humanSpawnerComponent8 = ((model.component.spawn.HumanSpawnerComponent) (spawnerEntity.getComponent_<object>(spawnerType)) );
							}
							
							humanSpawnerComponent8.setInactive(false);
						}
						
						this.m_uiTooltipShowing = true;
						break;
					}
					
					
					// Final gunfighter placing step. It has the same target and flags as the step
					// before it.
					case 27:
					{
						haxe.root.Array<object> __temp_arrset147 = new haxe.root.Array<object>(new object[]{this.m_gunfighterSpawn2});
						this.m_tooltipTargets = ((haxe.root.Array<object>) (__temp_arrset147) );
						this.m_tooltipType = model.TooltipType.PlaceUnit;
						this.m_uiTooltipShowing = false;
						this.showMapTooltips(true);
						break;
					}
					
					
					// Last step. The camera moves to m_gunfighterSpawn2, slots 0 and 1 are shown,
					// mobs resume, and all slot arrows go off. The deploy-units tooltip follows
					// the two flags. Because drag and pinch re-enter this step, these effects run
					// again each time a flag changes.
					case 28:
					{
						bool active = haxe.lang.Runtime.toBool(_g14.@params[1]);
						bool tapScreenCalled = haxe.lang.Runtime.toBool(_g14.@params[0]);
						this.showMapTooltips(false);
						math.Vec2D gunfighterSpawn22 = default(math.Vec2D);
						{
							double _g217 = this.m_gunfighterSpawn2.body.position._x;
							double _g39 = this.m_gunfighterSpawn2.body.position._y;
							math.Vec2D weak28 = default(math.Vec2D);
							haxe.root.Array<object> __temp_tmp141 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_pool == null))
							{
								__temp_tmp141 = (math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp141 = math.Vec2D.s_pool;
							}
							
							if ((__temp_tmp141.length > 0))
							{
								weak28 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
								weak28._x = _g217;
								weak28._y = _g39;
							}
							else
							{
								weak28 = new math.Vec2D(_g217, _g39);
							}
							
							weak28._weak = true;
							haxe.root.Array<object> __temp_tmp142 = default(haxe.root.Array<object>);
							if ((math.Vec2D.s_weaks == null))
							{
								__temp_tmp142 = (math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{}));
							}
							else
							{
								__temp_tmp142 = math.Vec2D.s_weaks;
							}
							
							__temp_tmp142.push(weak28);
							gunfighterSpawn22 = weak28;
						}
						
						this.m_combatGameMode.cameraManager.animateFocus(gunfighterSpawn22, new haxe.lang.Null<double>(320.0, true), null, default(haxe.lang.Null<double>));
						this.m_combatGameMode.hud.showSlot(0, true);
						this.m_combatGameMode.hud.showSlot(1, true);
						this.m_combatGameMode.pauseMobs(false);
						this.m_combatGameMode.hud.showSlotArrows(false);
						// The tooltip stays on while either flag is false. Example: (false, false)
						// shows it, (true, false) still shows it, and (true, true) hides it.
						this.m_combatGameMode.hud.setActiveTooltipDeployUnits(( ! (tapScreenCalled) || ! (active) ));
						break;
					}
					
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Writes a field chosen by its name hash. Each case casts the value to the field's type
		/// and returns it, so a wrong type throws at the cast. Hashes not listed go to the base
		/// class. The spawn list is first cast to the untyped array and then converted with
		/// __hx_cast.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1336855222:
				{
					this.m_otherSpawns = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 547855494:
				{
					this.m_gunfighterSpawn2 = ((model.component.physics.PhysicsComponent) (value) );
					return value;
				}
				
				
				case 695814700:
				{
					this.m_gunfighterSpawn = ((model.component.physics.PhysicsComponent) (value) );
					return value;
				}
				
				
				case 1371696812:
				{
					this.m_firefighterSpawn2 = ((model.component.physics.PhysicsComponent) (value) );
					return value;
				}
				
				
				case 892108486:
				{
					this.m_firefighterSpawn = ((model.component.physics.PhysicsComponent) (value) );
					return value;
				}
				
				
				case 882265471:
				{
					this.m_state = ((controller.ftue._HumanEasyController.FTUEState) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads a member chosen by its name hash. Method hashes return a Closure bound to this
		/// instance. Field hashes return the field's current value. Anything else goes to the base
		/// class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 306175759:
				{
					return new haxe.lang.Closure(this, "setState", 306175759);
				}
				
				
				case 1230671655:
				{
					return new haxe.lang.Closure(this, "updateTooltipTime", 1230671655);
				}
				
				
				case 1906140326:
				{
					return new haxe.lang.Closure(this, "onEndDraggingSkill", 1906140326);
				}
				
				
				case 1504737663:
				{
					return new haxe.lang.Closure(this, "onStartDraggingSkill", 1504737663);
				}
				
				
				case 4748957:
				{
					return new haxe.lang.Closure(this, "onUnselectSkill", 4748957);
				}
				
				
				case 1903219535:
				{
					return new haxe.lang.Closure(this, "onSkillUsed", 1903219535);
				}
				
				
				case 397333856:
				{
					return new haxe.lang.Closure(this, "onUnitPlaced", 397333856);
				}
				
				
				case 500775814:
				{
					return new haxe.lang.Closure(this, "onWavesStarted", 500775814);
				}
				
				
				case 672035666:
				{
					return new haxe.lang.Closure(this, "handleEvent", 672035666);
				}
				
				
				case 260027558:
				{
					return new haxe.lang.Closure(this, "onContinue", 260027558);
				}
				
				
				case 1694119091:
				{
					return new haxe.lang.Closure(this, "onDrag", 1694119091);
				}
				
				
				case 1490668699:
				{
					return new haxe.lang.Closure(this, "onPinch", 1490668699);
				}
				
				
				case 2118980010:
				{
					return new haxe.lang.Closure(this, "startTooltipUpdate", 2118980010);
				}
				
				
				case 1336855222:
				{
					return this.m_otherSpawns;
				}
				
				
				case 547855494:
				{
					return this.m_gunfighterSpawn2;
				}
				
				
				case 695814700:
				{
					return this.m_gunfighterSpawn;
				}
				
				
				case 1371696812:
				{
					return this.m_firefighterSpawn2;
				}
				
				
				case 892108486:
				{
					return this.m_firefighterSpawn;
				}
				
				
				case 882265471:
				{
					return this.m_state;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method chosen by its name hash. setState is called directly with its first
		/// argument cast to the state type and returns null. The other methods listed for this
		/// class go through slowCallField, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1230671655:
				case 4748957:
				case 260027558:
				case 397333856:
				case 500775814:
				case 672035666:
				case 1490668699:
				case 1504737663:
				case 1694119091:
				case 1903219535:
				case 1906140326:
				case 2118980010:
				{
					return ((haxe.lang.Runtime.slowCallField(this, field, dynargs)));
				}
				
				
				case 306175759:
				{
					this.setState(((controller.ftue._HumanEasyController.FTUEState) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's six field names, then lets the base class add its own. The finished
		/// list starts with these and ends with the inherited ones.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_otherSpawns");
			baseArr.push("m_gunfighterSpawn2");
			baseArr.push("m_gunfighterSpawn");
			baseArr.push("m_firefighterSpawn2");
			baseArr.push("m_firefighterSpawn");
			baseArr.push("m_state");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
