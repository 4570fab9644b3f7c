/*
 * Callback objects that carry the autoresolve screen's asynchronous setup and teardown, each
 * holding the Autoresolve instance and the continuations it needs. When loading finishes, one
 * callback reads labels, localized texts, animations and a sound, then reports success. A loop
 * over unit indices loads each hero's full-size texture; each texture request is counted per
 * resource ID in the UI domain while it is in flight, and each step resumes through a shared
 * one-slot continuation. Later callbacks chain the intro, progress and outro animation completions
 * through ErrorGameMode.onResult. The last ones return to the metagame at the first mission's
 * location.
 */
using haxe.lang;
using System;
namespace ngui{
	/// <summary>
	/// Runs once the screen's layout is available. It must run before the animations are used,
	/// because it creates and stores all three of them on the Autoresolve instance.
	/// </summary>
	public class Autoresolve_onLoaded_377__Fun : global::haxe.lang.Function{
		public Autoresolve_onLoaded_377__Fun(global::ngui.Autoresolve _g, global::haxe.lang.Function __return) : base(0, 0){
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o(){
			// The total score label is kept on the instance for later updates and starts at "0".
			this._g.m_totalField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "totalGroup/totalScoreField", typeof(global::UILabel))) );
			this._g.m_totalField.text = "0";
			int i = default(int);
			global::model.component.locale.LocaleComponent component = default(global::model.component.locale.LocaleComponent);
			// The locale template is cached on Locale and fetched from the "locale" singleton
			// component only while the cache is still empty. A result of index 1 fills the cache;
			// an index 0 result is read as text and then left unused.
			if (global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent)){
				global::model.Result _g_result_default = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent))) );
				global::model.Result _g_result_default1 = _g_result_default;
				switch (_g_result_default1.index){
					case 0:
					{
						string text1 = global::haxe.lang.Runtime.toString(_g_result_default1.@params[0]);
						int tag1 = 0;
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent locale = ((global::model.component.locale.LocaleComponent) (_g_result_default1.@params[0]) );
						global::ngui.Locale.m_template = locale;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
			// The same cache lookup is repeated for the completion text, so the second lookup
			// reads the template filled by the first.
			component = global::ngui.Locale.m_template;
			i = component.autoresolve_fight;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "textGroup/fightText", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(i, default(global::haxe.root.Array));
			int i1 = default(int);
			global::model.component.locale.LocaleComponent component1 = default(global::model.component.locale.LocaleComponent);
			if (global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent)){
				global::model.Result _g_result_default2 = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent))) );
				global::model.Result _g_result_default3 = _g_result_default2;
				switch (_g_result_default3.index){
					case 0:
					{
						string text2 = global::haxe.lang.Runtime.toString(_g_result_default3.@params[0]);
						int tag2 = 0;
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent locale1 = ((global::model.component.locale.LocaleComponent) (_g_result_default3.@params[0]) );
						global::ngui.Locale.m_template = locale1;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
			component1 = global::ngui.Locale.m_template;
			i1 = component1.autoresolve_complete;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "textGroup/completeText", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(i1, default(global::haxe.root.Array));
			// All three animations are created before the intro is played, so the intro's
			// completion callback can already find the progress and outro animations.
			this._g.m_outroAnim = global::ngui.UIAnimation.findAndCreateAnim(this._g.gameObject, "autoresolve_outro");
			this._g.m_progressAnim = global::ngui.UIAnimation.findAndCreateAnim(this._g.gameObject, "autoresolve_progress");
			this._g.m_introAnim = global::ngui.UIAnimation.findAndCreateAnim(this._g.gameObject, "autoresolve_intro");
			this._g.m_introAnim.play(default(global::haxe.lang.Null<double>), new global::ngui.Autoresolve_onLoaded_110__Fun(this._g));
			global::utils.ResourceDomain _g2 = this._g.getUIDomain();
			// The SoundManager singleton is created on first use, so this call is valid even if no
			// sound has played yet.
			if (global::sound.SoundManager.m_instance == default(global::sound.SoundManager)) {
				global::sound.SoundManager.m_instance = new global::sound.SoundManager();
			}
			
			global::sound.SoundManager _g11 = global::sound.SoundManager.m_instance;
			// The quick fight sound is played within the screen's own UI resource domain.
			_g11.playSound(null, "sound_ui_quick_fight", default(global::haxe.lang.Null<double>), _g2);
			this._g.enableOutsideClickButton(true);
			// Success is reported to the caller only after every field above has been set.
			this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
			return default(object);
		}
		
		
		public global::ngui.Autoresolve _g;
		
		public global::haxe.lang.Function __return;
		
	}
	
	
}


namespace ngui{
	/// <summary>
	/// Runs when the full-size texture for unit index i has finished loading. It puts the texture
	/// on the member's widgets, then moves the loading loop on to the next step.
	/// </summary>
	public class Autoresolve_onLoaded_91__Fun_0 : global::haxe.lang.Function{
		public Autoresolve_onLoaded_91__Fun_0(int i, global::ngui.Autoresolve _g, global::haxe.lang.Function[] __continue_777) : base(1, 0){
			this.i = i;
			this._g = _g;
			this.__continue_777 = __continue_777;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			// The Result can arrive in either argument slot. When the object slot is undefined,
			// the value is taken from the numeric slot instead.
			global::model.Result rx = (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ) ? (((global::model.Result) (((object) (((double) (__fn_float1) )) )) )) : ((global::model.Result) (__fn_dyn1) ));
			global::model.Result _g = rx;
			switch (_g.index){
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					object stack = default(object);
					// A failed load is only logged as a warning. The member keeps its current
					// texture and the loop still continues.
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, ((string) (global::haxe.lang.Runtime.concat("Error loading hero character texture: ", error)) ), ((object) (stack) ), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoaded", "ngui.Autoresolve", "Autoresolve.hx"}, new int[]{1981972957}, new double[]{94}));
					break;
				}
				
				
				case 1:
				{
					// Widget paths count from 1: for i = 0 the texture goes to
					// teamMember_1/character and to teamMember_1_vaporize/character, so both
					// versions of the member show the same image.
					global::UnityEngine.Texture2D texture = ((global::UnityEngine.Texture2D) (_g.@params[0]) );
					((global::UITexture) (((global::UIWidget) (((global::UITexture) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("widgetTeamMember/teamMember_", global::haxe.lang.Runtime.toString(((object) (( this.i + 1 )) ))), "/character"), typeof(global::UITexture))) )) )) ).mainTexture = ((global::UnityEngine.Texture) (texture) );
					((global::UITexture) (((global::UIWidget) (((global::UITexture) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("widgetTeamMember/teamMember_", global::haxe.lang.Runtime.toString(((object) (( this.i + 1 )) ))), "_vaporize/character"), typeof(global::UITexture))) )) )) ).mainTexture = ((global::UnityEngine.Texture) (texture) );
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			// Index 0 of the shared array is read at call time, so this runs whatever step
			// function is stored there now.
			this.__continue_777[0].__hx_invoke0_o();
			return default(object);
		}
		
		
		public int i;
		
		public global::ngui.Autoresolve _g;
		
		/// <summary>
		/// A one-element array shared with the loop step, so every callback calls the same step
		/// function stored at index 0.
		/// </summary>
		public global::haxe.lang.Function[] __continue_777;
		
	}
	
	
}


namespace ngui{
	/// <summary>
	/// Wraps a texture request made through a ResourceDomain. It settles the domain's in-flight
	/// count for id2 before passing the result on unchanged.
	/// </summary>
	public class Autoresolve_onLoaded_91__Fun : global::haxe.lang.Function{
		public Autoresolve_onLoaded_91__Fun(string id2, global::utils.ResourceDomain _g2, global::haxe.lang.Function __return1) : base(1, 0){
			this.id2 = id2;
			this._g2 = _g2;
			this.__return1 = __return1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::model.Result result = (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ) ? (((global::model.Result) (((object) (((double) (__fn_float1) )) )) )) : ((global::model.Result) (__fn_dyn1) ));
			global::model.Result _g2_result = result;
			// This undoes the increment the loop step made before the request. For example, a
			// count of 2 drops to 1, while a count of 1 removes the entry, so a finished ID leaves
			// no zero entry behind.
			if (this._g2.m_loadingResources.exists(this.id2)) {
				global::haxe.lang.Null<int> oc = this._g2.m_loadingResources.get(this.id2);
				if (oc.@value > 1) {
					int _g21 = ( oc.@value - 1 );
					this._g2.m_loadingResources.set(this.id2, _g21);
					int _g1 = _g21;
				}
				 else {
					this._g2.m_loadingResources.remove(this.id2);
				}
				
			}
			
			// The result is forwarded only after the count is settled, so the next request for the
			// same ID sees the correct count.
			this.__return1.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (_g2_result) ));
			return default(object);
		}
		
		
		public string id2;
		
		public global::utils.ResourceDomain _g2;
		
		public global::haxe.lang.Function __return1;
		
	}
	
	
}


namespace ngui{
	/// <summary>
	/// One step of an asynchronous loop over unit indices. Each index either loads a texture, whose
	/// callback chain calls __continue_777[0], or skips ahead to the next step at once. When the
	/// iterator runs out, __break_778 is called.
	/// </summary>
	public class Autoresolve_onLoaded_382__Fun : global::haxe.lang.Function{
		public Autoresolve_onLoaded_382__Fun(global::ngui.Autoresolve _g, global::haxe.lang.Function __return, object __iterator, global::haxe.lang.Function[] __continue_777, global::haxe.lang.Function __break_778) : base(0, 0){
			this._g = _g;
			this.__return = __return;
			this.__iterator = __iterator;
			this.__continue_777 = __continue_777;
			this.__break_778 = __break_778;
		}
		
		
		public override object __hx_invoke0_o(){
			// The iterator is dynamic, so hasNext and next are called by field name.
			if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(this.__iterator, "hasNext", 407283053, default(global::haxe.root.Array)))) {
				int t = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(this.__iterator, "next", 1224901875, default(global::haxe.root.Array)));
				// An index past the end of m_units has no unit, and the loop goes straight to the
				// next step.
				if (this._g.m_units.length > t) {
					global::model.entity.ModelEntity item = default(global::model.entity.ModelEntity);
					// The InventorySystem singleton is created on first use.
					if (global::model.system.InventorySystem.m_instance == default(global::model.system.InventorySystem)) {
						global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
					}
					
					global::model.system.InventorySystem _g3 = global::model.system.InventorySystem.m_instance;
					global::model.Result _g1_result = _g3.getItemByInstanceID(global::haxe.lang.Runtime.toString(this._g.m_units[((int) (t) )]), default(global::model.system.InventoryOwner));
					global::model.Result _g2_result = _g1_result;
					switch (_g2_result.index){
						case 0:
						{
							string e = global::haxe.lang.Runtime.toString(_g2_result.@params[0]);
							// A failed item lookup is returned as an Error to the loop's caller.
							// No continuation is called here, so the loop stops at this unit.
							this.__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(e)) ));
							break;
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity character = ((global::model.entity.ModelEntity) (_g2_result.@params[0]) );
							item = character;
							global::model.component.item.ItemComponent itemComponent = default(global::model.component.item.ItemComponent);
							System.Type type = typeof(global::model.component.item.ItemComponent);
							global::model.component.item.ItemComponent item1 = default(global::model.component.item.ItemComponent);
							System.Type tKey = type;
							// The component is taken from the entity's type map when present
							// there, otherwise from getComponent_.
							if (item.m_componentTypeMap.exists(tKey)) {
								item1 = ((global::model.component.item.ItemComponent) ((global::model.component.ModelComponent) (item.m_componentTypeMap.get(tKey)).value) );
							}
							 else {
								item1 = ((global::model.component.item.ItemComponent) (item.getComponent_<object>(type)) );
							}
							
							itemComponent = item1;
							string iconAlias = itemComponent.icon;
							global::utils.ResourceDomain _g1 = this._g.getUIDomain();
							// The resource ID is built from the item's icon: an icon "knight"
							// gives "UI/Layouts/characters/knight_full".
							string id2 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/Layouts/characters/", iconAlias), "_full");
							global::haxe.lang.Function __return1 = new global::ngui.Autoresolve_onLoaded_91__Fun_0(t, this._g, this.__continue_777);
							global::utils.ResourceDomain _g21 = _g1;
							// The in-flight count for this ID goes up by one before the request: a
							// missing entry becomes 1, an existing 1 becomes 2.
							// Autoresolve_onLoaded_91__Fun lowers it again when the load
							// completes.
							int c = 0;
							if (_g1.m_loadingResources.exists(id2)) {
								c = _g1.m_loadingResources.get(id2).@value;
							}
							
							int _g11 = ( c + 1 );
							_g1.m_loadingResources.set(id2, _g11);
							int _g31 = _g11;
							// The completion chain runs in order: the count is settled first, then
							// the textures are applied, then the loop continues.
							_g1.getResource_<object>(id2, typeof(global::UnityEngine.Texture2D), null, new global::ngui.Autoresolve_onLoaded_91__Fun(id2, _g21, __return1));
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				 else {
					// Out-of-range indices continue through the same shared step function that
					// loaded units use.
					this.__continue_777[0].__hx_invoke0_o();
				}
				
			}
			 else {
				// An exhausted iterator ends the loop through the break continuation.
				this.__break_778.__hx_invoke0_o();
			}
			
			return default(object);
		}
		
		
		public global::ngui.Autoresolve _g;
		
		public global::haxe.lang.Function __return;
		
		public object __iterator;
		
		/// <summary>
		/// The same one-slot array given to every texture callback this step creates.
		/// </summary>
		public global::haxe.lang.Function[] __continue_777;
		
		public global::haxe.lang.Function __break_778;
		
	}
	
	
}


namespace ngui{
	/// <summary>
	/// Handles the intro animation's completion result. The progress animation starts only when
	/// ErrorGameMode.onResult returns false.
	/// </summary>
	public class Autoresolve_onIntroAnimComplete_133__Fun : global::haxe.lang.Function{
		public Autoresolve_onIntroAnimComplete_133__Fun(global::ngui.Autoresolve _g) : base(1, 0){
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::model.Result result = (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ) ? (((global::model.Result) (((object) (((double) (__fn_float1) )) )) )) : ((global::model.Result) (__fn_dyn1) ));
			if (!(global::controller.gamemode.ErrorGameMode.onResult(result))) {
				// ErrorGameMode.onResult is passed on as the completion callback of the next
				// stage.
				this._g.onProgressAnimComplete(new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			}
			
			return default(object);
		}
		
		
		public global::ngui.Autoresolve _g;
		
	}
	
	
}


namespace ngui{
	/// <summary>
	/// Handles the progress animation's completion result. The outro starts only when
	/// ErrorGameMode.onResult returns false, again with onResult as its callback.
	/// </summary>
	public class Autoresolve_onProgressAnimComplete_146__Fun : global::haxe.lang.Function{
		public Autoresolve_onProgressAnimComplete_146__Fun(global::ngui.Autoresolve _g) : base(1, 0){
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::model.Result result = (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ) ? (((global::model.Result) (((object) (((double) (__fn_float1) )) )) )) : ((global::model.Result) (__fn_dyn1) ));
			if (!(global::controller.gamemode.ErrorGameMode.onResult(result))) {
				this._g.onOutroAnimComplete(new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			}
			
			return default(object);
		}
		
		
		public global::ngui.Autoresolve _g;
		
	}
	
	
}


namespace ngui{
	/// <summary>
	/// Final callback of the return to the metagame. It hides the activity indicator shown before
	/// the transition and passes the result to ErrorGameMode.onResult.
	/// </summary>
	public class Autoresolve_showRewards_198__Fun : global::haxe.lang.Function{
		public Autoresolve_showRewards_198__Fun() : base(1, 0){
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::model.Result r = (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ) ? (((global::model.Result) (((object) (((double) (__fn_float1) )) )) )) : ((global::model.Result) (__fn_dyn1) ));
			global::ui.ActivityIndicator.hide();
			global::controller.gamemode.ErrorGameMode.onResult(r);
			return default(object);
		}
		
		
		/// <summary>
		/// This callback holds no state, so a single instance is cached here and reused by
		/// Autoresolve_showRewards_192__Fun.
		/// </summary>
		public static global::ngui.Autoresolve_showRewards_198__Fun __hx_current;
		
	}
	
	
}


namespace ngui{
	/// <summary>
	/// Leaves the rewards display for the metagame, opening the point of interest of the first
	/// mission.
	/// </summary>
	public class Autoresolve_showRewards_192__Fun : global::haxe.lang.Function{
		public Autoresolve_showRewards_192__Fun(bool isCampaignMission, global::ngui.Autoresolve _g1) : base(0, 0){
			this.isCampaignMission = isCampaignMission;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o(){
			// The UIManager singleton is created on first use, so the semaphore pop below always
			// has a manager.
			if (global::ui.UIManager.s_instance == default(global::ui.UIManager)) {
				global::ui.UIManager.s_instance = new global::ui.UIManager();
			}
			
			global::ui.UIManager uiManager = global::ui.UIManager.s_instance;
			uiManager.widgetHideSemaphore.pop();
			string mainMissionLocationIID = default(string);
			global::model.component.mission.MissionComponent _g = default(global::model.component.mission.MissionComponent);
			// Only the mission at index 0 decides the location; any other entries in m_missions
			// are not read here.
			global::model.entity.ModelEntity item = ((global::model.entity.ModelEntity) (this._g1.m_missions.__get(((int) (0) ))) );
			System.Type type = typeof(global::model.component.mission.MissionComponent);
			global::model.component.mission.MissionComponent item1 = default(global::model.component.mission.MissionComponent);
			System.Type tKey = type;
			if (item.m_componentTypeMap.exists(tKey)) {
				item1 = ((global::model.component.mission.MissionComponent) ((global::model.component.ModelComponent) (item.m_componentTypeMap.get(tKey)).value) );
			}
			 else {
				item1 = ((global::model.component.mission.MissionComponent) (item.getComponent_<object>(type)) );
			}
			
			_g = item1;
			mainMissionLocationIID = _g.locationIID;
			global::controller.gamemode.MetagameAction action = default(global::controller.gamemode.MetagameAction);
			// Campaign missions open the solo point of interest with its animation. Other missions
			// open the point of interest at the first mission's location.
			if (this.isCampaignMission) {
				action = global::controller.gamemode.MetagameAction.OpenSoloPOIAndAnimate;
			}
			 else {
				action = global::controller.gamemode.MetagameAction.OpenPOI(mainMissionLocationIID);
			}
			
			// The indicator shown here stays up until Autoresolve_showRewards_198__Fun hides it,
			// once gotoMetagame calls back.
			global::ui.ActivityIndicator.show();
			global::controller.gamemode.MetagameAction action1 = action;
			bool progress = false;
			global::ngui.Autoresolve_showRewards_198__Fun __fn = default(global::ngui.Autoresolve_showRewards_198__Fun);
			// The cached callback instance is reused when present, otherwise it is created and
			// cached.
			if (global::ngui.Autoresolve_showRewards_198__Fun.__hx_current != default(global::ngui.Autoresolve_showRewards_198__Fun)) {
				__fn = global::ngui.Autoresolve_showRewards_198__Fun.__hx_current;
			}
			 else {
				__fn = new global::ngui.Autoresolve_showRewards_198__Fun();
				global::ngui.Autoresolve_showRewards_198__Fun.__hx_current = __fn;
			}
			
			global::controller.gamemode.RootGameMode.gotoMetagame(action1, progress, null, __fn);
			return default(object);
		}
		
		
		public bool isCampaignMission;
		
		public global::ngui.Autoresolve _g1;
		
	}
	
	
}
