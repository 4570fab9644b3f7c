/*
 * Builds the rows of a PVP defense log and a popup that shows a league change with card rewards.
 * DefenseLogObject fills one row from a DefenseLogEntry. It shows at most one of the revenge
 * button, the avenged label or the cannot-avenge label, and passes the entry to a callback when
 * revenge is clicked. The gotoTeamManagement function objects handle a yes/no answer. Yes starts a
 * revenge mission whose callback opens team changing; no reopens a DefenseLog popup.
 * PVPLeagueTurnover blurs and hides the background before loading, chains intro, rank and
 * card-flip steps through callbacks, and restores the background only in onDestroy, with
 * m_isBackgroundClear keeping pushes and pops paired.
 */
namespace ngui.pvp {
	/// <summary>
	/// Function object that takes no arguments; calling it only returns Nothing.Success, so it can
	/// stand where a result-returning callback is required.
	/// </summary>
	public class DefenseLog_onClickRevenge_171__Fun : haxe.lang.Function {
		public static ngui.pvp.DefenseLog_onClickRevenge_171__Fun __hx_current;
		
		public DefenseLog_onClickRevenge_171__Fun() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			return model.@Nothing.Success;
		}
		
	}
	
	
}


namespace ngui.pvp {
	/// <summary>
	/// Adapts a one-argument function into a no-argument callback by fixing its argument to false,
	/// so code that calls back with nothing can still reach it.
	/// </summary>
	public class DefenseLog_gotoTeamManagement_201__Fun : haxe.lang.Function {
		public DefenseLog_gotoTeamManagement_201__Fun(haxe.lang.Function f) : base(0, 0) {
			this.f = f;
		}
		
		
		public haxe.lang.Function f;
		
		public override object __hx_invoke0_o() {
			// The first slot is the numeric argument and the second the object argument; because
			// the object slot holds false (not undefined), the receiver reads false and ignores
			// the 0.
			return ((model.@Result) (this.f.__hx_invoke1_o(( (double) (0) ), ((object) (false) )) ) );
		}
		
	}
	
	
}


namespace ngui.pvp {
	/// <summary>
	/// One-argument callback that captures what a revenge attempt needs: the team screen, the
	/// target world location, the mission, the log entry and the owning DefenseLog.
	/// </summary>
	public class DefenseLog_gotoTeamManagement_194__Fun : haxe.lang.Function {
		public DefenseLog_gotoTeamManagement_194__Fun(global::ngui.team.TeamManagement[] teamManagement, global::model.entity.ModelEntity pvpWorldLocation, global::model.entity.ModelEntity mission, global::model.component.player.DefenseLogEntry logEntry, ngui.pvp.DefenseLog _g) : base(1, 0) {
			this.teamManagement = teamManagement;
			this.pvpWorldLocation = pvpWorldLocation;
			this.mission = mission;
			this.logEntry = logEntry;
			this._g = _g;
		}
		
		
		/// <summary>
		/// Held as an array, and only index 0 is read below, both for the borrowed unit and as the
		/// target of startChangingTeam.
		/// </summary>
		public global::ngui.team.TeamManagement[] teamManagement;
		
		public global::model.entity.ModelEntity pvpWorldLocation;
		
		public global::model.entity.ModelEntity mission;
		
		public global::model.component.player.DefenseLogEntry logEntry;
		
		/// <summary>
		/// The owning DefenseLog; only its m_closeCallback is read here, and it is handed to the
		/// replacement popup.
		/// </summary>
		public global::ngui.pvp.DefenseLog _g;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Decodes the single boolean argument: when the object slot is undefined the numeric
			// slot is converted instead, so a call of (1, undefined) reads as true and (0, true)
			// also reads as true.
			bool @__temp_swt56_follow187 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( global::haxe.lang.Runtime.toBool(( (object) (__fn_float1) )) ) ) : ( global::haxe.lang.Runtime.toBool(__fn_dyn1) ));
			if (@__temp_swt56_follow187) {
				// The unit borrowed in the team group of the first team screen goes with the
				// mission request.
				global::model.component.player.BorrowableUnit @__temp_varUnit188 = this.teamManagement[0].m_teamGroup.m_borrowableUnit;
				global::model.entity.ModelEntity @__temp_villageEntity189 = default(global::model.entity.ModelEntity);
				global::model.@Result @__temp_discriminant190 = default(global::model.@Result);
				global::model.system.WorldSystem @__temp_obj191 = default(global::model.system.WorldSystem);
				{
					// Lazily creates the WorldSystem singleton on first use; the instance read on
					// the next line is not used further in this method.
					if (( global::model.system.WorldSystem.m_instance == null )) {
						global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
					}
					
				}
				
				@__temp_obj191 = global::model.system.WorldSystem.m_instance;
				// getWorld returns a Result: index 0 carries an error message and index 1 the
				// player's world entity, which is needed to read the season.
				@__temp_discriminant190 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService)))
				).getWorld();
				switch (@__temp_discriminant190.index) {
					case 0:
					{
						string @__temp_v193 = global::haxe.lang.Runtime.toString(@__temp_discriminant190.@params[0]);
						// A failed world lookup ends the attempt and passes the same message on as
						// an Error result, before any mission call.
						return global::model.@Result.Error(@__temp_v193);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity @__temp_e192 = ( (global::model.entity.ModelEntity) (@__temp_discriminant190.@params[0]) );
						@__temp_villageEntity189 = @__temp_e192;
						break;
					}
					
					
				}
				
				global::model.component.pvp.PVPSeasonComponent @__temp_varSeasonComponent194 = default(global::model.component.pvp.PVPSeasonComponent);
				global::model.component.pvp.PVPSeasonComponent @__temp_fetchedComponent195 = default(global::model.component.pvp.PVPSeasonComponent);
				System.Type @__temp_tmp196 = typeof(global::model.component.pvp.PVPSeasonComponent);
				{
					global::model.component.pvp.PVPSeasonComponent @__temp_obj255 = default(global::model.component.pvp.PVPSeasonComponent);
					System.Type @__temp_k256 = @__temp_tmp196;
					// Reads the season component from the entity's type map when it is present
					// there, else falls back to getComponent_, so both paths yield the same
					// component type.
					if (@__temp_villageEntity189.m_componentTypeMap.exists(@__temp_k256)) {
						@__temp_obj255 = ((global::model.component.pvp.PVPSeasonComponent) ((object) ((global::model.component.ModelComponent) (@__temp_villageEntity189.m_componentTypeMap.@get(@__temp_k256).value) ))
						);
					}
					else {
						@__temp_obj255 = ((global::model.component.pvp.PVPSeasonComponent) (@__temp_villageEntity189.getComponent_<object>(@__temp_tmp196))
						);
					}
					
					@__temp_fetchedComponent195 = @__temp_obj255;
				}
				
				@__temp_varSeasonComponent194 = @__temp_fetchedComponent195;
				// The current season ID is sent with the mission so the attempt is tied to this
				// season.
				int @__temp_seasonID197 = @__temp_varSeasonComponent194.getSeasonID();
				// The combat type is built from the attacker's player ID in the log entry, so the
				// mission targets whoever made this attack.
				global::model.CombatType @__temp_revenge198 = global::model.CombatType.PVPRevenge(this.logEntry.attackerPID);
				haxe.lang.Function @__temp_callback199 = default(haxe.lang.Function);
				// Bound closure over startChangingTeam on the first team screen; it is wrapped
				// below so it can be handed over as a no-argument callback.
				haxe.lang.Function @__temp_this200 = new haxe.lang.Closure(teamManagement[0], "startChangingTeam", 2004173164);
				{
					haxe.lang.Function @__temp_f201 = @__temp_this200;
					// The wrapper calls startChangingTeam(false) when StartMissionHelper invokes
					// the callback.
					@__temp_callback199 = new ngui.pvp.DefenseLog_gotoTeamManagement_201__Fun(@__temp_f201);
				}
				
				// The result of attemptStartMission is returned unchanged, so its error or success
				// goes back to whoever invoked this callback.
				return StartMissionHelper.attemptStartMission(@__temp_revenge198, this.pvpWorldLocation, this.mission, @__temp_varUnit188, @__temp_seasonID197, @__temp_callback199);
			}
			else {
				// The false branch leaves the mission flow and reopens the defense log over the
				// current meta game mode.
				System.Type @__temp_type202 = typeof(global::controller.gamemode.MetaGameMode);
				global::controller.gamemode.GameModeController @__temp_varGameModeController203 = default(global::controller.gamemode.GameModeController);
				global::controller.gamemode.GameModeController @__temp_varGameModeController204 = default(global::controller.gamemode.GameModeController);
				{
					if (( global::controller.gamemode.GameModeController.s_instance == null )) {
						global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
					}
					
				}
				
				@__temp_varGameModeController204 = global::controller.gamemode.GameModeController.s_instance;
				@__temp_varGameModeController203 = @__temp_varGameModeController204;
				// The current mode is looked up by the MetaGameMode type and cast; its
				// pvpViewModel feeds the new popup.
				object @__temp_varCurrentMode205 = (@__temp_varGameModeController203.getCurrentModeOfType<object>(@__temp_type202));
				global::controller.gamemode.MetaGameMode @__temp_varCurrentMode206 = ((global::controller.gamemode.MetaGameMode) (@__temp_varCurrentMode205) );
				// The new DefenseLog reuses the owner's close callback, so closing it behaves the
				// same as closing the previous one.
				global::ngui.pvp.DefenseLog @__temp_popup207 = new global::ngui.pvp.DefenseLog(@__temp_varCurrentMode206.pvpViewModel, this._g.m_closeCallback);
				// Errors from the modal are routed to the static ErrorGameMode.onResult.
				haxe.lang.Function @__temp_resultCallback208 = new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
				global::ngui.PopupManager @__temp_varPopupManager209 = default(global::ngui.PopupManager);
				global::ngui.PopupManager @__temp_varPopupManager210 = default(global::ngui.PopupManager);
				{
					if (( global::ngui.PopupManager.s_instance == null )) {
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
				}
				
				@__temp_varPopupManager210 = global::ngui.PopupManager.s_instance;
				@__temp_varPopupManager209 = @__temp_varPopupManager210;
				// The second argument is passed as an empty nullable bool, leaving that choice to
				// showModal's handling of null.
				@__temp_varPopupManager209.showModal(((global::ngui.UI) (@__temp_popup207) ), default(global::haxe.lang.Null<bool>), @__temp_resultCallback208);
				// Returns success as soon as the modal is requested; it does not wait for the
				// popup to close.
				return global::model.@Nothing.Success;
			}
			
		}
		
	}
	
	
}


namespace ngui.pvp {
	/// <summary>
	/// Result handler bound to a DefenseLog; it restores that log's background elements when the
	/// incoming result is not taken up by the error handler.
	/// </summary>
	public class DefenseLog_gotoTeamManagement_217__Fun : haxe.lang.Function {
		public DefenseLog_gotoTeamManagement_217__Fun(ngui.pvp.DefenseLog _g) : base(1, 0) {
			this._g = _g;
		}
		
		
		public ngui.pvp.DefenseLog _g;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Same argument decoding as the other one-argument callbacks: an undefined object slot
			// means the numeric slot carries the value.
			global::model.@Result @__temp_result124 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( (global::model.@Result) (( (object) (__fn_float1) )) ) ) : ( (global::model.@Result) (__fn_dyn1) ));
			// ErrorGameMode.onResult returns a bool; only when it returns false is
			// showBackgroundElements called on the owning log.
			if ( ! ( ( global::controller.gamemode.ErrorGameMode.onResult(@__temp_result124) ) )) {
				this._g.showBackgroundElements();
			}
			
			// The return value is null because the caller only needs the side effect.
			return null;
		}
		
	}
	
	
}


namespace ngui.pvp {
	/// <summary>
	/// Controller for one row of the defense log; it binds child widgets found by name under
	/// "defaultGroup" and fills them from a single DefenseLogEntry.
	/// </summary>
	public class DefenseLogObject : haxe.lang.HxObject {
		/// <summary>
		/// Leaves every field at its default; used by __hx_createEmpty when an instance is made
		/// without running the real constructor.
		/// </summary>
		public DefenseLogObject(haxe.lang.EmptyObject empty) {
		}
		
		
		public DefenseLogObject(global::UnityEngine.GameObject gameObject, global::model.component.player.DefenseLogEntry logEntry, haxe.lang.Function clickRevenge) {
			global::ngui.pvp.DefenseLogObject.__hx_ctor_ngui_pvp_DefenseLogObject(this, gameObject, logEntry, clickRevenge);
		}
		
		
		/// <summary>
		/// Body shared by the constructor: stores the inputs, finds the labels, shows arena points
		/// with sign and colour, chooses the revenge widgets and sets the elapsed time.
		/// </summary>
		public static void __hx_ctor_ngui_pvp_DefenseLogObject(global::ngui.pvp.DefenseLogObject __temp_me1182, global::UnityEngine.GameObject gameObject, global::model.component.player.DefenseLogEntry logEntry, haxe.lang.Function clickRevenge) {
			__temp_me1182.gameObject = gameObject;
			__temp_me1182.logEntry = logEntry;
			// Stays false until setPlayerInfo fills the name and level.
			__temp_me1182.hasPlayerInfo = false;
			__temp_me1182.m_clickRevenge = clickRevenge;
			global::UnityEngine.GameObject @__temp_group73 = global::utils.UnityUtils.findGameObject(__temp_me1182.gameObject, "defaultGroup");
			__temp_me1182.m_timeLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(@__temp_group73, "timeField", typeof(global::UILabel))) );
			__temp_me1182.m_levelLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(@__temp_group73, "playerLevelField", typeof(global::UILabel))) );
			// Level and name show "-" until setPlayerInfo arrives with real values.
			__temp_me1182.m_levelLabel.text = "-";
			__temp_me1182.m_nameLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(@__temp_group73, "playerNameField", typeof(global::UILabel))) );
			__temp_me1182.m_nameLabel.text = "-";
			__temp_me1182.m_bgObj = global::utils.UnityUtils.findGameObject(@__temp_group73, "bg");
			string @__temp_s74 = default(string);
			// Negative numbers already carry their own minus sign, so only zero and positive
			// values get a "+" prefix: 12 becomes "+12", -5 stays "-5", 0 becomes "+0".
			if (( __temp_me1182.logEntry.arenaPoints < 0 )) {
				@__temp_s74 = "";
			}
			else {
				@__temp_s74 = "+";
			}
			
			global::UILabel @__temp_label75 = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(@__temp_group73, "arenaPointsField", typeof(global::UILabel))) );
			@__temp_label75.text = ( "" + ( (( @__temp_s74 )) + ( __temp_me1182.logEntry.arenaPoints ) ) );
			// Green only for values above zero; zero and negatives are red, so a "+0" row shows in
			// red.
			if ( ! ( ( ( __temp_me1182.logEntry.arenaPoints <= 0 ) ) )) {
				( (global::UIWidget) (@__temp_label75) ).color = global::ngui.UIUtils.COLOR_GREEN;
			}
			else {
				( (global::UIWidget) (@__temp_label75) ).color = global::ngui.UIUtils.COLOR_RED;
			}
			
			// The button calls onClick on this row, which forwards to m_clickRevenge; it starts
			// hidden and is shown only in the CanRevenge case below.
			__temp_me1182.m_revengeButton = new Button(@__temp_group73, "btnRevenge", new haxe.lang.Closure(__temp_me1182, "onClick", 1587288745), default(ButtonToggleType));
			__temp_me1182.m_revengeButton.setShowing(false);
			// Both status labels are hidden first so that the switch below turns on at most one of
			// them.
			global::UILabel @__temp_avengedField76 = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(@__temp_group73, "avengedField", typeof(global::UILabel))) );
			( (global::UnityEngine.Component) (@__temp_avengedField76) ).gameObject.SetActive(false);
			global::UILabel @__temp_returnedFireField77 = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(@__temp_group73, "returnedFireField", typeof(global::UILabel))) );
			( (global::UnityEngine.Component) (@__temp_returnedFireField77) ).gameObject.SetActive(false);
			// CanRevenge shows the button, GotRevenge the avenged label and CannotRevenge the
			// returned-fire label; any other state leaves all three hidden.
			global::model.system.PVPRevengeState @__temp_discriminant78 = __temp_me1182.logEntry.revengeState;
			switch (@__temp_discriminant78) {
				case global::model.system.PVPRevengeState.CanRevenge:
				{
					__temp_me1182.m_revengeButton.setShowing(true);
					global::model.component.locale.LocaleComponent @__temp_varLocaleComponent79 = default(global::model.component.locale.LocaleComponent);
					global::model.component.locale.LocaleComponent @__temp_varLocaleComponent80 = default(global::model.component.locale.LocaleComponent);
					{
						// Loads the locale template once and caches it in Locale.m_template; on
						// the error branch the message is not used and m_template keeps its old
						// value.
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.@Result @__temp_result82 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (@__temp_result82.index) {
								case 0:
								{
									string @__temp_err83 = global::haxe.lang.Runtime.toString(@__temp_result82.@params[0]);
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent @__temp_component84 = ( (global::model.component.locale.LocaleComponent) (@__temp_result82.@params[0]) );
									global::ngui.Locale.m_template = @__temp_component84;
									break;
								}
								
								
							}
							
						}
						
					}
					
					@__temp_varLocaleComponent80 = global::ngui.Locale.m_template;
					@__temp_varLocaleComponent79 = @__temp_varLocaleComponent80;
					// The button gets the integer locale key, not translated text, and no format
					// arguments.
					int @__temp_varKey81 = (@__temp_varLocaleComponent79.defense_log_revenge);
					__temp_me1182.m_revengeButton.setLabel(@__temp_varKey81, default(global::haxe.root.Array<object>));
					break;
				}
				
				
				case global::model.system.PVPRevengeState.GotRevenge:
				{
					( (global::UnityEngine.Component) (@__temp_avengedField76) ).gameObject.SetActive(true);
					int @__temp_varKey85 = default(int);
					global::model.component.locale.LocaleComponent @__temp_varLocaleComponent86 = default(global::model.component.locale.LocaleComponent);
					global::model.component.locale.LocaleComponent @__temp_varLocaleComponent87 = default(global::model.component.locale.LocaleComponent);
					{
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							// Same lazy loading of the locale template as in the CanRevenge case.
							global::model.@Result @__temp_result89 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (@__temp_result89.index) {
								case 0:
								{
									string @__temp_err90 = global::haxe.lang.Runtime.toString(@__temp_result89.@params[0]);
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent @__temp_component91 = ( (global::model.component.locale.LocaleComponent) (@__temp_result89.@params[0]) );
									global::ngui.Locale.m_template = @__temp_component91;
									break;
								}
								
								
							}
							
						}
						
					}
					
					@__temp_varLocaleComponent87 = global::ngui.Locale.m_template;
					@__temp_varLocaleComponent86 = @__temp_varLocaleComponent87;
					@__temp_varKey85 = @__temp_varLocaleComponent86.defense_log_avenged;
					int @__temp_avengedTranslated92 = @__temp_varKey85;
					// This label is filled with the text translated from the key, with no format
					// arguments.
					@__temp_avengedField76.text = global::utils.LocaleUtils.translate(@__temp_avengedTranslated92, default(global::haxe.root.Array));
					break;
				}
				
				
				case global::model.system.PVPRevengeState.CannotRevenge:
				{
					( (global::UnityEngine.Component) (@__temp_returnedFireField77) ).gameObject.SetActive(true);
					int @__temp_varKey93 = default(int);
					global::model.component.locale.LocaleComponent @__temp_varLocaleComponent94 = default(global::model.component.locale.LocaleComponent);
					global::model.component.locale.LocaleComponent @__temp_varLocaleComponent95 = default(global::model.component.locale.LocaleComponent);
					{
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							// Same lazy loading of the locale template again, for the
							// cannot-avenge text.
							global::model.@Result @__temp_result97 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (@__temp_result97.index) {
								case 0:
								{
									string @__temp_err98 = global::haxe.lang.Runtime.toString(@__temp_result97.@params[0]);
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent @__temp_component99 = ( (global::model.component.locale.LocaleComponent) (@__temp_result97.@params[0]) );
									global::ngui.Locale.m_template = @__temp_component99;
									break;
								}
								
								
							}
							
						}
						
					}
					
					@__temp_varLocaleComponent95 = global::ngui.Locale.m_template;
					@__temp_varLocaleComponent94 = @__temp_varLocaleComponent95;
					@__temp_varKey93 = @__temp_varLocaleComponent94.defense_log_cannot_avenge;
					int @__temp_cannotRevengeTranslated100 = @__temp_varKey93;
					@__temp_returnedFireField77.text = global::utils.LocaleUtils.translate(@__temp_cannotRevengeTranslated100, default(global::haxe.root.Array));
					break;
				}
				
				
			}
			
			// Elapsed time is now minus the entry's time, formatted as a count-up, so the label
			// shows how long ago the attack was.
			__temp_me1182.m_timeLabel.text = global::utils.DateUtils.formatTimeRemaining(( global::utils.DateUtils.now() - __temp_me1182.logEntry.time ), global::utils.FormatTimeMinuteType.CountUp, default(global::utils.FormatTimeSigFigsType));
		}
		
		
		/// <summary>
		/// Makes an instance without running the constructor body; every field is left at its
		/// default.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::ngui.pvp.DefenseLogObject(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			// Positional array form of the constructor: element 0 is the GameObject, 1 the log
			// entry and 2 the revenge callback, in that order.
			return new global::ngui.pvp.DefenseLogObject(((global::UnityEngine.GameObject) (arr[0]) ), ((global::model.component.player.DefenseLogEntry) (arr[1]) ), ((haxe.lang.Function) (arr[2]) ));
		}
		
		
		public global::UnityEngine.GameObject gameObject;
		
		public global::model.component.player.DefenseLogEntry logEntry;
		
		public bool hasPlayerInfo;
		
		public Button m_revengeButton;
		
		public haxe.lang.Function m_clickRevenge;
		
		public global::UILabel m_timeLabel;
		
		public global::UILabel m_levelLabel;
		
		public global::UILabel m_nameLabel;
		
		public global::UnityEngine.GameObject m_bgObj;
		
		/// <summary>
		/// Fills name and level once player details are known, enables the revenge button and marks
		/// the row as having player info; enabling is separate from the setShowing call made in the
		/// constructor.
		/// </summary>
		public virtual void setPlayerInfo(global::model.PlayerInfo playerInfo) {
			this.m_nameLabel.text = playerInfo.name;
			this.m_levelLabel.text = ( "" + ( playerInfo.level ) );
			this.m_revengeButton.enable(true);
			this.hasPlayerInfo = true;
		}
		
		
		/// <summary>
		/// Forwards the click to m_clickRevenge with this row's log entry as the object argument; a
		/// null callback is skipped, and the result is always Success.
		/// </summary>
		public virtual global::model.@Result onClick() {
			if (( this.m_clickRevenge != null )) {
				this.m_clickRevenge.__hx_invoke1_o(( (double) (0) ), ((object) (this.logEntry) ));
			}
			
			return global::model.@Nothing.Success;
		}
		
		
		/// <summary>
		/// Alternating rows hide the background object: passing true turns bg off and false turns
		/// it on.
		/// </summary>
		public virtual void setAlternateBackground(bool alternate) {
			this.m_bgObj.SetActive(( ! ( alternate ) ));
		}
		
		
		/// <summary>
		/// Sets a field by name hash; each case matches a name listed in __hx_getFields, booleans
		/// go through Runtime.toBool, and unknown hashes fall through to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1646326432:
				{
					this.m_bgObj = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 599392791:
				{
					this.m_nameLabel = ((global::UILabel) (value) );
					return value;
				}
				
				
				case 542401442:
				{
					this.m_levelLabel = ((global::UILabel) (value) );
					return value;
				}
				
				
				case 1593182485:
				{
					this.m_timeLabel = ((global::UILabel) (value) );
					return value;
				}
				
				
				case 1398701204:
				{
					this.m_clickRevenge = ((haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 252546218:
				{
					this.m_revengeButton = ((Button) (value) );
					return value;
				}
				
				
				case 1121176681:
				{
					this.hasPlayerInfo = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1535948110:
				{
					this.logEntry = ((global::model.component.player.DefenseLogEntry) (value) );
					return value;
				}
				
				
				case 1471506513:
				{
					this.gameObject = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads a field by hash; method hashes return a new bound Closure on each call, field
		/// hashes return the current value, and anything else is left to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1344198470:
				{
					return new haxe.lang.Closure(this, "setAlternateBackground", 1344198470);
				}
				
				
				case 1587288745:
				{
					return new haxe.lang.Closure(this, "onClick", 1587288745);
				}
				
				
				case 1240814257:
				{
					return new haxe.lang.Closure(this, "setPlayerInfo", 1240814257);
				}
				
				
				case 1646326432:
				{
					return this.m_bgObj;
				}
				
				
				case 599392791:
				{
					return this.m_nameLabel;
				}
				
				
				case 542401442:
				{
					return this.m_levelLabel;
				}
				
				
				case 1593182485:
				{
					return this.m_timeLabel;
				}
				
				
				case 1398701204:
				{
					return this.m_clickRevenge;
				}
				
				
				case 252546218:
				{
					return this.m_revengeButton;
				}
				
				
				case 1121176681:
				{
					return this.hasPlayerInfo;
				}
				
				
				case 1535948110:
				{
					return this.logEntry;
				}
				
				
				case 1471506513:
				{
					return this.gameObject;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash with arguments taken from dynargs; void methods end at the
		/// default null return, while onClick returns its Result.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1344198470:
				{
					this.setAlternateBackground(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
					break;
				}
				
				
				case 1587288745:
				{
					return this.onClick();
				}
				
				
				case 1240814257:
				{
					this.setPlayerInfo(((global::model.PlayerInfo) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names ahead of the base class's, for reflection over the object.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_bgObj");
			baseArr.push("m_nameLabel");
			baseArr.push("m_levelLabel");
			baseArr.push("m_timeLabel");
			baseArr.push("m_clickRevenge");
			baseArr.push("m_revengeButton");
			baseArr.push("hasPlayerInfo");
			baseArr.push("logEntry");
			baseArr.push("gameObject");
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}


namespace ngui.pvp {
	/// <summary>
	/// Modal popup for a league change at season turnover: it shows a league, plays rank-up or
	/// rank-down animations and lets the player flip reward cards before closing.
	/// </summary>
	public class PVPLeagueTurnover : global::ngui.UI {
		/// <summary>
		/// Empty constructor for creation without running the setup body.
		/// </summary>
		public PVPLeagueTurnover(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public PVPLeagueTurnover(string oldLeague, string newLeague, global::model.system.RewardsReturn rewards) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.pvp.PVPLeagueTurnover.__hx_ctor_ngui_pvp_PVPLeagueTurnover(this, oldLeague, newLeague, rewards);
		}
		
		
		/// <summary>
		/// Body shared by the constructor; both flags are set before the base UI constructor runs,
		/// and a child resource domain for unit cards is created per instance and disposed in
		/// onDestroy.
		/// </summary>
		public static void __hx_ctor_ngui_pvp_PVPLeagueTurnover(global::ngui.pvp.PVPLeagueTurnover __temp_me1183, string oldLeague, string newLeague, global::model.system.RewardsReturn rewards) {
			__temp_me1183.m_didRankUp = false;
			__temp_me1183.m_isBackgroundClear = false;
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1183);
			__temp_me1183.m_oldLeague = oldLeague;
			__temp_me1183.m_newLeague = newLeague;
			__temp_me1183.m_rewards = rewards;
			__temp_me1183.m_cardDomain = global::utils.ResourceDomain.root.addChild("UnitCard");
			// Outside clicks are allowed so onClickOutside is reached; it behaves the same as
			// onClose.
			__temp_me1183.setAllowOutsideClicks(true);
		}
		
		
		public static object __hx_createEmpty() {
			return new global::ngui.pvp.PVPLeagueTurnover(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.pvp.PVPLeagueTurnover(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::model.system.RewardsReturn) (arr[2]) ));
		}
		
		
		/// <summary>
		/// Records whether clearBackground has pushed blur and HUD hiding, so clear and restore
		/// each act at most once per push.
		/// </summary>
		public bool m_isBackgroundClear;
		
		public string m_oldLeague;
		
		public string m_newLeague;
		
		/// <summary>
		/// Rewards handed to m_cardRewards.start once the league-change animation ends.
		/// </summary>
		public global::model.system.RewardsReturn m_rewards;
		
		public Button m_continueButton;
		
		/// <summary>
		/// Must be set before onUpdate, onClose or the animation callbacks run, since they call it
		/// without a null check.
		/// </summary>
		public global::ngui.reward.RewardUnitCards m_cardRewards;
		
		public global::utils.ResourceDomain m_cardDomain;
		
		public global::UnityEngine.GameObject m_leagueTurnoverGroup;
		
		/// <summary>
		/// Chooses the up or down variant of the intro and league animations; when true, the extra
		/// rank-end animation also plays.
		/// </summary>
		public bool m_didRankUp;
		
		public override string getPrefabName() {
			return "UI/Layouts/layout_PVPLeagueTurnover";
		}
		
		
		/// <summary>
		/// Clears the background before the prefab loads, so blur and hidden HUD are in place when
		/// the popup appears.
		/// </summary>
		public override global::model.@Result onBeforeLoad() {
			this.clearBackground();
			return global::model.@Nothing.Success;
		}
		
		
		/// <summary>
		/// Wraps the caller's completion callback with this instance, so the follow-up can finish
		/// setup before reporting back through __return.
		/// </summary>
		public override void onLoaded(haxe.lang.Function __return) {
			ngui.pvp.PVPLeagueTurnover @__local167 = this;
			base.onLoaded(new global::ngui.pvp.PVPLeagueTurnover_onLoaded_62__Fun(@__local167, __return));
		}
		
		
		/// <summary>
		/// Fills one league display: the point range goes in levelField, the translated name in
		/// leagueNameField, and the icon is loaded into leagueIcon.
		/// </summary>
		public virtual global::model.@Result setupLeague(global::UnityEngine.GameObject leagueObject, global::model.component.pvp.PVPLeagueComponent leagueComponent) {
			string @__temp_leagueID171 = leagueComponent.entity.templateID;
			global::model.system.PVPSystem @__temp_varPVPSystem172 = default(global::model.system.PVPSystem);
			global::model.system.PVPSystem @__temp_varPVPSystem173 = default(global::model.system.PVPSystem);
			{
				if (( global::model.system.PVPSystem.m_instance == null )) {
					global::model.system.PVPSystem.m_instance = new global::model.system.PVPSystem();
				}
				
			}
			
			@__temp_varPVPSystem173 = global::model.system.PVPSystem.m_instance;
			@__temp_varPVPSystem172 = @__temp_varPVPSystem173;
			// Looks up the point range by the league entity's template ID; on error the method
			// returns before setting the name or icon.
			global::model.@Result @__temp_result174 = @__temp_varPVPSystem172.getLeaguePointRange(@__temp_leagueID171);
			switch (@__temp_result174.index) {
				case 0:
				{
					string @__temp_err175 = global::haxe.lang.Runtime.toString(@__temp_result174.@params[0]);
					return global::model.@Result.Error(@__temp_err175);
				}
				
				
				case 1:
				{
					string @__temp_levelRange176 = global::haxe.lang.Runtime.toString(@__temp_result174.@params[0]);
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(leagueObject, "levelField", typeof(global::UILabel))) ).text = @__temp_levelRange176;
					break;
				}
				
				
			}
			
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(leagueObject, "leagueNameField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(leagueComponent.leagueName, default(global::haxe.root.Array));
			global::UITexture @__temp_leagueIcon177 = ((global::UITexture) (global::utils.UnityUtils.findComponent<object>(leagueObject, "leagueIcon", typeof(global::UITexture))) );
			global::utils.ResourceDomain @__temp_varDomain178 = default(global::utils.ResourceDomain);
			{
				// The domain starts out null, so this test always passes here and the UI's own
				// domain is used for loading.
				if (( @__temp_varDomain178 == default(global::utils.ResourceDomain) )) {
					@__temp_varDomain178 = this.getUIDomain();
				}
				
			}
			
			// Loads the league image into the icon texture through a loader owned by this UI; the
			// image arrives later, after Success has been returned.
			global::ngui.UIResourceLoader @__temp_loader179 = new global::ngui.UIResourceLoader(((global::ngui.UI) (this) ), @__temp_varDomain178, @__temp_leagueIcon177, ((global::UnityEngine.GameObject) (default(global::UnityEngine.GameObject)) ));
			@__temp_loader179.startLoad(leagueComponent.image);
			return global::model.@Nothing.Success;
		}
		
		
		/// <summary>
		/// Runs when the intro animation ends; it stops if the popup was destroyed, lost its
		/// GameObject, or the result was taken up by the error handler.
		/// </summary>
		public virtual void onIntroAnimFinished(global::model.@Result result) {
			if (( ( ( ( this.m_destroyed ) || ( ( this.gameObject ) == default(global::UnityEngine.GameObject) ) ) || ( global::controller.gamemode.ErrorGameMode.onResult(result) ) ) )) {
				return;
			}
			
			string @__temp_animName180 = default(string);
			if (this.m_didRankUp) {
				@__temp_animName180 = "pvpLeague_rank_up";
			}
			else {
				@__temp_animName180 = "pvpLeague_rank_down";
			}
			
			// Plays the rank-up or rank-down animation on the league group and chains
			// onLeagueChangeAnimFinished as its completion.
			global::ngui.UIAnimation @__temp_anim181 = global::ngui.UIAnimation.findAndCreateAnim(this.m_leagueTurnoverGroup, @__temp_animName180);
			@__temp_anim181.play(default(global::haxe.lang.Null<double>), new haxe.lang.Closure(this, "onLeagueChangeAnimFinished", 1000546817));
		}
		
		
		/// <summary>
		/// Last step of the chain, with the same guards: it sets the button label, starts the card
		/// rewards and, when ranking up, plays the closing rank animation.
		/// </summary>
		public virtual void onLeagueChangeAnimFinished(global::model.@Result result) {
			if (( ( ( ( this.m_destroyed ) || ( ( this.gameObject ) == default(global::UnityEngine.GameObject) ) ) || ( global::controller.gamemode.ErrorGameMode.onResult(result) ) ) )) {
				return;
			}
			
			// Sets the label before the cards start, so the button reads "view rewards" while
			// cards remain unflipped.
			this.updateContinueButton();
			// Starts the reward cards with enableClicks as the first callback and
			// updateContinueButton as the second; the returned Result goes to the error handler.
			global::controller.gamemode.ErrorGameMode.onResult(this.m_cardRewards.start(this.m_rewards, new haxe.lang.Closure(this, "enableClicks", 886876686), new haxe.lang.Closure(this, "updateContinueButton", 1272624546)));
			if (this.m_didRankUp) {
				global::ngui.UIAnimation @__temp_anim188 = global::ngui.UIAnimation.findAndCreateAnim(this.m_leagueTurnoverGroup, "pvpLeague_rank_end");
				// The rank-end animation is given no completion callback, so nothing waits for it.
				@__temp_anim188.play(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Closure));
			}
			
		}
		
		
		/// <summary>
		/// The label depends on the cards: the preload locale's continue key once all cards are
		/// flipped, otherwise the main locale's view-rewards key.
		/// </summary>
		public virtual void updateContinueButton() {
			int @__temp_varKey168 = default(int);
			if (this.m_cardRewards.isDoneFlipping()) {
				global::model.component.locale.PreloadLocaleComponent @__temp_varPreloadLocaleComponent169 = default(global::model.component.locale.PreloadLocaleComponent);
				global::model.component.locale.PreloadLocaleComponent @__temp_varPreloadLocaleComponent170 = default(global::model.component.locale.PreloadLocaleComponent);
				{
					// Loads the preload locale once and caches it in Locale.m_preload; on error it
					// is left unassigned.
					if (( global::ngui.Locale.m_preload == default(global::model.component.locale.PreloadLocaleComponent) )) {
						global::model.@Result @__temp_result181 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
						switch (@__temp_result181.index) {
							case 0:
							{
								string @__temp_err182 = global::haxe.lang.Runtime.toString(@__temp_result181.@params[0]);
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.PreloadLocaleComponent @__temp_component183 = ( (global::model.component.locale.PreloadLocaleComponent) (@__temp_result181.@params[0]) );
								global::ngui.Locale.m_preload = @__temp_component183;
								break;
							}
							
							
						}
						
					}
					
				}
				
				@__temp_varPreloadLocaleComponent170 = global::ngui.Locale.m_preload;
				@__temp_varPreloadLocaleComponent169 = @__temp_varPreloadLocaleComponent170;
				@__temp_varKey168 = @__temp_varPreloadLocaleComponent169.button_continue;
			}
			else {
				global::model.component.locale.LocaleComponent @__temp_varLocaleComponent185 = default(global::model.component.locale.LocaleComponent);
				global::model.component.locale.LocaleComponent @__temp_varLocaleComponent186 = default(global::model.component.locale.LocaleComponent);
				{
					// Same lazy loading of the main locale template as in the row code.
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.@Result @__temp_result188 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (@__temp_result188.index) {
							case 0:
							{
								string @__temp_err189 = global::haxe.lang.Runtime.toString(@__temp_result188.@params[0]);
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent @__temp_component190 = ( (global::model.component.locale.LocaleComponent) (@__temp_result188.@params[0]) );
								global::ngui.Locale.m_template = @__temp_component190;
								break;
							}
							
							
						}
						
					}
					
				}
				
				@__temp_varLocaleComponent186 = global::ngui.Locale.m_template;
				@__temp_varLocaleComponent185 = @__temp_varLocaleComponent186;
				@__temp_varKey168 = @__temp_varLocaleComponent185.mission_results_view_rewards;
			}
			
			int @__temp_viewRewardsTranslated191 = @__temp_varKey168;
			this.m_continueButton.setLabel(@__temp_viewRewardsTranslated191, default(global::haxe.root.Array<object>));
		}
		
		
		/// <summary>
		/// Enables the continue button and outside clicks, then refreshes the label, which may by
		/// now have switched to continue.
		/// </summary>
		public virtual void enableClicks() {
			this.m_continueButton.enable(true);
			this.enableOutsideClickButton(true);
			this.updateContinueButton();
		}
		
		
		/// <summary>
		/// Two-stage close: while cards remain unflipped, a press flips them all and keeps the
		/// popup open; once all are flipped, the next press removes the modal.
		/// </summary>
		public virtual global::model.@Result onClose() {
			if (this.m_cardRewards.isDoneFlipping()) {
				global::ngui.PopupManager @__temp_varPopupManager164 = default(global::ngui.PopupManager);
				global::ngui.PopupManager @__temp_varPopupManager165 = default(global::ngui.PopupManager);
				{
					if (( global::ngui.PopupManager.s_instance == null )) {
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
				}
				
				@__temp_varPopupManager165 = global::ngui.PopupManager.s_instance;
				@__temp_varPopupManager164 = @__temp_varPopupManager165;
				@__temp_varPopupManager164.removeModal();
			}
			else {
				// An error from flipAll is returned to the caller; success only falls through to
				// the Success return.
				global::model.@Result @__temp_discriminant166 = this.m_cardRewards.flipAll();
				switch (@__temp_discriminant166.index) {
					case 0:
					{
						string @__temp_err167 = global::haxe.lang.Runtime.toString(@__temp_discriminant166.@params[0]);
						return global::model.@Result.Error(@__temp_err167);
					}
					
					
					case 1:
					{
						global::model.@Nothing @__temp_result168 = ( (global::model.@Nothing) (@__temp_discriminant166.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			return global::model.@Nothing.Success;
		}
		
		
		/// <summary>
		/// A click outside acts exactly like the continue button.
		/// </summary>
		public override global::model.@Result onClickOutside() {
			return this.onClose();
		}
		
		
		/// <summary>
		/// Restores the background before the base teardown and disposes the card domain, nulling
		/// it so it is not used again.
		/// </summary>
		public override void onDestroy() {
			this.restoreBackground();
			this.m_cardDomain.dispose();
			this.m_cardDomain = default(global::utils.ResourceDomain);
			base.onDestroy();
		}
		
		
		/// <summary>
		/// Forwards each frame's delta time to the reward cards so their animation advances; the
		/// base onUpdate is not called.
		/// </summary>
		public override void onUpdate(double deltaTime) {
			this.m_cardRewards.onUpdate(deltaTime);
		}
		
		
		/// <summary>
		/// Pushes blur, world-HUD hiding and the widget-hide semaphore, then hides the metagame
		/// HUD; the flag makes a second call a no-op so the pushes are never doubled.
		/// </summary>
		public virtual void clearBackground() {
			if ( ! ( this.m_isBackgroundClear )) {
				global::ui.UIManager @__temp_varUIManager162 = default(global::ui.UIManager);
				global::ui.UIManager @__temp_varUIManager163 = default(global::ui.UIManager);
				{
					if (( global::ui.UIManager.s_instance == null )) {
						global::ui.UIManager.s_instance = new global::ui.UIManager();
					}
					
				}
				
				@__temp_varUIManager163 = global::ui.UIManager.s_instance;
				@__temp_varUIManager162 = @__temp_varUIManager163;
				@__temp_varUIManager162.blur.push();
				global::ui.UIManager.pushHideWorldHUD();
				global::ui.UIManager @__temp_varUIManager164 = default(global::ui.UIManager);
				global::ui.UIManager @__temp_varUIManager165 = default(global::ui.UIManager);
				{
					if (( global::ui.UIManager.s_instance == null )) {
						global::ui.UIManager.s_instance = new global::ui.UIManager();
					}
					
				}
				
				@__temp_varUIManager165 = global::ui.UIManager.s_instance;
				@__temp_varUIManager164 = @__temp_varUIManager165;
				@__temp_varUIManager164.widgetHideSemaphore.push();
				global::ngui.MetagameHUD.hideAll();
				this.m_isBackgroundClear = true;
			}
			
		}
		
		
		/// <summary>
		/// Pops blur, the widget-hide semaphore and world-HUD hiding, then shows the metagame HUD;
		/// it runs only if clearBackground ran, so each push gets exactly one pop.
		/// </summary>
		public virtual void restoreBackground() {
			if (this.m_isBackgroundClear) {
				global::ui.UIManager @__temp_varUIManager166 = default(global::ui.UIManager);
				global::ui.UIManager @__temp_varUIManager167 = default(global::ui.UIManager);
				{
					if (( global::ui.UIManager.s_instance == null )) {
						global::ui.UIManager.s_instance = new global::ui.UIManager();
					}
					
				}
				
				@__temp_varUIManager167 = global::ui.UIManager.s_instance;
				@__temp_varUIManager166 = @__temp_varUIManager167;
				@__temp_varUIManager166.blur.pop();
				global::ui.UIManager @__temp_varUIManager168 = default(global::ui.UIManager);
				global::ui.UIManager @__temp_varUIManager169 = default(global::ui.UIManager);
				{
					if (( global::ui.UIManager.s_instance == null )) {
						global::ui.UIManager.s_instance = new global::ui.UIManager();
					}
					
				}
				
				@__temp_varUIManager169 = global::ui.UIManager.s_instance;
				@__temp_varUIManager168 = @__temp_varUIManager169;
				@__temp_varUIManager168.widgetHideSemaphore.pop();
				global::ui.UIManager.popHideWorldHUD();
				global::ngui.MetagameHUD.showAll();
				this.m_isBackgroundClear = false;
			}
			
		}
		
		
		/// <summary>
		/// Sets a field by name hash; each case matches a name from __hx_getFields, and unknown
		/// hashes fall through to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1088367668:
				{
					this.m_didRankUp = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 550656237:
				{
					this.m_leagueTurnoverGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 876542214:
				{
					this.m_cardDomain = ((global::utils.ResourceDomain) (value) );
					return value;
				}
				
				
				case 192833570:
				{
					this.m_cardRewards = ((global::ngui.reward.RewardUnitCards) (value) );
					return value;
				}
				
				
				case 1646938251:
				{
					this.m_continueButton = ((Button) (value) );
					return value;
				}
				
				
				case 910161170:
				{
					this.m_rewards = ((global::model.system.RewardsReturn) (value) );
					return value;
				}
				
				
				case 242664093:
				{
					this.m_newLeague = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1538357796:
				{
					this.m_oldLeague = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 371013219:
				{
					this.m_isBackgroundClear = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads a field by hash; method names return a new bound Closure, fields return their
		/// values, and anything else is left to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 74083548:
				{
					return new haxe.lang.Closure(this, "restoreBackground", 74083548);
				}
				
				
				case 750935003:
				{
					return new haxe.lang.Closure(this, "clearBackground", 750935003);
				}
				
				
				case 1722973320:
				{
					return new haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 2083579291:
				{
					return new haxe.lang.Closure(this, "onDestroy", 2083579291);
				}
				
				
				case 41431420:
				{
					return new haxe.lang.Closure(this, "onClickOutside", 41431420);
				}
				
				
				case 1587590681:
				{
					return new haxe.lang.Closure(this, "onClose", 1587590681);
				}
				
				
				case 886876686:
				{
					return new haxe.lang.Closure(this, "enableClicks", 886876686);
				}
				
				
				case 1272624546:
				{
					return new haxe.lang.Closure(this, "updateContinueButton", 1272624546);
				}
				
				
				case 1000546817:
				{
					return new haxe.lang.Closure(this, "onLeagueChangeAnimFinished", 1000546817);
				}
				
				
				case 650183440:
				{
					return new haxe.lang.Closure(this, "onIntroAnimFinished", 650183440);
				}
				
				
				case 1998941708:
				{
					return new haxe.lang.Closure(this, "setupLeague", 1998941708);
				}
				
				
				case 941375108:
				{
					return new haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 1856268356:
				{
					return new haxe.lang.Closure(this, "onBeforeLoad", 1856268356);
				}
				
				
				case 2025283365:
				{
					return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 1088367668:
				{
					return this.m_didRankUp;
				}
				
				
				case 550656237:
				{
					return this.m_leagueTurnoverGroup;
				}
				
				
				case 876542214:
				{
					return this.m_cardDomain;
				}
				
				
				case 192833570:
				{
					return this.m_cardRewards;
				}
				
				
				case 1646938251:
				{
					return this.m_continueButton;
				}
				
				
				case 910161170:
				{
					return this.m_rewards;
				}
				
				
				case 242664093:
				{
					return this.m_newLeague;
				}
				
				
				case 1538357796:
				{
					return this.m_oldLeague;
				}
				
				
				case 371013219:
				{
					return this.m_isBackgroundClear;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash; the overridden UI lifecycle methods go through
		/// Runtime.slowCallField, while this class's own methods are called directly.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 41431420:
				case 941375108:
				case 1722973320:
				case 1856268356:
				case 2025283365:
				case 2083579291:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 74083548:
				{
					this.restoreBackground();
					break;
				}
				
				
				case 750935003:
				{
					this.clearBackground();
					break;
				}
				
				
				case 1587590681:
				{
					return this.onClose();
				}
				
				
				case 886876686:
				{
					this.enableClicks();
					break;
				}
				
				
				case 1272624546:
				{
					this.updateContinueButton();
					break;
				}
				
				
				case 1000546817:
				{
					this.onLeagueChangeAnimFinished(((global::model.@Result) (dynargs[0]) ));
					break;
				}
				
				
				case 650183440:
				{
					this.onIntroAnimFinished(((global::model.@Result) (dynargs[0]) ));
					break;
				}
				
				
				case 1998941708:
				{
					return this.setupLeague(((global::UnityEngine.GameObject) (dynargs[0]) ), ((global::model.component.pvp.PVPLeagueComponent) (dynargs[1]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names ahead of the base class's for reflection.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_didRankUp");
			baseArr.push("m_leagueTurnoverGroup");
			baseArr.push("m_cardDomain");
			baseArr.push("m_cardRewards");
			baseArr.push("m_continueButton");
			baseArr.push("m_rewards");
			baseArr.push("m_newLeague");
			baseArr.push("m_oldLeague");
			baseArr.push("m_isBackgroundClear");
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}


namespace ngui.pvp {
	/// <summary>
	/// Completion handler for a load step: on success it shows the card group, starts the intro
	/// animation and sound, then reports Success through __return.
	/// </summary>
	public class PVPLeagueTurnover_onLoaded_90__Fun : haxe.lang.Function {
		public PVPLeagueTurnover_onLoaded_90__Fun(global::UnityEngine.GameObject cardGroup, ngui.pvp.PVPLeagueTurnover _g, haxe.lang.Function __return) : base(1, 0) {
			this.cardGroup = cardGroup;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public global::UnityEngine.GameObject cardGroup;
		
		public ngui.pvp.PVPLeagueTurnover _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Decodes the Result argument the same way: an undefined object slot means the numeric
			// slot holds the value.
			global::model.@Result @__temp_result87 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( (global::model.@Result) (( (object) (__fn_float1) )) ) ) : ( (global::model.@Result) (__fn_dyn1) ));
			global::model.@Result @__temp_discriminant88 = @__temp_result87;
			switch (@__temp_discriminant88.index) {
				case 0:
				{
					string @__temp_err89 = global::haxe.lang.Runtime.toString(@__temp_discriminant88.@params[0]);
					// A failed load is passed on as an Error through __return, and nothing is
					// shown or played.
					this.__return.__hx_invoke1_o(( (double) (0) ), global::model.@Result.Error(@__temp_err89));
					break;
				}
				
				
				case 1:
				{
					global::model.@Nothing @__temp_result90 = ( (global::model.@Nothing) (@__temp_discriminant88.@params[0]) );
					// The card group is activated before the intro so the animation can include
					// it.
					this.cardGroup.SetActive(true);
					string @__temp_animName91 = default(string);
					if (this._g.m_didRankUp) {
						@__temp_animName91 = "pvpTurnover_intro_up";
					}
					else {
						@__temp_animName91 = "pvpTurnover_intro_down";
					}
					
					global::ngui.UIAnimation @__temp_varAnim92 = global::ngui.UIAnimation.findAndCreateAnim(this._g.gameObject, @__temp_animName91);
					// The intro plays on the popup's whole GameObject, with onIntroAnimFinished
					// chained on the same popup instance.
					@__temp_varAnim92.play(default(global::haxe.lang.Null<double>), new haxe.lang.Closure(this._g, "onIntroAnimFinished", 650183440));
					global::sound.SoundManager @__temp_varSoundManager93 = default(global::sound.SoundManager);
					global::sound.SoundManager @__temp_varSoundManager94 = default(global::sound.SoundManager);
					{
						if (( global::sound.SoundManager.m_instance == null )) {
							global::sound.SoundManager.m_instance = new global::sound.SoundManager();
						}
						
					}
					
					@__temp_varSoundManager94 = global::sound.SoundManager.m_instance;
					@__temp_varSoundManager93 = @__temp_varSoundManager94;
					@__temp_varSoundManager93.playSound(null, "sound_ui_pvp_season_complete_league_change", default(global::haxe.lang.Null<double>), null);
					// Success is reported right away; the animation chain goes on afterwards
					// through its own callbacks.
					this.__return.__hx_invoke1_o(( (double) (0) ), global::model.@Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
	}
	
	
}
