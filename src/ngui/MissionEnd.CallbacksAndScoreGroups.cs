/*
 * Drives the mission-end result screen. Callback objects chain the intro animation into the total
 * animation, animate quest toaster progress, and roll the score up. ScoreList, ExhaustedUnits and
 * UnitUsed fill labels, icons and stamina bars inside the GameObjects they are given. Before
 * touching the UI, each callback checks that its MissionEnd is not flagged destroyed and still has
 * a gameObject, and most report back through a stored __return function with Error or Success.
 * Roll-up state is kept in one-element arrays so that several callback objects share and change
 * the same value.
 */
using controller.gamemode;
using haxe.ds;
using haxe.root;
using hugs;
using model;
using model.component;
using model.component.dailyquest;
using model.component.item;
using model.component.locale;
using model.component.player;
using model.component.unit;
using model.entity;
using ngui.quest;
using sound;
using System;
using UnityEngine;
using utils;

namespace ngui
{
	/// <summary>
	/// Called with the result of an earlier step of start. When ErrorGameMode.onResult(a) returns
	/// false, it moves on to onIntroAnimDone and hands it a closure over ErrorGameMode.onResult as
	/// its completion callback.
	/// </summary>
	public class MissionEnd_start_283__Fun : haxe.lang.Function
	{
		public MissionEnd _g;
		public MissionEnd_start_283__Fun(MissionEnd _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Decodes the single argument: when the dynamic slot holds the runtime's undefined
			// marker, the value arrived in the float slot and is boxed before the cast; otherwise
			// the dynamic slot is cast directly. The other callbacks below decode their argument
			// the same way.
			model.Result a = (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((model.Result) (((object) (__fn_float1))) )) : (((model.Result) (__fn_dyn1) )));
			if (!(controller.gamemode.ErrorGameMode.onResult(a))) {
				this._g.onIntroAnimDone(new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			}
			
			return null;
		}
		
	}
	
}


namespace ngui
{
	/// <summary>
	/// Holds values captured by setupQuestToasters so the quest progress bar can be animated once
	/// the awaited result arrives.
	/// </summary>
	public class MissionEnd_setupQuestToasters_336__Fun : haxe.lang.Function
	{
		public MissionEnd_setupQuestToasters_336__Fun(UnityEngine.GameObject toasterGroup, ngui.quest.QuestToaster toaster, haxe.lang.Null<int> startingValue, object questInfo, model.component.dailyquest.DailyQuestComponent questComponent, MissionEnd _g1) : base(1, 0)
		{
			this.toasterGroup = toasterGroup;
			this.toaster = toaster;
			this.startingValue = startingValue;
			this.questInfo = questInfo;
			this.questComponent = questComponent;
			this._g1 = _g1;
		}
		
		
		public UnityEngine.GameObject toasterGroup;
		
		public ngui.quest.QuestToaster toaster;
		
		public haxe.lang.Null<int> startingValue;
		
		public object questInfo;
		
		public model.component.dailyquest.DailyQuestComponent questComponent;
		
		public MissionEnd _g1;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			model.Result a = (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((model.Result) (((object) (__fn_float1))) )) : (((model.Result) (__fn_dyn1) )));
			// Skips the animation when the screen is flagged destroyed or its gameObject is gone,
			// so nothing is added to a dead hierarchy.
			if ((!(this._g1.m_destroyed) && !(((UnityEngine.Object) (this._g1.gameObject) == ((UnityEngine.Object) (null)))))) {
				// Adds a new AnimatedProgressBar to toasterGroup on every call. It plays from
				// startingValue up to the quest's currentCount, measured against goalCount, and
				// passes no completion callback.
				haxe.root.AnimatedProgressBar b = ((haxe.root.AnimatedProgressBar) (hugs.GameObjectMethods.addTypedComponent<object>(this.toasterGroup, typeof(haxe.root.AnimatedProgressBar))) );
				// startingValue is read through @value, so it must hold a number here. questInfo
				// is dynamic, so its "quest" field is looked up by name and cast to
				// ActiveDailyQuest.
				b.play(this.toaster.progressBar, this.toaster.progressField, 1, this.startingValue.@value, ((model.component.player.ActiveDailyQuest) (haxe.lang.Runtime.getField(this.questInfo, "quest", 1575652322, true)) ).currentCount, this.questComponent.goalCount, default(haxe.lang.Function));
			}
			
			return default(object);
		}
		
	}
	
}


namespace ngui
{
	/// <summary>
	/// Completion callback for the total animation, started in the intro handler below. If
	/// ErrorGameMode.onResult(a) returns false it calls onTotalAnimDone.
	/// </summary>
	public class MissionEnd_onIntroAnimDone_378__Fun : haxe.lang.Function
	{
		public MissionEnd_onIntroAnimDone_378__Fun(MissionEnd _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public MissionEnd _g;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			model.Result a = (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((model.Result) (((object) (__fn_float1))) )) : (((model.Result) (__fn_dyn1) )));
			if (!(controller.gamemode.ErrorGameMode.onResult(a))) {
				this._g.onTotalAnimDone(new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			}
			
			return null;
		}
		
	}
	
}


namespace ngui
{
	/// <summary>
	/// Behaves the same as MissionEnd_onIntroAnimDone_378__Fun: on a false ErrorGameMode.onResult
	/// it continues to onTotalAnimDone.
	/// </summary>
	public class MissionEnd_onIntroAnimDone_378__Fun_0 : haxe.lang.Function
	{
		public MissionEnd_onIntroAnimDone_378__Fun_0(MissionEnd _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public MissionEnd _g;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			model.Result a = (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((model.Result) (((object) (__fn_float1))) )) : (((model.Result) (__fn_dyn1) )));
			if (!(controller.gamemode.ErrorGameMode.onResult(a))) {
				this._g.onTotalAnimDone(new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			}
			
			return null;
		}
		
	}
	
}


namespace ngui
{
	/// <summary>
	/// Handles the result of the intro animation. An Error result is forwarded unchanged to
	/// __return; a success starts the total animation.
	/// </summary>
	public class MissionEnd_onIntroAnimDone_365__Fun : haxe.lang.Function
	{
		public MissionEnd_onIntroAnimDone_365__Fun(MissionEnd _g, haxe.lang.Function __return) : base(1, 0)
		{
			this._g = _g;
			this.__return = __return;
		}
		
		
		public MissionEnd _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			model.Result a = (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((model.Result) (((object) (__fn_float1))) )) : (((model.Result) (__fn_dyn1) )));
			model.Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string error = haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					model.Nothing __temp_tmp11 = ((model.Nothing) (_g.@params[0]) );
					model.Nothing _g1_1 = __temp_tmp11;
					// The flag is set before the destroyed check, so it is true even when the
					// screen is already gone.
					this._g.m_introAnimComplete = true;
					// When the screen is gone it still reports Success, so the caller's chain
					// keeps going without any animation.
					if ((this._g.m_destroyed || ((UnityEngine.Object) (this._g.gameObject) == ((UnityEngine.Object) (null))))) {
						this.__return.__hx_invoke1_o(0, model.Nothing.Success);
					}
					 else {
						string animKey = "mission_end_total";
						UnityEngine.GameObject totalGroup = utils.UnityUtils.findGameObject(this._g.m_resultGroup, "totalGroup");
						// The "mission_end_total" animation is built on the totalGroup child of
						// m_resultGroup and kept in m_endAnim.
						this._g.m_endAnim = UIAnimation.findAndCreateAnim(totalGroup, animKey);
						this._g.m_endAnim.play(default(haxe.lang.Null<double>), new ngui.MissionEnd_onIntroAnimDone_378__Fun(this._g));
						this._g.enableOutsideClickButton(true);
						// Success is reported right after the total animation starts, not when it
						// ends; its end is handled by the callback passed to play.
						this.__return.__hx_invoke1_o(0, model.Nothing.Success);
					}
					
					
					break;
				}
				
				
			}
			
			
			return default(object);
		}
		
	}
	
}


namespace ngui
{
	/// <summary>
	/// Runs once the score count-up stops. It frees the tally sound, plays the reward sound, and
	/// writes the final total label.
	/// </summary>
	public class MissionEnd_rollUpScore_377__Fun : haxe.lang.Function
	{
		public MissionEnd_rollUpScore_377__Fun(sound.PlaySoundState[] sound1, MissionEnd _g, haxe.lang.Function __return) : base(0, 0)
		{
			this.sound1 = sound1;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public sound.PlaySoundState[] sound1;
		
		public MissionEnd _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke0_o()
		{
			// sound1[0] is only filled after the roll-up sound starts, so it is checked before
			// being freed.
			if ((this.sound1[0] != default(sound.PlaySoundState))) {
				this.sound1[0].free();
			}
			
			if ((!(this._g.m_destroyed) && !(((UnityEngine.Object) (this._g.gameObject) == ((UnityEngine.Object) (null)))))) {
				utils.ResourceDomain domain = this._g.getUIDomain();
				sound.SoundManager __temp_tmp15 = default(sound.SoundManager);
				// SoundManager is created on first use and then reused through m_instance.
				if ((sound.SoundManager.m_instance == default(sound.SoundManager))) {
					sound.SoundManager.m_instance = new sound.SoundManager();
				}
				 __temp_tmp15 = sound.SoundManager.m_instance;
				__temp_tmp15.playSound(null, "sound_ui_tallyscreen_rewards", default(haxe.lang.Null<double>), domain);
			}
			
			// Only when the score went up does the label get the delta form, e.g. total 120, delta
			// 30, max 300 gives "120(+30) / 300". Otherwise the label keeps the last "current /
			// max" text written by the step loop.
			if (((this._g.m_scoreDelta > 0) && !(this._g.m_destroyed) && !(((UnityEngine.Object) (this._g.gameObject) == ((UnityEngine.Object) (null)))))) {
				((UILabel) (utils.UnityUtils.findComponent<object>(this._g.m_resultGroup, "totalGroup/totalScoreField", typeof(UILabel))) ).text = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(string.Empty, haxe.lang.Runtime.toString(((object) (this._g.m_totalScore)) )), "(+"), haxe.lang.Runtime.toString(((object) (this._g.m_scoreDelta)) )), ") / "), haxe.lang.Runtime.toString(((object) (this._g.m_maxScore)) ));
			}
			
			// Success is reported even when the screen was destroyed and the label was left alone.
			this.__return.__hx_invoke1_o(0, model.Nothing.Success);
			return default(object);
		}
		
	}
	
}


namespace ngui
{
	/// <summary>
	/// Runs the next roll-up step on a later update. The one-element array lets the step object be
	/// reached after it has been built.
	/// </summary>
	public class MissionEnd_rollUpScore_409__Fun : haxe.lang.Function
	{
		public MissionEnd_rollUpScore_409__Fun(haxe.lang.Function[] __continue_611) : base(0, 0)
		{
			this.__continue_611 = __continue_611;
		}
		
		
		public haxe.lang.Function[] __continue_611;
		
		public override object __hx_invoke0_o()
		{
			this.__continue_611[0].__hx_invoke0_o();
			return default(object);
		}
		
	}
	
}


namespace ngui
{
	/// <summary>
	/// One step of the score count-up. It moves current toward target and either schedules the next
	/// step or calls __break_612 when it is finished.
	/// </summary>
	public class MissionEnd_rollUpScore_382__Fun : haxe.lang.Function
	{
		public MissionEnd_rollUpScore_382__Fun(int target, int[] current, MissionEnd _g, haxe.lang.Function[] __continue_611, haxe.lang.Function __break_612) : base(0, 0)
		{
			this.target = target;
			this.current = current;
			this._g = _g;
			this.__continue_611 = __continue_611;
			this.__break_612 = __break_612;
		}
		
		
		public int target;
		
		public int[] current;
		
		public MissionEnd _g;
		
		public haxe.lang.Function[] __continue_611;
		
		public haxe.lang.Function __break_612;
		
		public override object __hx_invoke0_o()
		{
			// Stops when current reaches target or the screen is gone. Either way the done
			// callback runs, so the sound is freed.
			if ((((this.current[0] != this.target)) && !(this._g.m_destroyed) && !(((UnityEngine.Object) (this._g.gameObject) == ((UnityEngine.Object) (null)))))) {
				// Moves a tenth of the remaining gap, rounded up. From 0 to 95 the values go 10,
				// 19, 28, … For a positive gap d, ceil(d/10) is between 1 and d, so every step
				// makes progress and never overshoots.
				double step = System.Math.Ceiling(((double) (((this.target - this.current[0]))) ) * 0.1);
				int[] __temp_oldval2318 = this.current;
				__temp_oldval2318[0] += ((int) (step) );
				// Shows the running value against the maximum, e.g. "10 / 300" after the first
				// step above.
				this._g.m_totalField.text = haxe.lang.Runtime.concat(haxe.root.Std.@string(((object) (this.current[0]) )), haxe.lang.Runtime.concat(" / ", haxe.lang.Runtime.toString(((object) (this._g.m_maxScore)) )));
				// Each step registers one update callback, so the count advances by at most one
				// step per registration instead of looping in one frame.
				haxe.root.MainObject.instance.addUpdateCallback(new ngui.MissionEnd_rollUpScore_409__Fun(this.__continue_611));
			}
			 else {
				this.__break_612.__hx_invoke0_o();
			}
			
			return default(object);
		}
		
	}
	
}


namespace ngui
{
	/// <summary>
	/// Handles the result of starting the roll-up sound. An Error result is forwarded to __return;
	/// a success begins counting from start to target.
	/// </summary>
	public class MissionEnd_rollUpScore_400__Fun : haxe.lang.Function
	{
		public MissionEnd_rollUpScore_400__Fun(int target, int start, sound.PlaySoundState[] sound1, MissionEnd _g, haxe.lang.Function __return) : base(1, 0)
		{
			this.target = target;
			this.start = start;
			this.sound1 = sound1;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public int target;
		
		public int start;
		
		public sound.PlaySoundState[] sound1;
		
		public MissionEnd _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			model.Result a = (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((model.Result) (((object) (__fn_float1))) )) : (((model.Result) (__fn_dyn1) )));
			model.Result _g = a;
			switch (_g.index) {
				case 0:
				{
					string error = haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0, model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					sound.PlaySoundState state = ((sound.PlaySoundState) (_g.@params[0]) );
					// Stores the sound in the shared array so the done callback can free it.
					this.sound1[0] = state;
					// current sits in a one-element array so every step invocation sees and
					// updates the same counter.
					int[] current = new int[]{this.start};
					haxe.lang.Function onDone = new ngui.MissionEnd_rollUpScore_377__Fun(this.sound1, this._g, this.__return);
					// The array is created before the step object so the step can hold the array
					// that contains itself and reschedule itself through it.
					haxe.lang.Function[] _g_Fun = new haxe.lang.Function[1];
					_g_Fun[0] = new ngui.MissionEnd_rollUpScore_382__Fun(this.target, current, this._g, _g_Fun, onDone);
					// The first step runs right away; the rest follow through update callbacks.
					_g_Fun[0].__hx_invoke0_o();
					break;
				}
				
				
			}
			
			
			return default(object);
		}
		
	}
	
}


namespace ngui
{
	/// <summary>
	/// Fills one score row: titleField gets the translated title key and scoreGroup/scoreField gets
	/// the score text as given.
	/// </summary>
	public class ScoreList : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject
	{
		/// <summary>
		/// Builds the object without running the label setup; __hx_createEmpty uses it.
		/// </summary>
		public ScoreList(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ScoreList(UnityEngine.GameObject gameObject, int title, string score)
		{
			ngui.ScoreList.__hx_ctor_ngui_ScoreList(this, gameObject, title, score);
		}
		
		
		public static void __hx_ctor_ngui_ScoreList(ngui.ScoreList __temp_me1095, UnityEngine.GameObject gameObject, int title, string score)
		{
			((UILabel) (utils.UnityUtils.findComponent<object>(gameObject, "titleField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(title, null);
			((UILabel) (utils.UnityUtils.findComponent<object>(gameObject, "scoreGroup/scoreField", typeof(UILabel))) ).text = score;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new ngui.ScoreList(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Builds from an array of [gameObject, title, score], converting title to int and score to
		/// string.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr)
		{
			return new ngui.ScoreList(((UnityEngine.GameObject) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(((object) (arr[1]) ))) ), ((string) (global::haxe.lang.Runtime.toString(((object) (arr[2]) ))) ));
		}
		
	}
	
}


namespace ngui
{
	/// <summary>
	/// Fills the wounded-units panel with one UnitUsed slot per unit, hides the slots left over,
	/// and hides the whole panel when there are no units.
	/// </summary>
	public class ExhaustedUnits : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject
	{
		public ExhaustedUnits(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ExhaustedUnits(haxe.root.Array<object> units, haxe.ds.StringMap<int> deployedUnitToStamina, UnityEngine.GameObject gameObject)
		{
			ngui.ExhaustedUnits.__hx_ctor_ngui_ExhaustedUnits(this, units, deployedUnitToStamina, gameObject);
		}
		
		
		public static void __hx_ctor_ngui_ExhaustedUnits(ngui.ExhaustedUnits __temp_me1096, haxe.root.Array<object> units, haxe.ds.StringMap<int> deployedUnitToStamina, UnityEngine.GameObject gameObject)
		{
			int count = 0;
			{
				int _g_current = 0;
				haxe.root.Array<object> _g_array = units;
				while ((_g_current < _g_array.length)) {
					model.entity.ModelEntity unit = ((model.entity.ModelEntity) (_g_array[_g_current++]) );
					model.component.item.ItemComponent itemCom = null;
					System.Type itemType = typeof(model.component.item.ItemComponent);
					// Uses the entity's component-type map when it already holds the component,
					// and otherwise falls back to getComponent_.
					if (unit.m_componentTypeMap.exists(itemType)) {
						itemCom = ((model.component.item.ItemComponent) (((object) (((model.component.ModelComponent) (unit.m_componentTypeMap.@get(itemType).@value) ))) ));
					}
					 else {
						itemCom = ((model.component.item.ItemComponent) (unit.getComponent_<object>(itemType)) );
					}
					
					model.component.unit.UnitComponent unitCom = null;
					System.Type unitType = typeof(model.component.unit.UnitComponent);
					if (unit.m_componentTypeMap.exists(unitType)) {
						unitCom = ((model.component.unit.UnitComponent) (((object) (((model.component.ModelComponent) (unit.m_componentTypeMap.@get(unitType).@value) ))) ));
					}
					 else {
						unitCom = ((model.component.unit.UnitComponent) (unit.getComponent_<object>(unitType)) );
					}
					
					// The slot icon is the item icon with "_reward" appended, e.g. icon "X"
					// becomes "X_reward".
					string slotIconName = global::haxe.lang.Runtime.concat(((string) (itemCom.icon) ), "_reward");
					// Slots are named by position from one: the first unit fills "unit1". Stamina
					// is read from deployedUnitToStamina by the unit's instanceID, and the
					// UnitUsed constructor does all the work of filling the slot.
					ngui.UnitUsed unitUsed = new ngui.UnitUsed(((model.component.unit.UnitComponent) (unitCom) ), ((string) (slotIconName) ), ((int) (haxe.lang.Runtime.toInt(deployedUnitToStamina.@get(unit.instanceID).@value)) ), ((UnityEngine.GameObject) (utils.UnityUtils.findGameObject(gameObject, global::haxe.lang.Runtime.concat("unit", haxe.lang.Runtime.toString(((object) (count + 1) )))))) );
					count++;
				}
				
			}
			
			
			// The locale template is loaded once from the "locale" singleton. On the error branch
			// Locale.m_template stays null.
			if ((Locale.m_template == null)) {
				model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
				switch (localeResult.index) {
					case 0:
					{
						break;
					}
					
					
					case 1:
					{
						Locale.m_template = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			model.component.locale.LocaleComponent locale = Locale.m_template;
			int titleKey = locale.mission_results_wounded;
			((UILabel) (utils.UnityUtils.findComponent<object>(gameObject, "titleField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(titleKey, null);
			{
				// Hides the slots after the filled ones, up to "unit7". With three units, unit1 to
				// unit3 are filled and unit4 to unit7 are deactivated.
				int _g2_start = count;
				int _g2_end = 7;
				while ((_g2_start < _g2_end)) {
					int i = _g2_start++;
					UnityEngine.GameObject gameObject2 = utils.UnityUtils.findGameObject(gameObject, global::haxe.lang.Runtime.concat("unit", haxe.lang.Runtime.toString(((object) (i + 1) ))));
					gameObject2.SetActive(false);
				}
				
			}
			
			// The panel stays visible only when at least one unit was listed.
			gameObject.SetActive(!((count == 0)));
		}
		
		
		public static object __hx_createEmpty()
		{
			return new ngui.ExhaustedUnits(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(haxe.root.Array arr)
		{
			return new ngui.ExhaustedUnits(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[0]) ))) ), ((haxe.ds.StringMap<int>) (haxe.ds.StringMap<object>.__hx_cast<int>(((haxe.ds.StringMap) (arr[1]) ))) ), ((UnityEngine.GameObject) (arr[2]) ));
		}
		
	}
	
}


namespace ngui
{
	/// <summary>
	/// Shows one unit slot with its icon and either a stamina bar or the exhausted overlay.
	/// </summary>
	public class UnitUsed : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject
	{
		public UnitUsed(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public UnitUsed(model.component.unit.UnitComponent unitCom, string slotIconName, int curStamina, UnityEngine.GameObject gameObject)
		{
			ngui.UnitUsed.__hx_ctor_ngui_UnitUsed(this, unitCom, slotIconName, curStamina, gameObject);
		}
		
		
		public static void __hx_ctor_ngui_UnitUsed(ngui.UnitUsed __temp_me1097, model.component.unit.UnitComponent unitCom, string slotIconName, int curStamina, UnityEngine.GameObject gameObject)
		{
			// Activates the slot first, since ExhaustedUnits may have left it hidden.
			gameObject.SetActive(true);
			((UISprite) (utils.UnityUtils.findComponent<object>(gameObject, "icon", typeof(UISprite))) ).spriteName = slotIconName;
			UnityEngine.GameObject stamina = utils.UnityUtils.findGameObject(gameObject, "progressEnergy");
			UnityEngine.GameObject exhausted = utils.UnityUtils.findGameObject(gameObject, "exhaustedOverlay");
			// At zero stamina the exhausted overlay replaces the bar entirely.
			if ((curStamina == 0)) {
				exhausted.SetActive(true);
				stamina.SetActive(false);
			}
			 else {
				exhausted.SetActive(false);
				// Fill fraction of the bar, e.g. 3 of a staminaMax of 5 gives 0.6.
				double percent = ((double) (curStamina) ) / ((double) unitCom.staminaMax);
				UISlider energySlider = ((UISlider) (hugs.GameObjectMethods.getTypedComponent<object>(stamina, typeof(UISlider))) );
				UIUtils.setSliderValue(((UISlider) (energySlider) ), ((float) percent));
				((UIProgressBar) (energySlider) ).foregroundWidget.color = ((curStamina == unitCom.staminaMax)) ? ((UnityEngine.Color) (UIUtils.COLOR_GREEN) ) : ((((curStamina < 2)) ? ((UnityEngine.Color) (UIUtils.COLOR_RED) ) : ((UnityEngine.Color) (UIUtils.COLOR_YELLOW) )));
				stamina.SetActive(true);
			}
			
		}
		
		
		public static object __hx_createEmpty()
		{
			return new ngui.UnitUsed(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Builds from an array of [unitCom, slotIconName, curStamina, gameObject], converting the
		/// middle two to string and int.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr)
		{
			return new ngui.UnitUsed(((model.component.unit.UnitComponent) (arr[0]) ), ((string) (global::haxe.lang.Runtime.toString(((object) (arr[1]) ))) ), ((int) (global::haxe.lang.Runtime.toInt(((object) (arr[2]) ))) ), ((UnityEngine.GameObject) (arr[3]) ));
		}
		
	}
	
}
