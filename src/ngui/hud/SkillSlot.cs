/*
 * Drives one skill button on the HUD. The constructor sets up the shared slot base, an optional
 * click button that forwards to the supplied callback, the icon, the drag sprite, the cooldown
 * slider and a pulse animation. setSkill binds a skill id, loads its mission data and icon, and
 * refreshes the cooldown once. updateCooldown takes the current game time, fills the slider with
 * the fraction of cooldown left and, once the skill has been ready longer than REMINDERDELAY,
 * replays the pulse. Skill data, mission and timing values persist in fields between calls, and
 * the __hx_ methods expose fields and methods to dynamic access by name hash.
 */
namespace ngui.hud {
	using global::haxe.lang;
	using model.component.skill;
	using model.system;
	using global::model.component.mission;
	using model.entity;
	public class SkillSlot : SlotBase {
		/// <summary>
		/// Span of game time, summed from the deltas passed to updateCooldown, that a ready skill
		/// waits before the reminder pulse plays again.
		/// </summary>
		public static double REMINDERDELAY = 5;
		
		/// <summary>
		/// Called by onClick with this slot. When it is null at construction, no Button is created.
		/// </summary>
		public global::haxe.lang.Function m_clickCallback;
		
		/// <summary>
		/// Sprite whose name setSkill derives from the skill icon.
		/// </summary>
		public global::UISprite m_dragTarget;
		
		public Button m_slotButton;
		
		public global::UISprite m_icon;
		
		/// <summary>
		/// Filled with the fraction of cooldown remaining, where 0 means ready.
		/// </summary>
		public global::UISlider m_progressCooldown;
		
		/// <summary>
		/// Last value written to the slider, so updateCooldown writes a new one only when the
		/// fraction changes.
		/// </summary>
		public double m_prevProgress;
		
		public string m_skillID;
		
		/// <summary>
		/// Fetched from MissionSystem on the first updateCooldown that has a skill set, then
		/// reused.
		/// </summary>
		public global::model.component.mission.MissionComponent m_mission;
		
		/// <summary>
		/// Dynamic record from getSkillMissionData; updateCooldown reads its 'cooldown' field.
		/// </summary>
		public object m_skillData;
		
		public global::ngui.UIAnimation m_reminderAnim;
		
		/// <summary>
		/// Game time accumulated while the skill is ready. It is reset while the skill is cooling
		/// down and whenever the pulse plays.
		/// </summary>
		public double m_reminderTime;
		
		/// <summary>
		/// Game time of the previous updateCooldown call. It starts at 0, so the first call's delta
		/// is the whole game time given.
		/// </summary>
		public double m_previousGameTime;
		
		/// <summary>
		/// Builds an instance without running the setup, so no widgets or callback are assigned.
		/// </summary>
		public SkillSlot(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			}
		}
		
		public SkillSlot(global::UnityEngine.GameObject obj, string name, global::haxe.lang.Function clickCallback) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::ngui.hud.SkillSlot.__hx_ctor_ngui_hud_SkillSlot(this, obj, name, clickCallback);
			}
		}
		
		/// <summary>
		/// Field defaults are set before the base constructor runs. The lookups below search under
		/// gameObject, which is inherited from SlotBase, so they must come after that constructor.
		/// The reminder animation is looked up on the child found by name rather than on
		/// gameObject.
		/// </summary>
		public static void __hx_ctor_ngui_hud_SkillSlot(global::ngui.hud.SkillSlot me, global::UnityEngine.GameObject obj, string name, global::haxe.lang.Function clickCallback) {
			unchecked {
				me.m_reminderTime = 0.0;
				me.m_slotButton = default(global::ngui.Button);
				global::ngui.hud.SlotBase.__hx_ctor_ngui_hud_SlotBase(me, obj, name);
				me.m_clickCallback = clickCallback;
				// Only slots given a callback become clickable; the others keep m_slotButton null,
				// which onPreEnabled checks.
				if (me.m_clickCallback != default(global::haxe.lang.Function)) {
					me.m_slotButton = new global::ngui.Button(obj, name, ((global::haxe.lang.Function) (new global::haxe.lang.Closure(me, "onClick", 1587288745)) ), default(global::ngui.ButtonToggleType));
				}
				global::UnityEngine.GameObject reminderObj = global::utils.UnityUtils.findGameObject(obj, name);
				me.m_reminderAnim = global::ngui.UIAnimation.findAndCreateAnim(reminderObj, "new_pulse_loop");
				me.m_icon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(me.gameObject, "btnGroup/icon_unit_slot", typeof(global::UISprite))) );
				me.m_dragTarget = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(me.gameObject, "drag_target", typeof(global::UISprite))) );
				me.m_progressCooldown = ((global::UISlider) (global::utils.UnityUtils.findComponent<object>(me.gameObject, "btnGroup/progressCooldown", typeof(global::UISlider))) );
				global::UnityEngine.GameObject gameObject = me.m_progressCooldown.gameObject;
				// The cooldown slider is activated and zeroed so that a new slot starts with an
				// empty bar.
				global::NGUITools.SetActive(gameObject, true);
				me.m_prevProgress = 0.0;
				global::ngui.UIUtils.setSliderValue(me.m_progressCooldown, ((float) (0) ));
				// m_skillID is still null at this point, so this call matches the current id and
				// returns at once without loading anything.
				me.setSkill(default(string));
			}
		}
		
		/// <summary>
		/// Reflection factory that creates an instance with no fields set.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				return new global::ngui.hud.SkillSlot(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		/// <summary>
		/// Reflection factory; arr holds the GameObject, the child name and the click callback, in
		/// that order.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::ngui.hud.SkillSlot(((global::UnityEngine.GameObject) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.lang.Function) (arr[2]) ));
			}
		}
		
		/// <summary>
		/// Invokes the callback with this slot as the argument. An Error result becomes this
		/// method's Error, and any success becomes Nothing.Success.
		/// </summary>
		public virtual global::model.Result onClick() {
			unchecked {
				global::model.Result result = ((global::model.Result) (this.m_clickCallback.__hx_invoke1_o(((double) (0) ), ((object) (this) ))) );
				switch (result.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(result.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.Nothing success = ((global::model.Nothing) (result.@params[0]) );
						global::model.Nothing yes = success;
						break;
					}
					
				}
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Does nothing when skillID equals the current id. A null id is stored but loads nothing,
		/// so the icon and drag sprite keep their previous sprites and updateCooldown skips its
		/// work. A non-null id must resolve both in SkillSystem's mission data and as a singleton
		/// SkillComponent. If either lookup fails, the Error is returned after m_skillID has
		/// already changed.
		/// </summary>
		public virtual global::model.Result setSkill(string skillID) {
			unchecked {
				if (global::haxe.lang.Runtime.eq(this.m_skillID, skillID)) {
					return global::model.Nothing.Success;
				}
				this.m_skillID = skillID;
				if (! (global::haxe.lang.Runtime.eq(this.m_skillID, default(string))) ) {
					if (global::model.system.SkillSystem.m_instance == default(global::model.system.SkillSystem)) {
						global::model.system.SkillSystem.m_instance = new global::model.system.SkillSystem();
					}
					global::model.system.SkillSystem skillSystem = global::model.system.SkillSystem.m_instance;
					global::model.Result result = ((global::model.Result) (((global::model.system.SkillSystem) (skillSystem) ).getSkillMissionData(this.m_skillID)) );
					switch (result.index) {
						case 0:
						{
							string error = global::haxe.lang.Runtime.toString(result.@params[0]);
							return global::model.Result.Error(error);
						}
						
						
						case 1:
						{
							object yes = ((object) (result.@params[0]) );
							this.m_skillData = yes;
							break;
						}
						
					}
					global::model.component.skill.SkillComponent skillComponent = null;
					global::model.Result skillResult = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>(this.m_skillID, ((global::model.entity.ModelEntity) (default(global::model.entity.ModelEntity)) ), typeof(global::model.component.skill.SkillComponent))) );
					switch (skillResult.index) {
						case 0:
						{
							string skillError = global::haxe.lang.Runtime.toString(skillResult.@params[0]);
							return global::model.Result.Error(skillError);
						}
						
						
						case 1:
						{
							skillComponent = ((global::model.component.skill.SkillComponent) (skillResult.@params[0]) );
							break;
						}
						
					}
					this.m_icon.spriteName = skillComponent.icon;
					// The drag sprite name is the part of the icon name after its first
					// underscore, plus '_drag', so 'abc_fire' gives 'fire_drag'. With no
					// underscore, indexOf returns -1 and the start becomes 0, so 'abc' gives
					// 'abc_drag'.
					this.m_dragTarget.spriteName = global::haxe.lang.Runtime.concat(global::haxe.lang.StringExt.substr(skillComponent.icon, global::haxe.lang.StringExt.indexOf(skillComponent.icon, "_", default(global::haxe.lang.Null<int>)) + 1, default(global::haxe.lang.Null<int>)), "_drag");
					{
						// Refreshes the slider for the new skill right away, using game time 0.
						global::model.Result result1 = ((global::model.Result) (this.updateCooldown(((double) (0) ))) );
						switch (result1.index) {
							case 0:
							{
								string error1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
								return global::model.Result.Error(error1);
							}
							
							
							case 1:
							{
								global::model.Nothing success = ((global::model.Nothing) (result1.@params[0]) );
								global::model.Nothing yes1 = success;
								break;
							}
							
						}
						
					}
					
				}
				return global::model.Nothing.Success;
			}
		}
		
		
		public virtual string getSkillID() {
			unchecked {
				return this.m_skillID;
			}
		}
		
		
		/// <summary>
		/// Passes the enabled state on to the click button when one exists.
		/// </summary>
		public override void onPreEnabled(bool enabled) {
			unchecked {
				base.onPreEnabled(enabled);
				if (this.m_slotButton != default(global::ngui.Button)) {
					this.m_slotButton.enable(enabled);
				}
			}
		}
		
		
		/// <summary>
		/// Returns Success without any work when no skill is set. The fraction is the remaining
		/// cooldown divided by the skill data's total cooldown, so 3 of 12 gives 0.25. It is
		/// computed only when both values are above 0, which also keeps the division from using a
		/// zero cooldown. Otherwise the fraction stays 0 and the reminder timer runs.
		/// </summary>
		public virtual global::model.Result updateCooldown(double gameTime) {
			unchecked {
				if (! (global::haxe.lang.Runtime.eq(this.m_skillID, default(string))) ) {
					double prog = 0.0;
					// The mission is fetched only while none is held; after one success, every
					// later call reuses it.
					if (this.m_mission == default(global::model.component.mission.MissionComponent)) {
						if (global::model.system.MissionSystem.m_instance == default(global::model.system.MissionSystem)) {
							global::model.system.MissionSystem.m_instance = new global::model.system.MissionSystem();
						}
						global::model.system.MissionSystem missionSystem = global::model.system.MissionSystem.m_instance;
						global::model.Result result = ((global::model.Result) (((global::model.system.MissionSystem) (missionSystem) ).getMission()) );
						switch (result.index) {
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(result.@params[0]);
								return global::model.Result.Error(error);
							}
							
							
							case 1:
							{
								global::model.component.mission.MissionComponent yes = ((global::model.component.mission.MissionComponent) (result.@params[0]) );
								this.m_mission = yes;
								break;
							}
							
						}
						
					}
					if (global::model.system.SkillSystem.m_instance == default(global::model.system.SkillSystem)) {
						global::model.system.SkillSystem.m_instance = new global::model.system.SkillSystem();
					}
					global::model.system.SkillSystem skillSystem = global::model.system.SkillSystem.m_instance;
					// The remaining cooldown depends on the skill id, the held mission and the
					// given game time.
					double remaining = ((double) (((global::model.system.SkillSystem) (skillSystem) ).getRemainingCooldown(this.m_skillID, this.m_mission, gameTime)) );
					if (( remaining > 0 ) && (global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField_f(this.m_skillData, "cooldown", 2040679339, true)) ), ((object) (0.0) )) > 0)) {
						prog = ( remaining / global::haxe.lang.Runtime.getField_f(this.m_skillData, "cooldown", 2040679339, true) );
						// While the skill is cooling down, the reminder timer is cleared and any
						// running pulse is stopped.
						this.m_reminderTime = 0.0;
						this.m_reminderAnim.stop();
					}
					else {
						// The check runs before the delta is added, so the pulse plays on the
						// first call after the total has passed the delay. With calls at game
						// times 2, 4, 6 and 8, the timer reads 2, 4 and 6 after each of the first
						// three. The call at 8 sees 6 > 5, plays the pulse, resets the timer and
						// ends at 2.
						if (this.m_reminderTime > global::ngui.hud.SkillSlot.REMINDERDELAY) {
							this.m_reminderAnim.play(new global::haxe.lang.Null<double>(4, true), default(global::haxe.lang.Function));
							this.m_reminderTime = 0.0;
						}
						this.m_reminderTime += ( gameTime - this.m_previousGameTime );
					}
					// An exact comparison with the last written value skips redundant slider
					// writes.
					if (prog != this.m_prevProgress) {
						global::ngui.UIUtils.setSliderValue(this.m_progressCooldown, ((float) (prog) ));
						this.m_prevProgress = prog;
					}
					// Stored after both branches so that the next call's delta covers exactly the
					// time since this call.
					this.m_previousGameTime = gameTime;
				}
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Double-typed write path for the numeric fields. m_skillData accepts a number here and
		/// stores it as an object.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1854306248:
					{
						return this.m_previousGameTime = value;
					}
					
					
					case 1502758641:
					{
						return this.m_reminderTime = value;
					}
					
					
					case 2117720777:
					{
						this.m_skillData = value;
						return value;
					}
					
					
					case 1703620626:
					{
						return this.m_prevProgress = value;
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
				switch (hash) {
					case 1854306248:
					{
						return this.m_previousGameTime = global::haxe.lang.Runtime.toDouble(value);
					}
					
					
					case 1502758641:
					{
						return this.m_reminderTime = global::haxe.lang.Runtime.toDouble(value);
					}
					
					
					case 1292304629:
					{
						return this.m_reminderAnim = ((global::ngui.UIAnimation) (value) );
					}
					
					
					case 2117720777:
					{
						return this.m_skillData = value;
					}
					
					
					case 1040633658:
					{
						return this.m_mission = ((global::model.component.mission.MissionComponent) (value) );
					}
					
					
					case 1033775770:
					{
						return this.m_skillID = global::haxe.lang.Runtime.toString(value);
					}
					
					
					case 1703620626:
					{
						return this.m_prevProgress = global::haxe.lang.Runtime.toDouble(value);
					}
					
					
					case 2046400458:
					{
						return this.m_progressCooldown = ((global::UISlider) (value) );
					}
					
					
					case 229267403:
					{
						return this.m_icon = ((global::UISprite) (value) );
					}
					
					
					case 1667612770:
					{
						return this.m_slotButton = ((global::ngui.Button) (value) );
					}
					
					
					case 6585399:
					{
						return this.m_dragTarget = ((global::UISprite) (value) );
					}
					
					
					case 525160347:
					{
						return this.m_clickCallback = ((global::haxe.lang.Function) (value) );
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Method hashes return bound Closures, field hashes return values, and the rest go to the
		/// base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 785137364:
					{
						return new global::haxe.lang.Closure(this, "updateCooldown", 785137364);
					}
					
					
					case 1153566877:
					{
						return new global::haxe.lang.Closure(this, "onPreEnabled", 1153566877);
					}
					
					
					case 41787830:
					{
						return new global::haxe.lang.Closure(this, "getSkillID", 41787830);
					}
					
					
					case 206765711:
					{
						return new global::haxe.lang.Closure(this, "setSkill", 206765711);
					}
					
					
					case 1587288745:
					{
						return new global::haxe.lang.Closure(this, "onClick", 1587288745);
					}
					
					
					case 1854306248:
					{
						return this.m_previousGameTime;
					}
					
					
					case 1502758641:
					{
						return this.m_reminderTime;
					}
					
					
					case 1292304629:
					{
						return this.m_reminderAnim;
					}
					
					
					case 2117720777:
					{
						return this.m_skillData;
					}
					
					
					case 1040633658:
					{
						return this.m_mission;
					}
					
					
					case 1033775770:
					{
						return this.m_skillID;
					}
					
					
					case 1703620626:
					{
						return this.m_prevProgress;
					}
					
					
					case 2046400458:
					{
						return this.m_progressCooldown;
					}
					
					
					case 229267403:
					{
						return this.m_icon;
					}
					
					
					case 1667612770:
					{
						return this.m_slotButton;
					}
					
					
					case 6585399:
					{
						return this.m_dragTarget;
					}
					
					
					case 525160347:
					{
						return this.m_clickCallback;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Double-typed read path; m_skillData is converted to a number.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1854306248:
					{
						return this.m_previousGameTime;
					}
					
					
					case 1502758641:
					{
						return this.m_reminderTime;
					}
					
					
					case 2117720777:
					{
						return global::haxe.lang.Runtime.toDouble(this.m_skillData);
					}
					
					
					case 1703620626:
					{
						return this.m_prevProgress;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// onPreEnabled is dispatched by name through slowCallField. The other methods are called
		/// directly, with their arguments converted from dynargs.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1153566877:
					{
						return global::haxe.lang.Runtime.slowCallField(((object) (this) ), ((string) (field) ), dynargs);
					}
					
					
					case 785137364:
					{
						return this.updateCooldown(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					}
					
					
					case 41787830:
					{
						return this.getSkillID();
					}
					
					
					case 206765711:
					{
						return this.setSkill(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1587288745:
					{
						return this.onClick();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Appends this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_previousGameTime");
				baseArr.push("m_reminderTime");
				baseArr.push("m_reminderAnim");
				baseArr.push("m_skillData");
				baseArr.push("m_mission");
				baseArr.push("m_skillID");
				baseArr.push("m_prevProgress");
				baseArr.push("m_progressCooldown");
				baseArr.push("m_icon");
				baseArr.push("m_slotButton");
				baseArr.push("m_dragTarget");
				baseArr.push("m_clickCallback");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
