/*
 * Results screen built from a faction, units, missions and one score per mission; it sums the
 * scores into a total and plays intro, progress and outro animations before showing rewards.
 * onBeforeLoad hides other widgets and the world-map tab, and onLoaded starts a chain of
 * callbacks. onIntroAnimComplete starts a score roll-up that onUpdate advances each frame, and
 * onProgressAnimComplete fixes the final total and plays the outro. onOutroAnimComplete, or a
 * click outside when the outro is not playing, calls showRewards. showRewards gathers mission
 * rewards and daily quests, replaces any popups with a QuickFightRewards modal and clears the meta
 * game mode's autoresolve flag.
 */
namespace ngui {
	public class Autoresolve : global::ngui.UI {
		/// <summary>
		/// Upper bound of the IntIterator built in onLoaded, which yields 0 through 6, seven
		/// values.
		/// </summary>
		public static    int CHARACTERS = 7;
		
		/// <summary>
		/// Length of the score roll-up in the same units as onUpdate's deltaTime; once m_dTime
		/// reaches it, the displayed value equals the total.
		/// </summary>
		public static    double ANIM_TIME = 3.75;
		
		/// <summary>
		/// Bare constructor used by __hx_createEmpty; it skips the UI base setup and all field
		/// initialisation.
		/// </summary>
		public    Autoresolve(haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
				#line 46 "Source/ngui/Autoresolve.hx"
				{
				}
				
			}
		}
		
		
		public    Autoresolve(global::model.Faction faction, global::haxe.root.Array<object> units, global::haxe.root.Array<object> missions, global::haxe.root.Array<int> scores) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
			global::ngui.Autoresolve.__hx_ctor_ngui_Autoresolve(this, faction, units, missions, scores);
		}
		
		
		/// <summary>
		/// m_rollUpScore and m_dTime are reset before the UI base constructor runs. The total
		/// starts at zero and adds every entry of scores, so [120, 80, 50] gives 250. scores must
		/// line up with missions by index, because showRewards reads m_scores[i] for mission i.
		/// </summary>
		public new static   void __hx_ctor_ngui_Autoresolve(global::ngui.Autoresolve __temp_me1025, global::model.Faction faction, global::haxe.root.Array<object> units, global::haxe.root.Array<object> missions, global::haxe.root.Array<int> scores){
			unchecked {
				__temp_me1025.m_rollUpScore = false;
				#line 21 "Source/ngui/Autoresolve.hx"
				__temp_me1025.m_dTime = 0.0;
				#line 30 "Source/ngui/Autoresolve.hx"
				global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1025);
				#line 32 "Source/ngui/Autoresolve.hx"
				__temp_me1025.m_faction = faction;
				#line 33 "Source/ngui/Autoresolve.hx"
				__temp_me1025.m_units = units;
				#line 34 "Source/ngui/Autoresolve.hx"
				__temp_me1025.m_missions = missions;
				#line 35 "Source/ngui/Autoresolve.hx"
				__temp_me1025.m_scores = scores;
				#line 36 "Source/ngui/Autoresolve.hx"
				__temp_me1025.m_totalScore = 0;
				#line 38 "Source/ngui/Autoresolve.hx"
				{
					#line 38 "Source/ngui/Autoresolve.hx"
					int _g = 0;
					#line 38 "Source/ngui/Autoresolve.hx"
					while (( _g < scores.length )) {
						#line 38 "Source/ngui/Autoresolve.hx"
						int score = scores[_g];
						#line 38 "Source/ngui/Autoresolve.hx"
						 ++ _g;
						#line 39 "Source/ngui/Autoresolve.hx"
						__temp_me1025.m_totalScore += score;
					}
					
				}
				
				#line 41 "Source/ngui/Autoresolve.hx"
				// Outside clicks are enabled so that onClickOutside can skip the animations.
				__temp_me1025.setAllowOutsideClicks(true);
			}
		}
		
		
		public new static   object __hx_createEmpty() {
			unchecked {
				return new global::ngui.Autoresolve(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public new static   object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				// arr holds the constructor arguments in order; the faction arrives as an int and
				// is cast to the enum.
				return new global::ngui.Autoresolve(( (global::model.Faction) (((int) (arr[0]) )) ), global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) )), global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[2]) )), global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (arr[3]) )));
			}
		}
		
		
		public  global::model.Faction m_faction;
		
		public  global::haxe.root.Array<object> m_missions;
		
		public  global::haxe.root.Array<int> m_scores;
		
		public  global::haxe.root.Array<object> m_units;
		
		/// <summary>
		/// Label showing the total; onUpdate writes it during the roll-up and
		/// onProgressAnimComplete writes the final value.
		/// </summary>
		public  global::UILabel m_totalField;
		
		/// <summary>
		/// Sum of m_scores: the value the roll-up counts up to, and the score handed to the rewards
		/// popup.
		/// </summary>
		public  int m_totalScore;
		
		/// <summary>
		/// Time accumulated during the roll-up; it is only reset at construction.
		/// </summary>
		public  double m_dTime;
		
		/// <summary>
		/// Set true by onIntroAnimComplete and false by onProgressAnimComplete; only while it is
		/// true does onUpdate change the total label.
		/// </summary>
		public  bool m_rollUpScore;
		
		public  global::ngui.UIAnimation m_introAnim;
		
		public  global::ngui.UIAnimation m_progressAnim;
		
		public  global::ngui.UIAnimation m_outroAnim;
		
		/// <summary>
		/// Resource path of the layout this screen loads.
		/// </summary>
		public override   string getPrefabName(){
			unchecked {
				#line 44 "Source/ngui/Autoresolve.hx"
				return "UI/Layouts/auto_resolve/layout_autoresolve";
			}
		}
		
		
		/// <summary>
		/// Pushes the UIManager widget-hide semaphore and, when a WorldMapGameMode is current,
		/// pushes its hide tab. UIManager and GameModeController are created on first use if
		/// absent. Returns Success.
		/// </summary>
		public override   global::model.Result onBeforeLoad(){
			unchecked {
				#line 50 "Source/ngui/Autoresolve.hx"
				if (( global::ui.UIManager.s_instance == default(global::ui.UIManager) )) {
					#line 51 "Source/ngui/Autoresolve.hx"
					global::ui.UIManager.s_instance = new global::ui.UIManager();
				}
				
				#line 52 "Source/ngui/Autoresolve.hx"
				global::ui.UIManager uiManager = global::ui.UIManager.s_instance;
				#line 53 "Source/ngui/Autoresolve.hx"
				uiManager.widgetHideSemaphore.push();
				#line 55 "Source/ngui/Autoresolve.hx"
				global::System.Type worldmodeType = typeof(global::controller.gamemode.WorldMapGameMode);
				#line 56 "Source/ngui/Autoresolve.hx"
				if (( global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController) )) {
					#line 57 "Source/ngui/Autoresolve.hx"
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
				#line 58 "Source/ngui/Autoresolve.hx"
				global::controller.gamemode.GameModeController gameModeController = global::controller.gamemode.GameModeController.s_instance;
				#line 59 "Source/ngui/Autoresolve.hx"
				object mode = gameModeController.getCurrentModeOfType<object>(worldmodeType);
				#line 60 "Source/ngui/Autoresolve.hx"
				// A null mode stays null through the cast and is checked next, so the tab step is
				// simply skipped.
				global::controller.gamemode.WorldMapGameMode worldmap = ( (global::controller.gamemode.WorldMapGameMode) (mode) );
				#line 61 "Source/ngui/Autoresolve.hx"
				if (( worldmap != default(global::controller.gamemode.WorldMapGameMode) )) {
					#line 62 "Source/ngui/Autoresolve.hx"
					worldmap.pushHideTab();
				}
				
				#line 64 "Source/ngui/Autoresolve.hx"
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Starts the load-time sequence. It builds an iterator over 0 to CHARACTERS - 1, a
		/// finishing callback bound to this screen and __return, and a step function stored in a
		/// one-slot array. That array is also passed to the step itself, so the step can call
		/// itself again through the slot. Invoking the slot's function starts the chain; __return
		/// is handed on rather than called here.
		/// </summary>
		public override   void onLoaded(global::haxe.lang.Function @__return){
			unchecked {
				#line 65 "Source/ngui/Autoresolve.hx"
				global::ngui.Autoresolve _g = this;
				#line 65 "Source/ngui/Autoresolve.hx"
				object result = default(object);
				#line 65 "Source/ngui/Autoresolve.hx"
				object iterator = new global::haxe.root.IntIterator(0, global::ngui.Autoresolve.CHARACTERS);
				#line 65 "Source/ngui/Autoresolve.hx"
				result = iterator;
				#line 65 "Source/ngui/Autoresolve.hx"
				global::haxe.lang.Function onFinished2 = new global::ngui.Autoresolve_onLoaded_377__Fun(_g, @__return);
				#line 65 "Source/ngui/Autoresolve.hx"
				global::haxe.lang.Function[] nextTalker_env = new global::haxe.lang.Function[1];
				#line 65 "Source/ngui/Autoresolve.hx"
				nextTalker_env[0] = new global::ngui.Autoresolve_onLoaded_382__Fun(_g, @__return, result, nextTalker_env, onFinished2);
				#line 384 "Source/ngui/Autoresolve.hx"
				nextTalker_env[0].__hx_invoke0_o();
			}
		}
		
		
		public override   void onUpdate(double deltaTime){
			unchecked {
				#line 13 "Source/ngui/Autoresolve.hx"
				// The base update runs every frame, whether or not the roll-up is active.
				base.onUpdate(deltaTime);
				#line 14 "Source/ngui/Autoresolve.hx"
				if (this.m_rollUpScore) {
					#line 15 "Source/ngui/Autoresolve.hx"
					this.m_dTime += deltaTime;
					#line 16 "Source/ngui/Autoresolve.hx"
					// Capped at 1 so the label never passes the total, however long the screen
					// stays in the roll-up.
					double normalizedTime = global::System.Math.Min(((double) (1) ), ( this.m_dTime / global::ngui.Autoresolve.ANIM_TIME ));
					#line 17 "Source/ngui/Autoresolve.hx"
					// Shown value is ceil(total × progress). With total 250 and m_dTime 1.5,
					// progress is 1.5 / 3.75 = 0.4 and the label reads 100. Because of the
					// ceiling, any positive total already shows at least 1 after the first small
					// frame.
					int value = ((int) (((double) (global::System.Math.Ceiling(( ((double) (this.m_totalScore) ) * normalizedTime ))) )) );
					#line 18 "Source/ngui/Autoresolve.hx"
					this.m_totalField.text = global::haxe.root.Std.@string(value);
				}
				
			}
		}
		
		
		/// <summary>
		/// Skips ahead by snapping the intro and progress animations to their end. If the outro is
		/// playing, it is snapped to its end too. Otherwise showRewards runs now, and its error, if
		/// any, is returned as this call's result. Both m_introAnim and m_progressAnim are used
		/// without a null check, so they must be set before an outside click arrives.
		/// </summary>
		public override   global::model.Result onClickOutside(){
			unchecked {
				#line 174 "Source/ngui/Autoresolve.hx"
				this.m_introAnim.setNormalizedPosition(((double) (1) ));
				#line 175 "Source/ngui/Autoresolve.hx"
				this.m_progressAnim.setNormalizedPosition(((double) (1) ));
				#line 176 "Source/ngui/Autoresolve.hx"
				if (this.m_outroAnim.isPlaying) {
					#line 177 "Source/ngui/Autoresolve.hx"
					this.m_outroAnim.setNormalizedPosition(((double) (1) ));
				}
				else {
					#line 179 "Source/ngui/Autoresolve.hx"
					global::model.Result result = this.showRewards();
					#line 180 "Source/ngui/Autoresolve.hx"
					// Result index 0 carries an error string and index 1 carries Success; only the
					// error is passed on.
					switch (result.index) {
						case 0:
						{
							#line 1 "Source/ngui/Autoresolve.hx"
							string err = global::haxe.lang.Runtime.toString(result.@params[0]);
							#line 182 "Source/ngui/Autoresolve.hx"
							return global::model.Result.Error(err);
						}
						
						
						case 1:
						{
							#line 1 "Source/ngui/Autoresolve.hx"
							global::model.Nothing success = ( (global::model.Nothing) (result.@params[0]) );
							#line 184 "Source/ngui/Autoresolve.hx"
							break;
						}
						
					}
					
				}
				
				#line 187 "Source/ngui/Autoresolve.hx"
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Collects what the rewards popup needs and returns the first error met, before any popup
		/// is touched if the error comes from a mission or the player lookup.
		/// </summary>
		public virtual   global::model.Result showRewards(){
			unchecked {
				#line 191 "Source/ngui/Autoresolve.hx"
				global::ngui.Autoresolve _g = this;
				#line 193 "Source/ngui/Autoresolve.hx"
				global::model.system.RewardsReturn @return = new global::model.system.RewardsReturn(true);
				#line 195 "Source/ngui/Autoresolve.hx"
				bool dailymissionComplete = false;
				#line 196 "Source/ngui/Autoresolve.hx"
				{
					#line 197 "Source/ngui/Autoresolve.hx"
					int _g1 = 0;
					#line 197 "Source/ngui/Autoresolve.hx"
					int _g2 = this.m_missions.length;
					#line 247 "Source/ngui/Autoresolve.hx"
					while (( _g1 < _g2 )) {
						#line 198 "Source/ngui/Autoresolve.hx"
						int i = _g1++;
						#line 199 "Source/ngui/Autoresolve.hx"
						global::model.component.mission.MissionComponent missionComponent = default(global::model.component.mission.MissionComponent);
						#line 200 "Source/ngui/Autoresolve.hx"
						global::model.entity.ModelEntity mission = ( (global::model.entity.ModelEntity) (this.m_missions[i]) );
						#line 200 "Source/ngui/Autoresolve.hx"
						global::System.Type componentType = typeof(global::model.component.mission.MissionComponent);
						#line 200 "Source/ngui/Autoresolve.hx"
						// Each mission entity's MissionComponent comes from its type map when
						// cached there, otherwise from getComponent_.
						missionComponent = ( (global::model.component.mission.MissionComponent) (( ( mission.m_componentTypeMap.exists(componentType) ) ? (( (global::model.component.mission.MissionComponent) (( (global::model.component.ModelComponent) (mission.m_componentTypeMap.get(componentType).@value) ) )) ) : (( (global::model.component.mission.MissionComponent) (mission.getComponent_<object>(componentType)) )) )) );
						#line 202 "Source/ngui/Autoresolve.hx"
						global::model.system.RewardsReturn rewards_return = default(global::model.system.RewardsReturn);
						#line 203 "Source/ngui/Autoresolve.hx"
						// The score at the same index as the mission decides that mission's
						// rewards.
						global::model.Result mission_result = missionComponent.getAllMissionRewardsForVictoryPoints(((int) (((int) (this.m_scores[i]) )) ));
						#line 204 "Source/ngui/Autoresolve.hx"
						switch (mission_result.index) {
							case 0:
							{
								#line 1 "Source/ngui/Autoresolve.hx"
								string err = global::haxe.lang.Runtime.toString(mission_result.@params[0]);
								#line 206 "Source/ngui/Autoresolve.hx"
								return global::model.Result.Error(err);
							}
							
							
							case 1:
							{
								#line 1 "Source/ngui/Autoresolve.hx"
								global::model.system.RewardsReturn return1 = ( (global::model.system.RewardsReturn) (mission_result.@params[0]) );
								#line 208 "Source/ngui/Autoresolve.hx"
								rewards_return = return1;
								break;
							}
							
						}
						
						#line 48 "Source/ngui/Autoresolve.hx"
						// Each mission's rewards are merged into one aggregate RewardsReturn.
						@return.combineWith(rewards_return, new haxe.lang.Null<bool>(true, true));
						#line 214 "Source/ngui/Autoresolve.hx"
						// A day other than -1 sets the flag; one such mission is enough, and the
						// flag is captured by the popup's callback.
						if (( ((int) (missionComponent.day) ) != -1 )) {
							#line 215 "Source/ngui/Autoresolve.hx"
							dailymissionComplete = true;
						}
						
					}
					
				}
				
				#line 218 "Source/ngui/Autoresolve.hx"
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				#line 219 "Source/ngui/Autoresolve.hx"
				if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
					#line 219 "Source/ngui/Autoresolve.hx"
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				#line 219 "Source/ngui/Autoresolve.hx"
				global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
				#line 219 "Source/ngui/Autoresolve.hx"
				// The player comes from the session service; a failed lookup ends showRewards with
				// that error.
				global::model.Result player_result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				#line 220 "Source/ngui/Autoresolve.hx"
				switch (player_result.index) {
					case 0:
					{
						#line 1 "Source/ngui/Autoresolve.hx"
						string err = global::haxe.lang.Runtime.toString(player_result.@params[0]);
						#line 222 "Source/ngui/Autoresolve.hx"
						return global::model.Result.Error(err);
					}
					
					
					case 1:
					{
						#line 1 "Source/ngui/Autoresolve.hx"
						global::model.entity.ModelEntity return1 = ( (global::model.entity.ModelEntity) (player_result.@params[0]) );
						#line 224 "Source/ngui/Autoresolve.hx"
						player = return1;
						break;
					}
					
				}
				
				#line 226 "Source/ngui/Autoresolve.hx"
				global::model.component.player.PlayerDailyQuestComponent questComponent = default(global::model.component.player.PlayerDailyQuestComponent);
				#line 227 "Source/ngui/Autoresolve.hx"
				global::System.Type componentType1 = typeof(global::model.component.player.PlayerDailyQuestComponent);
				#line 227 "Source/ngui/Autoresolve.hx"
				// The same type-map-or-getComponent_ lookup finds the player's
				// PlayerDailyQuestComponent.
				questComponent = ( (global::model.component.player.PlayerDailyQuestComponent) (( ( player.m_componentTypeMap.exists(componentType1) ) ? (( (global::model.component.player.PlayerDailyQuestComponent) (( (global::model.component.ModelComponent) (player.m_componentTypeMap.get(componentType1).@value) ) )) ) : (( (global::model.component.player.PlayerDailyQuestComponent) (player.getComponent_<object>(componentType1)) )) )) );
				#line 229 "Source/ngui/Autoresolve.hx"
				global::haxe.root.Array<object> quests = default(global::haxe.root.Array<object>);
				#line 239 "Source/ngui/Autoresolve.hx"
				{
					#line 239 "Source/ngui/Autoresolve.hx"
					// activeQuests is copied into a new array, so pushing the guild quest below
					// does not alter the component's own list.
					global::haxe.root.Array<object> array = questComponent.activeQuests;
					#line 239 "Source/ngui/Autoresolve.hx"
					global::haxe.root.Array<object> result = new global::haxe.root.Array<object>(new object[]{});
					#line 239 "Source/ngui/Autoresolve.hx"
					{
						#line 239 "Source/ngui/Autoresolve.hx"
						int _g11 = 0;
						#line 239 "Source/ngui/Autoresolve.hx"
						global::haxe.root.Array<object> _g21 = array;
						#line 239 "Source/ngui/Autoresolve.hx"
						while (( _g11 < _g21.length )) {
							#line 239 "Source/ngui/Autoresolve.hx"
							global::model.component.player.ActiveDailyQuest questItem = ( (global::model.component.player.ActiveDailyQuest) (_g21[_g11]) );
							#line 239 "Source/ngui/Autoresolve.hx"
							 ++ _g11;
							#line 48 "Source/ngui/Autoresolve.hx"
							result.push(questItem);
						}
						
					}
					
					#line 239 "Source/ngui/Autoresolve.hx"
					quests = result;
				}
				
				#line 240 "Source/ngui/Autoresolve.hx"
				// The guild quest, when set, is added after the daily ones.
				if (( questComponent.activeGuildQuest != default(global::model.component.player.ActiveDailyQuest) )) {
					#line 241 "Source/ngui/Autoresolve.hx"
					quests.push(questComponent.activeGuildQuest);
				}
				
				#line 243 "Source/ngui/Autoresolve.hx"
				global::model.component.mission.MissionComponent missionComponent1 = default(global::model.component.mission.MissionComponent);
				#line 244 "Source/ngui/Autoresolve.hx"
				// The popup uses only the first mission's component, so m_missions must hold at
				// least one entity.
				global::model.entity.ModelEntity mission1 = ( (global::model.entity.ModelEntity) (this.m_missions[0]) );
				#line 244 "Source/ngui/Autoresolve.hx"
				global::System.Type componentType2 = typeof(global::model.component.mission.MissionComponent);
				#line 244 "Source/ngui/Autoresolve.hx"
				missionComponent1 = ( (global::model.component.mission.MissionComponent) (( ( mission1.m_componentTypeMap.exists(componentType2) ) ? (( (global::model.component.mission.MissionComponent) (( (global::model.component.ModelComponent) (mission1.m_componentTypeMap.get(componentType2).@value) ) )) ) : (( (global::model.component.mission.MissionComponent) (mission1.getComponent_<object>(componentType2)) )) )) );
				#line 246 "Source/ngui/Autoresolve.hx"
				if (( PopupManager.s_instance == default(PopupManager) )) {
					#line 247 "Source/ngui/Autoresolve.hx"
					PopupManager.s_instance = new PopupManager();
				}
				
				#line 248 "Source/ngui/Autoresolve.hx"
				PopupManager popupManager = PopupManager.s_instance;
				#line 249 "Source/ngui/Autoresolve.hx"
				// Clearing existing popups first leaves the rewards modal as the only one.
				popupManager.clear();
				#line 251 "Source/ngui/Autoresolve.hx"
				global::ngui.QuickFightRewards popup = new global::ngui.QuickFightRewards(this.m_totalScore, @return, missionComponent1, quests, new global::ngui.Autoresolve_showRewards_192__Fun(dailymissionComplete, _g));
				#line 252 "Source/ngui/Autoresolve.hx"
				// ErrorGameMode.onResult is passed to showModal as its completion handler.
				global::haxe.lang.Function onFinished1 = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
				#line 253 "Source/ngui/Autoresolve.hx"
				if (( PopupManager.s_instance == default(PopupManager) )) {
					#line 254 "Source/ngui/Autoresolve.hx"
					PopupManager.s_instance = new PopupManager();
				}
				
				#line 255 "Source/ngui/Autoresolve.hx"
				PopupManager popupManager1 = PopupManager.s_instance;
				#line 256 "Source/ngui/Autoresolve.hx"
				popupManager1.showModal(popup, default(haxe.lang.Null<bool>), onFinished1);
				#line 258 "Source/ngui/Autoresolve.hx"
				global::System.Type metaModeType = typeof(global::controller.gamemode.MetaGameMode);
				#line 259 "Source/ngui/Autoresolve.hx"
				if (( global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController) )) {
					#line 260 "Source/ngui/Autoresolve.hx"
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
				#line 261 "Source/ngui/Autoresolve.hx"
				global::controller.gamemode.GameModeController gameModeController = global::controller.gamemode.GameModeController.s_instance;
				#line 262 "Source/ngui/Autoresolve.hx"
				object mode = gameModeController.getCurrentModeOfType<object>(metaModeType);
				#line 263 "Source/ngui/Autoresolve.hx"
				// Clearing inAutoresolve happens right after showModal returns, not when the popup
				// closes.
				global::controller.gamemode.MetaGameMode metaMode = ( (global::controller.gamemode.MetaGameMode) (mode) );
				#line 264 "Source/ngui/Autoresolve.hx"
				metaMode.inAutoresolve = false;
				#line 265 "Source/ngui/Autoresolve.hx"
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Starts the roll-up and, if present, plays the progress animation with a callback bound
		/// to this screen. __return is called with Success straight away, not when the animation
		/// ends.
		/// </summary>
		public virtual   void onIntroAnimComplete(global::haxe.lang.Function @__return){
			unchecked {
				#line 268 "Source/ngui/Autoresolve.hx"
				global::ngui.Autoresolve _g = this;
				#line 269 "Source/ngui/Autoresolve.hx"
				this.m_rollUpScore = true;
				#line 270 "Source/ngui/Autoresolve.hx"
				if (( this.m_progressAnim != default(global::ngui.UIAnimation) )) {
					#line 271 "Source/ngui/Autoresolve.hx"
					this.m_progressAnim.play(default(haxe.lang.Null<double>), new global::ngui.Autoresolve_onIntroAnimComplete_133__Fun(_g));
				}
				
				#line 273 "Source/ngui/Autoresolve.hx"
				@__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
			}
		}
		
		
		/// <summary>
		/// Stops the roll-up and writes the exact total, so the label is correct even if frames ran
		/// short of ANIM_TIME. Then it plays the outro if present and reports Success at once.
		/// </summary>
		public virtual   void onProgressAnimComplete(global::haxe.lang.Function @__return){
			unchecked {
				#line 277 "Source/ngui/Autoresolve.hx"
				global::ngui.Autoresolve _g = this;
				#line 278 "Source/ngui/Autoresolve.hx"
				this.m_rollUpScore = false;
				#line 279 "Source/ngui/Autoresolve.hx"
				this.m_totalField.text = global::haxe.root.Std.@string(this.m_totalScore);
				#line 280 "Source/ngui/Autoresolve.hx"
				if (( this.m_outroAnim != default(global::ngui.UIAnimation) )) {
					#line 281 "Source/ngui/Autoresolve.hx"
					this.m_outroAnim.play(default(haxe.lang.Null<double>), new global::ngui.Autoresolve_onProgressAnimComplete_146__Fun(_g));
				}
				
				#line 283 "Source/ngui/Autoresolve.hx"
				@__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
			}
		}
		
		
		/// <summary>
		/// Shows the rewards and passes showRewards' Result, error or Success, on to __return.
		/// </summary>
		public virtual   void onOutroAnimComplete(global::haxe.lang.Function @__return){
			unchecked {
				#line 287 "Source/ngui/Autoresolve.hx"
				global::model.Result result = this.showRewards();
				#line 288 "Source/ngui/Autoresolve.hx"
				@__return.__hx_invoke1_o(0.0, result);
			}
		}
		
		
		/// <summary>
		/// Returns Success without calling the base class, so a back action has no other effect on
		/// this screen.
		/// </summary>
		public override   global::model.Result onBack(){
			unchecked {
				#line 313 "Source/ngui/Autoresolve.hx"
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Setter for the two numeric fields without boxing; m_totalScore is truncated by the int
		/// cast, so 12.9 becomes 12.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 2087899647:
					{
						this.m_dTime = value;
						return value;
					}
					
					
					case 1350951616:
					{
						this.m_totalScore = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1446960618:
					{
						this.m_outroAnim = ( (global::ngui.UIAnimation) (value) );
						return value;
					}
					
					
					case 1783273136:
					{
						this.m_progressAnim = ( (global::ngui.UIAnimation) (value) );
						return value;
					}
					
					
					case 1412778251:
					{
						this.m_introAnim = ( (global::ngui.UIAnimation) (value) );
						return value;
					}
					
					
					case 504694504:
					{
						this.m_rollUpScore = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 2087899647:
					{
						this.m_dTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1350951616:
					{
						this.m_totalScore = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1480590376:
					{
						this.m_totalField = ( (global::UILabel) (value) );
						return value;
					}
					
					
					case 1467105501:
					{
						this.m_units = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
						return value;
					}
					
					
					case 240983475:
					{
						this.m_scores = global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (value) ));
						return value;
					}
					
					
					case 133071865:
					{
						this.m_missions = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
						return value;
					}
					
					
					case 844471178:
					{
						this.m_faction = ( (global::model.Faction) (((int) (value) )) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a new Closure bound to this instance; field hashes return the
		/// stored value, boxing numbers and bools.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1671095014:
					{
						return new global::haxe.lang.Closure(this, "onBack", 1671095014);
					}
					
					
					case 140083879:
					{
						return new global::haxe.lang.Closure(this, "showRewards", 140083879);
					}
					
					
					case 41431420:
					{
						return new global::haxe.lang.Closure(this, "onClickOutside", 41431420);
					}
					
					
					case 360873014:
					{
						return new global::haxe.lang.Closure(this, "onOutroAnimComplete", 360873014);
					}
					
					
					case 1012237814:
					{
						return new global::haxe.lang.Closure(this, "onProgressAnimComplete", 1012237814);
					}
					
					
					case 293236823:
					{
						return new global::haxe.lang.Closure(this, "onIntroAnimComplete", 293236823);
					}
					
					
					case 1722973320:
					{
						return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
					}
					
					
					case 941375108:
					{
						return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
					}
					
					
					case 1856268356:
					{
						return new global::haxe.lang.Closure(this, "onBeforeLoad", 1856268356);
					}
					
					
					case 2025283365:
					{
						return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
					}
					
					
					case 1446960618:
					{
						return this.m_outroAnim;
					}
					
					
					case 1783273136:
					{
						return this.m_progressAnim;
					}
					
					
					case 1412778251:
					{
						return this.m_introAnim;
					}
					
					
					case 504694504:
					{
						return this.m_rollUpScore;
					}
					
					
					case 2087899647:
					{
						return this.m_dTime;
					}
					
					
					case 1350951616:
					{
						return this.m_totalScore;
					}
					
					
					case 1480590376:
					{
						return this.m_totalField;
					}
					
					
					case 1467105501:
					{
						return this.m_units;
					}
					
					
					case 240983475:
					{
						return this.m_scores;
					}
					
					
					case 133071865:
					{
						return this.m_missions;
					}
					
					
					case 844471178:
					{
						return this.m_faction;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Unboxed numeric read; m_totalScore widens to double.
		/// </summary>
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties){
			unchecked {
				switch (hash) {
					case 2087899647:
					{
						return this.m_dTime;
					}
					
					
					case 1350951616:
					{
						return ((double) (this.m_totalScore) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Overrides of the base UI methods go through Runtime.slowCallField, while this class's
		/// own methods are called directly; void ones end with null.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs){
			unchecked {
				switch (hash) {
					case 41431420:
					case 941375108:
					case 1671095014:
					case 1722973320:
					case 1856268356:
					case 2025283365:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 140083879:
					{
						return this.showRewards();
					}
					
					
					case 360873014:
					{
						this.onOutroAnimComplete(( (global::haxe.lang.Function) (dynargs[0]) ));
						break;
					}
					
					
					case 1012237814:
					{
						this.onProgressAnimComplete(( (global::haxe.lang.Function) (dynargs[0]) ));
						break;
					}
					
					
					case 293236823:
					{
						this.onIntroAnimComplete(( (global::haxe.lang.Function) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists this class's field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				baseArr.push("m_outroAnim");
				baseArr.push("m_progressAnim");
				baseArr.push("m_introAnim");
				baseArr.push("m_rollUpScore");
				baseArr.push("m_dTime");
				baseArr.push("m_totalScore");
				baseArr.push("m_totalField");
				baseArr.push("m_units");
				baseArr.push("m_scores");
				baseArr.push("m_missions");
				baseArr.push("m_faction");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
	
	
}


namespace ngui {
	/// <summary>
	/// Callback taking one Result. When ErrorGameMode.onResult returns false for it, the sequence
	/// moves on by calling onIntroAnimComplete on the captured screen, with onResult as that step's
	/// completion handler. It returns null in every case.
	/// </summary>
	public class Autoresolve_onLoaded_110__Fun : haxe.lang.Function {
		public    Autoresolve_onLoaded_110__Fun(global::ngui.Autoresolve _g) : base(1, 0) {
			unchecked {
				#line 66 "Source/ngui/Autoresolve.hx"
				this._g = _g;
			}
		}
		
		
		/// <summary>
		/// Screen the callback acts on.
		/// </summary>
		public  global::ngui.Autoresolve _g;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			unchecked {
				#line 67 "Source/ngui/Autoresolve.hx"
				// A Result passed through the double slot, marked by undefined in the object slot,
				// is boxed before the cast.
				global::model.Result result1 = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (( (global::model.Result) (((object) (__fn_float1) )) )) : (( (global::model.Result) (__fn_dyn1) )) );
				#line 67 "Source/ngui/Autoresolve.hx"
				if (( ! (global::controller.gamemode.ErrorGameMode.onResult(result1)) )) {
					#line 68 "Source/ngui/Autoresolve.hx"
					this._g.onIntroAnimComplete(new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
				}
				
				#line 67 "Source/ngui/Autoresolve.hx"
				return default(object);
			}
		}
		
		
	}
	
	
}
