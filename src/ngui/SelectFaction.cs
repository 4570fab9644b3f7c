/*
 * Builds the faction choice screen. It has a survivor join button and an infected join button, and
 * each is hidden when the account already has a player in that faction. Login and cancel buttons
 * appear only when their callback was passed in. The NumPlayers value given to the constructor
 * drives every visibility decision in onLoaded and the name and guild text in setInfoGroup.
 * Picking a faction sends a tracking event, opens a SelectPlayerName modal that receives the same
 * callbacks and players, and replaces the reminders scheduled on load with faction-specific ones,
 * using the IDs kept in m_preNotifID. The tab is hidden while this screen or its modals are up,
 * and comes back in onDestroy or after a modal closes without errors.
 */
namespace ngui {
	/// <summary>
	/// Derives from ngui.UI, which provides gameObject, showTab and getComponentOfType, and which
	/// calls the onLoaded and onDestroy overrides below.
	/// </summary>
	public class SelectFaction : ngui.UI {
		/// <summary>
		/// Creates an instance without running the initializer, so the callbacks, m_players and
		/// m_preNotifID all stay null until they are set. __hx_createEmpty uses this path.
		/// m_preNotifID must be assigned before createLocalNotifsPre or createLocalNotifsPost touch
		/// it.
		/// </summary>
		public SelectFaction(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}


		/// <summary>
		/// All setup runs in __hx_ctor_ngui_SelectFaction, which is shared with reflective
		/// creation. done is only handed on to SelectPlayerName. login and cancel may be null, and
		/// onLoaded hides their controls in that case.
		/// </summary>
		public SelectFaction(haxe.lang.Function done, haxe.lang.Function login, haxe.lang.Function cancel, ngui.NumPlayers players) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 19 "src/ngui/SelectFaction.hx"
				global::ngui.SelectFaction.__hx_ctor_ngui_SelectFaction(this, done, login, cancel, players);
			}

		}


		/// <summary>
		/// Sets the three notification keys once, when the type is first used. The values equal the
		/// literal keys that createLocalNotifsPre and createLocalNotifsPost pass to
		/// scheduleNotification.
		/// </summary>
		static SelectFaction() {
			unchecked {
				#line 16 "src/ngui/SelectFaction.hx"
				global::ngui.SelectFaction.FACTION_SELECT_PRE_NOTIF = "notification_faction_select_pre";
				#line 17 "src/ngui/SelectFaction.hx"
				global::ngui.SelectFaction.FACTION_SELECT_ZOMBIE_NOTIF = "notification_faction_select_post_zombie";
				#line 18 "src/ngui/SelectFaction.hx"
				global::ngui.SelectFaction.FACTION_SELECT_HUMAN_NOTIF = "notification_faction_select_post_human";
			}

		}


		/// <summary>
		/// Runs the UI base initializer first. It then stores the three callbacks and the player
		/// state, and starts m_preNotifID as an empty list so createLocalNotifsPre can push into
		/// it. Nothing here touches the scene; all layout lookups wait for onLoaded.
		/// </summary>
		public static void __hx_ctor_ngui_SelectFaction(global::ngui.SelectFaction __temp_me1125, haxe.lang.Function done, haxe.lang.Function login, haxe.lang.Function cancel, ngui.NumPlayers players) {
			unchecked {
				#line 20 "src/ngui/SelectFaction.hx"
				ngui.UI.__hx_ctor_ngui_UI(__temp_me1125);
				#line 22 "src/ngui/SelectFaction.hx"
				__temp_me1125.m_doneCallback = done;
				#line 23 "src/ngui/SelectFaction.hx"
				__temp_me1125.m_loginCallback = login;
				#line 24 "src/ngui/SelectFaction.hx"
				__temp_me1125.m_cancelCallback = cancel;
				#line 27 "src/ngui/SelectFaction.hx"
				__temp_me1125.m_preNotifID = new global::haxe.root.Array<int>(new int[]{});
				#line 143 "src/ngui/SelectFaction.hx"
				__temp_me1125.m_players = players;
			}

		}


		/// <summary>
		/// Returns a new array on each call, so the scheduling loops never share or change one
		/// list. Each entry is a delay in days: 1, 3 and 7 become 86400, 259200 and 604800 seconds
		/// in those loops.
		/// </summary>
		public static global::haxe.root.Array<int> NOTIF_DAYS() {
			unchecked {
				#line 136 "src/ngui/SelectFaction.hx"
				return new global::haxe.root.Array<int>(new int[]{1, 3, 7});
			}

		}


		/// <summary>
		/// Used for reflective creation. The returned object has no callbacks, no players and no
		/// notification list.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
				#line 16 "src/ngui/SelectFaction.hx"
				return new global::ngui.SelectFaction(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}

		}


		/// <summary>
		/// Builds an instance from an untyped argument array, taking slots 0 to 2 as the done,
		/// login and cancel functions and slot 3 as NumPlayers. This is the same order as the
		/// public constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 16 "src/ngui/SelectFaction.hx"
				return new global::ngui.SelectFaction(((haxe.lang.Function) (arr[0]) ), ((haxe.lang.Function) (arr[1]) ), ((haxe.lang.Function) (arr[2]) ), ((global::ngui.NumPlayers) (arr[3]) ));
			}

		}


		/// <summary>
		/// Resource path of the layout that the UI base loads. Every object name looked up in
		/// onLoaded and setInfoGroup must exist inside this layout.
		/// </summary>
		public override string getPrefabName() {
			unchecked {
				#line 32 "src/ngui/SelectFaction.hx"
				return "UI/Layouts/layout_FactionSelect";
			}

		}


		/// <summary>
		/// Wires up the loaded layout and reports completion through __return, which is called
		/// exactly once. It receives Result.Error when scheduling the pre-selection reminders
		/// fails, and Nothing.Success otherwise. The steps run in this order: hide the tab, work
		/// out which factions already have a player, fill the static texts, create the four
		/// buttons, fill the two info groups, then schedule reminders.
		/// </summary>
		public override void onLoaded(haxe.lang.Function __return) {
			unchecked {
				// Hidden here; onDestroy or a modal close callback shows it again.
				this.showTab(false);
				#line 49 "src/ngui/SelectFaction.hx"
				bool playerSurvivorExists = false;
				#line 50 "src/ngui/SelectFaction.hx"
				global::ngui.NumPlayers _g = this.m_players;
				#line 52 "src/ngui/SelectFaction.hx"
				// NumPlayers index 0 means no player yet, index 1 carries one faction in
				// params[0], and index 2 means both factions are taken. For example, index 1 with
				// Human sets this flag true and leaves playerInfectedExists false, so only the
				// infected join button stays visible.
				switch (_g.index) {
					case 0:
					{
						#line 53 "src/ngui/SelectFaction.hx"
						playerSurvivorExists = false;
						#line 53 "src/ngui/SelectFaction.hx"
						break;
					}

					case 1:
					{
						#line 54 "src/ngui/SelectFaction.hx"
						// params[0] holds the faction as a boxed int. It is unboxed and cast back
						// to the Faction enum before the comparison.
						global::model.Faction faction = ((global::model.Faction) (((int) (((int) (_g.@params[0]) ))) ));
						#line 55 "src/ngui/SelectFaction.hx"
						playerSurvivorExists = faction == global::model.Faction.Human;
						#line 55 "src/ngui/SelectFaction.hx"
						break;
					}

					case 2:
					{
						#line 56 "src/ngui/SelectFaction.hx"
						playerSurvivorExists = true;
						#line 56 "src/ngui/SelectFaction.hx"
						break;
					}

				}

				#line 60 "src/ngui/SelectFaction.hx"
				// Same three-way decision as above, this time testing for Zombie.
				bool playerInfectedExists = false;
				#line 61 "src/ngui/SelectFaction.hx"
				global::ngui.NumPlayers _g1 = this.m_players;
				#line 63 "src/ngui/SelectFaction.hx"
				switch (_g1.index) {
					case 0:
					{
						#line 64 "src/ngui/SelectFaction.hx"
						playerInfectedExists = false;
						#line 64 "src/ngui/SelectFaction.hx"
						break;
					}

					case 1:
					{
						#line 65 "src/ngui/SelectFaction.hx"
						global::model.Faction faction1 = ((global::model.Faction) (((int) (((int) (_g1.@params[0]) ))) ));
						#line 66 "src/ngui/SelectFaction.hx"
						playerInfectedExists = faction1 == global::model.Faction.Zombie;
						#line 66 "src/ngui/SelectFaction.hx"
						break;
					}

					case 2:
					{
						#line 67 "src/ngui/SelectFaction.hx"
						playerInfectedExists = true;
						#line 67 "src/ngui/SelectFaction.hx"
						break;
					}

				}

				#line 69 "src/ngui/SelectFaction.hx"
				// Holds a locale string ID, not display text. LocaleUtils.translate turns it into
				// the string the label shows.
				int description = 0;
				#line 18 "model/component/locale/LocaleComponent.hx"
				model.component.locale.LocaleComponent __temp_stmt1124 = default(model.component.locale.LocaleComponent);
				#line 18 "model/component/locale/LocaleComponent.hx"
				// Lazy lookup of the shared locale component. The 'locale' singleton is fetched
				// only while Locale.m_template is still null, and only a success result fills that
				// cache, so later lookups in this method reuse it. An error result's text is
				// converted but not used, and the cache stays null.
				if (object.ReferenceEquals(global::ngui.Locale.m_template, default(model.component.locale.LocaleComponent))) {
					#line 19 "model/component/locale/LocaleComponent.hx"
					global::model.Result _g2 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					#line 20 "model/component/locale/LocaleComponent.hx"
					switch (_g2.index) {
						case 0:
						{
							#line 21 "model/component/locale/LocaleComponent.hx"
							object error = ((object) (haxe.lang.Runtime.toString(((object) (_g2.@params[0]) ))) );
							#line 21 "model/component/locale/LocaleComponent.hx"
							break;
						}

						case 1:
						{
							#line 22 "model/component/locale/LocaleComponent.hx"
							object success = ((object) (((model.component.locale.LocaleComponent) (_g2.@params[0]) )) );
							#line 23 "model/component/locale/LocaleComponent.hx"
							global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (success) );
							break;
						}

					}

				}

				#line 18 "model/component/locale/LocaleComponent.hx"
				__temp_stmt1124 = global::ngui.Locale.m_template;
				#line 70 "src/ngui/SelectFaction.hx"
				description = __temp_stmt1124.select_faction_survivor_description;
				#line 71 "src/ngui/SelectFaction.hx"
				// findComponent searches under this screen's gameObject for a UILabel with the
				// given name.
				global::UILabel _this = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "fieldDescriptionSurvivors", typeof(global::UILabel))) );
				#line 71 "src/ngui/SelectFaction.hx"
				// No format arguments are passed, so the translated template is shown as it is.
				_this.text = global::utils.LocaleUtils.translate(((int) (description) ), default(global::haxe.root.Array<object>));
				#line 73 "src/ngui/SelectFaction.hx"
				int description1 = 0;
				#line 18 "model/component/locale/LocaleComponent.hx"
				model.component.locale.LocaleComponent __temp_stmt1126 = default(model.component.locale.LocaleComponent);
				#line 18 "model/component/locale/LocaleComponent.hx"
				// Same cached lookup again. Once an earlier lookup has succeeded, this check is
				// false and no new fetch happens.
				if (object.ReferenceEquals(global::ngui.Locale.m_template, default(model.component.locale.LocaleComponent))) {
					#line 19 "model/component/locale/LocaleComponent.hx"
					global::model.Result _g3 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					#line 20 "model/component/locale/LocaleComponent.hx"
					switch (_g3.index) {
						case 0:
						{
							#line 21 "model/component/locale/LocaleComponent.hx"
							object error1 = ((object) (haxe.lang.Runtime.toString(((object) (_g3.@params[0]) ))) );
							#line 21 "model/component/locale/LocaleComponent.hx"
							break;
						}

						case 1:
						{
							#line 22 "model/component/locale/LocaleComponent.hx"
							object success1 = ((object) (((model.component.locale.LocaleComponent) (_g3.@params[0]) )) );
							#line 23 "model/component/locale/LocaleComponent.hx"
							global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (success1) );
							break;
						}

					}

				}

				#line 18 "model/component/locale/LocaleComponent.hx"
				__temp_stmt1126 = global::ngui.Locale.m_template;
				#line 74 "src/ngui/SelectFaction.hx"
				description1 = __temp_stmt1126.select_faction_infected_description;
				#line 75 "src/ngui/SelectFaction.hx"
				global::UILabel _this1 = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "fieldDescriptionInfected", typeof(global::UILabel))) );
				#line 75 "src/ngui/SelectFaction.hx"
				_this1.text = global::utils.LocaleUtils.translate(((int) (description1) ), default(global::haxe.root.Array<object>));
				#line 77 "src/ngui/SelectFaction.hx"
				// onFactionSelect needs a faction, but the button calls its handler with no
				// arguments. The closure is therefore wrapped in a Function subclass that always
				// supplies Faction.Human.
				haxe.lang.Function __temp_onLoaded_95 = new global::ngui.SelectFaction_onLoaded_95__Fun(new haxe.lang.Closure(this, "onFactionSelect", 40165401));
				#line 77 "src/ngui/SelectFaction.hx"
				// The toggle type is left at its default, so the button uses plain click behavior.
				this.m_survivorButton = new global::ngui.Button(this.gameObject, "btnJoinSurvivors", __temp_onLoaded_95, default(global::ngui.ButtonToggleType));
				#line 78 "src/ngui/SelectFaction.hx"
				global::ngui.Button _this2 = this.m_survivorButton;
				#line 18 "model/component/locale/LocaleComponent.hx"
				model.component.locale.LocaleComponent __temp_stmt1128 = default(model.component.locale.LocaleComponent);
				#line 18 "model/component/locale/LocaleComponent.hx"
				if (object.ReferenceEquals(global::ngui.Locale.m_template, default(model.component.locale.LocaleComponent))) {
					#line 19 "model/component/locale/LocaleComponent.hx"
					global::model.Result _g4 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					#line 20 "model/component/locale/LocaleComponent.hx"
					switch (_g4.index) {
						case 0:
						{
							#line 21 "model/component/locale/LocaleComponent.hx"
							object error2 = ((object) (haxe.lang.Runtime.toString(((object) (_g4.@params[0]) ))) );
							#line 21 "model/component/locale/LocaleComponent.hx"
							break;
						}

						case 1:
						{
							#line 22 "model/component/locale/LocaleComponent.hx"
							object success2 = ((object) (((model.component.locale.LocaleComponent) (_g4.@params[0]) )) );
							#line 23 "model/component/locale/LocaleComponent.hx"
							global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (success2) );
							break;
						}

					}

				}

				#line 18 "model/component/locale/LocaleComponent.hx"
				__temp_stmt1128 = global::ngui.Locale.m_template;
				#line 78 "src/ngui/SelectFaction.hx"
				// The label takes a locale ID from the template, not a finished string.
				_this2.setLabel(__temp_stmt1128.select_faction_survivor_button, default(global::haxe.root.Array<object>));
				#line 81 "src/ngui/SelectFaction.hx"
				global::ngui.Button _this3 = this.m_survivorButton;
				#line 81 "src/ngui/SelectFaction.hx"
				// The join button is offered only when no survivor exists yet. With NumPlayers
				// index 2, both join buttons end up hidden.
				_this3.setShowing(!playerSurvivorExists);
				#line 83 "src/ngui/SelectFaction.hx"
				// Same wrapping as for the survivor button, but this one fixes the faction to
				// Zombie.
				haxe.lang.Function __temp_onLoaded_98 = new global::ngui.SelectFaction_onLoaded_98__Fun(new haxe.lang.Closure(this, "onFactionSelect", 40165401));
				#line 83 "src/ngui/SelectFaction.hx"
				this.m_infectedButton = new global::ngui.Button(this.gameObject, "btnJoinInfected", __temp_onLoaded_98, default(global::ngui.ButtonToggleType));
				#line 84 "src/ngui/SelectFaction.hx"
				global::ngui.Button _this4 = this.m_infectedButton;
				#line 18 "model/component/locale/LocaleComponent.hx"
				model.component.locale.LocaleComponent __temp_stmt1130 = default(model.component.locale.LocaleComponent);
				#line 18 "model/component/locale/LocaleComponent.hx"
				if (object.ReferenceEquals(global::ngui.Locale.m_template, default(model.component.locale.LocaleComponent))) {
					#line 19 "model/component/locale/LocaleComponent.hx"
					global::model.Result _g5 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					#line 20 "model/component/locale/LocaleComponent.hx"
					switch (_g5.index) {
						case 0:
						{
							#line 21 "model/component/locale/LocaleComponent.hx"
							object error3 = ((object) (haxe.lang.Runtime.toString(((object) (_g5.@params[0]) ))) );
							#line 21 "model/component/locale/LocaleComponent.hx"
							break;
						}

						case 1:
						{
							#line 22 "model/component/locale/LocaleComponent.hx"
							object success3 = ((object) (((model.component.locale.LocaleComponent) (_g5.@params[0]) )) );
							#line 23 "model/component/locale/LocaleComponent.hx"
							global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (success3) );
							break;
						}

					}

				}

				#line 18 "model/component/locale/LocaleComponent.hx"
				__temp_stmt1130 = global::ngui.Locale.m_template;
				#line 84 "src/ngui/SelectFaction.hx"
				_this4.setLabel(__temp_stmt1130.select_faction_infected_button, default(global::haxe.root.Array<object>));
				#line 87 "src/ngui/SelectFaction.hx"
				global::ngui.Button _this5 = this.m_infectedButton;
				#line 87 "src/ngui/SelectFaction.hx"
				_this5.setShowing(!playerInfectedExists);
				#line 89 "src/ngui/SelectFaction.hx"
				int choose = 0;
				#line 18 "model/component/locale/LocaleComponent.hx"
				model.component.locale.LocaleComponent __temp_stmt1132 = default(model.component.locale.LocaleComponent);
				#line 18 "model/component/locale/LocaleComponent.hx"
				if (object.ReferenceEquals(global::ngui.Locale.m_template, default(model.component.locale.LocaleComponent))) {
					#line 19 "model/component/locale/LocaleComponent.hx"
					global::model.Result _g6 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					#line 20 "model/component/locale/LocaleComponent.hx"
					switch (_g6.index) {
						case 0:
						{
							#line 21 "model/component/locale/LocaleComponent.hx"
							object error4 = ((object) (haxe.lang.Runtime.toString(((object) (_g6.@params[0]) ))) );
							#line 21 "model/component/locale/LocaleComponent.hx"
							break;
						}

						case 1:
						{
							#line 22 "model/component/locale/LocaleComponent.hx"
							object success4 = ((object) (((model.component.locale.LocaleComponent) (_g6.@params[0]) )) );
							#line 23 "model/component/locale/LocaleComponent.hx"
							global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (success4) );
							break;
						}

					}

				}

				#line 18 "model/component/locale/LocaleComponent.hx"
				__temp_stmt1132 = global::ngui.Locale.m_template;
				#line 89 "src/ngui/SelectFaction.hx"
				choose = __temp_stmt1132.select_faction_choose;
				#line 90 "src/ngui/SelectFaction.hx"
				global::UILabel _this6 = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "choseField", typeof(global::UILabel))) );
				#line 90 "src/ngui/SelectFaction.hx"
				_this6.text = global::utils.LocaleUtils.translate(((int) (choose) ), default(global::haxe.root.Array<object>));
				#line 92 "src/ngui/SelectFaction.hx"
				// Unlike the other labels, this one is kept in a field and is read through
				// getComponentOfType rather than findComponent.
				this.m_accountField = ((global::UILabel) (this.getComponentOfType<object>("accountField", typeof(global::UILabel))) );
				#line 93 "src/ngui/SelectFaction.hx"
				int account = 0;
				#line 18 "model/component/locale/LocaleComponent.hx"
				model.component.locale.LocaleComponent __temp_stmt1134 = default(model.component.locale.LocaleComponent);
				#line 18 "model/component/locale/LocaleComponent.hx"
				if (object.ReferenceEquals(global::ngui.Locale.m_template, default(model.component.locale.LocaleComponent))) {
					#line 19 "model/component/locale/LocaleComponent.hx"
					global::model.Result _g7 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					#line 20 "model/component/locale/LocaleComponent.hx"
					switch (_g7.index) {
						case 0:
						{
							#line 21 "model/component/locale/LocaleComponent.hx"
							object error5 = ((object) (haxe.lang.Runtime.toString(((object) (_g7.@params[0]) ))) );
							#line 21 "model/component/locale/LocaleComponent.hx"
							break;
						}

						case 1:
						{
							#line 22 "model/component/locale/LocaleComponent.hx"
							object success5 = ((object) (((model.component.locale.LocaleComponent) (_g7.@params[0]) )) );
							#line 23 "model/component/locale/LocaleComponent.hx"
							global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (success5) );
							break;
						}

					}

				}

				#line 18 "model/component/locale/LocaleComponent.hx"
				__temp_stmt1134 = global::ngui.Locale.m_template;
				#line 93 "src/ngui/SelectFaction.hx"
				account = __temp_stmt1134.select_faction_account;
				#line 94 "src/ngui/SelectFaction.hx"
				this.m_accountField.text = global::utils.LocaleUtils.translate(((int) (account) ), default(global::haxe.root.Array<object>));
				#line 95 "src/ngui/SelectFaction.hx"
				global::UnityEngine.GameObject _this7 = ((global::UnityEngine.Component) (this.m_accountField) ).gameObject;
				#line 95 "src/ngui/SelectFaction.hx"
				// The account text and the login button share one condition: both are shown only
				// when a login callback was supplied.
				_this7.SetActive(!(this.m_loginCallback == default(haxe.lang.Function)));
				#line 97 "src/ngui/SelectFaction.hx"
				// Bound to onLogin by name and hash, the same pairing that __hx_getField and
				// __hx_invokeField match.
				this.m_loginButton = new global::ngui.Button(this.gameObject, "btnLogin", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onLogin", 254900170)) ), default(global::ngui.ButtonToggleType));
				#line 98 "src/ngui/SelectFaction.hx"
				global::ngui.Button _this8 = this.m_loginButton;
				#line 18 "model/component/locale/LocaleComponent.hx"
				model.component.locale.LocaleComponent __temp_stmt1136 = default(model.component.locale.LocaleComponent);
				#line 18 "model/component/locale/LocaleComponent.hx"
				if (object.ReferenceEquals(global::ngui.Locale.m_template, default(model.component.locale.LocaleComponent))) {
					#line 19 "model/component/locale/LocaleComponent.hx"
					global::model.Result _g8 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					#line 20 "model/component/locale/LocaleComponent.hx"
					switch (_g8.index) {
						case 0:
						{
							#line 21 "model/component/locale/LocaleComponent.hx"
							object error6 = ((object) (haxe.lang.Runtime.toString(((object) (_g8.@params[0]) ))) );
							#line 21 "model/component/locale/LocaleComponent.hx"
							break;
						}

						case 1:
						{
							#line 22 "model/component/locale/LocaleComponent.hx"
							object success6 = ((object) (((model.component.locale.LocaleComponent) (_g8.@params[0]) )) );
							#line 23 "model/component/locale/LocaleComponent.hx"
							global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (success6) );
							break;
						}

					}

				}

				#line 18 "model/component/locale/LocaleComponent.hx"
				__temp_stmt1136 = global::ngui.Locale.m_template;
				#line 98 "src/ngui/SelectFaction.hx"
				_this8.setLabel(__temp_stmt1136.select_faction_login, default(global::haxe.root.Array<object>));
				#line 99 "src/ngui/SelectFaction.hx"
				global::ngui.Button _this9 = this.m_loginButton;
				#line 99 "src/ngui/SelectFaction.hx"
				_this9.setShowing(!(this.m_loginCallback == default(haxe.lang.Function)));
				#line 101 "src/ngui/SelectFaction.hx"
				this.m_cancelButton = new global::ngui.Button(this.gameObject, "btnCancel", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onCancel", 400614393)) ), default(global::ngui.ButtonToggleType));
				#line 102 "src/ngui/SelectFaction.hx"
				// Only the cancel button gets an explicit sound event here.
				this.m_cancelButton.soundEvent = "sound_ui_negative";
				#line 103 "src/ngui/SelectFaction.hx"
				global::ngui.Button _this10 = this.m_cancelButton;
				#line 35 "model/component/locale/PreloadLocaleComponent.hx"
				// The cancel label comes from the preload locale component. It is cached in
				// Locale.m_preload with the same lazy pattern as Locale.m_template, but fetched
				// under 'preload_locale'.
				model.component.locale.PreloadLocaleComponent __temp_stmt1138 = default(model.component.locale.PreloadLocaleComponent);
				#line 35 "model/component/locale/PreloadLocaleComponent.hx"
				if (object.ReferenceEquals(global::ngui.Locale.m_preload, default(model.component.locale.PreloadLocaleComponent))) {
					#line 36 "model/component/locale/PreloadLocaleComponent.hx"
					global::model.Result _g9 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(string), typeof(global::model.component.locale.PreloadLocaleComponent));
					#line 37 "model/component/locale/PreloadLocaleComponent.hx"
					switch (_g9.index) {
						case 0:
						{
							#line 38 "model/component/locale/PreloadLocaleComponent.hx"
							object error7 = ((object) (haxe.lang.Runtime.toString(((object) (_g9.@params[0]) ))) );
							#line 38 "model/component/locale/PreloadLocaleComponent.hx"
							break;
						}

						case 1:
						{
							#line 39 "model/component/locale/PreloadLocaleComponent.hx"
							object success7 = ((object) (((model.component.locale.PreloadLocaleComponent) (_g9.@params[0]) )) );
							#line 40 "model/component/locale/PreloadLocaleComponent.hx"
							global::ngui.Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (success7) );
							break;
						}

					}

				}

				#line 35 "model/component/locale/PreloadLocaleComponent.hx"
				__temp_stmt1138 = global::ngui.Locale.m_preload;
				#line 103 "src/ngui/SelectFaction.hx"
				_this10.setLabel(__temp_stmt1138.button_cancel, default(global::haxe.root.Array<object>));
				#line 104 "src/ngui/SelectFaction.hx"
				global::ngui.Button _this11 = this.m_cancelButton;
				#line 104 "src/ngui/SelectFaction.hx"
				// Hidden when the cancel callback is null, so onCancel can only be reached from
				// the button when there is a callback to call.
				_this11.setShowing(!(this.m_cancelCallback == default(haxe.lang.Function)));
				#line 111 "src/ngui/SelectFaction.hx"
				// The info groups are the inverse of the join buttons: a faction's group is shown
				// exactly when its join button is hidden.
				this.setInfoGroup("survivorInfoGroup", playerSurvivorExists, global::model.Faction.Human);
				#line 112 "src/ngui/SelectFaction.hx"
				this.setInfoGroup("infectedInfoGroup", playerInfectedExists, global::model.Faction.Zombie);
				#line 116 "src/ngui/SelectFaction.hx"
				// Reminders are scheduled every time the layout loads, before any faction is
				// picked. Their IDs go into m_preNotifID so createLocalNotifsPost can cancel them
				// later.
				global::model.Result _g10 = this.createLocalNotifsPre();
				#line 118 "src/ngui/SelectFaction.hx"
				switch (_g10.index) {
					case 0:
					{
						#line 119 "src/ngui/SelectFaction.hx"
						string error8 = haxe.lang.Runtime.toString(((object) (_g10.@params[0]) ));
						#line 119 "src/ngui/SelectFaction.hx"
						// __return receives 0 in its numeric slot and the Result in its object
						// slot. The Error carries the scheduling failure text.
						__return.__hx_invoke1_o(((double) (((double) (0) )) ), ((object) (global::model.Result.Error(error8)) ));
						#line 119 "src/ngui/SelectFaction.hx"
						break;
					}

					case 1:
					{
						#line 120 "src/ngui/SelectFaction.hx"
						global::model.Nothing nothing = ((global::model.Nothing) (_g10.@params[0]) );
						#line 121 "src/ngui/SelectFaction.hx"
						global::model.Nothing __temp_nothing108 = nothing;
						#line 122 "src/ngui/SelectFaction.hx"
						// Success here only means scheduling did not fail. When local
						// notifications are disabled, nothing was scheduled and this branch is
						// still taken.
						__return.__hx_invoke1_o(((double) (((double) (0) )) ), ((object) (global::model.Nothing.Success) ));
						break;
					}

				}

			}

		}


		/// <summary>
		/// Handler for btnCancel. It calls the cancel callback with no arguments, ignores that
		/// call's return value, and always reports success.
		/// </summary>
		public virtual global::model.Result onCancel() {
			unchecked {
				#line 127 "src/ngui/SelectFaction.hx"
				global::haxe.lang.Function this1 = this.m_cancelCallback;
				#line 127 "src/ngui/SelectFaction.hx"
				((haxe.lang.Function) (this1) ).__hx_invoke0_o();
				#line 128 "src/ngui/SelectFaction.hx"
				return global::model.Nothing.Success;
			}

		}


		/// <summary>
		/// Shows the named child group only when that faction already has a player, then fills its
		/// two labels from m_players. The faction argument matters only for NumPlayers index 2,
		/// where data for both players is stored. With index 1 the one stored player is used, which
		/// matches because playerExists is true only for that player's faction. With index 0 the
		/// group is hidden and its labels are left untouched.
		/// </summary>
		public virtual void setInfoGroup(string groupName, bool playerExists, global::model.Faction faction) {
			unchecked {
				#line 148 "src/ngui/SelectFaction.hx"
				// transform.Find resolves groupName as a child path under this screen. Its
				// Component result is converted back to the group's GameObject.
				global::UnityEngine.GameObject _this = ((global::UnityEngine.Component) (this.gameObject.transform.Find(groupName)) ).gameObject;
				#line 149 "src/ngui/SelectFaction.hx"
				_this.SetActive(playerExists);
				#line 150 "src/ngui/SelectFaction.hx"
				if (playerExists) {
					#line 151 "src/ngui/SelectFaction.hx"
					global::UnityEngine.GameObject this1 = global::utils.UnityUtils.findGameObject(_this, "background");
					#line 151 "src/ngui/SelectFaction.hx"
					// The background object inside the group is switched on only when the group
					// itself is shown.
					this1.SetActive(true);
					#line 152 "src/ngui/SelectFaction.hx"
					global::UILabel infoName = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(_this, "info1Field", typeof(global::UILabel))) );
					#line 153 "src/ngui/SelectFaction.hx"
					global::UILabel infoGuildName = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(_this, "info2Field", typeof(global::UILabel))) );
					#line 154 "src/ngui/SelectFaction.hx"
					// These empty defaults remain when NumPlayers has index 0.
					string username = "";
					#line 155 "src/ngui/SelectFaction.hx"
					string guildName = "";
					#line 156 "src/ngui/SelectFaction.hx"
					global::ngui.NumPlayers _g = this.m_players;
					#line 158 "src/ngui/SelectFaction.hx"
					switch (_g.index) {
						case 0:
						{
							#line 159 "src/ngui/SelectFaction.hx"
							break;
						}

						case 1:
						{
							#line 160 "src/ngui/SelectFaction.hx"
							// Index 1 layout: params[2] is the username and params[3] is the guild
							// name, both converted with Runtime.toString.
							object guildName2 = ((object) (haxe.lang.Runtime.toString(((object) (_g.@params[3]) ))) );
							#line 161 "src/ngui/SelectFaction.hx"
							object username2 = ((object) (haxe.lang.Runtime.toString(((object) (_g.@params[2]) ))) );
							#line 162 "src/ngui/SelectFaction.hx"
							username = ((string) (username2) );
							#line 163 "src/ngui/SelectFaction.hx"
							guildName = ((string) (guildName2) );
							#line 160 "src/ngui/SelectFaction.hx"
							break;
						}

						case 2:
						{
							#line 167 "src/ngui/SelectFaction.hx"
							// Index 2 layout: params[1] and params[2] hold the survivor's username
							// and guild, and params[4] and params[5] hold the infected player's.
							object zombieGuildName = ((object) (haxe.lang.Runtime.toString(((object) (_g.@params[5]) ))) );
							#line 168 "src/ngui/SelectFaction.hx"
							object zombieUsername = ((object) (haxe.lang.Runtime.toString(((object) (_g.@params[4]) ))) );
							#line 169 "src/ngui/SelectFaction.hx"
							object humanGuildName = ((object) (haxe.lang.Runtime.toString(((object) (_g.@params[2]) ))) );
							#line 170 "src/ngui/SelectFaction.hx"
							object humanUsername = ((object) (haxe.lang.Runtime.toString(((object) (_g.@params[1]) ))) );
							#line 171 "src/ngui/SelectFaction.hx"
							// Any faction other than Human takes the infected player's data.
							if (faction == global::model.Faction.Human) {
								#line 172 "src/ngui/SelectFaction.hx"
								username = ((string) (humanUsername) );
								#line 173 "src/ngui/SelectFaction.hx"
								guildName = ((string) (humanGuildName) );
							}
							else {
								#line 175 "src/ngui/SelectFaction.hx"
								username = ((string) (zombieUsername) );
								#line 176 "src/ngui/SelectFaction.hx"
								guildName = ((string) (zombieGuildName) );
							}

							#line 178 "src/ngui/SelectFaction.hx"
							break;
						}

					}

					#line 180 "src/ngui/SelectFaction.hx"
					int usernameTemplate = 0;
					#line 18 "model/component/locale/LocaleComponent.hx"
					model.component.locale.LocaleComponent __temp_stmt1140 = default(model.component.locale.LocaleComponent);
					#line 18 "model/component/locale/LocaleComponent.hx"
					if (object.ReferenceEquals(global::ngui.Locale.m_template, default(model.component.locale.LocaleComponent))) {
						#line 19 "model/component/locale/LocaleComponent.hx"
						global::model.Result _g1 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
						#line 20 "model/component/locale/LocaleComponent.hx"
						switch (_g1.index) {
							case 0:
							{
								#line 21 "model/component/locale/LocaleComponent.hx"
								object error = ((object) (haxe.lang.Runtime.toString(((object) (_g1.@params[0]) ))) );
								#line 21 "model/component/locale/LocaleComponent.hx"
								break;
							}

							case 1:
							{
								#line 22 "model/component/locale/LocaleComponent.hx"
								object success = ((object) (((model.component.locale.LocaleComponent) (_g1.@params[0]) )) );
								#line 23 "model/component/locale/LocaleComponent.hx"
								global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (success) );
								break;
							}

						}

					}

					#line 18 "model/component/locale/LocaleComponent.hx"
					__temp_stmt1140 = global::ngui.Locale.m_template;
					#line 180 "src/ngui/SelectFaction.hx"
					// The username template expects one parameter.
					usernameTemplate = __temp_stmt1140.select_faction_username;
					#line 181 "src/ngui/SelectFaction.hx"
					global::UILabel _this1 = infoName;
					#line 183 "src/ngui/SelectFaction.hx"
					// The username fills that single parameter, wrapped as a string parameter.
					global::haxe.root.Array<object> array = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(username)});
					#line 181 "src/ngui/SelectFaction.hx"
					_this1.text = global::utils.LocaleUtils.translate(((int) (usernameTemplate) ), ((global::haxe.root.Array<object>) (array) ));
					#line 185 "src/ngui/SelectFaction.hx"
					// A null or empty guild name shows the no-guild text with no parameters.
					// Otherwise the guild template receives the name. For example, guildName ""
					// selects select_faction_guildname_none.
					if (global::utils.StringUtils.isNullOrEmpty(guildName)) {
						#line 186 "src/ngui/SelectFaction.hx"
						int guildNameTemplate = 0;
						#line 18 "model/component/locale/LocaleComponent.hx"
						model.component.locale.LocaleComponent __temp_stmt1142 = default(model.component.locale.LocaleComponent);
						#line 18 "model/component/locale/LocaleComponent.hx"
						if (object.ReferenceEquals(global::ngui.Locale.m_template, default(model.component.locale.LocaleComponent))) {
							#line 19 "model/component/locale/LocaleComponent.hx"
							global::model.Result _g2 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							#line 20 "model/component/locale/LocaleComponent.hx"
							switch (_g2.index) {
								case 0:
								{
									#line 21 "model/component/locale/LocaleComponent.hx"
									object error1 = ((object) (haxe.lang.Runtime.toString(((object) (_g2.@params[0]) ))) );
									#line 21 "model/component/locale/LocaleComponent.hx"
									break;
								}

								case 1:
								{
									#line 22 "model/component/locale/LocaleComponent.hx"
									object success1 = ((object) (((model.component.locale.LocaleComponent) (_g2.@params[0]) )) );
									#line 23 "model/component/locale/LocaleComponent.hx"
									global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (success1) );
									break;
								}

							}

						}

						#line 18 "model/component/locale/LocaleComponent.hx"
						__temp_stmt1142 = global::ngui.Locale.m_template;
						#line 186 "src/ngui/SelectFaction.hx"
						guildNameTemplate = __temp_stmt1142.select_faction_guildname_none;
						#line 187 "src/ngui/SelectFaction.hx"
						global::UILabel _this2 = infoGuildName;
						#line 187 "src/ngui/SelectFaction.hx"
						_this2.text = global::utils.LocaleUtils.translate(((int) (guildNameTemplate) ), default(global::haxe.root.Array<object>));
					}
					else {
						#line 191 "src/ngui/SelectFaction.hx"
						int guildNameTemplate1 = 0;
						#line 18 "model/component/locale/LocaleComponent.hx"
						model.component.locale.LocaleComponent __temp_stmt1144 = default(model.component.locale.LocaleComponent);
						#line 18 "model/component/locale/LocaleComponent.hx"
						if (object.ReferenceEquals(global::ngui.Locale.m_template, default(model.component.locale.LocaleComponent))) {
							#line 19 "model/component/locale/LocaleComponent.hx"
							global::model.Result _g3 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							#line 20 "model/component/locale/LocaleComponent.hx"
							switch (_g3.index) {
								case 0:
								{
									#line 21 "model/component/locale/LocaleComponent.hx"
									object error2 = ((object) (haxe.lang.Runtime.toString(((object) (_g3.@params[0]) ))) );
									#line 21 "model/component/locale/LocaleComponent.hx"
									break;
								}

								case 1:
								{
									#line 22 "model/component/locale/LocaleComponent.hx"
									object success2 = ((object) (((model.component.locale.LocaleComponent) (_g3.@params[0]) )) );
									#line 23 "model/component/locale/LocaleComponent.hx"
									global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (success2) );
									break;
								}

							}

						}

						#line 18 "model/component/locale/LocaleComponent.hx"
						__temp_stmt1144 = global::ngui.Locale.m_template;
						#line 191 "src/ngui/SelectFaction.hx"
						guildNameTemplate1 = __temp_stmt1144.select_faction_guildname;
						#line 192 "src/ngui/SelectFaction.hx"
						global::UILabel _this3 = infoGuildName;
						#line 194 "src/ngui/SelectFaction.hx"
						global::haxe.root.Array<object> array1 = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(guildName)});
						#line 192 "src/ngui/SelectFaction.hx"
						_this3.text = global::utils.LocaleUtils.translate(((int) (guildNameTemplate1) ), ((global::haxe.root.Array<object>) (array1) ));
					}

				}

			}

		}


		/// <summary>
		/// Handler for both join buttons. The order matters: the tracking event is sent and the tab
		/// hidden first, then the SelectPlayerName modal opens, and only after that are the
		/// reminders swapped. A failure while rescheduling is returned as Result.Error, but by then
		/// the modal is already showing and the tracking event has been sent.
		/// </summary>
		public virtual global::model.Result onFactionSelect(global::model.Faction faction) {
			unchecked {
				#line 198 "src/ngui/SelectFaction.hx"
				global::ngui.SelectFaction _gthis = this;
				#line 199 "src/ngui/SelectFaction.hx"
				this.sendFactionSelectTrackingEvent(faction);
				#line 200 "src/ngui/SelectFaction.hx"
				this.showTab(false);
				#line 204 "src/ngui/SelectFaction.hx"
				// The name step receives the chosen faction plus every callback and the player
				// state unchanged, so done, login and cancel stay available from there.
				global::ngui.SelectPlayerName contentsSelectPlayerName = new global::ngui.SelectPlayerName(faction, this.m_doneCallback, this.m_loginCallback, this.m_cancelCallback, this.m_players);
				#line 205 "src/ngui/SelectFaction.hx"
				haxe.lang.Function __temp_onFactionSelect_166 = new global::ngui.SelectFaction_onFactionSelect_166__Fun(_gthis);
				#line 205 "src/ngui/SelectFaction.hx"
				// The shared PopupManager is created on first use when none exists yet.
				if (global::ngui.PopupManager.s_instance == null) {
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}

				#line 205 "src/ngui/SelectFaction.hx"
				// The close callback shows the tab again only when ErrorGameMode.onResult reports
				// no errors for the modal's result. The flag argument is left at its default.
				global::ngui.PopupManager.s_instance.showModal(contentsSelectPlayerName, default(global::haxe.lang.Null<bool>), __temp_onFactionSelect_166);
				#line 211 "src/ngui/SelectFaction.hx"
				// Cancels the reminders scheduled at load time and schedules the ones for the
				// chosen faction.
				global::model.Result _g = this.createLocalNotifsPost(faction);
				#line 213 "src/ngui/SelectFaction.hx"
				switch (_g.index) {
					case 0:
					{
						#line 214 "src/ngui/SelectFaction.hx"
						string error = haxe.lang.Runtime.toString(((object) (_g.@params[0]) ));
						#line 214 "src/ngui/SelectFaction.hx"
						return global::model.Result.Error(error);
					}

					case 1:
					{
						#line 216 "src/ngui/SelectFaction.hx"
						global::model.Nothing success = ((global::model.Nothing) (_g.@params[0]) );
						#line 217 "src/ngui/SelectFaction.hx"
						// The success value carries no data and is not used any further.
						global::model.Nothing __temp_nothing109 = success;
					}
					break;

				}

				#line 220 "src/ngui/SelectFaction.hx"
				return global::model.Nothing.Success;
			}

		}


		/// <summary>
		/// Handler for btnLogin, which is shown only when m_loginCallback is set. It hides the tab
		/// and opens a LoginEmail modal that receives the login callback and a flag set to true.
		/// Whether the tab comes back depends on ErrorGameMode.onResult for the modal's result. It
		/// reports success as soon as the modal has been requested.
		/// </summary>
		public virtual global::model.Result onLogin() {
			unchecked {
				#line 224 "src/ngui/SelectFaction.hx"
				global::ngui.SelectFaction _gthis = this;
				#line 224 "src/ngui/SelectFaction.hx"
				this.showTab(false);
				#line 225 "src/ngui/SelectFaction.hx"
				global::ngui.LoginEmail contentsLoginEmail = new global::ngui.LoginEmail(this.m_loginCallback, new haxe.lang.Null<bool>(true, true));
				#line 226 "src/ngui/SelectFaction.hx"
				haxe.lang.Function __temp_onLogin_177 = new global::ngui.SelectFaction_onLogin_177__Fun(_gthis);
				#line 226 "src/ngui/SelectFaction.hx"
				// Same lazy creation of the shared PopupManager as in onFactionSelect.
				if (global::ngui.PopupManager.s_instance == null) {
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}

				#line 226 "src/ngui/SelectFaction.hx"
				global::ngui.PopupManager.s_instance.showModal(contentsLoginEmail, default(global::haxe.lang.Null<bool>), __temp_onLogin_177);
				#line 232 "src/ngui/SelectFaction.hx"
				return global::model.Nothing.Success;
			}

		}


		public virtual void sendFactionSelectTrackingEvent(global::model.Faction faction) {
			unchecked {
				#line 236 "src/ngui/SelectFaction.hx"
				// The tracker records the chosen faction and is dispatched to the client only. The
				// optional value and the last two arguments are left empty.
				global::model.service.tracking.FactionSelectTracker trackerFactionSelect = new global::model.service.tracking.FactionSelectTracker(faction);
				#line 237 "src/ngui/SelectFaction.hx"
				trackerFactionSelect.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
			}

		}


		/// <summary>
		/// Schedules one reminder per entry in NOTIF_DAYS and records each returned ID in
		/// m_preNotifID. When local notifications are disabled, it schedules nothing and still
		/// returns success. On the first scheduling error it returns at once: IDs already pushed
		/// stay in the list and later days are skipped. For example, if the 3-day request fails,
		/// m_preNotifID keeps the 1-day ID and the 7-day reminder is never requested.
		/// </summary>
		public virtual global::model.Result createLocalNotifsPre() {
			unchecked {
				#line 243 "src/ngui/SelectFaction.hx"
				// The notification service is looked up on each call rather than kept in a field.
				global::model.service.INotificationService notifService = ((global::model.service.INotificationService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.INotificationService))) );
				#line 245 "src/ngui/SelectFaction.hx"
				if (notifService.localNotificationsEnabled()) {
					#line 246 "src/ngui/SelectFaction.hx"
					{
						#line 133 "src/ngui/SelectFaction.hx"
						int _g = 0;
						#line 133 "src/ngui/SelectFaction.hx"
						global::haxe.root.Array<int> _g1 = global::ngui.SelectFaction.NOTIF_DAYS();
						#line 148 "src/ngui/SelectFaction.hx"
						while (_g < _g1.length) {
							#line 133 "src/ngui/SelectFaction.hx"
							int day = _g1[_g];
							#line 133 "src/ngui/SelectFaction.hx"
							_g = _g + 1;
							#line 137 "src/ngui/SelectFaction.hx"
							// Whole days converted to seconds. Seven days gives 604800, well
							// within int range.
							int daysInSeconds = day * 24 * 60 * 60;
							#line 139 "src/ngui/SelectFaction.hx"
							int notifID = 0;
							#line 140 "src/ngui/SelectFaction.hx"
							// The key passed here equals FACTION_SELECT_PRE_NOTIF, and the last
							// argument is left null.
							global::model.Result notifIdResult = notifService.scheduleNotification(daysInSeconds, "notification_faction_select_pre", null);
							#line 141 "src/ngui/SelectFaction.hx"
							switch (notifIdResult.index) {
								case 0:
								{
									#line 142 "src/ngui/SelectFaction.hx"
									string error = haxe.lang.Runtime.toString(((object) (notifIdResult.@params[0]) ));
									#line 142 "src/ngui/SelectFaction.hx"
									return global::model.Result.Error(error);
								}


								case 1:
								{
									#line 143 "src/ngui/SelectFaction.hx"
									// The scheduled ID arrives boxed in params[0] and is converted
									// with Runtime.toInt.
									int success = haxe.lang.Runtime.toInt(((object) (notifIdResult.@params[0]) ));
									#line 144 "src/ngui/SelectFaction.hx"
									notifID = success;
								}
								break;

							}

							#line 146 "src/ngui/SelectFaction.hx"
							// Reached only on success, because the error case returns before this
							// line.
							this.m_preNotifID.push(notifID);
						}

					}

				}

				#line 251 "src/ngui/SelectFaction.hx"
				return global::model.Nothing.Success;
			}

		}


		/// <summary>
		/// Replaces the load-time reminders with faction-specific ones. It picks the Human or
		/// Zombie key, cancels every ID in m_preNotifID, then schedules the new key at 1, 3 and 7
		/// days. Nothing happens when local notifications are disabled. Cancelling runs before
		/// scheduling, so an error on any day leaves the pre reminders already cancelled and the
		/// later days unscheduled. The list of pre IDs is not emptied here.
		/// </summary>
		public virtual global::model.Result createLocalNotifsPost(global::model.Faction faction) {
			unchecked {
				#line 256 "src/ngui/SelectFaction.hx"
				global::model.service.INotificationService notifService = ((global::model.service.INotificationService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.INotificationService))) );
				#line 258 "src/ngui/SelectFaction.hx"
				if (notifService.localNotificationsEnabled()) {
					#line 259 "src/ngui/SelectFaction.hx"
					string notifKey = default(string);
					#line 261 "src/ngui/SelectFaction.hx"
					// Human gets the human key; every other faction value falls through to the
					// zombie key.
					if (faction == global::model.Faction.Human) {
						#line 262 "src/ngui/SelectFaction.hx"
						notifKey = "notification_faction_select_post_human";
					}
					else {
						#line 265 "src/ngui/SelectFaction.hx"
						notifKey = "notification_faction_select_post_zombie";
					}

					#line 268 "src/ngui/SelectFaction.hx"
					{
						#line 269 "src/ngui/SelectFaction.hx"
						int _g3 = 0;
						#line 269 "src/ngui/SelectFaction.hx"
						global::haxe.root.Array<int> _g = this.m_preNotifID;
						#line 277 "src/ngui/SelectFaction.hx"
						while (_g3 < _g.length) {
							#line 269 "src/ngui/SelectFaction.hx"
							int preNotifID = _g[_g3];
							#line 269 "src/ngui/SelectFaction.hx"
							_g3 = _g3 + 1;
							#line 272 "src/ngui/SelectFaction.hx"
							// Each ID is passed to cancelNotification and no result is checked.
							notifService.cancelNotification(preNotifID);
						}

					}

					#line 274 "src/ngui/SelectFaction.hx"
					{
						#line 133 "src/ngui/SelectFaction.hx"
						int _g1 = 0;
						#line 133 "src/ngui/SelectFaction.hx"
						global::haxe.root.Array<int> _g2 = global::ngui.SelectFaction.NOTIF_DAYS();
						#line 292 "src/ngui/SelectFaction.hx"
						while (_g1 < _g2.length) {
							#line 133 "src/ngui/SelectFaction.hx"
							int day = _g2[_g1];
							#line 133 "src/ngui/SelectFaction.hx"
							_g1 = _g1 + 1;
							#line 278 "src/ngui/SelectFaction.hx"
							int daysInSeconds = day * 24 * 60 * 60;
							#line 280 "src/ngui/SelectFaction.hx"
							// Same 1, 3 and 7 day delays as the pre reminders, but with the
							// faction key.
							global::model.Result notifIdResult = notifService.scheduleNotification(daysInSeconds, notifKey, null);
							#line 282 "src/ngui/SelectFaction.hx"
							switch (notifIdResult.index) {
								case 0:
								{
									#line 283 "src/ngui/SelectFaction.hx"
									string error = haxe.lang.Runtime.toString(((object) (notifIdResult.@params[0]) ));
									#line 283 "src/ngui/SelectFaction.hx"
									return global::model.Result.Error(error);
								}


								case 1:
								{
									#line 285 "src/ngui/SelectFaction.hx"
									int notifID = haxe.lang.Runtime.toInt(((object) (notifIdResult.@params[0]) ));
									#line 286 "src/ngui/SelectFaction.hx"
									// The new IDs are not stored, so this class never cancels
									// these reminders.
									int __temp_notifID110 = notifID;
								}
								break;

							}

						}

					}

				}

				#line 294 "src/ngui/SelectFaction.hx"
				return global::model.Nothing.Success;
			}

		}


		/// <summary>
		/// Shows the tab again before the base teardown, balancing the showTab(false) in onLoaded.
		/// </summary>
		public override void onDestroy() {
			unchecked {
				#line 298 "src/ngui/SelectFaction.hx"
				this.showTab(true);
				#line 300 "src/ngui/SelectFaction.hx"
				base.onDestroy();
			}

		}


		/// <summary>
		/// Reflective setter. It matches the field by its precomputed hash, casts value to the
		/// field's type, and returns value unchanged. Unknown hashes go to the UI base so inherited
		/// fields still resolve.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 257902458:
					{
						#line 11 "src/ngui/SelectFaction.hx"
						// An untyped Array is converted into an int Array with __hx_cast<int>
						// before it is stored.
						this.m_preNotifID = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (value) ))) );
						#line 11 "src/ngui/SelectFaction.hx"
						return value;
					}

					case 345446624:
					{
						#line 143 "src/ngui/SelectFaction.hx"
						this.m_players = ((global::ngui.NumPlayers) (value) );
						#line 143 "src/ngui/SelectFaction.hx"
						return value;
					}

					case 1699622238:
					{
						#line 130 "src/ngui/SelectFaction.hx"
						this.m_cancelButton = ((global::ngui.Button) (value) );
						#line 130 "src/ngui/SelectFaction.hx"
						return value;
					}

					case 413024809:
					{
						#line 129 "src/ngui/SelectFaction.hx"
						this.m_loginButton = ((global::ngui.Button) (value) );
						#line 129 "src/ngui/SelectFaction.hx"
						return value;
					}

					case 437196849:
					{
						#line 24 "src/ngui/SelectFaction.hx"
						this.m_cancelCallback = ((haxe.lang.Function) (value) );
						#line 24 "src/ngui/SelectFaction.hx"
						return value;
					}

					case 1361458620:
					{
						#line 23 "src/ngui/SelectFaction.hx"
						this.m_loginCallback = ((haxe.lang.Function) (value) );
						#line 23 "src/ngui/SelectFaction.hx"
						return value;
					}

					case 124299961:
					{
						#line 22 "src/ngui/SelectFaction.hx"
						this.m_doneCallback = ((haxe.lang.Function) (value) );
						#line 22 "src/ngui/SelectFaction.hx"
						return value;
					}

					case 1135544431:
					{
						#line 28 "src/ngui/SelectFaction.hx"
						// Faction is held as an int, so the boxed value is unboxed to int before
						// the enum cast.
						this.m_selectedFaction = ((global::model.Faction) (((global::model.Faction) ((int) (value) )) ));
						#line 28 "src/ngui/SelectFaction.hx"
						return value;
					}

					case 1151539096:
					{
						#line 128 "src/ngui/SelectFaction.hx"
						this.m_infectedButton = ((global::ngui.Button) (value) );
						#line 128 "src/ngui/SelectFaction.hx"
						return value;
					}

					case 355508122:
					{
						#line 127 "src/ngui/SelectFaction.hx"
						this.m_survivorButton = ((global::ngui.Button) (value) );
						#line 127 "src/ngui/SelectFaction.hx"
						return value;
					}

					case 1353582367:
					{
						#line 126 "src/ngui/SelectFaction.hx"
						this.m_accountField = ((global::UILabel) (((global::UILabel) ((global::UILabel) (value)) )) );
						#line 126 "src/ngui/SelectFaction.hx"
						return value;
					}

					default:
					{
						#line 16 "src/ngui/SelectFaction.hx"
						// Any hash not listed above, including inherited fields, is handled by the
						// base.
						return base.__hx_setField(field, hash, value, handleProperties);
					}

				}

			}

		}


		/// <summary>
		/// Reflective getter. Method hashes yield a new Closure bound to this instance on every
		/// call, field hashes return the field's current value, and anything else goes to the base.
		/// throwErrors and isCheck matter only in that base call.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2083579291:
					{
						#line 298 "src/ngui/SelectFaction.hx"
						// Method closures are matched first. Each carries the same name and hash
						// that __hx_invokeField dispatches on.
						return new haxe.lang.Closure(this, "onDestroy", 2083579291);
					}

					case 1350329970:
					{
						#line 256 "src/ngui/SelectFaction.hx"
						return new haxe.lang.Closure(this, "createLocalNotifsPost", 1350329970);
					}

					case 420144721:
					{
						#line 243 "src/ngui/SelectFaction.hx"
						return new haxe.lang.Closure(this, "createLocalNotifsPre", 420144721);
					}

					case 1365104883:
					{
						#line 236 "src/ngui/SelectFaction.hx"
						return new haxe.lang.Closure(this, "sendFactionSelectTrackingEvent", 1365104883);
					}

					case 254900170:
					{
						#line 224 "src/ngui/SelectFaction.hx"
						return new haxe.lang.Closure(this, "onLogin", 254900170);
					}

					case 40165401:
					{
						#line 198 "src/ngui/SelectFaction.hx"
						return new haxe.lang.Closure(this, "onFactionSelect", 40165401);
					}

					case 1565350895:
					{
						#line 148 "src/ngui/SelectFaction.hx"
						return new haxe.lang.Closure(this, "setInfoGroup", 1565350895);
					}

					case 400614393:
					{
						#line 127 "src/ngui/SelectFaction.hx"
						return new haxe.lang.Closure(this, "onCancel", 400614393);
					}

					case 941375108:
					{
						#line 48 "src/ngui/SelectFaction.hx"
						return new haxe.lang.Closure(this, "onLoaded", 941375108);
					}

					case 2025283365:
					{
						#line 31 "src/ngui/SelectFaction.hx"
						return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
					}

					case 257902458:
					{
						#line 11 "src/ngui/SelectFaction.hx"
						// Field reads return the current reference or value, not a copy made here.
						return ((object) (this.m_preNotifID) );
					}

					case 345446624:
					{
						#line 143 "src/ngui/SelectFaction.hx"
						return ((global::ngui.NumPlayers) (this.m_players) );
					}

					case 1699622238:
					{
						#line 130 "src/ngui/SelectFaction.hx"
						return ((global::ngui.Button) (this.m_cancelButton) );
					}

					case 413024809:
					{
						#line 129 "src/ngui/SelectFaction.hx"
						return ((global::ngui.Button) (this.m_loginButton) );
					}

					case 437196849:
					{
						#line 24 "src/ngui/SelectFaction.hx"
						return ((object) (this.m_cancelCallback) );
					}

					case 1361458620:
					{
						#line 23 "src/ngui/SelectFaction.hx"
						return ((object) (this.m_loginCallback) );
					}

					case 124299961:
					{
						#line 22 "src/ngui/SelectFaction.hx"
						return ((object) (this.m_doneCallback) );
					}

					case 1135544431:
					{
						#line 28 "src/ngui/SelectFaction.hx"
						return ((global::model.Faction) (this.m_selectedFaction) );
					}

					case 1151539096:
					{
						#line 128 "src/ngui/SelectFaction.hx"
						return ((global::ngui.Button) (this.m_infectedButton) );
					}

					case 355508122:
					{
						#line 127 "src/ngui/SelectFaction.hx"
						return ((global::ngui.Button) (this.m_survivorButton) );
					}

					case 1353582367:
					{
						#line 126 "src/ngui/SelectFaction.hx"
						return ((global::UILabel) (this.m_accountField) );
					}

					default:
					{
						#line 16 "src/ngui/SelectFaction.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}

				}

			}

		}


		/// <summary>
		/// Reflective call by hash. onLoaded, getPrefabName and onDestroy go through
		/// Runtime.slowCallField. The others are called directly after dynargs are converted to
		/// their parameter types. Methods that return void break out of the switch, and the call
		/// then yields null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 941375108:
					case 2025283365:
					case 2083579291:
					{
						#line 16 "src/ngui/SelectFaction.hx"
						// These three share slowCallField, which looks the method up by name at
						// run time.
						return haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}

					case 1350329970:
					{
						#line 256 "src/ngui/SelectFaction.hx"
						// dynargs[0] holds the faction as an int and is cast back to Faction.
						return ((object) (this.createLocalNotifsPost(((global::model.Faction) (((int) (((int) (dynargs[0]) ))) )))) );
					}

					case 420144721:
					{
						#line 243 "src/ngui/SelectFaction.hx"
						return ((object) (this.createLocalNotifsPre()) );
					}

					case 1365104883:
					{
						#line 236 "src/ngui/SelectFaction.hx"
						// This method has no return value, so the call falls through to the final
						// null.
						this.sendFactionSelectTrackingEvent(((global::model.Faction) (((int) (((int) (dynargs[0]) ))) )));
						#line 236 "src/ngui/SelectFaction.hx"
						break;
					}

					case 254900170:
					{
						#line 224 "src/ngui/SelectFaction.hx"
						return ((object) (this.onLogin()) );
					}

					case 40165401:
					{
						#line 198 "src/ngui/SelectFaction.hx"
						return ((object) (this.onFactionSelect(((global::model.Faction) (((int) (((int) (dynargs[0]) ))) )))) );
					}

					case 1565350895:
					{
						#line 148 "src/ngui/SelectFaction.hx"
						// Takes three arguments, converted in this order: group name, existence
						// flag, faction.
						this.setInfoGroup(haxe.lang.Runtime.toString(dynargs[0]), haxe.lang.Runtime.toBool(dynargs[1]), ((global::model.Faction) (((int) (((int) (dynargs[2]) ))) )));
						#line 148 "src/ngui/SelectFaction.hx"
						break;
					}

					case 400614393:
					{
						#line 127 "src/ngui/SelectFaction.hx"
						return ((object) (this.onCancel()) );
					}

					default:
					{
						#line 16 "src/ngui/SelectFaction.hx"
						// Hashes for inherited methods are dispatched by the base.
						return base.__hx_invokeField(field, hash, dynargs);
					}

				}

			}
			#line 16 "src/ngui/SelectFaction.hx"
			// Reached only by the cases for methods without a return value; it yields null.
			return default(object);
		}


		/// <summary>
		/// Appends the names of this class's eleven instance fields, then lets the base add its
		/// own, so the list covers the whole inheritance chain.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 11 "src/ngui/SelectFaction.hx"
				baseArr.push("m_preNotifID");
				#line 143 "src/ngui/SelectFaction.hx"
				baseArr.push("m_players");
				#line 130 "src/ngui/SelectFaction.hx"
				baseArr.push("m_cancelButton");
				#line 129 "src/ngui/SelectFaction.hx"
				baseArr.push("m_loginButton");
				#line 24 "src/ngui/SelectFaction.hx"
				baseArr.push("m_cancelCallback");
				#line 23 "src/ngui/SelectFaction.hx"
				baseArr.push("m_loginCallback");
				#line 22 "src/ngui/SelectFaction.hx"
				baseArr.push("m_doneCallback");
				#line 28 "src/ngui/SelectFaction.hx"
				baseArr.push("m_selectedFaction");
				#line 128 "src/ngui/SelectFaction.hx"
				baseArr.push("m_infectedButton");
				#line 127 "src/ngui/SelectFaction.hx"
				baseArr.push("m_survivorButton");
				#line 126 "src/ngui/SelectFaction.hx"
				baseArr.push("m_accountField");
				#line 16 "src/ngui/SelectFaction.hx"
				base.__hx_getFields(baseArr);
			}

		}


		/// <summary>
		/// Label for the account text; its gameObject is active only when a login callback exists.
		/// </summary>
		public global::UILabel m_accountField;

		/// <summary>
		/// Join buttons created in onLoaded; each one calls onFactionSelect with its own fixed
		/// faction.
		/// </summary>
		public global::ngui.Button m_survivorButton;

		public global::ngui.Button m_infectedButton;

		/// <summary>
		/// Stored as an int-backed Faction; the reflective accessors convert it through int.
		/// </summary>
		public global::model.Faction m_selectedFaction;

		/// <summary>
		/// Handed to SelectPlayerName in onFactionSelect; this class never calls it directly.
		/// </summary>
		public global::haxe.lang.Function m_doneCallback;

		/// <summary>
		/// When null, the account text and login button are hidden. Otherwise it is passed to
		/// LoginEmail and SelectPlayerName.
		/// </summary>
		public global::haxe.lang.Function m_loginCallback;

		/// <summary>
		/// When null, the cancel button is hidden. Otherwise onCancel calls it and it is passed to
		/// SelectPlayerName.
		/// </summary>
		public global::haxe.lang.Function m_cancelCallback;

		public global::ngui.Button m_loginButton;

		public global::ngui.Button m_cancelButton;

		/// <summary>
		/// Records which factions already have a player: index 0 none, 1 one faction with its name
		/// data, 2 both.
		/// </summary>
		public global::ngui.NumPlayers m_players;

		/// <summary>
		/// IDs returned by scheduleNotification in createLocalNotifsPre; createLocalNotifsPost
		/// cancels each one.
		/// </summary>
		public global::haxe.root.Array<int> m_preNotifID;

		/// <summary>
		/// Notification keys set in the static constructor.
		/// </summary>
		public static string FACTION_SELECT_PRE_NOTIF;

		public static string FACTION_SELECT_ZOMBIE_NOTIF;

		public static string FACTION_SELECT_HUMAN_NOTIF;

	}


	/// <summary>
	/// Adapts onFactionSelect to a zero-argument button handler. Its arity is 0, and each call
	/// passes Faction.Human in the object slot and 0 in the numeric slot.
	/// </summary>
	public class SelectFaction_onLoaded_95__Fun : haxe.lang.Function {
		public SelectFaction_onLoaded_95__Fun(haxe.lang.Function f) : base(0, 0) {
			unchecked {
				#line 77 "src/ngui/SelectFaction.hx"
				this.f = f;
			}

		}




		public override object __hx_invoke0_o() {
			unchecked {
				#line 77 "src/ngui/SelectFaction.hx"
				// The returned value is cast to model.Result, so the wrapped function must return
				// one.
				return ((model.Result) (this.f.__hx_invoke1_o(((double) (((double) (0) )) ), ((object) (global::model.Faction.Human) ))) );
			}

		}


		public haxe.lang.Function f;

	}


	/// <summary>
	/// Same adapter as the survivor one, but it always passes Faction.Zombie.
	/// </summary>
	public class SelectFaction_onLoaded_98__Fun : haxe.lang.Function {
		public SelectFaction_onLoaded_98__Fun(haxe.lang.Function f1) : base(0, 0) {
			unchecked {
				#line 83 "src/ngui/SelectFaction.hx"
				this.f1 = f1;
			}

		}




		public override object __hx_invoke0_o() {
			unchecked {
				#line 83 "src/ngui/SelectFaction.hx"
				return ((model.Result) (this.f1.__hx_invoke1_o(((double) (((double) (0) )) ), ((object) (global::model.Faction.Zombie) ))) );
			}

		}


		public haxe.lang.Function f1;

	}


	/// <summary>
	/// Close callback for the SelectPlayerName modal. It takes one argument and keeps a reference
	/// to the screen so it can show the tab again.
	/// </summary>
	public class SelectFaction_onFactionSelect_166__Fun : haxe.lang.Function {
		public SelectFaction_onFactionSelect_166__Fun(global::ngui.SelectFaction _g) : base(1, 0) {
			unchecked {
				#line 205 "src/ngui/SelectFaction.hx"
				this._g = _g;
			}

		}




		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 206 "src/ngui/SelectFaction.hx"
				// The Result normally arrives in the object slot. When that slot holds the
				// undefined marker, the numeric slot is boxed and cast instead.
				global::model.Result resultState = ((global::model.Result) (((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((object) ((((global::model.Result) ((((object) (__fn_float1) )))))) )) : (((object) ((((global::model.Result) (__fn_dyn1)))) )))) );
				#line 207 "src/ngui/SelectFaction.hx"
				// The error check only decides whether the tab returns; this callback always
				// returns null.
				bool hasErrors = global::controller.gamemode.ErrorGameMode.onResult(resultState);
				#line 208 "src/ngui/SelectFaction.hx"
				if (!(hasErrors)) {
					#line 209 "src/ngui/SelectFaction.hx"
					this._g.showTab(true);
				}

				#line 205 "src/ngui/SelectFaction.hx"
				return default(object);
			}

		}


		public global::ngui.SelectFaction _g;

	}


	/// <summary>
	/// Close callback for the LoginEmail modal, with the same arity and the same result handling as
	/// the faction modal callback.
	/// </summary>
	public class SelectFaction_onLogin_177__Fun : haxe.lang.Function {
		public SelectFaction_onLogin_177__Fun(global::ngui.SelectFaction _g) : base(1, 0) {
			unchecked {
				#line 226 "src/ngui/SelectFaction.hx"
				this._g = _g;
			}

		}




		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 227 "src/ngui/SelectFaction.hx"
				global::model.Result resultLogin = ((global::model.Result) (((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((object) ((((global::model.Result) ((((object) (__fn_float1) )))))) )) : (((object) ((((global::model.Result) (__fn_dyn1)))) )))) );
				#line 229 "src/ngui/SelectFaction.hx"
				// Errors are left to ErrorGameMode.onResult; without errors the screen's tab is
				// shown again.
				bool hasErrors = global::controller.gamemode.ErrorGameMode.onResult(resultLogin);
				#line 230 "src/ngui/SelectFaction.hx"
				if (!(hasErrors)) {
					#line 231 "src/ngui/SelectFaction.hx"
					this._g.showTab(true);
				}

				#line 226 "src/ngui/SelectFaction.hx"
				return default(object);
			}

		}


		public global::ngui.SelectFaction _g;

	}


}
