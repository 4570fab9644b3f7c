/*
 * Answers questions about the current player's skills and runs each skill's research cycle, plus
 * per-mission activation cooldowns. Most methods get the player entity from the session service
 * and read its PlayerSkillsComponent, then combine it with components stored on a singleton entity
 * keyed by the skill ID. Each step yields a Result: case 0 carries an error message, which is
 * passed on unchanged, and case 1 carries the value that the next step uses. startResearch reports
 * through a callback and hands the purchase of the next level to StoreSystem.buy. completeResearch
 * checks isResearching and isResearchReadyToComplete before it updates the component, dispatches
 * tracking and the signaler event, and sends a server request.
 */
using System;
using haxe.root;

namespace model.system
{
	/// <summary>
	/// The IHxObject overrides at the end of the class let the Haxe runtime read, write and call
	/// members by field hash. Any public method or field added here needs matching cases there, or
	/// dynamic access falls through to the base class.
	/// </summary>
	public class SkillSystem : global::model.system.System, global::continuation.Async, global::haxe.lang.IHxObject
	{
		
		/// <summary>
		/// This constructor skips __hx_ctor_model_system_SkillSystem, so an instance built this way
		/// has a null signaler until something assigns it, for example through __hx_setField.
		/// </summary>
		public SkillSystem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// A normal construction; all field setup lives in the static ctor helper so that the
		/// helper can also be applied to a subclass instance.
		/// </summary>
		public SkillSystem()
		{
			global::model.system.SkillSystem.__hx_ctor_model_system_SkillSystem(this);
		}
		
		
		/// <summary>
		/// Gives the instance its own DirectSignaler, with the instance as the first argument and
		/// an unset Null&lt;bool&gt; as the second. completeResearch dispatches on this signaler.
		/// </summary>
		public static void __hx_ctor_model_system_SkillSystem(global::model.system.SkillSystem __temp_me990)
		{
			__temp_me990.signaler = new global::hsl.DirectSignaler<object>(__temp_me990, default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Returns an instance built through the empty-object constructor, so its signaler is not
		/// yet set.
		/// </summary>
		public static object __hx_createEmpty()
		{
			return new global::model.system.SkillSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY)) );
		}
		
		
		/// <summary>
		/// The argument array is ignored, so this behaves like the parameterless constructor and
		/// the instance gets a fresh signaler.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.system.SkillSystem();
		}
		
		
		/// <summary>
		/// Backing store for the instance property. It is public, so other code can replace or
		/// clear it, and the getter then builds a new one the next time it is read while null.
		/// </summary>
		public static global::model.system.SkillSystem m_instance;

		/// <summary>
		/// The shared instance, created on first use like every m_instance read does.
		/// </summary>
		public static global::model.system.SkillSystem instance {
			get {
				// The first read creates the instance. Later reads return the same object until
				// something assigns m_instance.
				if (( global::model.system.SkillSystem.m_instance == null )) {
					global::model.system.SkillSystem.m_instance = new global::model.system.SkillSystem();
				}
				
				return global::model.system.SkillSystem.m_instance;
			}
		}
		
		/// <summary>
		/// Listeners for SkillEvent values subscribe here. completeResearch dispatches
		/// SkillCompleteResearch(skillID) after the component has been updated. __hx_setField can
		/// replace the signaler, which drops any listeners attached to the old one.
		/// </summary>
		public global::hsl.Signaler<object> signaler;
		
		/// <summary>
		/// Returns the skill ID list held by the player's PlayerSkillsComponent. It fails only when
		/// the session service cannot supply the player.
		/// </summary>
		public virtual Result getSkills()
		{
			global::model.entity.ModelEntity skillsSingleton = default(global::model.entity.ModelEntity);
			// Makes sure a PlayerSystem exists before the session service is asked for the player;
			// the same step repeats in each player-based method below.
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			// The session service is looked up through ServiceLocator on every call, so
			// registering a different ISessionService takes effect right away. The cast assumes
			// the registered object implements ISessionService.
			Result getPlayerCheck = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			// Case 0 turns the service's error message into this method's error. Case 1 holds the
			// player ModelEntity that carries the skills component.
			switch (getPlayerCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(getPlayerCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					skillsSingleton = ((global::model.entity.ModelEntity) (getPlayerCheck.@params[0]) );
					break;
				}
				
			}
			global::System.Type skillsComponentType = typeof(global::model.component.player.PlayerSkillsComponent);
			global::model.component.player.PlayerSkillsComponent skillsComponent = default(global::model.component.player.PlayerSkillsComponent);
			// The component type map is checked first so that an existing component is read
			// straight from the map. getComponent_ is used only when the map has no entry for
			// PlayerSkillsComponent.
			if (skillsSingleton.m_componentTypeMap.exists(skillsComponentType))
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (((object) (skillsSingleton.m_componentTypeMap.@get(skillsComponentType).value)) ));
			}
			else
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (skillsSingleton.getComponent_<object>(skillsComponentType)) );
			}
			// The array from the component is boxed into the Success value as it is, so callers
			// receive that same array object.
			return Result.Success(((object) (skillsComponent.getSkills()) ));
		}
		
		
		/// <summary>
		/// Reads the SkillComponent from the singleton entity named by skillID and runs its
		/// unlockRequirements through RequirementSystem. The player entity is not consulted here.
		/// </summary>
		public virtual Result isSkillUnlocked(string skillID)
		{
			global::model.component.skill.SkillComponent skillComponent = default(global::model.component.skill.SkillComponent);
			// An unknown skill ID, or a skill singleton without a SkillComponent, comes back as
			// case 0 and becomes this method's error.
			Result getSkillComponentCheck = global::model.entity.ModelEntity.getSingletonComponent<object>(skillID, null, typeof(global::model.component.skill.SkillComponent));
			switch (getSkillComponentCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(getSkillComponentCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					skillComponent = ((global::model.component.skill.SkillComponent) (getSkillComponentCheck.@params[0]) );
					break;
				}
				
			}
			// RequirementSystem is created on demand, like the other systems used in this file.
			if (global::model.system.RequirementSystem.m_instance == null)
			{
				global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
			}
			global::model.system.RequirementSystem requirementSystem = global::model.system.RequirementSystem.m_instance;
			RequirementCheck requirementCheck = default(RequirementCheck);
			// A failure inside the requirement check is returned as an error, not as false, so
			// callers can tell "cannot evaluate" apart from "locked".
			Result unlockCheck = requirementSystem.check(skillComponent.unlockRequirements);
			switch (unlockCheck.index)
			{
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(unlockCheck.@params[0]);
					return Result.Error(message1);
				}
				
				
				case 1:
				{
					requirementCheck = ((RequirementCheck) (unlockCheck.@params[0]) );
					break;
				}
				
			}
			bool unlocked = default(bool);
			// Only RequirementCheck case 0 counts as unlocked. Any other case gives
			// Success(false), so for example a check that lands in case 1 reports the skill as
			// locked without an error.
			if (requirementCheck.index == 0)
			{
				unlocked = true;
			}
			else
			{
				unlocked = false;
			}
			return Result.Success(((object) (unlocked) ));
		}
		
		
		/// <summary>
		/// Returns the player's current level for skillID as a boxed int. getActivatedSkillEntity
		/// and getActivatedSkillParams use it to choose per-level data.
		/// </summary>
		public virtual Result getSkillLevel(string skillID)
		{
			global::model.entity.ModelEntity skillsSingleton = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			Result getPlayerCheck = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (getPlayerCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(getPlayerCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					skillsSingleton = ((global::model.entity.ModelEntity) (getPlayerCheck.@params[0]) );
					break;
				}
				
			}
			global::System.Type skillsComponentType = typeof(global::model.component.player.PlayerSkillsComponent);
			global::model.component.player.PlayerSkillsComponent skillsComponent = default(global::model.component.player.PlayerSkillsComponent);
			if (skillsSingleton.m_componentTypeMap.exists(skillsComponentType))
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (((object) (skillsSingleton.m_componentTypeMap.@get(skillsComponentType).value)) ));
			}
			else
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (skillsSingleton.getComponent_<object>(skillsComponentType)) );
			}
			int level = default(int);
			// An error from the component, for example for a skill the player lacks, is passed on
			// unchanged.
			Result getLevelCheck = skillsComponent.getLevel(skillID);
			switch (getLevelCheck.index)
			{
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(getLevelCheck.@params[0]);
					return Result.Error(message1);
				}
				
				
				case 1:
				{
					level = global::haxe.lang.Runtime.toInt(getLevelCheck.@params[0]);
					break;
				}
				
			}
			return Result.Success(((object) (((int) (level) )) ));
		}
		
		
		/// <summary>
		/// The outcome goes to __return as (0, Result) instead of being returned. Each early
		/// failure calls __return once, synchronously, with an error. On the success path nothing
		/// is called here; the callback handed to StoreSystem.buy takes over.
		/// </summary>
		public virtual void startResearch(string skillID, global::haxe.lang.Function __return)
		{
			// Keeps a typed reference to this instance so it can be captured by the callback
			// object built below.
			global::model.system.SkillSystem _gthis = this;
			// The order of checks matters: unlocked, then no other research running, then player,
			// level, advancement data and store entry. Each failure stops the chain before
			// StoreSystem.buy is reached.
			Result isSkillUnlockedCheck = this.isSkillUnlocked(skillID);
			switch (isSkillUnlockedCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(isSkillUnlockedCheck.@params[0]);
					__return.__hx_invoke1_o(((double) (0) ), Result.Error(message));
					break;
				}
				
				
				case 1:
				{
					bool unlocked = global::haxe.lang.Runtime.toBool(isSkillUnlockedCheck.@params[0]);
					// A skill that is locked but evaluated without error produces "Cannot research
					// <id>, it has not yet been unlocked" instead of a buy attempt.
					if (! (unlocked))
					{
						__return.__hx_invoke1_o(((double) (0) ), Result.Error(((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot research ", skillID), ", it has not yet been unlocked")) )));
					}
					else
					{
						Result isResearchingAnySkillCheck = this.isResearchingAnySkill();
						switch (isResearchingAnySkillCheck.index)
						{
							case 0:
							{
								string message1 = global::haxe.lang.Runtime.toString(isResearchingAnySkillCheck.@params[0]);
								__return.__hx_invoke1_o(((double) (0) ), Result.Error(message1));
								break;
							}
							
							
							case 1:
							{
								bool researchingAny = global::haxe.lang.Runtime.toBool(isResearchingAnySkillCheck.@params[0]);
								// Research is exclusive across all skills. Any research in
								// progress, even on this same skill, blocks a new start.
								if (researchingAny)
								{
									__return.__hx_invoke1_o(((double) (0) ), Result.Error(((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot research ", skillID), ", a skill is already researching")) )));
								}
								else
								{
									if (global::model.system.PlayerSystem.m_instance == null)
									{
										global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
									}
									Result getPlayerCheck = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
									switch (getPlayerCheck.index)
									{
										case 0:
										{
											string message2 = global::haxe.lang.Runtime.toString(getPlayerCheck.@params[0]);
											__return.__hx_invoke1_o(((double) (0) ), Result.Error(message2));
											break;
										}
										
										
										case 1:
										{
											global::model.entity.ModelEntity skillsEntity = ((global::model.entity.ModelEntity) (getPlayerCheck.@params[0]) );
											global::System.Type skillsComponentType = typeof(global::model.component.player.PlayerSkillsComponent);
											global::model.component.player.PlayerSkillsComponent skillsComponent = default(global::model.component.player.PlayerSkillsComponent);
											if (skillsEntity.m_componentTypeMap.exists(skillsComponentType))
											{
												skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (((object) (skillsEntity.m_componentTypeMap.@get(skillsComponentType).value)) ));
											}
											else
											{
												skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (skillsEntity.getComponent_<object>(skillsComponentType)) );
											}
											// The current level is read here so that the next
											// level's store entry and the callback both work from
											// the same number.
											Result getLevelCheck = skillsComponent.getLevel(skillID);
											switch (getLevelCheck.index)
											{
												case 0:
												{
													string message3 = global::haxe.lang.Runtime.toString(getLevelCheck.@params[0]);
													__return.__hx_invoke1_o(((double) (0) ), Result.Error(message3));
													break;
												}
												
												
												case 1:
												{
													int currentLevel = global::haxe.lang.Runtime.toInt(getLevelCheck.@params[0]);
													// The SkillAdvancementComponent holds per-level data
													// for the skill. It comes from the skill's singleton
													// entity, not from the player.
													Result getSkillAdvancementComponentCheck = global::model.entity.ModelEntity.getSingletonComponent<object>(skillID, null, typeof(global::model.component.skill.SkillAdvancementComponent));
													switch (getSkillAdvancementComponentCheck.index)
													{
														case 0:
														{
															string message4 = global::haxe.lang.Runtime.toString(getSkillAdvancementComponentCheck.@params[0]);
															__return.__hx_invoke1_o(((double) (0) ), Result.Error(message4));
															break;
														}
														
														
														case 1:
														{
															global::model.component.skill.SkillAdvancementComponent advancementComponent = ((global::model.component.skill.SkillAdvancementComponent) (getSkillAdvancementComponentCheck.@params[0]) );
															// Asks for the entry of the level being researched.
															// For example, at currentLevel 2 the store entry for
															// level 3 is bought.
															Result upgradeStoreEntryIDCheck = advancementComponent.getUpgradeStoreEntryID(((int) (currentLevel + 1) ));
															switch (upgradeStoreEntryIDCheck.index)
															{
																case 0:
																{
																	string message5 = global::haxe.lang.Runtime.toString(upgradeStoreEntryIDCheck.@params[0]);
																	__return.__hx_invoke1_o(((double) (0) ), Result.Error(message5));
																	break;
																}
																
																
																case 1:
																{
																	string upgradeStoreEntryID = global::haxe.lang.Runtime.toString(upgradeStoreEntryIDCheck.@params[0]);
																	// Passes to the callback object everything it needs
																	// after the purchase: entry ID, skill ID, both
																	// components, the level the purchase was based on, a
																	// one-element array holding false that it can update
																	// as a shared flag, this instance and __return.
																	global::haxe.lang.Function callback = ((global::haxe.lang.Function) (new global::model.system.SkillSystem_startResearch_89__Fun(upgradeStoreEntryID, skillID, advancementComponent, skillsComponent, currentLevel, new bool[]{false}, _gthis, __return)) );
																	if (global::model.system.StoreSystem.m_instance == null)
																	{
																		global::model.system.StoreSystem.m_instance = new global::model.system.StoreSystem();
																	}
																	// Buys with every optional argument left at its
																	// default and the callback last. From here on,
																	// reporting to __return depends on StoreSystem
																	// invoking that callback.
																	global::model.system.StoreSystem.m_instance.buy(upgradeStoreEntryID, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>), default(global::model.component.store.AppStoreType), default(global::haxe.lang.Null<bool>), callback);
																	break;
																}
																
															}
															break;
														}
														
													}
													break;
												}
												
											}
											break;
										}
										
									}
								}
								break;
							}
							
						}
					}
					break;
				}
				
			}
		}
		
		
		/// <summary>
		/// Writes a research start time supplied from outside into the player's skills component.
		/// No unlock or single-research check happens here; whatever
		/// PlayerSkillsComponent.startResearch returns decides the result.
		/// </summary>
		public virtual Result updateResearchStartFromServer(string skillID, double startTime)
		{
			global::model.entity.ModelEntity skillsSingleton = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			Result getPlayerCheck = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (getPlayerCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(getPlayerCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					skillsSingleton = ((global::model.entity.ModelEntity) (getPlayerCheck.@params[0]) );
					break;
				}
				
			}
			global::System.Type skillsComponentType = typeof(global::model.component.player.PlayerSkillsComponent);
			global::model.component.player.PlayerSkillsComponent skillsComponent = default(global::model.component.player.PlayerSkillsComponent);
			if (skillsSingleton.m_componentTypeMap.exists(skillsComponentType))
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (((object) (skillsSingleton.m_componentTypeMap.@get(skillsComponentType).value)) ));
			}
			else
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (skillsSingleton.getComponent_<object>(skillsComponentType)) );
			}
			// startTime is stored as given, and the timing methods later subtract it from
			// DateUtils.now(). It must therefore use the same clock and unit as that call.
			Result setResearchStartTimeCheck = skillsComponent.startResearch(skillID, startTime);
			switch (setResearchStartTimeCheck.index)
			{
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(setResearchStartTimeCheck.@params[0]);
					return Result.Error(message1);
				}
				
				
				case 1:
				{
					break;
				}
				
			}
			// Success carries no value; only the error case gives the caller information.
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Finishes research on one skill. It requires the skill to be researching and ready,
		/// updates the component, then reports the completion to tracking, to signaler listeners
		/// and to the server, in that order.
		/// </summary>
		public virtual Result completeResearch(string skillID)
		{
			bool researching = default(bool);
			Result isResearchingCheck = this.isResearching(skillID);
			switch (isResearchingCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(isResearchingCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					researching = global::haxe.lang.Runtime.toBool(isResearchingCheck.@params[0]);
					break;
				}
				
			}
			// A skill that is not researching is an error here, not a no-op. Because
			// isResearchReadyToComplete would also reject it, this produces a message specific to
			// completion.
			if (! (researching))
			{
				return Result.Error(((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot complete research for ", skillID), ", it is not researching")) ));
			}
			bool readyToComplete = default(bool);
			Result isResearchReadyToCompleteCheck = this.isResearchReadyToComplete(skillID);
			switch (isResearchReadyToCompleteCheck.index)
			{
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(isResearchReadyToCompleteCheck.@params[0]);
					return Result.Error(message1);
				}
				
				
				case 1:
				{
					readyToComplete = global::haxe.lang.Runtime.toBool(isResearchReadyToCompleteCheck.@params[0]);
					break;
				}
				
			}
			// Research that is still running gives "it is not ready". A completion override set on
			// the component counts as ready, through isResearchReadyToComplete.
			if (! (readyToComplete))
			{
				return Result.Error(((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot complete research for ", skillID), ", it is not ready")) ));
			}
			global::model.entity.ModelEntity skillsEntity = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			Result getPlayerCheck = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (getPlayerCheck.index)
			{
				case 0:
				{
					string message2 = global::haxe.lang.Runtime.toString(getPlayerCheck.@params[0]);
					return Result.Error(message2);
				}
				
				
				case 1:
				{
					skillsEntity = ((global::model.entity.ModelEntity) (getPlayerCheck.@params[0]) );
					break;
				}
				
			}
			global::System.Type skillsComponentType = typeof(global::model.component.player.PlayerSkillsComponent);
			global::model.component.player.PlayerSkillsComponent skillsComponent = default(global::model.component.player.PlayerSkillsComponent);
			if (skillsEntity.m_componentTypeMap.exists(skillsComponentType))
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (((object) (skillsEntity.m_componentTypeMap.@get(skillsComponentType).value)) ));
			}
			else
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (skillsEntity.getComponent_<object>(skillsComponentType)) );
			}
			// The component is changed at this point. Any error returned after this comes back
			// with the research already completed and no event or server request sent.
			Result completeResearchCheck = skillsComponent.completeResearch(skillID);
			switch (completeResearchCheck.index)
			{
				case 0:
				{
					string message3 = global::haxe.lang.Runtime.toString(completeResearchCheck.@params[0]);
					return Result.Error(message3);
				}
				
				
				case 1:
				{
					break;
				}
				
			}
			int level = default(int);
			// The level is read after completion, so the tracker receives whatever level the
			// component reports once research has finished.
			Result getLevelCheck = skillsComponent.getLevel(skillID);
			switch (getLevelCheck.index)
			{
				case 0:
				{
					string message4 = global::haxe.lang.Runtime.toString(getLevelCheck.@params[0]);
					return Result.Error(message4);
				}
				
				
				case 1:
				{
					level = global::haxe.lang.Runtime.toInt(getLevelCheck.@params[0]);
					break;
				}
				
			}
			global::model.entity.ModelEntity skillSingleton = default(global::model.entity.ModelEntity);
			// The skill's singleton entity is fetched only to be passed to the tracker.
			Result skillSingletonCheck = global::model.entity.ModelEntity.getSingleton(skillID, null);
			switch (skillSingletonCheck.index)
			{
				case 0:
				{
					string message5 = global::haxe.lang.Runtime.toString(skillSingletonCheck.@params[0]);
					return Result.Error(message5);
				}
				
				
				case 1:
				{
					skillSingleton = ((global::model.entity.ModelEntity) (skillSingletonCheck.@params[0]) );
					break;
				}
				
			}
			// Tracking is dispatched with the ClientOrServer filter and every other argument left
			// at its default.
			new global::model.service.tracking.SkillCompleteResearchTracker(skillSingleton, level).dispatch(global::model.service.tracking.TrackingFilter.ClientOrServer, default(global::haxe.lang.Null<double>), null, null);
			// Listeners get the event after tracking and before the server request is queued.
			this.signaler.dispatch(new global::haxe.lang.Null<object>(global::model.system.@event.SkillEvent.SkillCompleteResearch(skillID), true), null);
			global::model.network.ServerRequest request = global::model.network.ServerRequest.SkillCompleteResearch(skillID);
			// Set to true so that ServerDispatcher sends the completion immediately instead of
			// holding it back.
			bool dispatchImmediately = true;
			if (global::model.network.ServerDispatcher.m_instance == null)
			{
				global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
			}
			global::model.network.ServerDispatcher serverDispatcher = global::model.network.ServerDispatcher.m_instance;
			serverDispatcher.dispatch(request, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(dispatchImmediately, true)) ));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Passes the player skills component's per-skill research flag through. completeResearch,
		/// isResearchReadyToComplete and getResearchTimeLeft all use it as their first gate.
		/// </summary>
		public virtual Result isResearching(string skillID)
		{
			global::model.entity.ModelEntity skillsSingleton = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			Result getPlayerCheck = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (getPlayerCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(getPlayerCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					skillsSingleton = ((global::model.entity.ModelEntity) (getPlayerCheck.@params[0]) );
					break;
				}
				
			}
			global::System.Type skillsComponentType = typeof(global::model.component.player.PlayerSkillsComponent);
			global::model.component.player.PlayerSkillsComponent skillsComponent = default(global::model.component.player.PlayerSkillsComponent);
			if (skillsSingleton.m_componentTypeMap.exists(skillsComponentType))
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (((object) (skillsSingleton.m_componentTypeMap.@get(skillsComponentType).value)) ));
			}
			else
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (skillsSingleton.getComponent_<object>(skillsComponentType)) );
			}
			bool researching = default(bool);
			// Any error from the component's check, for example for an unknown skill, is
			// propagated instead of being treated as false.
			Result isResearchingCheck = skillsComponent.isResearching(skillID);
			switch (isResearchingCheck.index)
			{
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(isResearchingCheck.@params[0]);
					return Result.Error(message1);
				}
				
				
				case 1:
				{
					researching = global::haxe.lang.Runtime.toBool(isResearchingCheck.@params[0]);
					break;
				}
				
			}
			return Result.Success(((object) (((bool) (researching) )) ));
		}
		
		
		/// <summary>
		/// Reports whether the player has research running on any skill. startResearch uses it to
		/// allow only one research at a time.
		/// </summary>
		public virtual Result isResearchingAnySkill()
		{
			global::model.entity.ModelEntity skillsSingleton = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			Result getPlayerCheck = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (getPlayerCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(getPlayerCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					skillsSingleton = ((global::model.entity.ModelEntity) (getPlayerCheck.@params[0]) );
					break;
				}
				
			}
			global::System.Type skillsComponentType = typeof(global::model.component.player.PlayerSkillsComponent);
			global::model.component.player.PlayerSkillsComponent skillsComponent = default(global::model.component.player.PlayerSkillsComponent);
			if (skillsSingleton.m_componentTypeMap.exists(skillsComponentType))
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (((object) (skillsSingleton.m_componentTypeMap.@get(skillsComponentType).value)) ));
			}
			else
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (skillsSingleton.getComponent_<object>(skillsComponentType)) );
			}
			bool researching = default(bool);
			Result isResearchingAnySkillCheck = skillsComponent.isResearchingAnySkill();
			switch (isResearchingAnySkillCheck.index)
			{
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(isResearchingAnySkillCheck.@params[0]);
					return Result.Error(message1);
				}
				
				
				case 1:
				{
					researching = global::haxe.lang.Runtime.toBool(isResearchingAnySkillCheck.@params[0]);
					break;
				}
				
			}
			return Result.Success(((object) (((bool) (researching) )) ));
		}
		
		
		/// <summary>
		/// Returns true once the time since the research start reaches the duration of the next
		/// level. A completion override set on the component makes the result true at once. A skill
		/// that is not researching is an error, not false.
		/// </summary>
		public virtual Result isResearchReadyToComplete(string skillID)
		{
			bool researching = default(bool);
			Result isResearchingCheck = this.isResearching(skillID);
			switch (isResearchingCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(isResearchingCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					researching = global::haxe.lang.Runtime.toBool(isResearchingCheck.@params[0]);
					break;
				}
				
			}
			if (! (researching))
			{
				return Result.Error(((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot check if ", skillID), " research is ready, it is not researching")) ));
			}
			global::model.entity.ModelEntity skillsSingleton = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			Result getPlayerCheck = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (getPlayerCheck.index)
			{
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(getPlayerCheck.@params[0]);
					return Result.Error(message1);
				}
				
				
				case 1:
				{
					skillsSingleton = ((global::model.entity.ModelEntity) (getPlayerCheck.@params[0]) );
					break;
				}
				
			}
			global::System.Type skillsComponentType = typeof(global::model.component.player.PlayerSkillsComponent);
			global::model.component.player.PlayerSkillsComponent skillsComponent = default(global::model.component.player.PlayerSkillsComponent);
			if (skillsSingleton.m_componentTypeMap.exists(skillsComponentType))
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (((object) (skillsSingleton.m_componentTypeMap.@get(skillsComponentType).value)) ));
			}
			else
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (skillsSingleton.getComponent_<object>(skillsComponentType)) );
			}
			bool completeOverrideSet = default(bool);
			Result isResearchCompleteOverrideSetCheck = skillsComponent.isResearchCompleteOverrideSet(skillID);
			switch (isResearchCompleteOverrideSetCheck.index)
			{
				case 0:
				{
					string message2 = global::haxe.lang.Runtime.toString(isResearchCompleteOverrideSetCheck.@params[0]);
					return Result.Error(message2);
				}
				
				
				case 1:
				{
					completeOverrideSet = global::haxe.lang.Runtime.toBool(isResearchCompleteOverrideSetCheck.@params[0]);
					break;
				}
				
			}
			// The override short-circuits every timing lookup below, so it works even when the
			// duration or start time cannot be read.
			if (completeOverrideSet)
			{
				return Result.Success(((object) (((bool) (true) )) ));
			}
			int level = default(int);
			Result getLevelCheck = skillsComponent.getLevel(skillID);
			switch (getLevelCheck.index)
			{
				case 0:
				{
					string message3 = global::haxe.lang.Runtime.toString(getLevelCheck.@params[0]);
					return Result.Error(message3);
				}
				
				
				case 1:
				{
					level = global::haxe.lang.Runtime.toInt(getLevelCheck.@params[0]);
					break;
				}
				
			}
			global::model.component.skill.SkillAdvancementComponent advancementComponent = default(global::model.component.skill.SkillAdvancementComponent);
			Result getAdvancementComponentCheck = global::model.entity.ModelEntity.getSingletonComponent<object>(skillID, null, typeof(global::model.component.skill.SkillAdvancementComponent));
			switch (getAdvancementComponentCheck.index)
			{
				case 0:
				{
					string message4 = global::haxe.lang.Runtime.toString(getAdvancementComponentCheck.@params[0]);
					return Result.Error(message4);
				}
				
				
				case 1:
				{
					advancementComponent = ((global::model.component.skill.SkillAdvancementComponent) (getAdvancementComponentCheck.@params[0]) );
					break;
				}
				
			}
			double upgradeDurationMs = default(double);
			// The duration is taken for level + 1, the level being researched. For example, a
			// skill at level 0 uses the level 1 duration.
			Result upgradeDurationMsCheck = advancementComponent.getUpgradeDurationMs(((int) (level + 1) ));
			switch (upgradeDurationMsCheck.index)
			{
				case 0:
				{
					string message5 = global::haxe.lang.Runtime.toString(upgradeDurationMsCheck.@params[0]);
					return Result.Error(message5);
				}
				
				
				case 1:
				{
					upgradeDurationMs = global::haxe.lang.Runtime.toDouble(upgradeDurationMsCheck.@params[0]);
					break;
				}
				
			}
			double startTime = default(double);
			Result startTimeCheck = skillsComponent.getResearchStartTime(skillID);
			switch (startTimeCheck.index)
			{
				case 0:
				{
					string message6 = global::haxe.lang.Runtime.toString(startTimeCheck.@params[0]);
					return Result.Error(message6);
				}
				
				
				case 1:
				{
					startTime = global::haxe.lang.Runtime.toDouble(startTimeCheck.@params[0]);
					break;
				}
				
			}
			// For example, a start of 1000 with now() at 61000 and a duration of 60000 gives an
			// elapsed time of 60000, so the result is true. now() must share the unit of the start
			// time and of upgradeDurationMs.
			double researchTimeElapsed = ((double) (global::utils.DateUtils.now() - startTime) );
			return Result.Success(((object) (((bool) (researchTimeElapsed >= upgradeDurationMs) )) ));
		}
		
		
		/// <summary>
		/// Returns the remaining research time in the duration's unit, kept between 0 and the full
		/// duration. The completion override is not considered, so this can still be positive while
		/// isResearchReadyToComplete reports true.
		/// </summary>
		public virtual Result getResearchTimeLeft(string skillID)
		{
			bool researching = default(bool);
			Result isResearchingCheck = this.isResearching(skillID);
			switch (isResearchingCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(isResearchingCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					researching = global::haxe.lang.Runtime.toBool(isResearchingCheck.@params[0]);
					break;
				}
				
			}
			if (! (researching))
			{
				return Result.Error(((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot getResearchTimeLeft for ", skillID), ", it is not researching")) ));
			}
			global::model.entity.ModelEntity skillsSingleton = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			Result getPlayerCheck = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (getPlayerCheck.index)
			{
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(getPlayerCheck.@params[0]);
					return Result.Error(message1);
				}
				
				
				case 1:
				{
					skillsSingleton = ((global::model.entity.ModelEntity) (getPlayerCheck.@params[0]) );
					break;
				}
				
			}
			global::System.Type skillsComponentType = typeof(global::model.component.player.PlayerSkillsComponent);
			global::model.component.player.PlayerSkillsComponent skillsComponent = default(global::model.component.player.PlayerSkillsComponent);
			if (skillsSingleton.m_componentTypeMap.exists(skillsComponentType))
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (((object) (skillsSingleton.m_componentTypeMap.@get(skillsComponentType).value)) ));
			}
			else
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (skillsSingleton.getComponent_<object>(skillsComponentType)) );
			}
			int level = default(int);
			Result getLevelCheck = skillsComponent.getLevel(skillID);
			switch (getLevelCheck.index)
			{
				case 0:
				{
					string message2 = global::haxe.lang.Runtime.toString(getLevelCheck.@params[0]);
					return Result.Error(message2);
				}
				
				
				case 1:
				{
					level = global::haxe.lang.Runtime.toInt(getLevelCheck.@params[0]);
					break;
				}
				
			}
			global::model.component.skill.SkillAdvancementComponent advancementComponent = default(global::model.component.skill.SkillAdvancementComponent);
			Result getAdvancementComponentCheck = global::model.entity.ModelEntity.getSingletonComponent<object>(skillID, null, typeof(global::model.component.skill.SkillAdvancementComponent));
			switch (getAdvancementComponentCheck.index)
			{
				case 0:
				{
					string message3 = global::haxe.lang.Runtime.toString(getAdvancementComponentCheck.@params[0]);
					return Result.Error(message3);
				}
				
				
				case 1:
				{
					advancementComponent = ((global::model.component.skill.SkillAdvancementComponent) (getAdvancementComponentCheck.@params[0]) );
					break;
				}
				
			}
			double upgradeDurationMs = default(double);
			// Uses the same level + 1 duration as isResearchReadyToComplete, so the two agree on
			// when research ends unless the override is set.
			Result upgradeDurationMsCheck = advancementComponent.getUpgradeDurationMs(((int) (level + 1) ));
			switch (upgradeDurationMsCheck.index)
			{
				case 0:
				{
					string message4 = global::haxe.lang.Runtime.toString(upgradeDurationMsCheck.@params[0]);
					return Result.Error(message4);
				}
				
				
				case 1:
				{
					upgradeDurationMs = global::haxe.lang.Runtime.toDouble(upgradeDurationMsCheck.@params[0]);
					break;
				}
				
			}
			double startTime = default(double);
			Result startTimeCheck = skillsComponent.getResearchStartTime(skillID);
			switch (startTimeCheck.index)
			{
				case 0:
				{
					string message5 = global::haxe.lang.Runtime.toString(startTimeCheck.@params[0]);
					return Result.Error(message5);
				}
				
				
				case 1:
				{
					startTime = global::haxe.lang.Runtime.toDouble(startTimeCheck.@params[0]);
					break;
				}
				
			}
			double researchTimeElapsed = ((double) (global::utils.DateUtils.now() - startTime) );
			double timeLeft = default(double);
			// With a duration of 60000: an elapsed time of 15000 leaves 45000; an elapsed time of
			// 70000 gives -10000, which becomes 0; a start in the future, for example an elapsed
			// time of -5000, gives 65000, which is limited to 60000.
			double rawLeft = ((double) (upgradeDurationMs - researchTimeElapsed) );
			if (rawLeft < 0)
			{
				timeLeft = 0;
			}
			else if (rawLeft > upgradeDurationMs)
			{
				timeLeft = upgradeDurationMs;
			}
			else
			{
				timeLeft = rawLeft;
			}
			return Result.Success(((object) (((double) (timeLeft) )) ));
		}
		
		
		/// <summary>
		/// Returns research progress from 0 to 1. It reports 1 as soon as the skill is ready, which
		/// includes the override. It fails when the skill is not researching, because
		/// isResearchReadyToComplete rejects that case first.
		/// </summary>
		public virtual Result getResearchCompletion(string skillID)
		{
			bool readyToComplete = default(bool);
			Result isResearchReadyToCompleteCheck = this.isResearchReadyToComplete(skillID);
			switch (isResearchReadyToCompleteCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(isResearchReadyToCompleteCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					readyToComplete = global::haxe.lang.Runtime.toBool(isResearchReadyToCompleteCheck.@params[0]);
					break;
				}
				
			}
			if (readyToComplete)
			{
				return Result.Success(((object) (((double) (1) )) ));
			}
			global::model.entity.ModelEntity skillsSingleton = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			Result getPlayerCheck = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (getPlayerCheck.index)
			{
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(getPlayerCheck.@params[0]);
					return Result.Error(message1);
				}
				
				
				case 1:
				{
					skillsSingleton = ((global::model.entity.ModelEntity) (getPlayerCheck.@params[0]) );
					break;
				}
				
			}
			global::System.Type skillsComponentType = typeof(global::model.component.player.PlayerSkillsComponent);
			global::model.component.player.PlayerSkillsComponent skillsComponent = default(global::model.component.player.PlayerSkillsComponent);
			if (skillsSingleton.m_componentTypeMap.exists(skillsComponentType))
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (((object) (skillsSingleton.m_componentTypeMap.@get(skillsComponentType).value)) ));
			}
			else
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (skillsSingleton.getComponent_<object>(skillsComponentType)) );
			}
			int level = default(int);
			Result getLevelCheck = skillsComponent.getLevel(skillID);
			switch (getLevelCheck.index)
			{
				case 0:
				{
					string message2 = global::haxe.lang.Runtime.toString(getLevelCheck.@params[0]);
					return Result.Error(message2);
				}
				
				
				case 1:
				{
					level = global::haxe.lang.Runtime.toInt(getLevelCheck.@params[0]);
					break;
				}
				
			}
			global::model.component.skill.SkillAdvancementComponent advancementComponent = default(global::model.component.skill.SkillAdvancementComponent);
			Result getAdvancementComponentCheck = global::model.entity.ModelEntity.getSingletonComponent<object>(skillID, null, typeof(global::model.component.skill.SkillAdvancementComponent));
			switch (getAdvancementComponentCheck.index)
			{
				case 0:
				{
					string message3 = global::haxe.lang.Runtime.toString(getAdvancementComponentCheck.@params[0]);
					return Result.Error(message3);
				}
				
				
				case 1:
				{
					advancementComponent = ((global::model.component.skill.SkillAdvancementComponent) (getAdvancementComponentCheck.@params[0]) );
					break;
				}
				
			}
			double upgradeDurationMs = default(double);
			Result upgradeDurationMsCheck = advancementComponent.getUpgradeDurationMs(((int) (level + 1) ));
			switch (upgradeDurationMsCheck.index)
			{
				case 0:
				{
					string message4 = global::haxe.lang.Runtime.toString(upgradeDurationMsCheck.@params[0]);
					return Result.Error(message4);
				}
				
				
				case 1:
				{
					upgradeDurationMs = global::haxe.lang.Runtime.toDouble(upgradeDurationMsCheck.@params[0]);
					break;
				}
				
			}
			// This guards the division below. With a zero duration, an elapsed time of 0 or more
			// has already returned 1 above, so this error is reached only when now() is earlier
			// than the stored start time.
			if (upgradeDurationMs == 0)
			{
				return Result.Error(((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot getResearchCompletion for ", skillID), ", it has a research duration of 0")) ));
			}
			double researchTimeLeft = default(double);
			// The remaining time is computed again through getResearchTimeLeft, which calls
			// DateUtils.now() separately. The two calls may therefore see slightly different
			// times.
			Result researchTimeLeftCheck = this.getResearchTimeLeft(skillID);
			switch (researchTimeLeftCheck.index)
			{
				case 0:
				{
					string message5 = global::haxe.lang.Runtime.toString(researchTimeLeftCheck.@params[0]);
					return Result.Error(message5);
				}
				
				
				case 1:
				{
					researchTimeLeft = global::haxe.lang.Runtime.toDouble(researchTimeLeftCheck.@params[0]);
					break;
				}
				
			}
			double researchPercent = default(double);
			// For example, 45000 left out of 60000 gives 1 - 0.75 = 0.25. Clamping keeps the value
			// within 0 to 1 even if the time left falls outside 0 to the duration.
			double rawPercent = ((double) (1 - researchTimeLeft / upgradeDurationMs) );
			if (rawPercent < 0)
			{
				researchPercent = 0;
			}
			else if (rawPercent > 1)
			{
				researchPercent = 1;
			}
			else
			{
				researchPercent = rawPercent;
			}
			return Result.Success(((object) (((double) (researchPercent) )) ));
		}
		
		
		/// <summary>
		/// Filters the player's skill list through isSkillAvailable and keeps the original order.
		/// The first error from any skill aborts the whole call, and no partial list is returned.
		/// </summary>
		public virtual Result getAvailableSkills()
		{
			global::model.entity.ModelEntity skillsSingleton = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			Result getPlayerCheck = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (getPlayerCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(getPlayerCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					skillsSingleton = ((global::model.entity.ModelEntity) (getPlayerCheck.@params[0]) );
					break;
				}
				
			}
			global::System.Type skillsComponentType = typeof(global::model.component.player.PlayerSkillsComponent);
			global::model.component.player.PlayerSkillsComponent skillsComponent = default(global::model.component.player.PlayerSkillsComponent);
			if (skillsSingleton.m_componentTypeMap.exists(skillsComponentType))
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (((object) (skillsSingleton.m_componentTypeMap.@get(skillsComponentType).value)) ));
			}
			else
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (skillsSingleton.getComponent_<object>(skillsComponentType)) );
			}
			global::haxe.root.Array<object> playerSkills = new global::haxe.root.Array<object>(new object[]{});
			{
				int _g = 0;
				// Each isSkillAvailable call below looks up the player and component again. The
				// cost grows with the number of skills, but every check sees the current session
				// state.
				global::haxe.root.Array<object> skills = skillsComponent.getSkills();
				while (_g < skills.length)
				{
					string skillID = global::haxe.lang.Runtime.toString(skills[_g]);
					 // The index advances before the availability check, so an early return inside
					 // the loop cannot leave it pointing at the same entry.
					 ++ _g;
					bool skillAvailable = default(bool);
					Result isSkillAvailableCheck = this.isSkillAvailable(skillID);
					switch (isSkillAvailableCheck.index)
					{
						case 0:
						{
							string message1 = global::haxe.lang.Runtime.toString(isSkillAvailableCheck.@params[0]);
							return Result.Error(message1);
						}
						
						
						case 1:
						{
							skillAvailable = global::haxe.lang.Runtime.toBool(isSkillAvailableCheck.@params[0]);
							break;
						}
						
					}
					if (skillAvailable)
					{
						playerSkills.push(((object) (skillID) ));
					}
				}
			}
			return Result.Success(((object) (playerSkills) ));
		}
		
		
		/// <summary>
		/// A skill counts as available when the player has it at a level above 0. A skill the
		/// player does not have gives Success(false), not an error, so getAvailableSkills skips it
		/// quietly.
		/// </summary>
		public virtual Result isSkillAvailable(string skillID)
		{
			global::model.entity.ModelEntity skillsSingleton = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			Result getPlayerCheck = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (getPlayerCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(getPlayerCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					skillsSingleton = ((global::model.entity.ModelEntity) (getPlayerCheck.@params[0]) );
					break;
				}
				
			}
			global::System.Type skillsComponentType = typeof(global::model.component.player.PlayerSkillsComponent);
			global::model.component.player.PlayerSkillsComponent skillsComponent = default(global::model.component.player.PlayerSkillsComponent);
			if (skillsSingleton.m_componentTypeMap.exists(skillsComponentType))
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (((object) (skillsSingleton.m_componentTypeMap.@get(skillsComponentType).value)) ));
			}
			else
			{
				skillsComponent = ((global::model.component.player.PlayerSkillsComponent) (skillsSingleton.getComponent_<object>(skillsComponentType)) );
			}
			// hasSkill is checked before getLevel, so a missing skill never reaches getLevel and
			// its possible error.
			if (! (skillsComponent.hasSkill(skillID)))
			{
				return Result.Success(((object) (false) ));
			}
			int level = default(int);
			Result getLevelCheck = skillsComponent.getLevel(skillID);
			switch (getLevelCheck.index)
			{
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(getLevelCheck.@params[0]);
					return Result.Error(message1);
				}
				
				
				case 1:
				{
					level = global::haxe.lang.Runtime.toInt(getLevelCheck.@params[0]);
					break;
				}
				
			}
			// Level 0 means the skill is known but not yet raised. For example, level 0 gives
			// false and level 1 gives true.
			return Result.Success(((object) (((bool) (level > 0) )) ));
		}
		
		
		/// <summary>
		/// Returns the entity ID that the advancement data lists for the player's current level of
		/// the skill. This is the current level, not level + 1 as in the research methods.
		/// </summary>
		public virtual Result getActivatedSkillEntity(string skillID)
		{
			int level = default(int);
			Result levelCheck = this.getSkillLevel(skillID);
			switch (levelCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(levelCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					level = global::haxe.lang.Runtime.toInt(levelCheck.@params[0]);
					break;
				}
				
			}
			global::model.component.skill.SkillAdvancementComponent advancement = default(global::model.component.skill.SkillAdvancementComponent);
			Result getSkillAdvancementCheck = global::model.entity.ModelEntity.getSingletonComponent<object>(skillID, null, typeof(global::model.component.skill.SkillAdvancementComponent));
			switch (getSkillAdvancementCheck.index)
			{
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(getSkillAdvancementCheck.@params[0]);
					return Result.Error(message1);
				}
				
				
				case 1:
				{
					advancement = ((global::model.component.skill.SkillAdvancementComponent) (getSkillAdvancementCheck.@params[0]) );
					break;
				}
				
			}
			string entityID = default(string);
			// The advancement component decides what happens for a level it has no data for, such
			// as 0. Its error is passed on as it is.
			Result activatedSkillEntityCheck = advancement.getActivatedSkillEntity(((int) (level) ));
			switch (activatedSkillEntityCheck.index)
			{
				case 0:
				{
					string message2 = global::haxe.lang.Runtime.toString(activatedSkillEntityCheck.@params[0]);
					return Result.Error(message2);
				}
				
				
				case 1:
				{
					entityID = global::haxe.lang.Runtime.toString(activatedSkillEntityCheck.@params[0]);
					break;
				}
				
			}
			return Result.Success(((object) (entityID) ));
		}
		
		
		/// <summary>
		/// Returns the StringMap of parameters for the player's current level of the skill. It
		/// follows the same level and advancement lookup as getActivatedSkillEntity.
		/// </summary>
		public virtual Result getActivatedSkillParams(string skillID)
		{
			int level = default(int);
			Result levelCheck = this.getSkillLevel(skillID);
			switch (levelCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(levelCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					level = global::haxe.lang.Runtime.toInt(levelCheck.@params[0]);
					break;
				}
				
			}
			global::model.component.skill.SkillAdvancementComponent advancement = default(global::model.component.skill.SkillAdvancementComponent);
			Result getSkillAdvancementCheck = global::model.entity.ModelEntity.getSingletonComponent<object>(skillID, null, typeof(global::model.component.skill.SkillAdvancementComponent));
			switch (getSkillAdvancementCheck.index)
			{
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(getSkillAdvancementCheck.@params[0]);
					return Result.Error(message1);
				}
				
				
				case 1:
				{
					advancement = ((global::model.component.skill.SkillAdvancementComponent) (getSkillAdvancementCheck.@params[0]) );
					break;
				}
				
			}
			global::haxe.ds.StringMap @params = default(global::haxe.ds.StringMap);
			Result activatedSkillParamsCheck = advancement.getActivatedSkillParams(((int) (level) ));
			switch (activatedSkillParamsCheck.index)
			{
				case 0:
				{
					string message2 = global::haxe.lang.Runtime.toString(activatedSkillParamsCheck.@params[0]);
					return Result.Error(message2);
				}
				
				
				case 1:
				{
					@params = ((global::haxe.ds.StringMap) (activatedSkillParamsCheck.@params[0]) );
					break;
				}
				
			}
			return Result.Success(((object) (@params) ));
		}
		
		
		/// <summary>
		/// Within the given mission, a skill is ready when it belongs to the mission and its
		/// remaining cooldown is 0 or less. A skill outside the mission is never ready.
		/// </summary>
		public virtual bool isReadyToActivate(string skillID, global::model.component.mission.MissionComponent mission, double gameTime)
		{
			if (mission.skills.exists(skillID))
			{
				// getRemainingCooldown gives +Infinity for a skill outside the mission. The
				// membership check above already excludes that case, so here the value is finite.
				double cooldown = ((double) (this.getRemainingCooldown(skillID, mission, gameTime)) );
				return cooldown <= 0;
			}
			return false;
		}
		
		
		/// <summary>
		/// Records gameTime as the skill's last activation in the mission data returned by
		/// MissionSystem. Later getRemainingCooldown calls measure the cooldown from this time.
		/// </summary>
		public virtual Result onSkillActivated(string skillID, double gameTime)
		{
			object skillMissionData = default(object);
			Result getSkillMissionDataCheck = this.getSkillMissionData(skillID);
			switch (getSkillMissionDataCheck.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(getSkillMissionDataCheck.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					skillMissionData = getSkillMissionDataCheck.@params[0];
					break;
				}
				
			}
			// Catches a mission entry that is present but whose dynamic data is null, so the field
			// write below has a target.
			if (skillMissionData == null)
			{
				return Result.Error(((string) (global::haxe.lang.Runtime.concat("Something went horribly wrong while accessing SkillMissionData for ", skillID)) ));
			}
			// Writes the field by name and hash on the dynamic mission data. getRemainingCooldown
			// reads the same field, so both must keep using the name lastActivatedTime.
			global::haxe.lang.Runtime.setField_f(skillMissionData, "lastActivatedTime", 788176328, gameTime);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Returns the cooldown left after the last activation, never below 0. A skill that is not
		/// in the mission gives +Infinity. Callers should pass the mission that onSkillActivated
		/// updates, which it gets from MissionSystem, or the activation will not show up here.
		/// </summary>
		public virtual double getRemainingCooldown(string skillID, global::model.component.mission.MissionComponent mission, double gameTime)
		{
			if (mission.skills.exists(skillID))
			{
				object skillMissionData = mission.skills.@get(skillID).toDynamic();
				// gameTime, lastActivatedTime and cooldown must share one unit. For example, a
				// cooldown of 5 with the last activation at 10 and gameTime 12 leaves 3; at
				// gameTime 20 the raw value is -5, so 0 is returned.
				double elapsedSinceActivation = ((double) (gameTime - ((double) (global::haxe.lang.Runtime.getField_f(skillMissionData, "lastActivatedTime", 788176328, true)) )) );
				double remainingLocalCooldown = ((double) (((double) (global::haxe.lang.Runtime.getField_f(skillMissionData, "cooldown", 2040679339, true)) ) - elapsedSinceActivation) );
				if (remainingLocalCooldown > 0)
				{
					return remainingLocalCooldown;
				}
				return 0;
			}
			return double.PositiveInfinity;
		}
		
		
		/// <summary>
		/// Looks up the current mission through MissionSystem and returns the skill's entry from it
		/// as a dynamic object.
		/// </summary>
		public virtual Result getSkillMissionData(string skillID)
		{
			global::model.component.mission.MissionComponent mission = default(global::model.component.mission.MissionComponent);
			if (global::model.system.MissionSystem.m_instance == null)
			{
				global::model.system.MissionSystem.m_instance = new global::model.system.MissionSystem();
			}
			Result missionResult = global::model.system.MissionSystem.m_instance.getMission();
			switch (missionResult.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(missionResult.@params[0]);
					return Result.Error(message);
				}
				
				
				case 1:
				{
					mission = ((global::model.component.mission.MissionComponent) (missionResult.@params[0]) );
					break;
				}
				
			}
			if (mission.skills.exists(skillID))
			{
				// The toDynamic value is returned directly, and onSkillActivated writes into it.
				// The write reaches the mission's stored data only if toDynamic returns that
				// stored object rather than a new one.
				return Result.Success(mission.skills.@get(skillID).toDynamic());
			}
			// The error names the mission's template ID so that a skill missing from a mission can
			// be traced.
			return Result.Error(((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Could not find skill ", skillID), " in mission "), mission.entity.templateID)) ));
		}
		
		
		/// <summary>
		/// Handles dynamic writes by field hash. Only the signaler is handled here: the value is
		/// cast through the Signaler helper. Every other field goes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 87879893:
				{
					this.signaler = ((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(((global::hsl.Signaler) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		

		/// <summary>
		/// Method hashes return a Closure bound to this instance, so a caller can hold and call it
		/// later. The signaler hash returns the current field value, and unknown hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 97188667:
				{
					return new global::haxe.lang.Closure(this, "getSkillMissionData", 97188667);
				}
				
				
				case 1253829451:
				{
					return new global::haxe.lang.Closure(this, "getRemainingCooldown", 1253829451);
				}
				
				
				case 1328135935:
				{
					return new global::haxe.lang.Closure(this, "onSkillActivated", 1328135935);
				}
				
				
				case 200241607:
				{
					return new global::haxe.lang.Closure(this, "isReadyToActivate", 200241607);
				}
				
				
				case 810928540:
				{
					return new global::haxe.lang.Closure(this, "getActivatedSkillParams", 810928540);
				}
				
				
				case 1207361913:
				{
					return new global::haxe.lang.Closure(this, "getActivatedSkillEntity", 1207361913);
				}
				
				
				case 1938431874:
				{
					return new global::haxe.lang.Closure(this, "isSkillAvailable", 1938431874);
				}
				
				
				case 1550103669:
				{
					return new global::haxe.lang.Closure(this, "getAvailableSkills", 1550103669);
				}
				
				
				case 260406413:
				{
					return new global::haxe.lang.Closure(this, "getResearchCompletion", 260406413);
				}
				
				
				case 1256410597:
				{
					return new global::haxe.lang.Closure(this, "getResearchTimeLeft", 1256410597);
				}
				
				
				case 1810053042:
				{
					return new global::haxe.lang.Closure(this, "isResearchReadyToComplete", 1810053042);
				}
				
				
				case 742486210:
				{
					return new global::haxe.lang.Closure(this, "isResearchingAnySkill", 742486210);
				}
				
				
				case 955604125:
				{
					return new global::haxe.lang.Closure(this, "isResearching", 955604125);
				}
				
				
				case 357886260:
				{
					return new global::haxe.lang.Closure(this, "completeResearch", 357886260);
				}
				
				
				case 1316787371:
				{
					return new global::haxe.lang.Closure(this, "updateResearchStartFromServer", 1316787371);
				}
				
				
				case 1210166749:
				{
					return new global::haxe.lang.Closure(this, "startResearch", 1210166749);
				}
				
				
				case 497516137:
				{
					return new global::haxe.lang.Closure(this, "getSkillLevel", 497516137);
				}
				
				
				case 1438206090:
				{
					return new global::haxe.lang.Closure(this, "isSkillUnlocked", 1438206090);
				}
				
				
				case 1492833016:
				{
					return new global::haxe.lang.Closure(this, "getSkills", 1492833016);
				}
				
				
				case 87879893:
				{
					return this.signaler;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		

		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 97188667:
				{
					return this.getSkillMissionData(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1253829451:
				{
					return this.getRemainingCooldown(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.component.mission.MissionComponent) (dynargs[1]) ), global::haxe.lang.Runtime.toDouble(dynargs[2]));
				}
				
				
				case 1328135935:
				{
					return this.onSkillActivated(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
				}
				
				
				case 200241607:
				{
					// The bool result is boxed, because every result of this dispatch is returned
					// as an object.
					return ((object) (this.isReadyToActivate(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.component.mission.MissionComponent) (dynargs[1]) ), global::haxe.lang.Runtime.toDouble(dynargs[2]))) );
				}
				
				
				case 810928540:
				{
					return this.getActivatedSkillParams(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1207361913:
				{
					return this.getActivatedSkillEntity(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1938431874:
				{
					return this.isSkillAvailable(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1550103669:
				{
					return this.getAvailableSkills();
				}
				
				
				case 260406413:
				{
					return this.getResearchCompletion(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1256410597:
				{
					return this.getResearchTimeLeft(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1810053042:
				{
					return this.isResearchReadyToComplete(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 742486210:
				{
					return this.isResearchingAnySkill();
				}
				
				
				case 955604125:
				{
					return this.isResearching(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 357886260:
				{
					return this.completeResearch(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1316787371:
				{
					return this.updateResearchStartFromServer(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
				}
				
				
				case 1210166749:
				{
					// startResearch returns nothing. Its result goes to the Function in the second
					// argument, so this case breaks out of the switch and the method returns null.
					this.startResearch(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 497516137:
				{
					return this.getSkillLevel(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1438206090:
				{
					return this.isSkillUnlocked(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1492833016:
				{
					return this.getSkills();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Only the startResearch case reaches this line; every other case returns from inside
			// the switch.
			return default(object);
		}
		

		/// <summary>
		/// Lists only the data field signaler, then adds the base class fields. Methods are not
		/// listed, so reflection over field names shows no methods for this class.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("signaler");
			base.__hx_getFields(baseArr);
		}
		
	}
}
