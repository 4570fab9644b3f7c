/*
 * Builds and drives the research tab: a load continuation binds the detail widgets, creates one
 * SkillResearchButton per level for each of three skill branches, picks the initial selection and
 * starts a looping ambient sound. Every outcome of that chain is reported through the __return
 * callback. The sound continuation sends the final success only after the sound has loaded.
 * Further function objects start a timed research or buy an instant one, then refresh the tab.
 * SkillResearchButton derives one of five display states from the shared SkillSystem singleton and
 * shows the matching child group. The skill system, sound manager, dispatcher and player system
 * are each created on first use and cached in their static m_instance field.
 */
using System;


#pragma warning disable 109

namespace ngui {
	/// <summary>
	/// Continuation that receives the Result of loading the ambient research sound and settles the
	/// tab's load by calling __return exactly once.
	/// </summary>
	public class ResearchTab_onLoaded_143__Fun : haxe.lang.Function {
		public ResearchTab_onLoaded_143__Fun(ResearchTab _g, haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		/// <summary>
		/// The Haxe runtime may pass the argument in the float slot; when the dynamic slot holds
		/// the undefined marker, the float is boxed and cast instead, so both calling forms yield
		/// the same Result.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 59 "src/ngui/ResearchTab.hx"
				global::model.Result soundResult = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
				// Index 0 is the failure case and carries a message string; index 1 is success and
				// carries the sound's PlaySoundState.
				switch (soundResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(soundResult.@params[0]);
						#line 61 "src/ngui/ResearchTab.hx"
						// The message is rewrapped in a fresh failure Result, so whoever awaits
						// the tab load sees a sound failure as a load failure.
						this.__return.__hx_invoke1_o(((double) (0) ), ((object) (new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )})) )));
					}
					break;
					
					case 1:
					{
						global::sound.PlaySoundState soundState = ((global::sound.PlaySoundState) (soundResult.@params[0]) );
						#line 63 "src/ngui/ResearchTab.hx"
						// Keeping the play state on the tab holds a handle to the running loop
						// after this callback returns.
						this._g.m_ambientSound = soundState;
						#line 64 "src/ngui/ResearchTab.hx"
						// The load succeeds here, only after the sound step, so the whole onLoaded
						// chain does not finish until the ambient sound is ready.
						this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
					}
					break;
					
				}
				
			}
			#line 57 "src/ngui/ResearchTab.hx"
			// The return value is unused; the outcome travels only through __return.
			return null;
		}
		
		
		/// <summary>
		/// Tab whose fields this continuation writes.
		/// </summary>
		public global::ngui.ResearchTab _g;
		
		/// <summary>
		/// Completion callback taken from the load continuation; it receives either a failure
		/// Result or Nothing.Success.
		/// </summary>
		public global::haxe.lang.Function __return;
		
	}
}


#pragma warning disable 109

namespace ngui {
	/// <summary>
	/// Continuation run when the tab's UI resource has loaded; it wires up the tab, builds the
	/// research buttons and chains into the ambient sound load.
	/// </summary>
	public class ResearchTab_onLoaded_68__Fun : haxe.lang.Function {
		public ResearchTab_onLoaded_68__Fun(ResearchTab _g, haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		/// <summary>
		/// On any error the message is forwarded through __return, and the remaining setup is
		/// skipped for that path.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 50 "src/ngui/ResearchTab.hx"
				// The argument is unpacked the same way as in the sound continuation: the float
				// slot is used when the dynamic slot holds the undefined marker.
				global::model.Result loadResult = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
				switch (loadResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(loadResult.@params[0]);
						#line 52 "src/ngui/ResearchTab.hx"
						// A failed resource load ends the chain here, before any widget lookup.
						this.__return.__hx_invoke1_o(((double) (0) ), ((object) (new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )})) )));
					}
					break;
					
					case 1:
					{
						#line 53 "src/ngui/ResearchTab.hx"
						// These lookups use fixed paths under the tab's root object, so renaming a
						// child in the UI hierarchy breaks them.
						this._g.m_researchNameLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "detailGroup/upgradeNameField", typeof(global::UILabel))) );
						#line 54 "src/ngui/ResearchTab.hx"
						this._g.m_researchDescriptionLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "detailGroup/descriptionField", typeof(global::UILabel))) );
						#line 55 "src/ngui/ResearchTab.hx"
						this._g.m_researchIcon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "detailGroup/icon", typeof(global::UISprite))) );
						#line 56 "src/ngui/ResearchTab.hx"
						// The timer group is kept because both its static caption and its live
						// timer label are found beneath it.
						this._g.m_researchTimeGroup = global::utils.UnityUtils.findGameObject(this._g.gameObject, "detailGroup/timerGroup");
						#line 69 "src/ngui/ResearchTab.hx"
						// The locale template is fetched from the "locale" singleton component
						// once and cached in a static field; only a successful lookup fills the
						// cache.
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.Constraints.IMap<object, object>), typeof(global::model.component.locale.LocaleComponent));
							switch (localeResult.index) {
								case 1:
								{
									global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
								}
								break;
								
							}
							
						}
						
						// The integer is a locale key that LocaleUtils.translate turns into the
						// caption text for the time-required field.
						int researchTabTimeRequired = global::ngui.Locale.m_template.research_tab_time_required;
						#line 71 "src/ngui/ResearchTab.hx"
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.m_researchTimeGroup, "timeRequiredField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(researchTabTimeRequired, default(global::haxe.root.Array));
						#line 73 "src/ngui/ResearchTab.hx"
						this._g.m_researchTimeLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.m_researchTimeGroup, "timerField", typeof(global::UILabel))) );
						#line 75 "src/ngui/ResearchTab.hx"
						// The buy button invokes the tab's onBuyResearch through a closure
						// addressed by method name and hash.
						this._g.m_buyResearchButton = new global::ngui.Button(this._g.gameObject, "btnBuyUpgrade", new haxe.lang.Closure(this._g, "onBuyResearch", 1800052194), default(global::ngui.ButtonToggleType));
						#line 84 "src/ngui/ResearchTab.hx"
						// The singleton is created and stored on first access, so every later call
						// in this file reuses the same SkillSystem.
						global::model.system.SkillSystem skillSystem = ( ( global::model.system.SkillSystem.m_instance != default(global::model.system.SkillSystem) ) ? global::model.system.SkillSystem.m_instance : ( global::model.system.SkillSystem.m_instance = new global::model.system.SkillSystem() ) );
						global::model.Result skillIDsResult = skillSystem.getSkills();
						#line 84 "src/ngui/ResearchTab.hx"
						switch (skillIDsResult.index) {
							case 0:
							{
								string msg = global::haxe.lang.Runtime.toString(skillIDsResult.@params[0]);
								#line 86 "src/ngui/ResearchTab.hx"
								this.__return.__hx_invoke1_o(((double) (0) ), ((object) (new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )})) )));
							}
							break;
							
							case 1:
							{
								global::haxe.root.Array<object> skillIDs = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (skillIDsResult.@params[0]) )))) ) );
								#line 88 "src/ngui/ResearchTab.hx"
								// The layout has exactly three branch slots, and the inner loop is
								// fixed at 3, so any other count fails. For example, four IDs
								// produce "SkillResearch UI only supports 3 skills".
								if (( skillIDs.length != 3 )) {
									#line 90 "src/ngui/ResearchTab.hx"
									this.__return.__hx_invoke1_o(((double) (0) ), ((object) (new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SkillResearch UI only supports ", global::haxe.lang.Runtime.toString(((object) (3) ))), " skills")) )})) )));
								}
								else {
									#line 92 "src/ngui/ResearchTab.hx"
									// The number of level rows comes only from the first skill's
									// SkillAdvancementComponent; all three branches get that many
									// rows.
									global::model.Result skillComponentResult = global::model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString(skillIDs[0]), default(global::haxe.Constraints.IMap<object, object>), typeof(global::model.component.skill.SkillAdvancementComponent));
									#line 92 "src/ngui/ResearchTab.hx"
									switch (skillComponentResult.index) {
										case 0:
										{
											string msg = global::haxe.lang.Runtime.toString(skillComponentResult.@params[0]);
											#line 94 "src/ngui/ResearchTab.hx"
											this.__return.__hx_invoke1_o(((double) (0) ), ((object) (new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )})) )));
										}
										break;
										
										case 1:
										{
											global::model.component.skill.SkillAdvancementComponent skillComponent = ((global::model.component.skill.SkillAdvancementComponent) (skillComponentResult.@params[0]) );
											#line 96 "src/ngui/ResearchTab.hx"
											int numUpgradeLevels = skillComponent.levelEntries.length;
											#line 98 "src/ngui/ResearchTab.hx"
											// These three track candidates for the initial
											// selection, one per state category. Researched
											// buttons are never candidates.
											global::ngui._ResearchTab.SkillResearchButton firstPendingResearchButton = default(global::ngui._ResearchTab.SkillResearchButton);
											#line 100 "src/ngui/ResearchTab.hx"
											global::ngui._ResearchTab.SkillResearchButton firstReadyToResearchButton = default(global::ngui._ResearchTab.SkillResearchButton);
											#line 102 "src/ngui/ResearchTab.hx"
											global::ngui._ResearchTab.SkillResearchButton firstLockedResearchButton = default(global::ngui._ResearchTab.SkillResearchButton);
											#line 104 "src/ngui/ResearchTab.hx"
											int levelIndex = 0;
											// level is 0-based and skillLevel is the 1-based level
											// a button represents. For example, with 4 level
											// entries and 3 branches, the loop creates 12 buttons
											// for levels 1 to 4.
											while (( levelIndex < numUpgradeLevels )) {
												#line 104 "src/ngui/ResearchTab.hx"
												int level = levelIndex++;
												#line 106 "src/ngui/ResearchTab.hx"
												// One row per level, ordered by branch, so
												// m_researchButtonsByLevel is indexed as
												// [level][branch].
												global::haxe.root.Array<object> levelResearchButtons = new global::haxe.root.Array<object>(new object[]{});
												#line 108 "src/ngui/ResearchTab.hx"
												int skillLevel = ( level + 1 );
												#line 109 "src/ngui/ResearchTab.hx"
												int branchIndex = 0;
												while (( branchIndex < 3 )) {
													#line 109 "src/ngui/ResearchTab.hx"
													int branch = branchIndex++;
													#line 111 "src/ngui/ResearchTab.hx"
													string skillID = global::haxe.lang.Runtime.toString(skillIDs[branch]);
													#line 118 "src/ngui/ResearchTab.hx"
													// Each button reports clicks to the tab's
													// onSkillClicked, passing itself as the argument.
													global::ngui._ResearchTab.SkillResearchButton researchButton = new global::ngui._ResearchTab.SkillResearchButton(skillID, skillLevel, new haxe.lang.Closure(this._g, "onSkillClicked", 1426959573));
													#line 121 "src/ngui/ResearchTab.hx"
													levelResearchButtons.push(((object) (researchButton) ));
													#line 123 "src/ngui/ResearchTab.hx"
													// Only first-level buttons are attached to the fixed
													// slots here. The others have no GameObject at this
													// point, so their refresh computes state only.
													if (( level == 0 )) {
														#line 125 "src/ngui/ResearchTab.hx"
														// The slot name is 1-based: branch 0 maps to
														// "skillsGroup/skill1" and branch 2 to
														// "skillsGroup/skill3".
														global::model.Result setGameObjectResult = researchButton.setGameObject(global::utils.UnityUtils.findGameObject(this._g.gameObject, global::haxe.lang.Runtime.concat(((string) (((string) ("skillsGroup/skill") )) ), global::haxe.lang.Runtime.toString(((object) ((branch + 1)) )))));
														#line 125 "src/ngui/ResearchTab.hx"
														switch (setGameObjectResult.index) {
															case 0:
															{
																string msg = global::haxe.lang.Runtime.toString(setGameObjectResult.@params[0]);
																#line 127 "src/ngui/ResearchTab.hx"
																// Failing to attach a slot ends the whole load with
																// that message. The early return stops both loops.
																this.__return.__hx_invoke1_o(((double) (0) ), ((object) (new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )})) )));
																#line 128 "src/ngui/ResearchTab.hx"
																return null;
															}
															
														}
														
													}
													
													#line 132 "src/ngui/ResearchTab.hx"
													// A forced refresh computes m_state for every
													// button, which the categorisation below reads. For
													// first-level buttons this repeats the refresh
													// already done inside setGameObject.
													global::model.Result refreshResult = researchButton.refresh(((bool) (true) ));
													#line 132 "src/ngui/ResearchTab.hx"
													switch (refreshResult.index) {
														case 0:
														{
															string msg = global::haxe.lang.Runtime.toString(refreshResult.@params[0]);
															#line 134 "src/ngui/ResearchTab.hx"
															this.__return.__hx_invoke1_o(((double) (0) ), ((object) (new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )})) )));
															#line 135 "src/ngui/ResearchTab.hx"
															return null;
														}
														
													}
													
													#line 137 "src/ngui/ResearchTab.hx"
													// A pending button overwrites the variable each
													// time, so the last one in level-then-branch order
													// is kept. The ready and locked cases keep the first
													// one they see.
													switch (researchButton.m_state) {
														case global::ngui._ResearchTab.SkillResearchState.Researching:
														case global::ngui._ResearchTab.SkillResearchState.ReadyToComplete:
														{
															#line 139 "src/ngui/ResearchTab.hx"
															firstPendingResearchButton = researchButton;
														}
														break;
														
														
														case global::ngui._ResearchTab.SkillResearchState.ReadyToResearch:
														{
															#line 141 "src/ngui/ResearchTab.hx"
															if (( firstReadyToResearchButton == null )) {
																#line 141 "src/ngui/ResearchTab.hx"
																firstReadyToResearchButton = researchButton;
															}
															
														}
														break;
														
														
														case global::ngui._ResearchTab.SkillResearchState.Locked:
														{
															#line 144 "src/ngui/ResearchTab.hx"
															if (( firstLockedResearchButton == null )) {
																#line 144 "src/ngui/ResearchTab.hx"
																firstLockedResearchButton = researchButton;
															}
															
														}
														break;
														
														
														case global::ngui._ResearchTab.SkillResearchState.Researched:
														{
															
														}
														break;
														
														
													}
													
												}
												
												#line 148 "src/ngui/ResearchTab.hx"
												// The tab's button list gets one row per level, in
												// ascending level order.
												this._g.m_researchButtonsByLevel.push(((object) (levelResearchButtons) ));
											}
											
											#line 152 "src/ngui/ResearchTab.hx"
											// The horizontal upgrades list is set up with the tab
											// as its item generator, after every row has been
											// pushed.
											global::ngui.UIUtils.setupGeneratorList(this._g.gameObject, "upgradesGroup", "list_upgradeSkill", ((global::ngui.IScrollViewItemGenerator) (this._g) ), global::ngui.UIListMovement.Horizontal);
											#line 155 "src/ngui/ResearchTab.hx"
											// Initial selection priority is pending research, then
											// ready to research, then locked, then branch 0 of the
											// first level. If every button is Researched, the
											// fallback picks the first level's first button.
											global::ngui._ResearchTab.SkillResearchButton firstResearchButton = default(global::ngui._ResearchTab.SkillResearchButton);
											if (( firstPendingResearchButton != null )) {
												firstResearchButton = firstPendingResearchButton;
											}
											else if (( firstReadyToResearchButton != null )) {
												firstResearchButton = firstReadyToResearchButton;
											}
											else if (( firstLockedResearchButton != null )) {
												firstResearchButton = firstLockedResearchButton;
											}
											else {
												global::haxe.root.Array<object> firstLevelButtons = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this._g.m_researchButtonsByLevel[0]) ))) );
												firstResearchButton = ((global::ngui._ResearchTab.SkillResearchButton) (firstLevelButtons[0]) );
											}
											
											#line 158 "src/ngui/ResearchTab.hx"
											// A selection failure is reported and ends the load
											// before the sound step.
											global::model.Result selectResult = this._g.setSelectedSkill(firstResearchButton);
											#line 158 "src/ngui/ResearchTab.hx"
											switch (selectResult.index) {
												case 0:
												{
													string msg = global::haxe.lang.Runtime.toString(selectResult.@params[0]);
													#line 160 "src/ngui/ResearchTab.hx"
													this.__return.__hx_invoke1_o(((double) (0) ), ((object) (new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )})) )));
													#line 161 "src/ngui/ResearchTab.hx"
													return null;
												}
												
											}
											
											#line 163 "src/ngui/ResearchTab.hx"
											global::utils.ResourceDomain domain = this._g.getUIDomain();
											#line 165 "src/ngui/ResearchTab.hx"
											// __return is handed to the sound continuation, which
											// now owns reporting the final result of the load.
											global::haxe.lang.Function onAmbientSoundLoaded = ((global::haxe.lang.Function) (new global::ngui.ResearchTab_onLoaded_143__Fun(this._g, ((global::haxe.lang.Function) (this.__return) ))) );
											#line 165 "src/ngui/ResearchTab.hx"
											global::sound.SoundManager soundManager = ( ( global::sound.SoundManager.m_instance != default(global::sound.SoundManager) ) ? global::sound.SoundManager.m_instance : ( global::sound.SoundManager.m_instance = new global::sound.SoundManager() ) );
											#line 165 "src/ngui/ResearchTab.hx"
											// RefCountLoop keeps the ambient sound looping. Its
											// load outcome arrives as a Result in
											// onAmbientSoundLoaded.
											soundManager.playSoundAndGetState(null, "sound_amb_research", global::sound.LoopType.RefCountLoop, null, domain, default(haxe.lang.Null<bool>), onAmbientSoundLoaded);
										}
										break;
										
									}
									
								}
								
							}
							break;
							
						}
						
					}
					break;
					
				}
				
			}
			#line 48 "src/ngui/ResearchTab.hx"
			// Every outcome of this continuation has already been sent through __return.
			return null;
		}
		
		
		public global::ngui.ResearchTab _g;
		
		public global::haxe.lang.Function __return;
		
	}
}


#pragma warning disable 109

namespace ngui {
	/// <summary>
	/// Completion handler given to SkillSystem.startResearch. It ignores its argument and redraws
	/// the tab with a forced refresh.
	/// </summary>
	public class ResearchTab_onBuyResearch_202__Fun : haxe.lang.Function {
		public ResearchTab_onBuyResearch_202__Fun(ResearchTab _g) : base(1, 0) {
			this._g = _g;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 199 "src/ngui/ResearchTab.hx"
				// Passing true forces the tab to fully redraw rather than only update in-progress
				// items.
				this._g.refresh(((bool) (true) ));
			}
			#line 191 "src/ngui/ResearchTab.hx"
			return null;
		}
		
		
		public global::ngui.ResearchTab _g;
		
	}
}


#pragma warning disable 109

namespace ngui {
	/// <summary>
	/// Zero-argument action that starts timed research on the captured skill.
	/// </summary>
	public class ResearchTab_onBuyResearch_200__Fun : haxe.lang.Function {
		public ResearchTab_onBuyResearch_200__Fun(string skillID, ResearchTab _g) : base(0, 0) {
			this.skillID = skillID;
			this._g = _g;
		}
		
		/// <summary>
		/// It plays the start sound first, then asks the skill system to begin, with a handler that
		/// refreshes the tab when research completes.
		/// </summary>
		public override object __hx_invoke0_o() {
			unchecked {
				#line 173 "src/ngui/ResearchTab.hx"
				global::utils.ResourceDomain domain = this._g.getUIDomain();
				#line 174 "src/ngui/ResearchTab.hx"
				global::sound.SoundManager soundManager = ( ( global::sound.SoundManager.m_instance != default(global::sound.SoundManager) ) ? global::sound.SoundManager.m_instance : ( global::sound.SoundManager.m_instance = new global::sound.SoundManager() ) );
				#line 174 "src/ngui/ResearchTab.hx"
				soundManager.playSound(null, "sound_ui_start_research", default(haxe.lang.Null<double>), domain);
				#line 192 "src/ngui/ResearchTab.hx"
				global::haxe.lang.Function onComplete = ((global::haxe.lang.Function) (new global::ngui.ResearchTab_onBuyResearch_202__Fun(((global::ngui.ResearchTab) (this._g) ))) );
				#line 193 "src/ngui/ResearchTab.hx"
				global::model.system.SkillSystem skillSystem = ( ( global::model.system.SkillSystem.m_instance != default(global::model.system.SkillSystem) ) ? global::model.system.SkillSystem.m_instance : ( global::model.system.SkillSystem.m_instance = new global::model.system.SkillSystem() ) );
				#line 193 "src/ngui/ResearchTab.hx"
				// The tab is not refreshed here, only inside onComplete, so the UI changes once
				// startResearch invokes that handler.
				skillSystem.startResearch(this.skillID, onComplete);
			}
			#line 170 "src/ngui/ResearchTab.hx"
			return null;
		}
		
		
		/// <summary>
		/// Skill captured when the action was created; later changes elsewhere do not affect which
		/// skill this action researches.
		/// </summary>
		public string skillID;
		
		public global::ngui.ResearchTab _g;
		
	}
}


#pragma warning disable 109

namespace ngui {
	/// <summary>
	/// Filter for player signals that accepts only events whose enum index is 1. It holds no state,
	/// so one instance is shared through __hx_current.
	/// </summary>
	public class ResearchTab_onBuyResearch_237__Fun_0 : haxe.lang.Function {
		public ResearchTab_onBuyResearch_237__Fun_0() : base(1, 0) {
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 238 "src/ngui/ResearchTab.hx"
				// The event is unpacked the same way as the Result arguments above, with the float
				// slot used when the dynamic slot is undefined.
				global::model.system.@event.PlayerEvent playerEvent = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? (((global::model.system.@event.PlayerEvent) (((object) (__fn_float1) )) )) : (((global::model.system.@event.PlayerEvent) (__fn_dyn1) )) );
				switch (playerEvent.index) {
					case 1:
					{
						#line 240 "src/ngui/ResearchTab.hx"
						// Returning true lets waitForSignalFiltered run its handler. Any other
						// event index falls through to false and keeps waiting.
						return true;
					}
					
				}
				
			}
			#line 238 "src/ngui/ResearchTab.hx"
			return false;
		}
		
		
		/// <summary>
		/// Cached shared predicate. It is created the first time an instant purchase is made and
		/// then reused.
		/// </summary>
		public static global::ngui.ResearchTab_onBuyResearch_237__Fun_0 __hx_current;
		
	}
}


#pragma warning disable 109

namespace ngui {
	/// <summary>
	/// Handler run once the filtered player event arrives. It closes the activity indicator opened
	/// for the purchase and redraws the tab.
	/// </summary>
	public class ResearchTab_onBuyResearch_237__Fun : haxe.lang.Function {
		public ResearchTab_onBuyResearch_237__Fun(ResearchTab _g) : base(0, 0) {
			this._g = _g;
		}
		
		public override object __hx_invoke0_o() {
			unchecked {
				#line 239 "src/ngui/ResearchTab.hx"
				global::ui.ActivityIndicator.hide();
				#line 241 "src/ngui/ResearchTab.hx"
				this._g.refresh(((bool) (true) ));
			}
			#line 237 "src/ngui/ResearchTab.hx"
			return null;
		}
		
		
		public global::ngui.ResearchTab _g;
		
	}
}


#pragma warning disable 109

namespace ngui {
	/// <summary>
	/// Zero-argument action that buys instant completion of the captured skill's research.
	/// </summary>
	public class ResearchTab_onBuyResearch_234__Fun : haxe.lang.Function {
		public ResearchTab_onBuyResearch_234__Fun(string skillID, ResearchTab _g) : base(0, 0) {
			this.skillID = skillID;
			this._g = _g;
		}
		
		/// <summary>
		/// It sends the request, shows the activity indicator, and waits for a matching player
		/// event before hiding the indicator and refreshing.
		/// </summary>
		public override object __hx_invoke0_o() {
			unchecked {
				#line 221 "src/ngui/ResearchTab.hx"
				global::model.network.ServerRequest request = global::model.network.ServerRequest.SkillBuyInstantResearch(this.skillID);
				#line 222 "src/ngui/ResearchTab.hx"
				global::model.network.ServerDispatcher dispatcher = ( ( global::model.network.ServerDispatcher.m_instance != default(global::model.network.ServerDispatcher) ) ? global::model.network.ServerDispatcher.m_instance : ( global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher() ) );
				#line 222 "src/ngui/ResearchTab.hx"
				// The request is sent through the lazily created dispatcher singleton. The
				// optional second argument is left at its default.
				dispatcher.dispatch(request, default(haxe.lang.Null<bool>));
				#line 224 "src/ngui/ResearchTab.hx"
				// The indicator stays visible until the filtered player event handler hides it.
				global::ui.ActivityIndicator.show();
				#line 234 "src/ngui/ResearchTab.hx"
				global::model.system.PlayerSystem playerSystem = ( ( global::model.system.PlayerSystem.m_instance != default(global::model.system.PlayerSystem) ) ? global::model.system.PlayerSystem.m_instance : ( global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem() ) );
				#line 234 "src/ngui/ResearchTab.hx"
				hsl.Signaler<object> playerSignaler = playerSystem.signaler;
				global::ngui.ResearchTab_onBuyResearch_237__Fun_0 condition;
				// The filter is reused when it already exists, so repeated purchases share one
				// predicate object.
				if (( global::ngui.ResearchTab_onBuyResearch_237__Fun_0.__hx_current != default(global::ngui.ResearchTab_onBuyResearch_237__Fun_0) )) {
					condition = global::ngui.ResearchTab_onBuyResearch_237__Fun_0.__hx_current;
				}
				else {
					condition = new global::ngui.ResearchTab_onBuyResearch_237__Fun_0();
					#line 234 "src/ngui/ResearchTab.hx"
					global::ngui.ResearchTab_onBuyResearch_237__Fun_0.__hx_current = condition;
				}
				
				#line 234 "src/ngui/ResearchTab.hx"
				// The wait is registered after dispatch. The handler captures the tab so it can
				// refresh it when the event comes.
				utils.ClientAsyncOps.waitForSignalFiltered<object>(playerSignaler, ((global::haxe.lang.Function) (condition) ), ((global::haxe.lang.Function) (new global::ngui.ResearchTab_onBuyResearch_237__Fun(((global::ngui.ResearchTab) (this._g) ))) ));
			}
			#line 218 "src/ngui/ResearchTab.hx"
			return null;
		}
		
		
		public string skillID;
		
		public global::ngui.ResearchTab _g;
		
	}
}


#pragma warning disable 109

namespace ngui._ResearchTab {
	/// <summary>
	/// One cell of the research grid: one skill branch at one target level. It derives its state
	/// from the skill system and, when attached to a GameObject, shows the child group for that
	/// state.
	/// </summary>
	public sealed class SkillResearchButton : haxe.lang.HxObject, global::continuation.Async, haxe.lang.IHxObject {
		
		/// <summary>
		/// Leaves every field at its default. It is used by __hx_createEmpty for reflective
		/// construction.
		/// </summary>
		public SkillResearchButton(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public SkillResearchButton(string skillID, int skillLevel, haxe.lang.Function clickCallback) {
			global::ngui._ResearchTab.SkillResearchButton.__hx_ctor_ngui__ResearchTab_SkillResearchButton(this, skillID, skillLevel, clickCallback);
		}
		
		
		/// <summary>
		/// Starts the button detached (no GameObject) and unselected. m_state is not set here and
		/// keeps its default value until the first refresh.
		/// </summary>
		public static void __hx_ctor_ngui__ResearchTab_SkillResearchButton(global::ngui._ResearchTab.SkillResearchButton __temp_me1119, string skillID, int skillLevel, haxe.lang.Function clickCallback) {
			unchecked {
				#line 280 "src/ngui/ResearchTab.hx"
				__temp_me1119.gameObject = default(global::UnityEngine.GameObject);
				#line 281 "src/ngui/ResearchTab.hx"
				__temp_me1119.m_selected = false;
				#line 284 "src/ngui/ResearchTab.hx"
				__temp_me1119.m_skillID = skillID;
				#line 285 "src/ngui/ResearchTab.hx"
				__temp_me1119.m_skillLevel = skillLevel;
				#line 286 "src/ngui/ResearchTab.hx"
				__temp_me1119.m_clickCallback = clickCallback;
			}
		}
		
		
		/// <summary>
		/// Reflective factory returning a blank button with default fields.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				#line 280 "src/ngui/ResearchTab.hx"
				return new global::ngui._ResearchTab.SkillResearchButton(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Reflective factory; arr must hold the skill ID, the target level and the click callback,
		/// in that order.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 280 "src/ngui/ResearchTab.hx"
				return new global::ngui._ResearchTab.SkillResearchButton(global::haxe.lang.Runtime.toString(arr[0]), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((haxe.lang.Function) (arr[2]) ));
			}
		}
		
		
		/// <summary>
		/// A null object just detaches the button and returns success, leaving it logic-only. A
		/// non-null object must contain every child group named below.
		/// </summary>
		public global::model.Result setGameObject(global::UnityEngine.GameObject gameObject) {
			unchecked {
				#line 290 "src/ngui/ResearchTab.hx"
				this.gameObject = gameObject;
				#line 292 "src/ngui/ResearchTab.hx"
				// The lookups happen before refresh because refresh toggles these groups whenever
				// an object is attached.
				if (( this.gameObject != default(global::UnityEngine.GameObject) )) {
					#line 293 "src/ngui/ResearchTab.hx"
					this.m_lockedGroup = global::utils.UnityUtils.findGameObject(gameObject, "lockedGroup");
					#line 294 "src/ngui/ResearchTab.hx"
					this.m_readyToResearchGroup = global::utils.UnityUtils.findGameObject(gameObject, "readyToResearchGroup");
					#line 295 "src/ngui/ResearchTab.hx"
					this.m_researchReadyGroup = global::utils.UnityUtils.findGameObject(gameObject, "researchReadyGroup");
					#line 296 "src/ngui/ResearchTab.hx"
					this.m_researchedGroup = global::utils.UnityUtils.findGameObject(gameObject, "researchedGroup");
					#line 297 "src/ngui/ResearchTab.hx"
					this.m_researchingGroup = global::utils.UnityUtils.findGameObject(gameObject, "researchingGroup");
					#line 298 "src/ngui/ResearchTab.hx"
					// The progress slider is looked up under researchingGroup, so that group must
					// be found first.
					this.m_researchingSprite = ((global::UISlider) (global::utils.UnityUtils.findComponent<object>(this.m_researchingGroup, "timerProgress", typeof(global::UISlider))) );
					#line 299 "src/ngui/ResearchTab.hx"
					this.m_selectedObj = global::utils.UnityUtils.findGameObject(gameObject, "selected");
					#line 301 "src/ngui/ResearchTab.hx"
					// The highlight is synced on attach, so a setSelected call made while detached
					// still shows once the object is set.
					this.m_selectedObj.SetActive(this.m_selected);
					#line 303 "src/ngui/ResearchTab.hx"
					// With no child name given, the click target is the whole button object. The
					// Button instance is not kept.
					new global::ngui.Button(gameObject, default(string), new haxe.lang.Closure(this, "onClick", 1587288745), default(global::ngui.ButtonToggleType));
					#line 305 "src/ngui/ResearchTab.hx"
					// A forced refresh makes the new object show the current state and icon right
					// away.
					global::model.Result refreshResult = this.refresh(((bool) (true) ));
					#line 305 "src/ngui/ResearchTab.hx"
					switch (refreshResult.index) {
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(refreshResult.@params[0]);
							#line 307 "src/ngui/ResearchTab.hx"
							return new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )}));
						}
						
					}
					
				}
				
				#line 311 "src/ngui/ResearchTab.hx"
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Recomputes m_state from the skill system and, if attached, updates visuals. Passing
		/// refreshAll false skips everything unless the button is Researching or ReadyToComplete,
		/// so cheap periodic calls only touch in-progress buttons.
		/// </summary>
		public global::model.Result refresh(bool refreshAll) {
			unchecked {
				#line 314 "src/ngui/ResearchTab.hx"
				if (( ! (refreshAll) )) {
					#line 314 "src/ngui/ResearchTab.hx"
					switch (this.m_state) {
						case global::ngui._ResearchTab.SkillResearchState.Researching:
						case global::ngui._ResearchTab.SkillResearchState.ReadyToComplete:
						{
							break;
						}
						
						
						default:
						{
							#line 315 "src/ngui/ResearchTab.hx"
							return global::model.Nothing.Success;
						}
						
					}
					
				}
				
				#line 323 "src/ngui/ResearchTab.hx"
				bool unlocked = default(bool);
				#line 323 "src/ngui/ResearchTab.hx"
				// Each skill system query can fail. A failure returns its message at once and
				// leaves m_state and the visuals unchanged.
				global::model.Result unlockedResult = ( ( global::model.system.SkillSystem.m_instance != default(global::model.system.SkillSystem) ) ? global::model.system.SkillSystem.m_instance : ( global::model.system.SkillSystem.m_instance = new global::model.system.SkillSystem() ) ).isSkillUnlocked(this.m_skillID);
				#line 323 "src/ngui/ResearchTab.hx"
				switch (unlockedResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(unlockedResult.@params[0]);
						#line 325 "src/ngui/ResearchTab.hx"
						return new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )}));
					}
					
					case 1:
					{
						#line 325 "src/ngui/ResearchTab.hx"
						unlocked = global::haxe.lang.Runtime.toBool(unlockedResult.@params[0]);
					}
					break;
					
				}
				
				#line 329 "src/ngui/ResearchTab.hx"
				bool researching = default(bool);
				#line 329 "src/ngui/ResearchTab.hx"
				global::model.Result researchingResult = ( ( global::model.system.SkillSystem.m_instance != default(global::model.system.SkillSystem) ) ? global::model.system.SkillSystem.m_instance : ( global::model.system.SkillSystem.m_instance = new global::model.system.SkillSystem() ) ).isResearching(this.m_skillID);
				#line 329 "src/ngui/ResearchTab.hx"
				switch (researchingResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(researchingResult.@params[0]);
						#line 331 "src/ngui/ResearchTab.hx"
						return new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )}));
					}
					
					case 1:
					{
						#line 331 "src/ngui/ResearchTab.hx"
						researching = global::haxe.lang.Runtime.toBool(researchingResult.@params[0]);
					}
					break;
					
				}
				
				#line 337 "src/ngui/ResearchTab.hx"
				int level = default(int);
				#line 337 "src/ngui/ResearchTab.hx"
				global::model.Result levelResult = ( ( global::model.system.SkillSystem.m_instance != default(global::model.system.SkillSystem) ) ? global::model.system.SkillSystem.m_instance : ( global::model.system.SkillSystem.m_instance = new global::model.system.SkillSystem() ) ).getSkillLevel(this.m_skillID);
				#line 337 "src/ngui/ResearchTab.hx"
				switch (levelResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(levelResult.@params[0]);
						#line 339 "src/ngui/ResearchTab.hx"
						return new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )}));
					}
					
					case 1:
					{
						#line 339 "src/ngui/ResearchTab.hx"
						level = ((int) (global::haxe.lang.Runtime.toInt(levelResult.@params[0])) );
					}
					break;
					
				}
				
				#line 341 "src/ngui/ResearchTab.hx"
				// The previous state is kept so the group swap below only runs when the state
				// actually changed or a redraw is forced.
				global::ngui._ResearchTab.SkillResearchState prevState = this.m_state;
				#line 344 "src/ngui/ResearchTab.hx"
				// Example for m_skillLevel 3: at skill level 3 or above the button is Researched.
				// At level 2 with research running it is ReadyToComplete or Researching. At level
				// 2, unlocked and idle, it is ReadyToResearch. Any other case, such as level 1, is
				// Locked.
				if (( level >= this.m_skillLevel )) {
					#line 345 "src/ngui/ResearchTab.hx"
					this.m_state = global::ngui._ResearchTab.SkillResearchState.Researched;
				}
				else if (( researching && ( level == ( this.m_skillLevel - 1 ) ) )) {
					#line 347 "src/ngui/ResearchTab.hx"
					// Only queried when this button is the next level and research is running, so
					// completed-but-unclaimed research is distinguished from research still in
					// progress.
					bool readyToComplete = default(bool);
					#line 347 "src/ngui/ResearchTab.hx"
					global::model.Result readyResult = ( ( global::model.system.SkillSystem.m_instance != default(global::model.system.SkillSystem) ) ? global::model.system.SkillSystem.m_instance : ( global::model.system.SkillSystem.m_instance = new global::model.system.SkillSystem() ) ).isResearchReadyToComplete(this.m_skillID);
					#line 347 "src/ngui/ResearchTab.hx"
					switch (readyResult.index) {
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(readyResult.@params[0]);
							#line 349 "src/ngui/ResearchTab.hx"
							return new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )}));
						}
						
						case 1:
						{
							#line 349 "src/ngui/ResearchTab.hx"
							readyToComplete = global::haxe.lang.Runtime.toBool(readyResult.@params[0]);
						}
						break;
						
					}
					
					#line 351 "src/ngui/ResearchTab.hx"
					if (readyToComplete) {
						#line 351 "src/ngui/ResearchTab.hx"
						this.m_state = global::ngui._ResearchTab.SkillResearchState.ReadyToComplete;
					}
					else {
						#line 353 "src/ngui/ResearchTab.hx"
						this.m_state = global::ngui._ResearchTab.SkillResearchState.Researching;
					}
					
				}
				else if (( unlocked && ( level == ( this.m_skillLevel - 1 ) ) )) {
					#line 361 "src/ngui/ResearchTab.hx"
					this.m_state = global::ngui._ResearchTab.SkillResearchState.ReadyToResearch;
				}
				else {
					#line 365 "src/ngui/ResearchTab.hx"
					this.m_state = global::ngui._ResearchTab.SkillResearchState.Locked;
				}
				
				#line 369 "src/ngui/ResearchTab.hx"
				// A detached button stops after computing its state, so buttons without objects
				// still feed the tab's selection logic.
				if (( this.gameObject == default(global::UnityEngine.GameObject) )) {
					#line 370 "src/ngui/ResearchTab.hx"
					return global::model.Nothing.Success;
				}
				
				#line 374 "src/ngui/ResearchTab.hx"
				// All five groups are hidden and then the one for the current state is shown, so
				// exactly one is visible after a redraw.
				if (( ( this.m_state != prevState ) || refreshAll )) {
					#line 376 "src/ngui/ResearchTab.hx"
					this.m_lockedGroup.SetActive(false);
					#line 377 "src/ngui/ResearchTab.hx"
					this.m_readyToResearchGroup.SetActive(false);
					#line 378 "src/ngui/ResearchTab.hx"
					this.m_researchedGroup.SetActive(false);
					#line 379 "src/ngui/ResearchTab.hx"
					this.m_researchingGroup.SetActive(false);
					#line 380 "src/ngui/ResearchTab.hx"
					this.m_researchReadyGroup.SetActive(false);
					#line 382 "src/ngui/ResearchTab.hx"
					global::UnityEngine.GameObject activeGO = default(global::UnityEngine.GameObject);
					#line 383 "src/ngui/ResearchTab.hx"
					switch (this.m_state) {
						case global::ngui._ResearchTab.SkillResearchState.Locked:
						{
							#line 385 "src/ngui/ResearchTab.hx"
							activeGO = this.m_lockedGroup;
						}
						break;
						
						
						case global::ngui._ResearchTab.SkillResearchState.ReadyToResearch:
						{
							#line 389 "src/ngui/ResearchTab.hx"
							activeGO = this.m_readyToResearchGroup;
						}
						break;
						
						
						case global::ngui._ResearchTab.SkillResearchState.Researching:
						{
							#line 393 "src/ngui/ResearchTab.hx"
							activeGO = this.m_researchingGroup;
						}
						break;
						
						
						case global::ngui._ResearchTab.SkillResearchState.ReadyToComplete:
						{
							#line 397 "src/ngui/ResearchTab.hx"
							activeGO = this.m_researchReadyGroup;
						}
						break;
						
						
						case global::ngui._ResearchTab.SkillResearchState.Researched:
						{
							#line 401 "src/ngui/ResearchTab.hx"
							activeGO = this.m_researchedGroup;
						}
						break;
						
						
					}
					
					#line 408 "src/ngui/ResearchTab.hx"
					// Each of the five states maps to a group, so activeGO holds the group chosen
					// for the current state.
					activeGO.SetActive(true);
					#line 411 "src/ngui/ResearchTab.hx"
					// Each state group has its own "icon" sprite, so the icon is set on the group
					// just shown.
					global::UISprite iconSprite = ( (((global::UISprite) (global::utils.UnityUtils.findComponent<object>(activeGO, "icon", typeof(global::UISprite))) )) );
					#line 412 "src/ngui/ResearchTab.hx"
					global::model.component.skill.SkillAdvancementComponent skillComponent = default(global::model.component.skill.SkillAdvancementComponent);
					#line 412 "src/ngui/ResearchTab.hx"
					global::model.Result skillComponentResult = global::model.entity.ModelEntity.getSingletonComponent<object>(this.m_skillID, default(global::haxe.Constraints.IMap<object, object>), typeof(global::model.component.skill.SkillAdvancementComponent));
					#line 412 "src/ngui/ResearchTab.hx"
					switch (skillComponentResult.index) {
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(skillComponentResult.@params[0]);
							#line 414 "src/ngui/ResearchTab.hx"
							return new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )}));
						}
						
						case 1:
						{
							#line 414 "src/ngui/ResearchTab.hx"
							skillComponent = ((global::model.component.skill.SkillAdvancementComponent) (skillComponentResult.@params[0]) );
						}
						break;
						
					}
					
					#line 416 "src/ngui/ResearchTab.hx"
					// The icon is the one for this button's target level, not for the skill's
					// current level.
					global::model.Result iconResult = skillComponent.getUpgradeIcon(this.m_skillLevel);
					#line 416 "src/ngui/ResearchTab.hx"
					switch (iconResult.index) {
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(iconResult.@params[0]);
							#line 418 "src/ngui/ResearchTab.hx"
							return new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )}));
						}
						
						case 1:
						{
							string iconTexture = global::haxe.lang.Runtime.toString(iconResult.@params[0]);
							#line 418 "src/ngui/ResearchTab.hx"
							iconSprite.spriteName = iconTexture;
						}
						break;
						
					}
					
				}
				
				#line 421 "src/ngui/ResearchTab.hx"
				// The slider updates on every refresh while Researching, including non-forced
				// ones, because remaining time changes even when the state does not.
				switch (this.m_state) {
					case global::ngui._ResearchTab.SkillResearchState.Researching:
					{
						#line 423 "src/ngui/ResearchTab.hx"
						double completion = default(double);
						#line 423 "src/ngui/ResearchTab.hx"
						global::model.Result completionResult = ( ( global::model.system.SkillSystem.m_instance != default(global::model.system.SkillSystem) ) ? global::model.system.SkillSystem.m_instance : ( global::model.system.SkillSystem.m_instance = new global::model.system.SkillSystem() ) ).getResearchCompletion(this.m_skillID);
						#line 423 "src/ngui/ResearchTab.hx"
						switch (completionResult.index) {
							case 0:
							{
								string msg = global::haxe.lang.Runtime.toString(completionResult.@params[0]);
								#line 425 "src/ngui/ResearchTab.hx"
								return new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )}));
							}
							
							case 1:
							{
								#line 425 "src/ngui/ResearchTab.hx"
								completion = ((double) (global::haxe.lang.Runtime.toDouble(completionResult.@params[0])) );
							}
							break;
							
						}
						
						#line 428 "src/ngui/ResearchTab.hx"
						// The slider shows 1 minus completion, capped at 0.98. For example,
						// completion 0.25 gives 0.75, and completion 0 gives 0.98 rather than a
						// full bar.
						global::ngui.UIUtils.setSliderValue(this.m_researchingSprite, ((float) (global::System.Math.Min(0.98, ( 1.0 - completion ))) ));
					}
					break;
					
					
				}
				
				#line 432 "src/ngui/ResearchTab.hx"
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Passes this button to the click callback and forwards its failure message. With no
		/// callback set, a click just succeeds.
		/// </summary>
		public global::model.Result onClick() {
			unchecked {
				#line 437 "src/ngui/ResearchTab.hx"
				if (( this.m_clickCallback != null )) {
					#line 438 "src/ngui/ResearchTab.hx"
					global::model.Result clickResult = ((global::model.Result) (this.m_clickCallback.__hx_invoke1_o(((double) (0) ), ((object) (this) ))) );
					#line 438 "src/ngui/ResearchTab.hx"
					switch (clickResult.index) {
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(clickResult.@params[0]);
							#line 440 "src/ngui/ResearchTab.hx"
							return new global::model.Result(0, new global::haxe.root.Array<object>(new object[]{((string) (msg) )}));
						}
						
					}
					
				}
				
				#line 443 "src/ngui/ResearchTab.hx"
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// The flag is always stored, but the highlight object only exists once attached, so it is
		/// touched only then.
		/// </summary>
		public void setSelected(bool selected) {
			unchecked {
				#line 450 "src/ngui/ResearchTab.hx"
				this.m_selected = selected;
				#line 452 "src/ngui/ResearchTab.hx"
				if (( this.gameObject != default(global::UnityEngine.GameObject) )) {
					#line 452 "src/ngui/ResearchTab.hx"
					this.m_selectedObj.SetActive(this.m_selected);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective float setter keyed by field-name hash. Only m_skillLevel is numeric, and the
		/// value is truncated to int by the cast.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				#line 448 "src/ngui/ResearchTab.hx"
				switch (hash) {
					case 306224133:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.m_skillLevel = ((int) (value) );
						#line 448 "src/ngui/ResearchTab.hx"
						return value;
					}
					
					default:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective setter keyed by field-name hash. m_state is set from an int cast to the enum,
		/// and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 448 "src/ngui/ResearchTab.hx"
				switch (hash) {
					case 286681146:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.m_researchingSprite = ((global::UISlider) (value) );
						#line 448 "src/ngui/ResearchTab.hx"
						return value;
					}
					
					case 1808753834:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.m_researchingGroup = ((global::UnityEngine.GameObject) (value) );
						#line 448 "src/ngui/ResearchTab.hx"
						return value;
					}
					
					case 1865508179:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.m_researchedGroup = ((global::UnityEngine.GameObject) (value) );
						#line 448 "src/ngui/ResearchTab.hx"
						return value;
					}
					
					case 2046822121:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.m_researchReadyGroup = ((global::UnityEngine.GameObject) (value) );
						#line 448 "src/ngui/ResearchTab.hx"
						return value;
					}
					
					case 1912056472:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.m_readyToResearchGroup = ((global::UnityEngine.GameObject) (value) );
						#line 448 "src/ngui/ResearchTab.hx"
						return value;
					}
					
					case 1666824131:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.m_lockedGroup = ((global::UnityEngine.GameObject) (value) );
						#line 448 "src/ngui/ResearchTab.hx"
						return value;
					}
					
					case 1225451082:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.m_selectedObj = ((global::UnityEngine.GameObject) (value) );
						#line 448 "src/ngui/ResearchTab.hx"
						return value;
					}
					
					case 1471506513:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.gameObject = ((global::UnityEngine.GameObject) (value) );
						#line 448 "src/ngui/ResearchTab.hx"
						return value;
					}
					
					case 1488464813:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.m_selected = global::haxe.lang.Runtime.toBool(value);
						#line 448 "src/ngui/ResearchTab.hx"
						return value;
					}
					
					case 525160347:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.m_clickCallback = ((haxe.lang.Function) (value) );
						#line 448 "src/ngui/ResearchTab.hx"
						return value;
					}
					
					case 306224133:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.m_skillLevel = global::haxe.lang.Runtime.toInt(value);
						#line 448 "src/ngui/ResearchTab.hx"
						return value;
					}
					
					case 1033775770:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.m_skillID = global::haxe.lang.Runtime.toString(value);
						#line 448 "src/ngui/ResearchTab.hx"
						return value;
					}
					
					case 882265471:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.m_state = ((global::ngui._ResearchTab.SkillResearchState) (((int) (value) )) );
						#line 448 "src/ngui/ResearchTab.hx"
						return value;
					}
					
					default:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective getter. Method hashes return a new Closure bound to this button, and field
		/// hashes return the field's current value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 448 "src/ngui/ResearchTab.hx"
				switch (hash) {
					case 1640887325:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return new haxe.lang.Closure(this, "setSelected", 1640887325);
					}
					
					case 1587288745:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return new haxe.lang.Closure(this, "onClick", 1587288745);
					}
					
					case 1830869467:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return new haxe.lang.Closure(this, "refresh", 1830869467);
					}
					
					case 2033034899:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return new haxe.lang.Closure(this, "setGameObject", 2033034899);
					}
					
					case 286681146:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.m_researchingSprite;
					}
					
					case 1808753834:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.m_researchingGroup;
					}
					
					case 1865508179:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.m_researchedGroup;
					}
					
					case 2046822121:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.m_researchReadyGroup;
					}
					
					case 1912056472:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.m_readyToResearchGroup;
					}
					
					case 1666824131:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.m_lockedGroup;
					}
					
					case 1225451082:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.m_selectedObj;
					}
					
					case 1471506513:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.gameObject;
					}
					
					case 1488464813:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.m_selected;
					}
					
					case 525160347:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.m_clickCallback;
					}
					
					case 306224133:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.m_skillLevel;
					}
					
					case 1033775770:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.m_skillID;
					}
					
					case 882265471:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.m_state;
					}
					
					default:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric getter path; m_skillLevel is widened to double and other hashes go to the base
		/// class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				#line 448 "src/ngui/ResearchTab.hx"
				switch (hash) {
					case 306224133:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return ((double) (this.m_skillLevel) );
					}
					
					default:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective method dispatch. setSelected has no result, so it breaks out and returns
		/// null, while the other methods return their Result.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 448 "src/ngui/ResearchTab.hx"
				switch (hash) {
					case 1640887325:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						this.setSelected(global::haxe.lang.Runtime.toBool(dynargs[0]));
					}
					break;
					
					case 1587288745:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.onClick();
					}
					
					case 1830869467:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.refresh(global::haxe.lang.Runtime.toBool(dynargs[0]));
					}
					
					case 2033034899:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return this.setGameObject(((global::UnityEngine.GameObject) (dynargs[0]) ));
					}
					
					default:
					{
						#line 448 "src/ngui/ResearchTab.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names to baseArr before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 448 "src/ngui/ResearchTab.hx"
				{
					#line 448 "src/ngui/ResearchTab.hx"
					baseArr.push("m_researchingSprite");
					#line 448 "src/ngui/ResearchTab.hx"
					baseArr.push("m_researchingGroup");
					#line 448 "src/ngui/ResearchTab.hx"
					baseArr.push("m_researchedGroup");
					#line 448 "src/ngui/ResearchTab.hx"
					baseArr.push("m_researchReadyGroup");
					#line 448 "src/ngui/ResearchTab.hx"
					baseArr.push("m_readyToResearchGroup");
					#line 448 "src/ngui/ResearchTab.hx"
					baseArr.push("m_lockedGroup");
					#line 448 "src/ngui/ResearchTab.hx"
					baseArr.push("m_selectedObj");
					#line 448 "src/ngui/ResearchTab.hx"
					baseArr.push("gameObject");
					#line 448 "src/ngui/ResearchTab.hx"
					baseArr.push("m_selected");
					#line 448 "src/ngui/ResearchTab.hx"
					baseArr.push("m_clickCallback");
					#line 448 "src/ngui/ResearchTab.hx"
					baseArr.push("m_skillLevel");
					#line 448 "src/ngui/ResearchTab.hx"
					baseArr.push("m_skillID");
					#line 448 "src/ngui/ResearchTab.hx"
					baseArr.push("m_state");
					#line 448 "src/ngui/ResearchTab.hx"
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Current display state. It is only recomputed by refresh.
		/// </summary>
		public global::ngui._ResearchTab.SkillResearchState m_state;
		
		/// <summary>
		/// Skill whose level, unlock and research status drive this button.
		/// </summary>
		public string m_skillID;
		
		/// <summary>
		/// 1-based level this button represents; compared against the skill's current level in
		/// refresh.
		/// </summary>
		public int m_skillLevel;
		
		/// <summary>
		/// Called with this button on click; may be null.
		/// </summary>
		public haxe.lang.Function m_clickCallback;
		
		/// <summary>
		/// Selection flag; kept while detached and applied on attach.
		/// </summary>
		public bool m_selected;
		
		/// <summary>
		/// Attached UI object, or null for a logic-only button. refresh uses it to decide whether
		/// visuals are updated.
		/// </summary>
		public global::UnityEngine.GameObject gameObject;
		
		/// <summary>
		/// Highlight child toggled by m_selected.
		/// </summary>
		public global::UnityEngine.GameObject m_selectedObj;
		
		/// <summary>
		/// The five state groups below are shown one at a time by refresh.
		/// </summary>
		public global::UnityEngine.GameObject m_lockedGroup;
		
		public global::UnityEngine.GameObject m_readyToResearchGroup;
		
		public global::UnityEngine.GameObject m_researchReadyGroup;
		
		public global::UnityEngine.GameObject m_researchedGroup;
		
		public global::UnityEngine.GameObject m_researchingGroup;
		
		/// <summary>
		/// Progress slider inside the researching group, updated while research runs.
		/// </summary>
		public global::UISlider m_researchingSprite;
		
	}
}
