/*
 * Handles the result of loading the player's account for the Settings screen and, on success,
 * fills in that screen's labels and buttons before reporting back. The incoming Result either
 * carries an error string or an AccountComponent. An error is passed straight on to the __return
 * callback as Result.Error. An account is stored in account1[0], and its players list is copied
 * into the Settings object's m_playerIDs. The visible strings come from integer keys read off the
 * LocaleComponent cached in the static ngui.Locale.m_template, which is loaded and cached on first
 * need, then handed to setLabel or LocaleUtils.translate. Groups are filled in a fixed order: main
 * (faction and account), language, support and about; the mode is then set to Main, and update()
 * decides the final Result sent through __return.
 */
using System;
namespace ngui {
	/// <summary>
	/// Holds what one account-load callback needs: the shared account1 array, the Settings object
	/// to fill in, and the __return callback that receives the final Result; it is built with
	/// base(1, 0) and overrides the one-argument invoke.
	/// </summary>
	public class Settings_onLoaded_152__Fun : haxe.lang.Function {
		/// <summary>
		/// The three values are stored as given; account1 is an array, so anything written into it
		/// here is seen by whoever created that array.
		/// </summary>
		public Settings_onLoaded_152__Fun(object[] account1, Settings _g, haxe.lang.Function __return) : base(1, 0) {
			this.account1 = account1;
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// Entry point for the one-argument call. It always returns null, and the real outcome
		/// leaves only through __return; nothing on the screen is built unless the Result is the
		/// success case.
		/// </summary>
		public  override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument can arrive in either of two slots. When the object slot holds
			// Runtime.undefined, the value is taken from the numeric slot and cast to
			// model.Result; otherwise the object slot itself is cast to model.Result.
			model.Result arguments0 = ((model.Result) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((object) (((model.Result) (((object) (__fn_float1) )) )) ) : ((object) (((model.Result) (__fn_dyn1) )) )) );
			{
				// Only the Result's index is switched on: index 0 is the error case, whose
				// params[0] is a message, and index 1 is the success case, whose params[0] is the
				// loaded value.
				model.Result _g1 = arguments0;
				switch (_g1.index) {
					case 0:
					{
						// The error payload is turned into a string with Runtime.toString before
						// it is wrapped again.
						string accountError = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						// An account failure is forwarded as Result.Error carrying the same
						// message; no field or child object of the Settings object is touched on
						// this path.
						this.__return.__hx_invoke1_o(0, model.Result.Error(accountError));
						break;
					}
					
					
					case 1:
					{
						// The success payload is cast straight to AccountComponent, so a payload
						// of another type would make this cast throw.
						model.component.account.AccountComponent loadedAccount = ((model.component.account.AccountComponent) (_g1.@params[0]) );
						// Writing the account into slot 0 of the shared array lets code holding
						// that array read it after this callback returns; the array therefore
						// needs at least one element.
						this.account1[0] = ((object) (loadedAccount) );
						// The account's players field is read by name through Runtime.getField and
						// cast to an object Array. Its length is what picks the faction wording in
						// the branches below.
						this._g.m_playerIDs = ((global::haxe.root.Array<object>) (((object) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (global::haxe.lang.Runtime.getField(this.account1[0], "players", (((int) (169150962) )), true))) )) )) )) )) );
						int factionText = 0;
						// Choice of faction key, traced: with 2 players and m_faction 0, the outer
						// test passes and the inner one fails, giving settings_faction_play_z.
						// With 1 player and a nonzero m_faction, the else branch yields
						// settings_faction_start_h. The _h keys go with a nonzero faction and the
						// _z keys with faction 0.
						if (( this._g.m_playerIDs.length > 1 )) {
							if (((int) (this._g.m_faction) != 0)) {
								model.component.locale.LocaleComponent _g4 = default(model.component.locale.LocaleComponent);
								// Locale lookup pattern used for each key in this method: only
								// when the static template is still null is the "locale" singleton
								// component fetched. On success it is stored in Locale.m_template,
								// so every later lookup finds it set and skips the fetch.
								if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
									// getSingletonComponent is asked for the component named
									// "locale" with no second key, typed as LocaleComponent, and
									// answers with a Result of the same two-case shape as the
									// account result.
									model.Result _g5 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
									switch (_g5.index) {
										case 0:
										{
											string localeError = global::haxe.lang.Runtime.toString(_g5.@params[0]);
											int fallbackText = 0;
											
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g5.@params[0]) );
											// Because m_template is static, the cached template is
											// shared by every reader of ngui.Locale, not just by
											// this callback.
											ngui.Locale.m_template = loadedLocale;
											break;
										}
										
										
									}
								}
								
								// The key is read from Locale.m_template as it stands after the
								// load step above.
								_g4 = ngui.Locale.m_template;
								// settings_faction_play_h is an int key, not text; setLabel
								// receives the key itself, while plain UILabel text below goes
								// through LocaleUtils.translate first.
								factionText = _g4.settings_faction_play_h;
							}
							else {
								model.component.locale.LocaleComponent _g2 = default(model.component.locale.LocaleComponent);
								// This is the same load step as in the nonzero branch; whichever
								// of the four branches runs may be the one that first fills the
								// cache.
								if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
									model.Result _g3 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
									switch (_g3.index) {
										case 0:
										{
											string localeError = global::haxe.lang.Runtime.toString(_g3.@params[0]);
											int fallbackText = 0;
											
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g3.@params[0]) );
											ngui.Locale.m_template = loadedLocale;
											break;
										}
										
										
									}
								}
								
								_g2 = ngui.Locale.m_template;
								factionText = _g2.settings_faction_play_z;
							}
							
						}
						else {
							// One player or none: the "start" keys are used instead of the "play"
							// keys.
							if (((int) (this._g.m_faction) != 0)) {
								model.component.locale.LocaleComponent _g8 = default(model.component.locale.LocaleComponent);
								if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
									model.Result _g9 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
									switch (_g9.index) {
										case 0:
										{
											string localeError = global::haxe.lang.Runtime.toString(_g9.@params[0]);
											int fallbackText = 0;
											
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g9.@params[0]) );
											ngui.Locale.m_template = loadedLocale;
											break;
										}
										
										
									}
								}
								
								_g8 = ngui.Locale.m_template;
								// Wording for one player or none with a nonzero faction.
								factionText = _g8.settings_faction_start_h;
							}
							else {
								model.component.locale.LocaleComponent _g6 = default(model.component.locale.LocaleComponent);
								if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
									model.Result _g7 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
									switch (_g7.index) {
										case 0:
										{
											string localeError = global::haxe.lang.Runtime.toString(_g7.@params[0]);
											int fallbackText = 0;
											
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g7.@params[0]) );
											ngui.Locale.m_template = loadedLocale;
											break;
										}
										
										
									}
								}
								
								_g6 = ngui.Locale.m_template;
								// Wording for one player or none with faction 0.
								factionText = _g6.settings_faction_start_z;
							}
							
						}
						
						// The label is set only after one of the four branches has chosen factionText, so factionText
						// is never left at 0 on this path.
						this._g.m_factionButton.setLabel(factionText, null);
						// The account label is found under m_mainGroup by the child name
						// accountField and cast to UILabel. It is kept on the Settings object
						// because the logout branch further down hides it, so this lookup must
						// stay ahead of that branch.
						this._g.m_accountLabel = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(this._g.m_mainGroup.transform.Find("accountField"), typeof(global::UILabel))) );
						int accountDescriptionText = 0;
						model.component.locale.LocaleComponent _g10 = default(model.component.locale.LocaleComponent);
						// Once any earlier block has cached the template, this test is false and
						// the fetch is skipped.
						if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							model.Result _g11 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
							switch (_g11.index) {
								case 0:
								{
									string localeError = global::haxe.lang.Runtime.toString(_g11.@params[0]);
									int fallbackText = 0;
									
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g11.@params[0]) );
									ngui.Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
						}
						
						_g10 = ngui.Locale.m_template;
						accountDescriptionText = _g10.settings_create_account_description;
						// The description key is turned into text by LocaleUtils.translate with no
						// format arguments before it is assigned to the label.
						this._g.m_accountLabel.text = utils.LocaleUtils.translate(accountDescriptionText, default(object[]));
						// The tooltip is looked up under the Settings game object itself, not
						// under m_mainGroup; the UILabel named tooltipField inside it receives the
						// tooltip text.
						this._g.m_accountTooltip = this._g.gameObject.transform.Find("tooltipAccount").gameObject;
						int accountTooltipText = 0;
						model.component.locale.LocaleComponent _g12 = default(model.component.locale.LocaleComponent);
						if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							model.Result _g13 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
							switch (_g13.index) {
								case 0:
								{
									string localeError = global::haxe.lang.Runtime.toString(_g13.@params[0]);
									int fallbackText = 0;
									
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g13.@params[0]) );
									ngui.Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
						}
						
						_g12 = ngui.Locale.m_template;
						// Like the description, the tooltip key goes through translate before
						// reaching the UILabel's text.
						accountTooltipText = _g12.settings_account_tooltip;
						((global::UILabel) (utils.UnityUtils.findComponent<object>(this._g.m_accountTooltip, "tooltipField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(accountTooltipText, default(object[]));
						// The anonymous check decides what the single btnAccounts button does.
						// Anonymous players get a create-account action, and a notice is written
						// into factionField. Others get a logout action, and both the account
						// label and factionField are hidden.
						bool isAnonymous = ((bool) (account.AccountManager.getInstance().isAnonymous()) );
						if (isAnonymous) {
							// The Closure binds the method name onCreateAccount on the Settings
							// object, so a click on btnAccounts calls that method on _g.
							this._g.m_createAccountButton = new Button(this._g.m_mainGroup, "btnAccounts", ((haxe.lang.Function) (new haxe.lang.Closure(this._g, "onCreateAccount", 287390834)) ), default(global::ngui.ButtonToggleType));
							model.component.locale.LocaleComponent createAccountLocale = default(model.component.locale.LocaleComponent);
							if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
								model.Result _g18 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
								switch (_g18.index) {
									case 0:
									{
										string localeError = global::haxe.lang.Runtime.toString(_g18.@params[0]);
										int fallbackText = 0;
										
										break;
									}
									
									
									case 1:
									{
										model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g18.@params[0]) );
										ngui.Locale.m_template = loadedLocale;
										break;
									}
									
									
								}
							}
							
							// If any earlier load in this method succeeded, the template is
							// already cached, so this block only reads it.
							createAccountLocale = ngui.Locale.m_template;
							// The button label takes the raw settings_create_account key; every
							// setLabel call in this method passes null as its second argument.
							this._g.m_createAccountButton.setLabel(createAccountLocale.settings_create_account, null);
							int accountRequiredText = 0;
							model.component.locale.LocaleComponent accountRequiredLocale = default(model.component.locale.LocaleComponent);
							if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
								model.Result _g19 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
								switch (_g19.index) {
									case 0:
									{
										string localeError = global::haxe.lang.Runtime.toString(_g19.@params[0]);
										int fallbackText = 0;
										
										break;
									}
									
									
									case 1:
									{
										model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g19.@params[0]) );
										ngui.Locale.m_template = loadedLocale;
										break;
									}
									
									
								}
							}
							
							accountRequiredLocale = ngui.Locale.m_template;
							// The account-required key is translated and written into the
							// factionField label found under m_mainGroup.
							accountRequiredText = accountRequiredLocale.settings_quavavel_account_required;
							((global::UILabel) (utils.UnityUtils.findComponent<object>(this._g.m_mainGroup, "factionField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(accountRequiredText, default(object[]));
						}
						else {
							// This branch uses the same child name btnAccounts but binds onLogout,
							// so whichever branch runs, m_createAccountButton holds that one
							// button.
							this._g.m_createAccountButton = new Button(this._g.m_mainGroup, "btnAccounts", ((haxe.lang.Function) (new haxe.lang.Closure(this._g, "onLogout", 1008463113)) ), default(global::ngui.ButtonToggleType));
							model.component.locale.LocaleComponent logoutLocale = default(model.component.locale.LocaleComponent);
							if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
								model.Result _g20 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
								switch (_g20.index) {
									case 0:
									{
										string localeError = global::haxe.lang.Runtime.toString(_g20.@params[0]);
										int fallbackText = 0;
										
										break;
									}
									
									
									case 1:
									{
										model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g20.@params[0]) );
										ngui.Locale.m_template = loadedLocale;
										break;
									}
									
									
								}
							}
							
							logoutLocale = ngui.Locale.m_template;
							this._g.m_createAccountButton.setLabel(logoutLocale.settings_logout, null);
							// Hiding the account label here depends on m_accountLabel having been
							// assigned earlier in this method.
							this._g.m_accountLabel.gameObject.SetActive(false);
							// factionField is reached through a transform lookup and deactivated,
							// so in the logout case neither the description nor the notice slot is
							// shown.
							this._g.m_mainGroup.transform.Find("factionField").gameObject.SetActive(false);
						}
						
						// The language group is looked up under the Settings game object; its
						// titleField label gets the selection title, and its musicField label gets
						// the change-language text.
						this._g.m_languageGroup = this._g.gameObject.transform.Find("languageGroup").gameObject;
						int languageTitleText = 0;
						model.component.locale.LocaleComponent _g21 = default(model.component.locale.LocaleComponent);
						if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							model.Result _g22 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
							switch (_g22.index) {
								case 0:
								{
									string localeError = global::haxe.lang.Runtime.toString(_g22.@params[0]);
									int fallbackText = 0;
									
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g22.@params[0]) );
									ngui.Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
						}
						
						_g21 = ngui.Locale.m_template;
						languageTitleText = _g21.settings_language_select;
						((global::UILabel) (utils.UnityUtils.findComponent<object>(this._g.m_languageGroup, "titleField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(languageTitleText, default(object[]));
						int changeLanguageText = 0;
						model.component.locale.LocaleComponent changeLanguageLocale = default(model.component.locale.LocaleComponent);
						if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							model.Result _g23 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
							switch (_g23.index) {
								case 0:
								{
									string localeError = global::haxe.lang.Runtime.toString(_g23.@params[0]);
									int fallbackText = 0;
									
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g23.@params[0]) );
									ngui.Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
						}
						
						changeLanguageLocale = ngui.Locale.m_template;
						changeLanguageText = changeLanguageLocale.settings_change_language;
						((global::UILabel) (utils.UnityUtils.findComponent<object>(this._g.m_languageGroup, "musicField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(changeLanguageText, default(object[]));
						// languageCount is the number of model.Language values, obtained by
						// listing every value of the enum.
						int languageCount = global::haxe.root.Type.allEnums<object>(typeof(model.Language)).length;
						{
							// The loop visits a fixed 11 button slots, whatever languageCount is.
							int _g24 = 0;
							while (( _g24 < 11 )) {
								int i = _g24++;
								// Slot names are 1-based while enum indexes are 0-based: i = 0
								// gives btnLanguage1 showing the language at index 0, and i = 10
								// gives btnLanguage11 showing index 10.
								string btnName = global::haxe.lang.Runtime.concat("btnLanguage", global::haxe.lang.Runtime.toString(( i + 1 )));
								// Slots at or past languageCount are deactivated instead of
								// filled. For example, with 8 languages, btnLanguage1 to
								// btnLanguage8 get buttons, and btnLanguage9 to btnLanguage11 are
								// switched off.
								if (( i < languageCount )) {
									// createEnumIndex builds the Language at index i with no
									// constructor arguments; the guard above keeps i below
									// languageCount, so that index exists.
									model.Language language = ((model.Language) (global::haxe.root.Type.createEnumIndex<object>(typeof(model.Language), i, default(object[]))) );
									// A new wrapper is built in each iteration and captures that
									// iteration's language. Each button therefore calls
									// setLanguage on the Settings object with its own value, not
									// with the last value the loop saw.
									global::ngui.Settings_onLoaded_188__Fun _g25 = new global::ngui.Settings_onLoaded_188__Fun(new haxe.lang.Closure(this._g, "setLanguage", 712133146), ((model.Language) (language) ));
									// Button receives the group, the child name and the wrapper as
									// its click action; the last argument is the default
									// ButtonToggleType.
									Button btn = new Button(this._g.m_languageGroup, btnName, _g25, default(global::ngui.ButtonToggleType));
									int languageText = 0;
									// The label key is chosen by the language's enum index, 0
									// through 10, and each case maps to its own settings_ key
									// after the same lazy locale load.
									switch (((int) (language.index) )) {
										case 0:
										{
											model.component.locale.LocaleComponent _g26 = default(model.component.locale.LocaleComponent);
											if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
												model.Result _g27 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
												switch (_g27.index) {
													case 0:
													{
														string localeError = global::haxe.lang.Runtime.toString(_g27.@params[0]);
														int fallbackText = 0;
														
														break;
													}
													
													
													case 1:
													{
														model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g27.@params[0]) );
														ngui.Locale.m_template = loadedLocale;
														break;
													}
													
													
												}
											}
											
											_g26 = ngui.Locale.m_template;
											languageText = _g26.settings_english;
											break;
										}
										
										
										case 1:
										{
											model.component.locale.LocaleComponent _g28 = default(model.component.locale.LocaleComponent);
											if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
												model.Result _g29 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
												switch (_g29.index) {
													case 0:
													{
														string localeError = global::haxe.lang.Runtime.toString(_g29.@params[0]);
														int fallbackText = 0;
														
														break;
													}
													
													
													case 1:
													{
														model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g29.@params[0]) );
														ngui.Locale.m_template = loadedLocale;
														break;
													}
													
													
												}
											}
											
											_g28 = ngui.Locale.m_template;
											languageText = _g28.settings_french;
											break;
										}
										
										
										case 2:
										{
											model.component.locale.LocaleComponent _g30 = default(model.component.locale.LocaleComponent);
											if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
												model.Result _g31 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
												switch (_g31.index) {
													case 0:
													{
														string localeError = global::haxe.lang.Runtime.toString(_g31.@params[0]);
														int fallbackText = 0;
														
														break;
													}
													
													
													case 1:
													{
														model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g31.@params[0]) );
														ngui.Locale.m_template = loadedLocale;
														break;
													}
													
													
												}
											}
											
											_g30 = ngui.Locale.m_template;
											languageText = _g30.settings_italian;
											break;
										}
										
										
										case 3:
										{
											model.component.locale.LocaleComponent _g32 = default(model.component.locale.LocaleComponent);
											if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
												model.Result _g33 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
												switch (_g33.index) {
													case 0:
													{
														string localeError = global::haxe.lang.Runtime.toString(_g33.@params[0]);
														int fallbackText = 0;
														
														break;
													}
													
													
													case 1:
													{
														model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g33.@params[0]) );
														ngui.Locale.m_template = loadedLocale;
														break;
													}
													
													
												}
											}
											
											_g32 = ngui.Locale.m_template;
											languageText = _g32.settings_german;
											break;
										}
										
										
										case 4:
										{
											model.component.locale.LocaleComponent _g34 = default(model.component.locale.LocaleComponent);
											if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
												model.Result _g35 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
												switch (_g35.index) {
													case 0:
													{
														string localeError = global::haxe.lang.Runtime.toString(_g35.@params[0]);
														int fallbackText = 0;
														
														break;
													}
													
													
													case 1:
													{
														model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g35.@params[0]) );
														ngui.Locale.m_template = loadedLocale;
														break;
													}
													
													
												}
											}
											
											_g34 = ngui.Locale.m_template;
											languageText = _g34.settings_spanish;
											break;
										}
										
										
										case 5:
										{
											model.component.locale.LocaleComponent _g36 = default(model.component.locale.LocaleComponent);
											if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
												model.Result _g37 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
												switch (_g37.index) {
													case 0:
													{
														string localeError = global::haxe.lang.Runtime.toString(_g37.@params[0]);
														int fallbackText = 0;
														
														break;
													}
													
													
													case 1:
													{
														model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g37.@params[0]) );
														ngui.Locale.m_template = loadedLocale;
														break;
													}
													
													
												}
											}
											
											_g36 = ngui.Locale.m_template;
											languageText = _g36.settings_chinese_simplified;
											break;
										}
										
										
										case 6:
										{
											model.component.locale.LocaleComponent _g38 = default(model.component.locale.LocaleComponent);
											if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
												model.Result _g39 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
												switch (_g39.index) {
													case 0:
													{
														string localeError = global::haxe.lang.Runtime.toString(_g39.@params[0]);
														int fallbackText = 0;
														
														break;
													}
													
													
													case 1:
													{
														model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g39.@params[0]) );
														ngui.Locale.m_template = loadedLocale;
														break;
													}
													
													
												}
											}
											
											_g38 = ngui.Locale.m_template;
											languageText = _g38.settings_chinese_traditional;
											break;
										}
										
										
										case 7:
										{
											model.component.locale.LocaleComponent _g40 = default(model.component.locale.LocaleComponent);
											if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
												model.Result _g41 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
												switch (_g41.index) {
													case 0:
													{
														string localeError = global::haxe.lang.Runtime.toString(_g41.@params[0]);
														int fallbackText = 0;
														
														break;
													}
													
													
													case 1:
													{
														model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g41.@params[0]) );
														ngui.Locale.m_template = loadedLocale;
														break;
													}
													
													
												}
											}
											
											_g40 = ngui.Locale.m_template;
											languageText = _g40.settings_russian;
											break;
										}
										
										
										case 8:
										{
											model.component.locale.LocaleComponent _g42 = default(model.component.locale.LocaleComponent);
											if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
												model.Result _g43 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
												switch (_g43.index) {
													case 0:
													{
														string localeError = global::haxe.lang.Runtime.toString(_g43.@params[0]);
														int fallbackText = 0;
														
														break;
													}
													
													
													case 1:
													{
														model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g43.@params[0]) );
														ngui.Locale.m_template = loadedLocale;
														break;
													}
													
													
												}
											}
											
											_g42 = ngui.Locale.m_template;
											languageText = _g42.settings_japanese;
											break;
										}
										
										
										case 9:
										{
											model.component.locale.LocaleComponent _g44 = default(model.component.locale.LocaleComponent);
											if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
												model.Result _g45 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
												switch (_g45.index) {
													case 0:
													{
														string localeError = global::haxe.lang.Runtime.toString(_g45.@params[0]);
														int fallbackText = 0;
														
														break;
													}
													
													
													case 1:
													{
														model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g45.@params[0]) );
														ngui.Locale.m_template = loadedLocale;
														break;
													}
													
													
												}
											}
											
											_g44 = ngui.Locale.m_template;
											languageText = _g44.settings_korean;
											break;
										}
										
										
										case 10:
										{
											model.component.locale.LocaleComponent _g46 = default(model.component.locale.LocaleComponent);
											if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
												model.Result _g47 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
												switch (_g47.index) {
													case 0:
													{
														string localeError = global::haxe.lang.Runtime.toString(_g47.@params[0]);
														int fallbackText = 0;
														
														break;
													}
													
													
													case 1:
													{
														model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g47.@params[0]) );
														ngui.Locale.m_template = loadedLocale;
														break;
													}
													
													
												}
											}
											
											_g46 = ngui.Locale.m_template;
											// Index 10 is the highest case handled, matching the
											// last of the 11 slots the loop visits.
											languageText = _g46.settings_portuguese_brazil;
											break;
										}
										
										
									}
									
									// languageText stays 0 if the enum has a case with no match here.
									btn.setLabel(languageText, null);
									// setShowing(true) is called only on buttons that received a
									// language; unused slots take the SetActive(false) path
									// instead.
									btn.setShowing(true);
								}
								else {
									// An unused slot is searched for by name from the Settings
									// game object rather than from m_languageGroup.
									utils.UnityUtils.findGameObject(this._g.gameObject, btnName).SetActive(false);
								}
								
							}
							
						}
						
						// The support group follows the same pattern: the title goes in
						// titleField, the need-help text in audioField, and then two buttons are
						// added.
						this._g.m_supportGroup = this._g.gameObject.transform.Find("supportGroup").gameObject;
						int supportTitleText = 0;
						model.component.locale.LocaleComponent _g48 = default(model.component.locale.LocaleComponent);
						if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							model.Result _g49 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
							switch (_g49.index) {
								case 0:
								{
									string localeError = global::haxe.lang.Runtime.toString(_g49.@params[0]);
									int fallbackText = 0;
									
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g49.@params[0]) );
									ngui.Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
						}
						
						_g48 = ngui.Locale.m_template;
						supportTitleText = _g48.settings_support;
						((global::UILabel) (utils.UnityUtils.findComponent<object>(this._g.m_supportGroup, "titleField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(supportTitleText, default(object[]));
						int needHelpText = 0;
						model.component.locale.LocaleComponent _g50 = default(model.component.locale.LocaleComponent);
						if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							model.Result _g51 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
							switch (_g51.index) {
								case 0:
								{
									string localeError = global::haxe.lang.Runtime.toString(_g51.@params[0]);
									int fallbackText = 0;
									
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g51.@params[0]) );
									ngui.Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
						}
						
						_g50 = ngui.Locale.m_template;
						needHelpText = _g50.settings_need_help;
						((global::UILabel) (utils.UnityUtils.findComponent<object>(this._g.m_supportGroup, "audioField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(needHelpText, default(object[]));
						// btnEmail is bound to onHelpshiftClick regardless of the check below;
						// only its label depends on that check.
						this._g.m_helpshiftButton = new Button(this._g.m_supportGroup, "btnEmail", ((haxe.lang.Function) (new haxe.lang.Closure(this._g, "onHelpshiftClick", 494470118)) ), default(global::ngui.ButtonToggleType));
						// The FAQ key is used when MainObject.instance has a non-null helpShift
						// object and helpshiftFAQEnabled is true; if either test fails, the button
						// gets the login_client_banned_contact_us key instead.
						if ( ((object) (global::haxe.root.MainObject.instance.helpShift) ) != null && global::haxe.root.MainObject.instance.helpshiftFAQEnabled ) {
							model.component.locale.LocaleComponent faqsLocale = default(model.component.locale.LocaleComponent);
							if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
								model.Result _g58 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
								switch (_g58.index) {
									case 0:
									{
										string localeError = global::haxe.lang.Runtime.toString(_g58.@params[0]);
										int fallbackText = 0;
										
										break;
									}
									
									
									case 1:
									{
										model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g58.@params[0]) );
										ngui.Locale.m_template = loadedLocale;
										break;
									}
									
									
								}
							}
							
							faqsLocale = ngui.Locale.m_template;
							this._g.m_helpshiftButton.setLabel(faqsLocale.settings_faqs, null);
						}
						else {
							model.component.locale.LocaleComponent contactUsLocale = default(model.component.locale.LocaleComponent);
							if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
								model.Result _g59 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
								switch (_g59.index) {
									case 0:
									{
										string localeError = global::haxe.lang.Runtime.toString(_g59.@params[0]);
										int fallbackText = 0;
										
										break;
									}
									
									
									case 1:
									{
										model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g59.@params[0]) );
										ngui.Locale.m_template = loadedLocale;
										break;
									}
									
									
								}
							}
							
							contactUsLocale = ngui.Locale.m_template;
							this._g.m_helpshiftButton.setLabel(contactUsLocale.login_client_banned_contact_us, null);
						}
						
						// btnForums exists under both the support and about groups. Both buttons
						// call onForumsClick, but they are kept in separate fields, m_forumsButton
						// here and m_forumsButtonAbout later.
						this._g.m_forumsButton = new Button(this._g.m_supportGroup, "btnForums", ((haxe.lang.Function) (new haxe.lang.Closure(this._g, "onForumsClick", 983283799)) ), default(global::ngui.ButtonToggleType));
						model.component.locale.LocaleComponent forumsLocale = default(model.component.locale.LocaleComponent);
						if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							model.Result _g60 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
							switch (_g60.index) {
								case 0:
								{
									string localeError = global::haxe.lang.Runtime.toString(_g60.@params[0]);
									int fallbackText = 0;
									
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g60.@params[0]) );
									ngui.Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
						}
						
						forumsLocale = ngui.Locale.m_template;
						this._g.m_forumsButton.setLabel(forumsLocale.settings_forums, null);
						// The about group gets a title and six buttons. Each button is created
						// with a Closure naming its click method on the Settings object, then
						// labelled from its own locale key.
						this._g.m_aboutGroup = this._g.gameObject.transform.Find("aboutGroup").gameObject;
						int aboutTitleText = 0;
						model.component.locale.LocaleComponent _g61 = default(model.component.locale.LocaleComponent);
						if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							model.Result _g62 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
							switch (_g62.index) {
								case 0:
								{
									string localeError = global::haxe.lang.Runtime.toString(_g62.@params[0]);
									int fallbackText = 0;
									
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g62.@params[0]) );
									ngui.Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
						}
						
						_g61 = ngui.Locale.m_template;
						aboutTitleText = _g61.settings_about;
						((global::UILabel) (utils.UnityUtils.findComponent<object>(this._g.m_aboutGroup, "titleField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(aboutTitleText, default(object[]));
						// Each about-group button takes the same two steps: construct the Button
						// under m_aboutGroup, then set its label from the cached template.
						this._g.m_blogButton = new Button(this._g.m_aboutGroup, "btnBlog", ((haxe.lang.Function) (new haxe.lang.Closure(this._g, "onBlogClick", 370265703)) ), default(global::ngui.ButtonToggleType));
						model.component.locale.LocaleComponent blogLocale = default(model.component.locale.LocaleComponent);
						if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							model.Result _g63 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
							switch (_g63.index) {
								case 0:
								{
									string localeError = global::haxe.lang.Runtime.toString(_g63.@params[0]);
									int fallbackText = 0;
									
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g63.@params[0]) );
									ngui.Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
						}
						
						blogLocale = ngui.Locale.m_template;
						this._g.m_blogButton.setLabel(blogLocale.settings_blog, null);
						this._g.m_facebookButton = new Button(this._g.m_aboutGroup, "btnFacebook", ((haxe.lang.Function) (new haxe.lang.Closure(this._g, "onFacebookClick", 670526083)) ), default(global::ngui.ButtonToggleType));
						model.component.locale.LocaleComponent facebookLocale = default(model.component.locale.LocaleComponent);
						if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							model.Result _g64 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
							switch (_g64.index) {
								case 0:
								{
									string localeError = global::haxe.lang.Runtime.toString(_g64.@params[0]);
									int fallbackText = 0;
									
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g64.@params[0]) );
									ngui.Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
						}
						
						facebookLocale = ngui.Locale.m_template;
						this._g.m_facebookButton.setLabel(facebookLocale.settings_facebook, null);
						this._g.m_instagramButton = new Button(this._g.m_aboutGroup, "btnInstagram", ((haxe.lang.Function) (new haxe.lang.Closure(this._g, "onInstagramClick", 835567925)) ), default(global::ngui.ButtonToggleType));
						model.component.locale.LocaleComponent instagramLocale = default(model.component.locale.LocaleComponent);
						if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							model.Result _g65 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
							switch (_g65.index) {
								case 0:
								{
									string localeError = global::haxe.lang.Runtime.toString(_g65.@params[0]);
									int fallbackText = 0;
									
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g65.@params[0]) );
									ngui.Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
						}
						
						instagramLocale = ngui.Locale.m_template;
						this._g.m_instagramButton.setLabel(instagramLocale.settings_instagram, null);
						// This is the second btnForums, under m_aboutGroup; it shares the
						// settings_forums key with the support group's button.
						this._g.m_forumsButtonAbout = new Button(this._g.m_aboutGroup, "btnForums", ((haxe.lang.Function) (new haxe.lang.Closure(this._g, "onForumsClick", 983283799)) ), default(global::ngui.ButtonToggleType));
						model.component.locale.LocaleComponent aboutForumsLocale = default(model.component.locale.LocaleComponent);
						if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							model.Result _g66 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
							switch (_g66.index) {
								case 0:
								{
									string localeError = global::haxe.lang.Runtime.toString(_g66.@params[0]);
									int fallbackText = 0;
									
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g66.@params[0]) );
									ngui.Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
						}
						
						aboutForumsLocale = ngui.Locale.m_template;
						this._g.m_forumsButtonAbout.setLabel(aboutForumsLocale.settings_forums, null);
						this._g.m_twitchButton = new Button(this._g.m_aboutGroup, "btnTwitch", ((haxe.lang.Function) (new haxe.lang.Closure(this._g, "onTwitchClick", 531011094)) ), default(global::ngui.ButtonToggleType));
						model.component.locale.LocaleComponent twitchLocale = default(model.component.locale.LocaleComponent);
						if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							model.Result _g67 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
							switch (_g67.index) {
								case 0:
								{
									string localeError = global::haxe.lang.Runtime.toString(_g67.@params[0]);
									int fallbackText = 0;
									
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g67.@params[0]) );
									ngui.Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
						}
						
						twitchLocale = ngui.Locale.m_template;
						this._g.m_twitchButton.setLabel(twitchLocale.settings_twitch, null);
						// This is the last button of the about group; after its label is set,
						// every group on the screen has been filled.
						this._g.m_twitterButton = new Button(this._g.m_aboutGroup, "btnTwitter", ((haxe.lang.Function) (new haxe.lang.Closure(this._g, "onTwitterClick", 319702164)) ), default(global::ngui.ButtonToggleType));
						model.component.locale.LocaleComponent twitterLocale = default(model.component.locale.LocaleComponent);
						if (( ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							model.Result _g68 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
							switch (_g68.index) {
								case 0:
								{
									string localeError = global::haxe.lang.Runtime.toString(_g68.@params[0]);
									int fallbackText = 0;
									
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g68.@params[0]) );
									ngui.Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
						}
						
						twitterLocale = ngui.Locale.m_template;
						this._g.m_twitterButton.setLabel(twitterLocale.settings_twitter, null);
						// The mode is set to Main only after all groups are filled, and before
						// update() is called.
						this._g.m_mode = global::ngui.SettingsMode.Main;
						// update() returns a Result of the same two-case shape, and its outcome
						// becomes the value passed to __return.
						model.Result _g69 = this._g.update();
						switch (_g69.index) {
							case 0:
							{
								// The update error is turned into a string before being wrapped
								// again.
								string updateError = global::haxe.lang.Runtime.toString(_g69.@params[0]);
								// A failure in update() is reported as Result.Error even though
								// the labels and buttons above are already in place.
								this.__return.__hx_invoke1_o(0, model.Result.Error(updateError));
								break;
							}
							
							
							case 1:
							{
								model.Nothing _g70 = ((model.Nothing) (_g69.@params[0]) );
								model.Nothing nothing = _g70;
								// On success, __return receives Nothing.Success.
								this.__return.__hx_invoke1_o(0, model.Nothing.Success);
								break;
							}
							
							
						}
						
						break;
					}
					
					
				}
				
			}
			
			// The caller of this invoke always gets null back; results travel only through
			// __return.
			return default(object);
		}
		
		
		/// <summary>
		/// This array is shared with its creator; element 0 receives the loaded AccountComponent on
		/// success.
		/// </summary>
		public  object[] account1;
		
		/// <summary>
		/// The Settings object whose fields and child objects this callback fills in.
		/// </summary>
		public  ngui.Settings _g;
		
		/// <summary>
		/// This callback gets one call per handled outcome: Result.Error with a message, or
		/// Nothing.Success.
		/// </summary>
		public  haxe.lang.Function __return;
		
	}
}
