/*
 * Drives the in-game settings popup. onLoaded wires the buttons, checkboxes and labels found under
 * the layout's mainGroup, seeds them from the preferences singleton, stores the player's faction
 * and then asks the account service for the account. Click handlers either save a preference or
 * change m_mode, and then call update, which shows the group that matches m_mode and rewrites the
 * captions that depend on mode or preferences. Switching faction, logging out and creating an
 * account leave the popup through PopupManager, GameModeController or the static logoutThenLogin.
 * The __hx_ members let the haxe runtime read, write and call members by name hash.
 */
using System;

namespace ngui
{
	/// <summary>
	/// Every method here that returns model.Result uses one convention: index 0 carries an error
	/// string and index 1 a success value. An error from an inner call is turned into a new
	/// Result.Error and returned at once, so any step after the failing one is skipped. Localised
	/// text is never stored as strings. Integer keys are read from Locale.m_template or
	/// Locale.m_preload and turned into text by LocaleUtils.translate or Button.setLabel.
	/// </summary>
	public sealed class Settings : ngui.UI
	{
		/// <summary>
		/// Does no initialisation at all. __hx_createEmpty uses it to get a bare object. Both
		/// constructors hand EmptyObject.EMPTY to the base, so the base's own setup only runs when
		/// __hx_ctor_ngui_UI is called explicitly, as __hx_ctor_ngui_Settings does.
		/// </summary>
		public Settings(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// The normal construction path. The real setup lives in the public static
		/// __hx_ctor_ngui_Settings, so the same steps can also be applied to an instance that was
		/// made through the empty constructor.
		/// </summary>
		public Settings() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::ngui.Settings.__hx_ctor_ngui_Settings(this);
		}
		
		
		/// <summary>
		/// The order matters. The base UI setup runs first, then outside clicks are enabled so that
		/// onClickOutside is reached. m_playerIDs starts as an empty array, which keeps
		/// onFactionClick on its single-player branch until the array holds two or more IDs.
		/// </summary>
		public static   void __hx_ctor_ngui_Settings(global::ngui.Settings __temp_me1127)
		{
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1127);
			__temp_me1127.setAllowOutsideClicks(true);
			__temp_me1127.m_playerIDs = new global::haxe.root.Array<object>(new object[]{});
		}
		
		
		/// <summary>
		/// Static, so both onLogoutConfirm and onFactionClick can use it. It shows the activity
		/// indicator, dispatches a logout request, and then gives drain a completion callback. That
		/// callback holds the boxed next player ID, the logoutOfPAPI flag, the faction to display
		/// and __return, so everything that follows the logout is decided there and reported
		/// through __return. onLogoutConfirm passes true and a null ID. onFactionClick passes false
		/// and the other player's ID.
		/// </summary>
		public static   void logoutThenLogin(bool logoutOfPAPI, string nextPlayerID, global::model.Faction factionToDisplay, global::haxe.lang.Function __return)
		{
			// The ID is boxed in a one-element array. The callback object then holds a reference
			// to the same array and not to a local string variable.
			string[] nextPlayerID1 = new string[]{((string) (nextPlayerID) )};
			global::ui.ActivityIndicator.show();
			global::model.network.ServerDispatcher serverDispatcher = null;
			// Lazy singleton access, repeated for ServerDispatcher, PreferencesManager,
			// PlayerSystem, ClientSystem, AccountManager, PopupManager, GuildSystem,
			// AdvancementSystem and GameModeController throughout this class. A null instance
			// field is filled with a new object on first use and reused after that. The check is
			// repeated before each use instead of keeping the earlier local.
			if (( global::model.network.ServerDispatcher.m_instance == null )){
				global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
			}
			
			serverDispatcher = global::model.network.ServerDispatcher.m_instance;
			// The logout request is dispatched before drain receives the callback. Reversing the
			// two calls would register onLogoutCompleted before any logout request had been sent.
			serverDispatcher.dispatch(global::model.network.ServerRequest.PlayerLogout, default(global::haxe.lang.Null<bool>));
			global::haxe.lang.Function onLogoutCompleted = new global::ngui.Settings_logoutThenLogin_348__Fun(((string[]) (nextPlayerID1) ), ((bool) (logoutOfPAPI) ), ((global::model.Faction) (factionToDisplay) ), ((global::haxe.lang.Function) (__return) ));
			global::model.network.ServerDispatcher serverDispatcher1 = null;
			if (( global::model.network.ServerDispatcher.m_instance == null )){
				global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
			}
			
			serverDispatcher1 = global::model.network.ServerDispatcher.m_instance;
			// Nothing in this method waits. logoutThenLogin returns right after this call, and the
			// outcome is only signalled through the callback built above.
			serverDispatcher1.drain(onLogoutCompleted);
		}
		
		
		/// <summary>
		/// Reflection factory. It builds the object through the empty constructor, so none of the
		/// __hx_ctor_ngui_Settings setup runs: outside clicks are not enabled and m_playerIDs stays
		/// null.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new global::ngui.Settings(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reflection factory for the normal path. The argument array is ignored because the
		/// constructor takes no arguments, so the result is fully set up and has an empty
		/// m_playerIDs.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.Settings();
		}
		
		
		/// <summary>
		/// Layout path this popup reports to its base class. The layout must contain btnClose at
		/// its root, and a mainGroup child holding every named field, checkbox and button that
		/// onLoaded looks up.
		/// </summary>
		public override   string getPrefabName()
		{
			return "UI/Layouts/layout_Settings";
		}
		
		
		/// <summary>
		/// Runs once the layout exists. It hides the tab bar, binds close, fills five fixed
		/// captions, binds the music and sounds checkboxes and the power-save toggle from stored
		/// preferences, and binds the language, support, about, faction and redeem buttons. It then
		/// reads the player's faction. A faction error is passed to __return at once. On success
		/// m_faction is stored and completion is left to the callback handed to getAccount. update
		/// is not called in this method.
		/// </summary>
		public override   void onLoaded(global::haxe.lang.Function __return)
		{
			global::ngui.Settings _gthis = this;
			// The tab bar is hidden here and shown again in onDestroy, so the two calls must stay
			// paired.
			this.showTab(false);
			// The closure's name and number match the onClose case in __hx_getField and
			// __hx_invokeField. That pairing is how a click reaches onClose, so renaming the
			// method means changing all three places.
			global::ngui.Button this1 = new global::ngui.Button(this.gameObject, "btnClose", new global::haxe.lang.Closure(this, "onClose", 1587590681), default(global::ngui.ButtonToggleType));
			global::ngui.Button this2 = this1;
			this.m_closeButton = ((global::ngui.Button) (this2) );
			// Every later Find and findComponent call in this method searches under m_mainGroup. A
			// layout without a mainGroup child stops onLoaded at this line, because .gameObject is
			// read on the result of Find.
			this.m_mainGroup = ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this.gameObject.transform.Find("mainGroup")) ).gameObject) );
			int caption = default(int);
			global::model.component.locale.LocaleComponent template = global::ngui.Locale.m_template;
			// Lazy locale cache. When Locale.m_template is null, the singleton "locale" component
			// is fetched. On the success case (index 1) it is stored, so later lookups skip the
			// query. The error case (index 0) reads the message and stores nothing. This same
			// block is repeated before every caption below and throughout the class.
			if (( ( template == null ) )){
				global::model.Result tmp = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (tmp.index){
					case 0:
					{
						string __tmp__param0;
						int _g;
						__tmp__param0 = global::haxe.lang.Runtime.toString(tmp.@params[0]);
						_g = 0;
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent __tmp__param01;
						__tmp__param01 = ((global::model.component.locale.LocaleComponent) (tmp.@params[0]) );
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param01) );
						break;
					}
					
					
				}
				
			}
			
			// caption is an integer key, not text. LocaleUtils.translate turns it into a string
			// for the current language before it is placed on the titleField label.
			caption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_main;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (this.m_mainGroup) ), "titleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(((int) (caption) ), null);
			int caption1 = default(int);
			global::model.component.locale.LocaleComponent template1 = global::ngui.Locale.m_template;
			if (( ( template1 == null ) )){
				global::model.Result tmp1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (tmp1.index){
					case 0:
					{
						string __tmp__param2;
						int _g1;
						__tmp__param2 = global::haxe.lang.Runtime.toString(tmp1.@params[0]);
						_g1 = 0;
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent __tmp__param3;
						__tmp__param3 = ((global::model.component.locale.LocaleComponent) (tmp1.@params[0]) );
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param3) );
						break;
					}
					
					
				}
				
			}
			
			// Same cache check and translate step, this time for the audio header. Only the key
			// and the target label name change from block to block.
			caption1 = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_audio;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (this.m_mainGroup) ), "audioField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(((int) (caption1) ), null);
			int caption2 = default(int);
			global::model.component.locale.LocaleComponent template2 = global::ngui.Locale.m_template;
			if (( ( template2 == null ) )){
				global::model.Result tmp2 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (tmp2.index){
					case 0:
					{
						string __tmp__param4;
						int _g2;
						__tmp__param4 = global::haxe.lang.Runtime.toString(tmp2.@params[0]);
						_g2 = 0;
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent __tmp__param5;
						__tmp__param5 = ((global::model.component.locale.LocaleComponent) (tmp2.@params[0]) );
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param5) );
						break;
					}
					
					
				}
				
			}
			
			caption2 = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_account;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (this.m_mainGroup) ), "accountTitleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(((int) (caption2) ), null);
			int caption3 = default(int);
			global::model.component.locale.LocaleComponent template3 = global::ngui.Locale.m_template;
			if (( ( template3 == null ) )){
				global::model.Result tmp3 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (tmp3.index){
					case 0:
					{
						string __tmp__param6;
						int _g3;
						__tmp__param6 = global::haxe.lang.Runtime.toString(tmp3.@params[0]);
						_g3 = 0;
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent __tmp__param7;
						__tmp__param7 = ((global::model.component.locale.LocaleComponent) (tmp3.@params[0]) );
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param7) );
						break;
					}
					
					
				}
				
			}
			
			// Header of the language row. The button beside it shows the name of the current
			// language, which update writes and onLoaded does not.
			caption3 = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_language;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (this.m_mainGroup) ), "languageField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(((int) (caption3) ), null);
			int caption4 = default(int);
			global::model.component.locale.LocaleComponent template4 = global::ngui.Locale.m_template;
			if (( ( template4 == null ) )){
				global::model.Result tmp4 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (tmp4.index){
					case 0:
					{
						string __tmp__param8;
						int _g4;
						__tmp__param8 = global::haxe.lang.Runtime.toString(tmp4.@params[0]);
						_g4 = 0;
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent __tmp__param9;
						__tmp__param9 = ((global::model.component.locale.LocaleComponent) (tmp4.@params[0]) );
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param9) );
						break;
					}
					
					
				}
				
			}
			
			// Header of the power-save row. The on/off caption beside the toggle is written by
			// update, not here.
			caption4 = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_power_save_mode;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (this.m_mainGroup) ), "powerSaveField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(((int) (caption4) ), null);
			// The checkbox shows "enabled" while the preference stores "muted", so the value is
			// inverted in both directions. A stored mute of true gives an unticked box, and
			// onMusicCheck writes !checked back to the preference.
			global::ngui.Checkbox this3 = new global::ngui.Checkbox(((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this.m_mainGroup.transform.Find("checkboxMusic")) ).gameObject) ), new global::haxe.lang.Closure(this, "onMusicCheck", 1316840418));
			global::ngui.Checkbox this4 = this3;
			this.m_musicCheckbox = ((global::ngui.Checkbox) (this4) );
			global::preferences.PreferencesManager preferencesManager = null;
			if (( global::preferences.PreferencesManager.m_instance == null )){
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			preferencesManager = global::preferences.PreferencesManager.m_instance;
			bool muteMusic = preferencesManager.getMuteMusic();
			bool value = !muteMusic;
			this.m_musicCheckbox.m_toggle.value = ((bool) (value) );
			// m_musicLabel is only captured here. Its on/off text comes from update, which picks
			// the caption from the mute preference.
			this.m_musicLabel = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(((global::UnityEngine.Component) (this.m_mainGroup.transform.Find("musicField")) ), typeof(global::UILabel))) );
			// Sounds mirror music exactly. The checkbox is bound to onSoundsCheck, its ticked
			// state is the inverse of the mute-sounds preference, and its label text is left to
			// update.
			global::ngui.Checkbox this5 = new global::ngui.Checkbox(((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this.m_mainGroup.transform.Find("checkboxSounds")) ).gameObject) ), new global::haxe.lang.Closure(this, "onSoundsCheck", 896611973));
			global::ngui.Checkbox this6 = this5;
			this.m_soundsCheckbox = ((global::ngui.Checkbox) (this6) );
			global::preferences.PreferencesManager preferencesManager1 = null;
			if (( global::preferences.PreferencesManager.m_instance == null )){
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			preferencesManager1 = global::preferences.PreferencesManager.m_instance;
			bool muteSounds = preferencesManager1.getMuteSounds();
			bool value1 = !muteSounds;
			this.m_soundsCheckbox.m_toggle.value = ((bool) (value1) );
			this.m_soundsLabel = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(((global::UnityEngine.Component) (this.m_mainGroup.transform.Find("soundsField")) ), typeof(global::UILabel))) );
			// The language button's label depends on the stored Language, so it is set in update
			// and not next to its binding.
			global::ngui.Button this7 = new global::ngui.Button(this.m_mainGroup, "btnLanguage", new global::haxe.lang.Closure(this, "onLanguageClick", 687248433), default(global::ngui.ButtonToggleType));
			global::ngui.Button this8 = this7;
			this.m_languageButton = ((global::ngui.Button) (this8) );
			global::ngui.Button this9 = new global::ngui.Button(this.m_mainGroup, "btnSupport", new global::haxe.lang.Closure(this, "onSupportClick", 287779192), default(global::ngui.ButtonToggleType));
			global::ngui.Button this10 = this9;
			this.m_supportButton = ((global::ngui.Button) (this10) );
			int caption5 = default(int);
			global::model.component.locale.LocaleComponent template5 = global::ngui.Locale.m_template;
			if (( ( template5 == null ) )){
				global::model.Result tmp5 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (tmp5.index){
					case 0:
					{
						string __tmp__param10;
						int _g5;
						__tmp__param10 = global::haxe.lang.Runtime.toString(tmp5.@params[0]);
						_g5 = 0;
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent __tmp__param11;
						__tmp__param11 = ((global::model.component.locale.LocaleComponent) (tmp5.@params[0]) );
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param11) );
						break;
					}
					
					
				}
				
			}
			
			caption5 = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_support;
			// Support and about get fixed captions here, unlike the language button, whose caption
			// changes with the preference.
			this.m_supportButton.setLabel(((int) (caption5) ), null);
			global::ngui.Button this11 = new global::ngui.Button(this.m_mainGroup, "btnAbout", new global::haxe.lang.Closure(this, "onAboutClick", 379066), default(global::ngui.ButtonToggleType));
			global::ngui.Button this12 = this11;
			this.m_aboutButton = ((global::ngui.Button) (this12) );
			int caption6 = default(int);
			global::model.component.locale.LocaleComponent template6 = global::ngui.Locale.m_template;
			if (( ( template6 == null ) )){
				global::model.Result tmp6 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (tmp6.index){
					case 0:
					{
						string __tmp__param12;
						int _g6;
						__tmp__param12 = global::haxe.lang.Runtime.toString(tmp6.@params[0]);
						_g6 = 0;
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent __tmp__param13;
						__tmp__param13 = ((global::model.component.locale.LocaleComponent) (tmp6.@params[0]) );
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param13) );
						break;
					}
					
					
				}
				
			}
			
			caption6 = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_about;
			this.m_aboutButton.setLabel(((int) (caption6) ), null);
			// m_factionButton also serves as the target object of the switch-sides spotlight in
			// setFTUEStepState.
			global::ngui.Button this13 = new global::ngui.Button(this.m_mainGroup, "btnFaction", new global::haxe.lang.Closure(this, "onFactionClick", 1995999691), default(global::ngui.ButtonToggleType));
			global::ngui.Button this14 = this13;
			this.m_factionButton = ((global::ngui.Button) (this14) );
			this.m_powerSaveToggleLabel = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(((global::UnityEngine.Component) (this.m_mainGroup.transform.Find("powerSaveToggleField")) ), typeof(global::UILabel))) );
			// Power save uses a Button in Tab toggle mode and not a Checkbox. Its state is
			// therefore read with isChecked and set with setTabPressed, and the click handler
			// takes no argument.
			global::ngui.Button powerSaveButton = new global::ngui.Button(this.m_mainGroup, "checkboxPowerSave", new global::haxe.lang.Closure(this, "onClickPowerSave", 954503673), global::ngui.ButtonToggleType.Tab(0));
			this.m_powerSaveCheckbox = ((global::ngui.Button) (powerSaveButton) );
			global::preferences.PreferencesManager preferencesManager2 = null;
			if (( global::preferences.PreferencesManager.m_instance == null )){
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			preferencesManager2 = global::preferences.PreferencesManager.m_instance;
			bool powerSave = preferencesManager2.getPowerSave();
			// The toggle first reflects the stored preference. It is then enabled only when
			// usingMetal returns true, so on other devices it stays in its stored state but
			// disabled.
			this.m_powerSaveCheckbox.setTabPressed(((bool) (powerSave) ));
			global::model.system.ClientSystem clientSystem = null;
			if (( global::model.system.ClientSystem.m_instance == null )){
				global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
			}
			
			clientSystem = global::model.system.ClientSystem.m_instance;
			bool usingMetal = clientSystem.usingMetal();
			this.m_powerSaveCheckbox.enable(((bool) (usingMetal) ));
			// Redeem gets the same Button wiring and a fixed caption. Its handler does nothing but
			// show RedeemCodeHelper.
			global::ngui.Button this15 = new global::ngui.Button(this.m_mainGroup, "btnRedeem", new global::haxe.lang.Closure(this, "onRedeemClick", 1928679533), default(global::ngui.ButtonToggleType));
			global::ngui.Button this16 = this15;
			this.m_redeemButton = ((global::ngui.Button) (this16) );
			int caption7 = default(int);
			global::model.component.locale.LocaleComponent template7 = global::ngui.Locale.m_template;
			if (( ( template7 == null ) )){
				global::model.Result tmp7 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (tmp7.index){
					case 0:
					{
						string __tmp__param14;
						int _g7;
						__tmp__param14 = global::haxe.lang.Runtime.toString(tmp7.@params[0]);
						_g7 = 0;
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent __tmp__param15;
						__tmp__param15 = ((global::model.component.locale.LocaleComponent) (tmp7.@params[0]) );
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param15) );
						break;
					}
					
					
				}
				
			}
			
			caption7 = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_redeem;
			this.m_redeemButton.setLabel(((int) (caption7) ), null);
			global::model.system.PlayerSystem this17 = null;
			if (( global::model.system.PlayerSystem.m_instance == null )){
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			this17 = global::model.system.PlayerSystem.m_instance;
			// The Result from getFaction decides how onLoaded ends. Index 0 reports the error and
			// stops. Index 1 stores the faction and starts the account request.
			global::model.Result factionResult = this17.getFaction();
			switch (factionResult.index){
				case 0:
				{
					string error;
					error = global::haxe.lang.Runtime.toString(factionResult.@params[0]);
					// Failure path. The error is re-wrapped as Result.Error and given to __return,
					// and m_faction keeps its previous value.
					__return.__hx_invoke1_o(( (double) (0) ), global::model.Result.Error(((string) (error) )));
					break;
				}
				
				
				case 1:
				{
					global::model.Faction faction;
					// The faction arrives boxed as an int and is cast back to the enum before it
					// is stored in m_faction.
					faction = ((global::model.Faction) ((int) (factionResult.@params[0])) );
					this.m_faction = ((global::model.Faction) (faction) );
					// The account request is asynchronous. parentPlayerID is a one-element array
					// whose slot starts as null, and it is shared with the callback. That callback
					// also receives this popup and __return, so onLoaded's own completion is
					// reported from there.
					global::model.service.account.IAccountService accountService = ((global::model.service.account.IAccountService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.account.IAccountService))) );
					object[] parentPlayerID = new object[1];
					accountService.getAccount(default(global::haxe.lang.Null<bool>), new global::ngui.Settings_onLoaded_152__Fun(((object[]) (parentPlayerID) ), ((global::ngui.Settings) (_gthis) ), ((global::haxe.lang.Function) (__return) )));
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Removes the top modal through PopupManager and always reports success. onClickOutside
		/// routes here too.
		/// </summary>
		public   global::model.Result onClose()
		{
			global::ngui.PopupManager popupManager = null;
			if (( global::ngui.PopupManager.s_instance == null )){
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			popupManager = global::ngui.PopupManager.s_instance;
			popupManager.removeModal();
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Clicks outside the popup count as closing it, because the constructor turned outside
		/// clicks on.
		/// </summary>
		public override   global::model.Result onClickOutside()
		{
			return this.onClose();
		}
		
		
		/// <summary>
		/// Saves !checked as the music mute flag, then calls update so the label matches. Example:
		/// unticking gives checked = false, which stores mute = true, and update then picks
		/// settings_music_off. If update fails, its error is returned, but the preference has
		/// already been saved by then.
		/// </summary>
		public   global::model.Result onMusicCheck(bool @checked)
		{
			global::preferences.PreferencesManager preferencesManager = null;
			if (( global::preferences.PreferencesManager.m_instance == null )){
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			preferencesManager = global::preferences.PreferencesManager.m_instance;
			preferencesManager.setMuteMusic(!((bool) (@checked) ));
			global::model.Result updateResult = this.update();
			// The Result unwrapping used by every handler. Index 0 turns the error string into a
			// new Result.Error and returns it. Index 1 carries a Nothing value that is read,
			// discarded, and then falls through to the success return.
			switch (updateResult.index){
				case 0:
				{
					string error;
					error = global::haxe.lang.Runtime.toString(updateResult.@params[0]);
					return global::model.Result.Error(((string) (error) ));
				}
				
				
				case 1:
				{
					global::model.Nothing _g;
					_g = ((global::model.Nothing) (updateResult.@params[0]) );
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Same flow as onMusicCheck, applied to the mute-sounds preference and the sounds label.
		/// </summary>
		public   global::model.Result onSoundsCheck(bool @checked)
		{
			global::preferences.PreferencesManager preferencesManager = null;
			if (( global::preferences.PreferencesManager.m_instance == null )){
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			preferencesManager = global::preferences.PreferencesManager.m_instance;
			preferencesManager.setMuteSounds(!((bool) (@checked) ));
			global::model.Result updateResult = this.update();
			switch (updateResult.index){
				case 0:
				{
					string error;
					error = global::haxe.lang.Runtime.toString(updateResult.@params[0]);
					return global::model.Result.Error(((string) (error) ));
				}
				
				
				case 1:
				{
					global::model.Nothing _g;
					_g = ((global::model.Nothing) (updateResult.@params[0]) );
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reads the toggle's state after the click, checks device support, saves that state as the
		/// preference, and refreshes the captions. Trace: when usingMetal is true, nonMetal is
		/// false and turningOff stays false, so nothing is logged whatever the toggle shows.
		/// </summary>
		public   global::model.Result onClickPowerSave()
		{
			bool powerSave = this.m_powerSaveCheckbox.isChecked();
			global::model.system.ClientSystem clientSystem = null;
			if (( global::model.system.ClientSystem.m_instance == null )){
				global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
			}
			
			clientSystem = global::model.system.ClientSystem.m_instance;
			bool usingMetal = clientSystem.usingMetal();
			// nonMetalTurningOff is true only on a device that is not using Metal and where power
			// save is being turned off. That case is logged as an error, but the preference is
			// still saved below.
			bool nonMetal = !usingMetal;
			bool turningOff = false;
			if (nonMetal){
				turningOff = !powerSave;
			}
			
			bool nonMetalTurningOff = nonMetal && turningOff;
			if (nonMetalTurningOff){
				// The log call passes a null event together with a DynamicObject. That object
				// pairs field hashes with the method name, class name and source file name
				// strings, plus one numeric field.
				object __temp_ExpressionFieldvariable1188790628 = default(object);
				object __temp_ExpressionFieldevent1188790627 = __temp_ExpressionFieldvariable1188790628;
				global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, "Should not be trying to turn off Power Save Mode on a non-metal device.", ((object) (__temp_ExpressionFieldevent1188790627) ), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onClickPowerSave", "ngui.Settings", "Settings.hx"}, new int[]{1981972957}, new double[]{((double) (256) )}));
			}
			
			global::preferences.PreferencesManager preferencesManager = null;
			if (( global::preferences.PreferencesManager.m_instance == null )){
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			preferencesManager = global::preferences.PreferencesManager.m_instance;
			// The value is saved even when the error above was logged. The log entry does not stop
			// the change.
			preferencesManager.setPowerSave(((bool) (powerSave) ));
			// update reads isChecked again to choose the on/off caption, so the label follows the
			// toggle and not the stored value.
			global::model.Result updateResult = this.update();
			switch (updateResult.index){
				case 0:
				{
					string error;
					error = global::haxe.lang.Runtime.toString(updateResult.@params[0]);
					return global::model.Result.Error(((string) (error) ));
				}
				
				
				case 1:
				{
					global::model.Nothing _g;
					_g = ((global::model.Nothing) (updateResult.@params[0]) );
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Switches the popup to the language group: update hides mainGroup and shows
		/// m_languageGroup. No preference changes until setLanguage is called.
		/// </summary>
		public   global::model.Result onLanguageClick()
		{
			this.m_mode = global::ngui.SettingsMode.Language;
			global::model.Result updateResult = this.update();
			switch (updateResult.index){
				case 0:
				{
					string error;
					error = global::haxe.lang.Runtime.toString(updateResult.@params[0]);
					return global::model.Result.Error(((string) (error) ));
				}
				
				
				case 1:
				{
					global::model.Nothing _g;
					_g = ((global::model.Nothing) (updateResult.@params[0]) );
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Same pattern as onLanguageClick, for the support group. Only m_mode changes before
		/// update.
		/// </summary>
		public   global::model.Result onSupportClick()
		{
			this.m_mode = global::ngui.SettingsMode.Support;
			global::model.Result updateResult = this.update();
			switch (updateResult.index){
				case 0:
				{
					string error;
					error = global::haxe.lang.Runtime.toString(updateResult.@params[0]);
					return global::model.Result.Error(((string) (error) ));
				}
				
				
				case 1:
				{
					global::model.Nothing _g;
					_g = ((global::model.Nothing) (updateResult.@params[0]) );
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Same pattern, for the about group.
		/// </summary>
		public   global::model.Result onAboutClick()
		{
			this.m_mode = global::ngui.SettingsMode.About;
			global::model.Result updateResult = this.update();
			switch (updateResult.index){
				case 0:
				{
					string error;
					error = global::haxe.lang.Runtime.toString(updateResult.@params[0]);
					return global::model.Result.Error(((string) (error) ));
				}
				
				
				case 1:
				{
					global::model.Nothing _g;
					_g = ((global::model.Nothing) (updateResult.@params[0]) );
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Hands off to RedeemCodeHelper.show and returns success unconditionally. The settings
		/// popup itself is left as it is.
		/// </summary>
		public   global::model.Result onRedeemClick()
		{
			global::ngui.RedeemCodeHelper.show();
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reached as the confirm action of the notification that onFactionClick shows to anonymous
		/// players. It clears both play-both-sides spotlights first; if that fails, nothing else
		/// runs and the error is returned. It then hides the tab bar and shows a CreateAccount
		/// popup as a modal. The popup gets a completion callback and PopupManager gets an onClose
		/// callback, and both hold this Settings instance.
		/// </summary>
		public   global::model.Result onCreateAccount()
		{
			global::ngui.Settings _gthis = this;
			global::model.Result stepStateResult = this.setFTUEStepState(global::ngui.SettingsFTUEStepState.Default);
			switch (stepStateResult.index){
				case 0:
				{
					string error;
					error = global::haxe.lang.Runtime.toString(stepStateResult.@params[0]);
					return global::model.Result.Error(((string) (error) ));
				}
				
				
				case 1:
				{
					global::model.Nothing _g;
					_g = ((global::model.Nothing) (stepStateResult.@params[0]) );
					break;
				}
				
				
			}
			
			// Keeps the tab bar hidden while the account popup is up. onDestroy's showTab(true)
			// restores it.
			this.showTab(false);
			// The second argument is an explicit false: the Null wrapper is built with a value and
			// with its has-value flag set.
			global::ngui.CreateAccount accountPopup = new global::ngui.CreateAccount(new global::ngui.Settings_onCreateAccount_289__Fun(((global::ngui.Settings) (_gthis) )), new global::haxe.lang.Null<bool>(false, true));
			global::haxe.lang.Function onClose = new global::ngui.Settings_onCreateAccount_301__Fun(((global::ngui.Settings) (_gthis) ));
			global::ngui.PopupManager popupManager = null;
			if (( global::ngui.PopupManager.s_instance == null )){
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			popupManager = global::ngui.PopupManager.s_instance;
			popupManager.showModal(((global::ngui.UI) (accountPopup) ), default(global::haxe.lang.Null<bool>), ((global::haxe.lang.Function) (onClose) ));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Shows the activity indicator and asks the server to alias the account with
		/// AccountManager.nextAccessToken. It then waits on AccountManager's signaler: the filter
		/// function decides which signals count, and the second callback, holding this popup and
		/// __return, handles the outcome. The method returns before the server answers.
		/// </summary>
		public   void createPAPIAccount(global::haxe.lang.Function __return)
		{
			global::ngui.Settings _gthis = this;
			global::ui.ActivityIndicator.show();
			global::account.AccountManager accountManager = null;
			if (( global::account.AccountManager.m_instance == null )){
				global::account.AccountManager.m_instance = new global::account.AccountManager();
			}
			
			accountManager = global::account.AccountManager.m_instance;
			global::model.network.ServerDispatcher serverDispatcher = null;
			if (( global::model.network.ServerDispatcher.m_instance == null )){
				global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
			}
			
			serverDispatcher = global::model.network.ServerDispatcher.m_instance;
			serverDispatcher.dispatch(global::model.network.ServerRequest.AccountAlias(accountManager.nextAccessToken), default(global::haxe.lang.Null<bool>));
			global::account.AccountManager accountManager1 = null;
			if (( global::account.AccountManager.m_instance == null )){
				global::account.AccountManager.m_instance = new global::account.AccountManager();
			}
			
			accountManager1 = global::account.AccountManager.m_instance;
			global::hsl.Signaler<object> accountSignaler = accountManager1.signaler;
			global::haxe.lang.Function signalFilter;
			// The filter function captures no state, so one instance is kept in the static
			// __hx_current. It is created on first use, stored back during the call below, and
			// reused on every later call.
			if (( global::ngui.Settings_createPAPIAccount_312__Fun_0.__hx_current != null )){
				signalFilter = global::ngui.Settings_createPAPIAccount_312__Fun_0.__hx_current;
			}
			else {
				signalFilter = new global::ngui.Settings_createPAPIAccount_312__Fun_0();
			}
			
			global::utils.ClientAsyncOps.waitForSignalFiltered<object>(accountSignaler, global::ngui.Settings_createPAPIAccount_312__Fun_0.__hx_current = ((global::ngui.Settings_createPAPIAccount_312__Fun_0) (signalFilter) ), new global::ngui.Settings_createPAPIAccount_312__Fun(((global::ngui.Settings) (_gthis) ), ((global::haxe.lang.Function) (__return) )));
		}
		
		
		/// <summary>
		/// Asks for confirmation before logging out. Title and message keys come from the main
		/// locale table, and the Continue and Cancel keys come from the preload table; each table
		/// is loaded lazily into Locale. Continue runs onLogoutConfirm, and Cancel uses a shared
		/// callback cached like the filter in createPAPIAccount. Success is returned as soon as
		/// PopupManager has the notification, before the player answers.
		/// </summary>
		public   global::model.Result onLogout()
		{
			global::model.component.locale.LocaleComponent titleLocale = global::ngui.Locale.m_template;
			if (( ( global::ngui.Locale.m_template == null ) )){
				global::model.Result tmp = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (tmp.index){
					case 0:
					{
						string __tmp__param0;
						int __tmp__param1;
						__tmp__param0 = global::haxe.lang.Runtime.toString(tmp.@params[0]);
						__tmp__param1 = 0;
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent __tmp__param2;
						__tmp__param2 = ((global::model.component.locale.LocaleComponent) (tmp.@params[0]) );
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param2) );
						break;
					}
					
					
				}
				
				titleLocale = global::ngui.Locale.m_template;
			}
			
			global::model.component.locale.LocaleComponent messageLocale = global::ngui.Locale.m_template;
			if (( ( global::ngui.Locale.m_template == null ) )){
				global::model.Result tmp1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (tmp1.index){
					case 0:
					{
						string __tmp__param3;
						int __tmp__param4;
						__tmp__param3 = global::haxe.lang.Runtime.toString(tmp1.@params[0]);
						__tmp__param4 = 0;
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent __tmp__param5;
						__tmp__param5 = ((global::model.component.locale.LocaleComponent) (tmp1.@params[0]) );
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param5) );
						break;
					}
					
					
				}
				
				messageLocale = global::ngui.Locale.m_template;
			}
			
			// The preload table is a separate singleton, "preload_locale", cached in
			// Locale.m_preload. Only button_continue and button_cancel are read from it here.
			global::model.component.locale.PreloadLocaleComponent confirmLocale = global::ngui.Locale.m_preload;
			if (( ( global::ngui.Locale.m_preload == null ) )){
				global::model.Result tmp2 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
				switch (tmp2.index){
					case 0:
					{
						string __tmp__param6;
						int __tmp__param7;
						__tmp__param6 = global::haxe.lang.Runtime.toString(tmp2.@params[0]);
						__tmp__param7 = 0;
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.PreloadLocaleComponent __tmp__param8;
						__tmp__param8 = ((global::model.component.locale.PreloadLocaleComponent) (tmp2.@params[0]) );
						global::ngui.Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (__tmp__param8) );
						break;
					}
					
					
				}
				
				confirmLocale = global::ngui.Locale.m_preload;
			}
			
			global::model.component.locale.PreloadLocaleComponent cancelLocale = global::ngui.Locale.m_preload;
			if (( ( global::ngui.Locale.m_preload == null ) )){
				global::model.Result tmp3 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
				switch (tmp3.index){
					case 0:
					{
						string __tmp__param9;
						int __tmp__param10;
						__tmp__param9 = global::haxe.lang.Runtime.toString(tmp3.@params[0]);
						__tmp__param10 = 0;
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.PreloadLocaleComponent __tmp__param11;
						__tmp__param11 = ((global::model.component.locale.PreloadLocaleComponent) (tmp3.@params[0]) );
						global::ngui.Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (__tmp__param11) );
						break;
					}
					
					
				}
				
				cancelLocale = global::ngui.Locale.m_preload;
			}
			
			// Cancel callback reuse: the static __hx_current is read if set, otherwise a new
			// instance is made, and the chosen one is stored back inside the Notification call
			// below.
			global::haxe.lang.Function onCancel;
			if (( global::ngui.Settings_onLogout_333__Fun.__hx_current != null )){
				onCancel = global::ngui.Settings_onLogout_333__Fun.__hx_current;
			}
			else {
				onCancel = new global::ngui.Settings_onLogout_333__Fun();
			}
			
			global::haxe.lang.Function onContinue = new global::haxe.lang.Closure(this, "onLogoutConfirm", 1631353591);
			global::ngui.PopupManager popupManager = null;
			if (( global::ngui.PopupManager.s_instance == null )){
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			popupManager = global::ngui.PopupManager.s_instance;
			// ErrorGameMode.onResult is the result handler given to PopupManager.show, as in the
			// other show call in this class.
			popupManager.show<object>(new global::ngui.Notification(((int) (titleLocale.logout_notification_title) ), default(global::haxe.root.Array<object>), ((int) (messageLocale.logout_notification_message) ), default(global::haxe.root.Array<object>), ((int) (confirmLocale.button_continue) ), ((global::haxe.lang.Function) (onContinue) ), new global::haxe.lang.Null<int>(((int) (cancelLocale.button_cancel) ), true), ((global::haxe.lang.Function) (global::ngui.Settings_onLogout_333__Fun.__hx_current = ((global::ngui.Settings_onLogout_333__Fun) (onCancel) )) ), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType)), new global::haxe.lang.Null<bool>(true, true), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Passes true for logoutOfPAPI, a null next player ID and the current m_faction.
		/// logoutThenLogin's callback decides what follows, and errors go to
		/// ErrorGameMode.onResult.
		/// </summary>
		public   global::model.Result onLogoutConfirm()
		{
			global::ngui.Settings.logoutThenLogin(true, default(string), this.m_faction, new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Anonymous accounts get a notification whose confirm action is onCreateAccount, and the
		/// method returns. Otherwise it clears the spotlights, runs m_playOtherSideCallback if set,
		/// marks the PlayBothSides_MarketingPopup tooltip as shown, and gathers the player and
		/// guild to pick the opposite faction. With two or more known player IDs it logs into the
		/// other player; otherwise it pushes SwitchFactionGameMode. Any failing step returns its
		/// error and skips everything after it.
		/// </summary>
		public   global::model.Result onFactionClick()
		{
			global::account.AccountManager accountManager = null;
			if (( global::account.AccountManager.m_instance == null )){
				global::account.AccountManager.m_instance = new global::account.AccountManager();
			}
			
			accountManager = global::account.AccountManager.m_instance;
			bool anonymous = accountManager.isAnonymous();
			if (anonymous){
				global::model.component.locale.LocaleComponent titleLocale = global::ngui.Locale.m_template;
				if (( ( global::ngui.Locale.m_template == null ) )){
					global::model.Result tmp = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (tmp.index){
						case 0:
						{
							string __tmp__param0;
							int __tmp__param1;
							__tmp__param0 = global::haxe.lang.Runtime.toString(tmp.@params[0]);
							__tmp__param1 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent __tmp__param2;
							__tmp__param2 = ((global::model.component.locale.LocaleComponent) (tmp.@params[0]) );
							global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param2) );
							break;
						}
						
						
					}
					
					titleLocale = global::ngui.Locale.m_template;
				}
				
				global::model.component.locale.LocaleComponent messageLocale = global::ngui.Locale.m_template;
				if (( ( global::ngui.Locale.m_template == null ) )){
					global::model.Result tmp1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (tmp1.index){
						case 0:
						{
							string __tmp__param3;
							int __tmp__param4;
							__tmp__param3 = global::haxe.lang.Runtime.toString(tmp1.@params[0]);
							__tmp__param4 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent __tmp__param5;
							__tmp__param5 = ((global::model.component.locale.LocaleComponent) (tmp1.@params[0]) );
							global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param5) );
							break;
						}
						
						
					}
					
					messageLocale = global::ngui.Locale.m_template;
				}
				
				// Title, message and confirm keys all come from the main locale table. Only Cancel
				// comes from the preload table, while onLogout takes both of its button keys from
				// there.
				global::model.component.locale.LocaleComponent confirmLocale = global::ngui.Locale.m_template;
				if (( ( global::ngui.Locale.m_template == null ) )){
					global::model.Result tmp2 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (tmp2.index){
						case 0:
						{
							string __tmp__param6;
							int __tmp__param7;
							__tmp__param6 = global::haxe.lang.Runtime.toString(tmp2.@params[0]);
							__tmp__param7 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent __tmp__param8;
							__tmp__param8 = ((global::model.component.locale.LocaleComponent) (tmp2.@params[0]) );
							global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param8) );
							break;
						}
						
						
					}
					
					confirmLocale = global::ngui.Locale.m_template;
				}
				
				// Confirming leads to onCreateAccount. The name and number match its case in
				// __hx_invokeField.
				global::haxe.lang.Function onConfirm = new global::haxe.lang.Closure(this, "onCreateAccount", 287390834);
				global::model.component.locale.PreloadLocaleComponent cancelLocale = global::ngui.Locale.m_preload;
				if (( ( global::ngui.Locale.m_preload == null ) )){
					global::model.Result tmp3 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
					switch (tmp3.index){
						case 0:
						{
							string __tmp__param9;
							int __tmp__param10;
							__tmp__param9 = global::haxe.lang.Runtime.toString(tmp3.@params[0]);
							__tmp__param10 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.PreloadLocaleComponent __tmp__param11;
							__tmp__param11 = ((global::model.component.locale.PreloadLocaleComponent) (tmp3.@params[0]) );
							global::ngui.Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (__tmp__param11) );
							break;
						}
						
						
					}
					
					cancelLocale = global::ngui.Locale.m_preload;
				}
				
				global::haxe.lang.Function onCancel;
				if (( global::ngui.Settings_onFactionClick_389__Fun.__hx_current != null )){
					onCancel = global::ngui.Settings_onFactionClick_389__Fun.__hx_current;
				}
				else {
					onCancel = new global::ngui.Settings_onFactionClick_389__Fun();
				}
				
				global::ngui.Notification notification = new global::ngui.Notification(((int) (titleLocale.settings_select_faction_create_account_title) ), default(global::haxe.root.Array<object>), ((int) (messageLocale.settings_select_faction_create_account_message) ), default(global::haxe.root.Array<object>), ((int) (confirmLocale.settings_create_account) ), ((global::haxe.lang.Function) (onConfirm) ), new global::haxe.lang.Null<int>(((int) (cancelLocale.button_cancel) ), true), ((global::haxe.lang.Function) (global::ngui.Settings_onFactionClick_389__Fun.__hx_current = ((global::ngui.Settings_onFactionClick_389__Fun) (onCancel) )) ), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType));
				global::ngui.PopupManager popupManager = null;
				if (( global::ngui.PopupManager.s_instance == null )){
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				popupManager = global::ngui.PopupManager.s_instance;
				popupManager.show<object>(((global::ngui.Notification) (notification) ), new global::haxe.lang.Null<bool>(true, true), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
				return global::model.Nothing.Success;
			}
			
			// Runs before any switch work. A failure here returns before the callback, the tooltip
			// flag or the mode change happen.
			global::model.Result stepStateResult = this.setFTUEStepState(global::ngui.SettingsFTUEStepState.Default);
			switch (stepStateResult.index){
				case 0:
				{
					string error;
					error = global::haxe.lang.Runtime.toString(stepStateResult.@params[0]);
					return global::model.Result.Error(((string) (error) ));
				}
				
				
				case 1:
				{
					global::model.Nothing _g;
					_g = ((global::model.Nothing) (stepStateResult.@params[0]) );
					break;
				}
				
				
			}
			
			// m_playOtherSideCallback is optional. When it is set, its Result is checked, and an
			// error stops the switch.
			if (( this.m_playOtherSideCallback != null )){
				global::model.Result _g1 = ((global::model.Result) (this.m_playOtherSideCallback.__hx_invoke0_o()) );
				switch (_g1.index){
					case 0:
					{
						string error1;
						error1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						return global::model.Result.Error(((string) (error1) ));
					}
					
					
					case 1:
					{
						global::model.Nothing _g2;
						_g2 = ((global::model.Nothing) (_g1.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			global::model.system.PlayerSystem this1 = null;
			if (( global::model.system.PlayerSystem.m_instance == null )){
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			this1 = global::model.system.PlayerSystem.m_instance;
			// The tooltip flag is written before the player data is read, so it stays set even if
			// a later lookup fails.
			global::model.Result tooltipResult = this1.setFTUETooltipShown(global::model.component.player.FTUETooltipType.PlayBothSides_MarketingPopup);
			switch (tooltipResult.index){
				case 0:
				{
					string error2;
					error2 = global::haxe.lang.Runtime.toString(tooltipResult.@params[0]);
					return global::model.Result.Error(((string) (error2) ));
				}
				
				
				case 1:
				{
					global::model.Nothing _g3;
					_g3 = ((global::model.Nothing) (tooltipResult.@params[0]) );
					break;
				}
				
				
			}
			
			global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
			global::model.Result playerResult = default(global::model.Result);
			global::model.system.PlayerSystem this2 = null;
			if (( global::model.system.PlayerSystem.m_instance == null )){
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			this2 = global::model.system.PlayerSystem.m_instance;
			// The player entity comes from ISessionService.getPlayer. An error returns before any
			// component is read.
			playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (playerResult.index){
				case 0:
				{
					string error3;
					error3 = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
					return global::model.Result.Error(((string) (error3) ));
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity _g4;
					_g4 = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
					playerEntity = ((global::model.entity.ModelEntity) (_g4) );
					break;
				}
				
				
			}
			
			global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
			global::System.Type class1 = typeof(global::model.component.player.PlayerComponent);
			global::model.component.player.PlayerComponent this3 = default(global::model.component.player.PlayerComponent);
			global::System.Type key = class1;
			// Component lookup: a hit in m_componentTypeMap is used directly, otherwise
			// getComponent_ is asked for the type. The guild component below is fetched the same
			// way.
			if (playerEntity.m_componentTypeMap.exists(key)){
				this3 = ((global::model.component.player.PlayerComponent) (((object) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.@get(key).value) )) )) );
			}
			else {
				this3 = ((global::model.component.player.PlayerComponent) (playerEntity.getComponent_<object>(((global::System.Type) (class1) ))) );
			}
			
			playerComponent = this3;
			global::model.entity.ModelEntity guildEntity = default(global::model.entity.ModelEntity);
			global::model.system.GuildSystem this4 = null;
			if (( global::model.system.GuildSystem.m_instance == null )){
				global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
			}
			
			this4 = global::model.system.GuildSystem.m_instance;
			// A successful result may still carry a null entity. The single-player branch then
			// uses an empty guild name.
			global::model.Result guildResult = this4.getPlayerGuild();
			switch (guildResult.index){
				case 0:
				{
					string error4;
					error4 = global::haxe.lang.Runtime.toString(guildResult.@params[0]);
					return global::model.Result.Error(((string) (error4) ));
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity _g5;
					_g5 = ((global::model.entity.ModelEntity) (guildResult.@params[0]) );
					guildEntity = ((global::model.entity.ModelEntity) (_g5) );
					break;
				}
				
				
			}
			
			// Opposite-faction choice: Human gives Zombie, and any other faction gives Human.
			global::model.Faction factionToDisplay = global::model.Faction.Human;
			if (( ( ( ( ((global::model.Faction) (this.m_faction) )) == global::model.Faction.Human ) ) )){
				factionToDisplay = global::model.Faction.Zombie;
			}
			else {
				factionToDisplay = global::model.Faction.Human;
			}
			
			// Needs at least two known player IDs. Trace with m_playerIDs = [A, B]: if the current
			// playerID is A, nextPlayerID becomes B; if it is B or any other value, it stays A.
			// Only the first two entries are ever looked at.
			if (( this.m_playerIDs.length > 1 )){
				string nextPlayerID = global::haxe.lang.Runtime.toString(this.m_playerIDs[0]);
				if (string.Equals(nextPlayerID, playerComponent.playerID)){
					nextPlayerID = global::haxe.lang.Runtime.toString(this.m_playerIDs[1]);
				}
				
				global::model.service.tracking.ResumeOtherFactionTracker resumeOtherFactionTracker = new global::model.service.tracking.ResumeOtherFactionTracker(((string) (nextPlayerID) ), ((global::model.Faction) (factionToDisplay) ));
				// The tracking event is dispatched with the ClientOnly filter before
				// logoutThenLogin runs.
				resumeOtherFactionTracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
				// Passes false for logoutOfPAPI, unlike onLogoutConfirm, together with the chosen
				// ID and the opposite faction.
				global::ngui.Settings.logoutThenLogin(false, ((string) (nextPlayerID) ), ((global::model.Faction) (factionToDisplay) ), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			}
			else {
				// Single-player branch: a different tracker records the faction about to be shown,
				// also with ClientOnly.
				global::model.service.tracking.SettingsFactionStartTracker settingsFactionStartTracker = new global::model.service.tracking.SettingsFactionStartTracker(((global::model.Faction) (factionToDisplay) ));
				settingsFactionStartTracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
				string guildName = string.Empty;
				if (( guildEntity != null )){
					global::model.component.guild.GuildComponent guildComponent = default(global::model.component.guild.GuildComponent);
					global::System.Type class2 = typeof(global::model.component.guild.GuildComponent);
					global::model.component.guild.GuildComponent this5 = default(global::model.component.guild.GuildComponent);
					global::System.Type key1 = class2;
					if (guildEntity.m_componentTypeMap.exists(key1)){
						this5 = ((global::model.component.guild.GuildComponent) (((object) (((global::model.component.ModelComponent) (guildEntity.m_componentTypeMap.@get(key1).value) )) )) );
					}
					else {
						this5 = ((global::model.component.guild.GuildComponent) (guildEntity.getComponent_<object>(((global::System.Type) (class2) ))) );
					}
					
					guildComponent = this5;
					guildName = ((string) (guildComponent.name) );
				}
				
				global::ngui.PopupManager this6 = null;
				if (( global::ngui.PopupManager.s_instance == null )){
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				this6 = global::ngui.PopupManager.s_instance;
				// The settings modal is removed before the new game mode is pushed.
				this6.removeModal();
				// The mode is built from the current player's faction, ID, display name and guild
				// name. factionToDisplay only reaches the tracker in this branch.
				global::controller.gamemode.SwitchFactionGameMode switchFactionGameMode = new global::controller.gamemode.SwitchFactionGameMode(NumPlayers.OnePlayer(playerComponent.faction, playerComponent.playerID, playerComponent.displayName, ((string) (guildName) )));
				global::haxe.lang.Function onLoaded = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
				global::controller.gamemode.GameModeController this7 = null;
				if (( global::controller.gamemode.GameModeController.s_instance == null )){
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
				this7 = global::controller.gamemode.GameModeController.s_instance;
				this7.pushMode(((global::controller.gamemode.GameMode) (switchFactionGameMode) ), null, ((global::haxe.lang.Function) (onLoaded) ));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The preferences' setLanguage reports whether the stored language changed. A change
		/// restarts from the initial game mode with a postcard interstitial for m_faction. Choosing
		/// the current language only returns to the main group and refreshes it; an update error is
		/// returned there.
		/// </summary>
		public   global::model.Result setLanguage(global::model.Language language)
		{
			global::preferences.PreferencesManager preferencesManager = null;
			if (( global::preferences.PreferencesManager.m_instance == null )){
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			preferencesManager = global::preferences.PreferencesManager.m_instance;
			bool languageChanged = preferencesManager.setLanguage(((global::model.Language) (language) ));
			if (languageChanged){
				global::controller.gamemode.RootGameMode.gotoInitial(global::controller.gamemode.InterstitialType.PostcardInterstitial(((global::model.Faction) (this.m_faction) ), null, null), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			}
			else {
				this.m_mode = global::ngui.SettingsMode.Main;
				global::model.Result updateResult = this.update();
				switch (updateResult.index){
					case 0:
					{
						string error;
						error = global::haxe.lang.Runtime.toString(updateResult.@params[0]);
						return global::model.Result.Error(((string) (error) ));
					}
					
					
					case 1:
					{
						global::model.Nothing _g;
						_g = ((global::model.Nothing) (updateResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// openHelpshift(false) is tried first. When it reports false, a mail composer opens,
		/// addressed to the SUPPORT_EMAIL configuration value, with the player's ID in the subject
		/// and an empty body. Example: player ID p1 gives the subject "WZ Support: Player - p1".
		/// Both paths return success.
		/// </summary>
		public   global::model.Result onHelpshiftClick()
		{
			bool helpshiftOpened = global::haxe.root.MainObject.instance.openHelpshift(false);
			if (!helpshiftOpened){
				global::model.service.configuration.IConfiguration configuration = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
				string supportEmail = configuration.getString("SUPPORT_EMAIL", default(string));
				string playerID = default(string);
				global::model.system.PlayerSystem this1 = null;
				if (( global::model.system.PlayerSystem.m_instance == null )){
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				this1 = global::model.system.PlayerSystem.m_instance;
				playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
				string subject = global::haxe.lang.Runtime.concat("WZ Support: Player - ", ((string) (playerID) ));
				global::EtceteraAndroid.showEmailComposer(((string) (supportEmail) ), ((string) (subject) ), string.Empty, false);
				return global::model.Nothing.Success;
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Each link handler passes a configuration key to showWebPage. The addresses themselves
		/// live in configuration, so changing a link needs no code change here.
		/// </summary>
		public   global::model.Result onForumsClick()
		{
			this.showWebPage("FORUMS_URL");
			return global::model.Nothing.Success;
		}
		
		
		public   global::model.Result onBlogClick()
		{
			this.showWebPage("BLOG_URL");
			return global::model.Nothing.Success;
		}
		
		
		public   global::model.Result onFacebookClick()
		{
			this.showWebPage("FACEBOOK_URL");
			return global::model.Nothing.Success;
		}
		
		
		public   global::model.Result onInstagramClick()
		{
			this.showWebPage("INSTAGRAM_URL");
			return global::model.Nothing.Success;
		}
		
		
		public   global::model.Result onTwitchClick()
		{
			this.showWebPage("TWITCH_URL");
			return global::model.Nothing.Success;
		}
		
		
		public   global::model.Result onTwitterClick()
		{
			this.showWebPage("TWITTER_URL");
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Refreshes everything that depends on m_mode or a preference: group visibility, the
		/// account tooltip, the music, sounds and power-save captions, and the language button
		/// label. Each state-changing handler calls it. Groups are switched before the level
		/// lookup, so an error from getLevel returns after visibility has changed but before any
		/// caption does.
		/// </summary>
		public   global::model.Result update()
		{
			// For each of the four modes only its own group is active, so switching mode never
			// leaves two groups visible.
			this.m_mainGroup.SetActive(this.m_mode == global::ngui.SettingsMode.Main);
			this.m_languageGroup.SetActive(this.m_mode == global::ngui.SettingsMode.Language);
			this.m_supportGroup.SetActive(this.m_mode == global::ngui.SettingsMode.Support);
			this.m_aboutGroup.SetActive(this.m_mode == global::ngui.SettingsMode.About);
			int level = default(int);
			global::model.system.AdvancementSystem this1 = null;
			if (( global::model.system.AdvancementSystem.m_instance == null )){
				global::model.system.AdvancementSystem.m_instance = new global::model.system.AdvancementSystem();
			}
			
			this1 = global::model.system.AdvancementSystem.m_instance;
			global::model.Result levelResult = this1.getLevel();
			switch (levelResult.index){
				case 0:
				{
					string error;
					error = global::haxe.lang.Runtime.toString(levelResult.@params[0]);
					return global::model.Result.Error(((string) (error) ));
				}
				
				
				case 1:
				{
					int _g;
					_g = global::haxe.lang.Runtime.toInt(levelResult.@params[0]);
					level = ((int) (_g) );
					break;
				}
				
				
			}
			
			// The tooltip needs level 4 or more and an anonymous account, and shows only in Main
			// mode. isAnonymous is asked only when the level test passes. Examples: level 3
			// anonymous gives false; level 4 anonymous in Main mode shows it; the same player in
			// Language mode hides it.
			bool levelFourOrHigher = level >= 4;
			bool anonymous = false;
			if (levelFourOrHigher){
				global::account.AccountManager accountManager = null;
				if (( global::account.AccountManager.m_instance == null )){
					global::account.AccountManager.m_instance = new global::account.AccountManager();
				}
				
				accountManager = global::account.AccountManager.m_instance;
				anonymous = accountManager.isAnonymous();
			}
			
			bool showAccountTooltip = levelFourOrHigher && anonymous;
			this.m_accountTooltip.SetActive(((( this.m_mode == global::ngui.SettingsMode.Main ) ) && showAccountTooltip));
			int musicCaption = default(int);
			global::preferences.PreferencesManager preferencesManager = null;
			if (( global::preferences.PreferencesManager.m_instance == null )){
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			preferencesManager = global::preferences.PreferencesManager.m_instance;
			bool muteMusic = preferencesManager.getMuteMusic();
			// A muted preference picks the "off" caption, which matches an unticked checkbox.
			if (muteMusic){
				global::model.component.locale.LocaleComponent template = global::ngui.Locale.m_template;
				if (( ( global::ngui.Locale.m_template == null ) )){
					global::model.Result tmp = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (tmp.index){
						case 0:
						{
							string __tmp__param0;
							int _g1;
							__tmp__param0 = global::haxe.lang.Runtime.toString(tmp.@params[0]);
							_g1 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent __tmp__param1;
							__tmp__param1 = ((global::model.component.locale.LocaleComponent) (tmp.@params[0]) );
							global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param1) );
							break;
						}
						
						
					}
					
				}
				
				musicCaption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_music_off;
			}
			else {
				global::model.component.locale.LocaleComponent template1 = global::ngui.Locale.m_template;
				if (( ( global::ngui.Locale.m_template == null ) )){
					global::model.Result tmp1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (tmp1.index){
						case 0:
						{
							string __tmp__param2;
							int _g2;
							__tmp__param2 = global::haxe.lang.Runtime.toString(tmp1.@params[0]);
							_g2 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent __tmp__param3;
							__tmp__param3 = ((global::model.component.locale.LocaleComponent) (tmp1.@params[0]) );
							global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param3) );
							break;
						}
						
						
					}
					
				}
				
				musicCaption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_music_on;
			}
			
			this.m_musicLabel.text = global::utils.LocaleUtils.translate(((int) (musicCaption) ), null);
			int soundsCaption = default(int);
			global::preferences.PreferencesManager preferencesManager1 = null;
			if (( global::preferences.PreferencesManager.m_instance == null )){
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			preferencesManager1 = global::preferences.PreferencesManager.m_instance;
			bool muteSounds = preferencesManager1.getMuteSounds();
			// Same choice for sounds: muted gives settings_sounds_off, otherwise
			// settings_sounds_on.
			if (muteSounds){
				global::model.component.locale.LocaleComponent template2 = global::ngui.Locale.m_template;
				if (( ( global::ngui.Locale.m_template == null ) )){
					global::model.Result tmp2 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (tmp2.index){
						case 0:
						{
							string __tmp__param4;
							int _g3;
							__tmp__param4 = global::haxe.lang.Runtime.toString(tmp2.@params[0]);
							_g3 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent __tmp__param5;
							__tmp__param5 = ((global::model.component.locale.LocaleComponent) (tmp2.@params[0]) );
							global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param5) );
							break;
						}
						
						
					}
					
				}
				
				soundsCaption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_sounds_off;
			}
			else {
				global::model.component.locale.LocaleComponent template3 = global::ngui.Locale.m_template;
				if (( ( global::ngui.Locale.m_template == null ) )){
					global::model.Result tmp3 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (tmp3.index){
						case 0:
						{
							string __tmp__param6;
							int _g4;
							__tmp__param6 = global::haxe.lang.Runtime.toString(tmp3.@params[0]);
							_g4 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent __tmp__param7;
							__tmp__param7 = ((global::model.component.locale.LocaleComponent) (tmp3.@params[0]) );
							global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param7) );
							break;
						}
						
						
					}
					
				}
				
				soundsCaption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_sounds_on;
			}
			
			this.m_soundsLabel.text = global::utils.LocaleUtils.translate(((int) (soundsCaption) ), null);
			int powerCaption = default(int);
			// The caption follows the toggle's current state, not the stored preference, so it is
			// correct even before setPowerSave runs.
			if (( this.m_powerSaveCheckbox.isChecked() )){
				global::model.component.locale.LocaleComponent template4 = global::ngui.Locale.m_template;
				if (( ( global::ngui.Locale.m_template == null ) )){
					global::model.Result tmp4 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (tmp4.index){
						case 0:
						{
							string __tmp__param8;
							int _g5;
							__tmp__param8 = global::haxe.lang.Runtime.toString(tmp4.@params[0]);
							_g5 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent __tmp__param9;
							__tmp__param9 = ((global::model.component.locale.LocaleComponent) (tmp4.@params[0]) );
							global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param9) );
							break;
						}
						
						
					}
					
				}
				
				powerCaption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_power_save_mode_on;
			}
			else {
				global::model.component.locale.LocaleComponent template5 = global::ngui.Locale.m_template;
				if (( ( global::ngui.Locale.m_template == null ) )){
					global::model.Result tmp5 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (tmp5.index){
						case 0:
						{
							string __tmp__param10;
							int _g6;
							__tmp__param10 = global::haxe.lang.Runtime.toString(tmp5.@params[0]);
							_g6 = 0;
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent __tmp__param11;
							__tmp__param11 = ((global::model.component.locale.LocaleComponent) (tmp5.@params[0]) );
							global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param11) );
							break;
						}
						
						
					}
					
				}
				
				powerCaption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_power_save_mode_off;
			}
			
			this.m_powerSaveToggleLabel.text = global::utils.LocaleUtils.translate(((int) (powerCaption) ), null);
			int caption = default(int);
			global::preferences.PreferencesManager preferencesManager2 = null;
			if (( global::preferences.PreferencesManager.m_instance == null )){
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			preferencesManager2 = global::preferences.PreferencesManager.m_instance;
			global::model.Language language = preferencesManager2.getLanguage();
			// language.index selects one of eleven caption keys, cases 0 to 10. Any other index
			// leaves caption at its default 0 before setLabel.
			switch (language.index){
				case 0:
				{
					global::model.component.locale.LocaleComponent template6 = global::ngui.Locale.m_template;
					if (( ( global::ngui.Locale.m_template == null ) )){
						global::model.Result tmp1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (tmp1.index){
							case 0:
							{
								string __tmp__param0;
								int _g;
								__tmp__param0 = global::haxe.lang.Runtime.toString(tmp1.@params[0]);
								_g = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent __tmp__param1;
								__tmp__param1 = ((global::model.component.locale.LocaleComponent) (tmp1.@params[0]) );
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param1) );
								break;
							}
							
							
						}
						
					}
					
					caption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_english;
					break;
				}
				
				
				case 1:
				{
					global::model.component.locale.LocaleComponent template7 = global::ngui.Locale.m_template;
					if (( ( global::ngui.Locale.m_template == null ) )){
						global::model.Result tmp2 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (tmp2.index){
							case 0:
							{
								string __tmp__param2;
								int _g1;
								__tmp__param2 = global::haxe.lang.Runtime.toString(tmp2.@params[0]);
								_g1 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent __tmp__param3;
								__tmp__param3 = ((global::model.component.locale.LocaleComponent) (tmp2.@params[0]) );
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param3) );
								break;
							}
							
							
						}
						
					}
					
					caption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_french;
					break;
				}
				
				
				case 2:
				{
					global::model.component.locale.LocaleComponent template8 = global::ngui.Locale.m_template;
					if (( ( global::ngui.Locale.m_template == null ) )){
						global::model.Result tmp3 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (tmp3.index){
							case 0:
							{
								string __tmp__param4;
								int _g2;
								__tmp__param4 = global::haxe.lang.Runtime.toString(tmp3.@params[0]);
								_g2 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent __tmp__param5;
								__tmp__param5 = ((global::model.component.locale.LocaleComponent) (tmp3.@params[0]) );
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param5) );
								break;
							}
							
							
						}
						
					}
					
					caption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_italian;
					break;
				}
				
				
				case 3:
				{
					global::model.component.locale.LocaleComponent template9 = global::ngui.Locale.m_template;
					if (( ( global::ngui.Locale.m_template == null ) )){
						global::model.Result tmp4 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (tmp4.index){
							case 0:
							{
								string __tmp__param6;
								int _g3;
								__tmp__param6 = global::haxe.lang.Runtime.toString(tmp4.@params[0]);
								_g3 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent __tmp__param7;
								__tmp__param7 = ((global::model.component.locale.LocaleComponent) (tmp4.@params[0]) );
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param7) );
								break;
							}
							
							
						}
						
					}
					
					caption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_german;
					break;
				}
				
				
				case 4:
				{
					global::model.component.locale.LocaleComponent template10 = global::ngui.Locale.m_template;
					if (( ( global::ngui.Locale.m_template == null ) )){
						global::model.Result tmp5 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (tmp5.index){
							case 0:
							{
								string __tmp__param8;
								int _g4;
								__tmp__param8 = global::haxe.lang.Runtime.toString(tmp5.@params[0]);
								_g4 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent __tmp__param9;
								__tmp__param9 = ((global::model.component.locale.LocaleComponent) (tmp5.@params[0]) );
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param9) );
								break;
							}
							
							
						}
						
					}
					
					caption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_spanish;
					break;
				}
				
				
				case 5:
				{
					global::model.component.locale.LocaleComponent template11 = global::ngui.Locale.m_template;
					if (( ( global::ngui.Locale.m_template == null ) )){
						global::model.Result tmp6 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (tmp6.index){
							case 0:
							{
								string __tmp__param10;
								int _g5;
								__tmp__param10 = global::haxe.lang.Runtime.toString(tmp6.@params[0]);
								_g5 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent __tmp__param11;
								__tmp__param11 = ((global::model.component.locale.LocaleComponent) (tmp6.@params[0]) );
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param11) );
								break;
							}
							
							
						}
						
					}
					
					caption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_chinese_simplified;
					break;
				}
				
				
				case 6:
				{
					global::model.component.locale.LocaleComponent template12 = global::ngui.Locale.m_template;
					if (( ( global::ngui.Locale.m_template == null ) )){
						global::model.Result tmp7 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (tmp7.index){
							case 0:
							{
								string __tmp__param12;
								int _g6;
								__tmp__param12 = global::haxe.lang.Runtime.toString(tmp7.@params[0]);
								_g6 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent __tmp__param13;
								__tmp__param13 = ((global::model.component.locale.LocaleComponent) (tmp7.@params[0]) );
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param13) );
								break;
							}
							
							
						}
						
					}
					
					caption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_chinese_traditional;
					break;
				}
				
				
				case 7:
				{
					global::model.component.locale.LocaleComponent template13 = global::ngui.Locale.m_template;
					if (( ( global::ngui.Locale.m_template == null ) )){
						global::model.Result tmp8 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (tmp8.index){
							case 0:
							{
								string __tmp__param14;
								int _g7;
								__tmp__param14 = global::haxe.lang.Runtime.toString(tmp8.@params[0]);
								_g7 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent __tmp__param15;
								__tmp__param15 = ((global::model.component.locale.LocaleComponent) (tmp8.@params[0]) );
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param15) );
								break;
							}
							
							
						}
						
					}
					
					caption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_russian;
					break;
				}
				
				
				case 8:
				{
					global::model.component.locale.LocaleComponent template14 = global::ngui.Locale.m_template;
					if (( ( global::ngui.Locale.m_template == null ) )){
						global::model.Result tmp9 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (tmp9.index){
							case 0:
							{
								string __tmp__param16;
								int _g8;
								__tmp__param16 = global::haxe.lang.Runtime.toString(tmp9.@params[0]);
								_g8 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent __tmp__param17;
								__tmp__param17 = ((global::model.component.locale.LocaleComponent) (tmp9.@params[0]) );
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param17) );
								break;
							}
							
							
						}
						
					}
					
					caption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_japanese;
					break;
				}
				
				
				case 9:
				{
					global::model.component.locale.LocaleComponent template15 = global::ngui.Locale.m_template;
					if (( ( global::ngui.Locale.m_template == null ) )){
						global::model.Result tmp10 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (tmp10.index){
							case 0:
							{
								string __tmp__param18;
								int _g9;
								__tmp__param18 = global::haxe.lang.Runtime.toString(tmp10.@params[0]);
								_g9 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent __tmp__param19;
								__tmp__param19 = ((global::model.component.locale.LocaleComponent) (tmp10.@params[0]) );
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param19) );
								break;
							}
							
							
						}
						
					}
					
					caption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_korean;
					break;
				}
				
				
				case 10:
				{
					global::model.component.locale.LocaleComponent template16 = global::ngui.Locale.m_template;
					if (( ( global::ngui.Locale.m_template == null ) )){
						global::model.Result tmp11 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (tmp11.index){
							case 0:
							{
								string __tmp__param20;
								int _g10;
								__tmp__param20 = global::haxe.lang.Runtime.toString(tmp11.@params[0]);
								_g10 = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent __tmp__param21;
								__tmp__param21 = ((global::model.component.locale.LocaleComponent) (tmp11.@params[0]) );
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (__tmp__param21) );
								break;
							}
							
							
						}
						
					}
					
					caption = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) ).settings_portuguese_brazil;
					break;
				}
				
				
			}
			
			this.m_languageButton.setLabel(((int) (caption) ), null);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Looks up propertyKey in configuration with no default and passes the result straight to
		/// Application.OpenURL, which opens it outside the game.
		/// </summary>
		public   void showWebPage(string propertyKey)
		{
			global::model.service.configuration.IConfiguration configuration = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
			string url = configuration.getString(((string) (propertyKey) ), default(string));
			global::UnityEngine.Application.OpenURL(((string) (url) ));
		}
		
		
		/// <summary>
		/// Only stores the callback. It is also readable and writable through __hx_getField and
		/// __hx_setField.
		/// </summary>
		public   void setCreateAccountCallback(global::haxe.lang.Function callback)
		{
			this.m_createAccountCallback = ((global::haxe.lang.Function) (callback) );
		}
		
		
		/// <summary>
		/// Stored for onFactionClick, which calls it before switching sides whenever it is
		/// non-null.
		/// </summary>
		public   void setPlayOtherSideCallback(global::haxe.lang.Function callback)
		{
			this.m_playOtherSideCallback = ((global::haxe.lang.Function) (callback) );
		}
		
		
		/// <summary>
		/// Finds the active MetaGameMode through GameModeController and drives its
		/// tipSpotlightManager. Default hides both play-both-sides spotlights. CreateAccount hides
		/// the account tooltip and spotlights m_createAccountButton. PlayOtherSide spotlights
		/// m_factionButton. The first spotlight error is returned and stops the rest, so under
		/// Default a failed first hide leaves the switch-sides spotlight untouched.
		/// </summary>
		public   global::model.Result setFTUEStepState(global::ngui.SettingsFTUEStepState state)
		{
			global::System.Type controllerType = typeof(global::controller.gamemode.MetaGameMode);
			global::controller.gamemode.GameModeController this1 = null;
			if (( global::controller.gamemode.GameModeController.s_instance == null )){
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			this1 = global::controller.gamemode.GameModeController.s_instance;
			global::controller.gamemode.MetaGameMode metaController = default(global::controller.gamemode.MetaGameMode);
			object currentController = this1.getCurrentModeOfType<object>(((global::System.Type) (controllerType) ));
			metaController = ((global::controller.gamemode.MetaGameMode) (currentController) );
			// The spotlight IDs played here are the same strings the Default case hides, so
			// renaming one means changing both places.
			switch (state){
				case global::ngui.SettingsFTUEStepState.Default:
				{
					global::model.Result tmp = metaController.tipSpotlightManager.hideSpotlight("sptl_play_both_sides_create_account");
					switch (tmp.index){
						case 0:
						{
							string error;
							error = global::haxe.lang.Runtime.toString(tmp.@params[0]);
							return global::model.Result.Error(((string) (error) ));
						}
						
						
						case 1:
						{
							global::model.Nothing _g;
							_g = ((global::model.Nothing) (tmp.@params[0]) );
							break;
						}
						
						
					}
					
					global::model.Result tmp1 = metaController.tipSpotlightManager.hideSpotlight("sptl_play_both_sides_switch_sides");
					switch (tmp1.index){
						case 0:
						{
							string error1;
							error1 = global::haxe.lang.Runtime.toString(tmp1.@params[0]);
							return global::model.Result.Error(((string) (error1) ));
						}
						
						
						case 1:
						{
							global::model.Nothing _g1;
							_g1 = ((global::model.Nothing) (tmp1.@params[0]) );
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case global::ngui.SettingsFTUEStepState.CreateAccount:
				{
					// The account tooltip is hidden before the spotlight plays. update may show it
					// again in Main mode.
					this.m_accountTooltip.SetActive(false);
					global::model.Result spotlightResult = metaController.tipSpotlightManager.playSpotlight("sptl_play_both_sides_create_account", this.m_createAccountButton.gameObject, null);
					switch (spotlightResult.index){
						case 0:
						{
							string error2;
							error2 = global::haxe.lang.Runtime.toString(spotlightResult.@params[0]);
							return global::model.Result.Error(((string) (error2) ));
						}
						
						
						case 1:
						{
							global::model.Nothing _g2;
							_g2 = ((global::model.Nothing) (spotlightResult.@params[0]) );
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case global::ngui.SettingsFTUEStepState.PlayOtherSide:
				{
					global::model.Result spotlightResult = metaController.tipSpotlightManager.playSpotlight("sptl_play_both_sides_switch_sides", this.m_factionButton.gameObject, null);
					switch (spotlightResult.index){
						case 0:
						{
							string error3;
							error3 = global::haxe.lang.Runtime.toString(spotlightResult.@params[0]);
							return global::model.Result.Error(((string) (error3) ));
						}
						
						
						case 1:
						{
							global::model.Nothing _g3;
							_g3 = ((global::model.Nothing) (spotlightResult.@params[0]) );
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Restores the tab bar that onLoaded and onCreateAccount hid, then lets the base UI tear
		/// down.
		/// </summary>
		public override   void onDestroy()
		{
			this.showTab(true);
			base.onDestroy();
		}
		
		
		/// <summary>
		/// Runtime field write by name hash. Each case casts the value into one field, so a value
		/// of the wrong type throws, and the enum fields m_faction and m_mode expect a boxed int.
		/// Unlisted hashes go to the base class. A new field needs a case here, in __hx_getField
		/// and in __hx_getFields.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash){
				case 991391205:
				{
					// m_playerIDs goes through Array.__hx_cast to obtain the typed array.
					this.m_playerIDs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 250636851:
				{
					this.m_twitterButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 2113572599:
				{
					this.m_twitchButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 1589500119:
				{
					this.m_forumsButtonAbout = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 528963506:
				{
					this.m_instagramButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 748922026:
				{
					this.m_facebookButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 31244998:
				{
					this.m_blogButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 1248057220:
				{
					this.m_aboutGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 2038654358:
				{
					this.m_forumsButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 1773563873:
				{
					this.m_helpshiftButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 2131301122:
				{
					this.m_supportGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 545085749:
				{
					this.m_languageGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1222012595:
				{
					this.m_powerSaveCheckbox = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 249990992:
				{
					this.m_powerSaveToggleLabel = ((global::UILabel) (value) );
					return value;
				}
				
				
				case 1644900422:
				{
					this.m_playOtherSideCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 728184676:
				{
					this.m_createAccountCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 402830620:
				{
					this.m_factionButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 1274299048:
				{
					this.m_accountTooltip = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1070170201:
				{
					this.m_accountLabel = ((global::UILabel) (value) );
					return value;
				}
				
				
				case 2032142801:
				{
					this.m_createAccountButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 261021888:
				{
					this.m_redeemButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 179370509:
				{
					this.m_aboutButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 1721748687:
				{
					this.m_supportButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 183038780:
				{
					this.m_languageButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 360623230:
				{
					this.m_soundsLabel = ((global::UILabel) (value) );
					return value;
				}
				
				
				case 494167545:
				{
					this.m_soundsCheckbox = ((global::ngui.Checkbox) (value) );
					return value;
				}
				
				
				case 1899868385:
				{
					this.m_musicLabel = ((global::UILabel) (value) );
					return value;
				}
				
				
				case 1231028598:
				{
					this.m_musicCheckbox = ((global::ngui.Checkbox) (value) );
					return value;
				}
				
				
				case 1844355764:
				{
					this.m_mainGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 844471178:
				{
					this.m_faction = ((global::model.Faction) ((int) (value)) );
					return value;
				}
				
				
				case 758097336:
				{
					this.m_closeButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 274219957:
				{
					this.m_mode = ((global::ngui.SettingsMode) ((int) (value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runtime field read by name hash. Method hashes return a new Closure bound to this
		/// instance with the same name and hash, which calls back through __hx_invokeField. Field
		/// hashes return the stored value, with enums boxed. Unknown hashes defer to the base
		/// class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash){
				case 2083579291:
				{
					return new global::haxe.lang.Closure(this, "onDestroy", 2083579291);
				}
				
				
				case 1377462085:
				{
					return new global::haxe.lang.Closure(this, "setFTUEStepState", 1377462085);
				}
				
				
				case 617406934:
				{
					return new global::haxe.lang.Closure(this, "setPlayOtherSideCallback", 617406934);
				}
				
				
				case 1848174836:
				{
					return new global::haxe.lang.Closure(this, "setCreateAccountCallback", 1848174836);
				}
				
				
				case 898703750:
				{
					return new global::haxe.lang.Closure(this, "showWebPage", 898703750);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 319702164:
				{
					return new global::haxe.lang.Closure(this, "onTwitterClick", 319702164);
				}
				
				
				case 531011094:
				{
					return new global::haxe.lang.Closure(this, "onTwitchClick", 531011094);
				}
				
				
				case 835567925:
				{
					return new global::haxe.lang.Closure(this, "onInstagramClick", 835567925);
				}
				
				
				case 670526083:
				{
					return new global::haxe.lang.Closure(this, "onFacebookClick", 670526083);
				}
				
				
				case 370265703:
				{
					return new global::haxe.lang.Closure(this, "onBlogClick", 370265703);
				}
				
				
				case 983283799:
				{
					return new global::haxe.lang.Closure(this, "onForumsClick", 983283799);
				}
				
				
				case 494470118:
				{
					return new global::haxe.lang.Closure(this, "onHelpshiftClick", 494470118);
				}
				
				
				case 712133146:
				{
					return new global::haxe.lang.Closure(this, "setLanguage", 712133146);
				}
				
				
				case 1995999691:
				{
					return new global::haxe.lang.Closure(this, "onFactionClick", 1995999691);
				}
				
				
				case 1631353591:
				{
					return new global::haxe.lang.Closure(this, "onLogoutConfirm", 1631353591);
				}
				
				
				case 1008463113:
				{
					return new global::haxe.lang.Closure(this, "onLogout", 1008463113);
				}
				
				
				case 810989095:
				{
					return new global::haxe.lang.Closure(this, "createPAPIAccount", 810989095);
				}
				
				
				case 287390834:
				{
					return new global::haxe.lang.Closure(this, "onCreateAccount", 287390834);
				}
				
				
				case 1928679533:
				{
					return new global::haxe.lang.Closure(this, "onRedeemClick", 1928679533);
				}
				
				
				case 379066:
				{
					return new global::haxe.lang.Closure(this, "onAboutClick", 379066);
				}
				
				
				case 287779192:
				{
					return new global::haxe.lang.Closure(this, "onSupportClick", 287779192);
				}
				
				
				case 687248433:
				{
					return new global::haxe.lang.Closure(this, "onLanguageClick", 687248433);
				}
				
				
				case 954503673:
				{
					return new global::haxe.lang.Closure(this, "onClickPowerSave", 954503673);
				}
				
				
				case 896611973:
				{
					return new global::haxe.lang.Closure(this, "onSoundsCheck", 896611973);
				}
				
				
				case 1316840418:
				{
					return new global::haxe.lang.Closure(this, "onMusicCheck", 1316840418);
				}
				
				
				case 41431420:
				{
					return new global::haxe.lang.Closure(this, "onClickOutside", 41431420);
				}
				
				
				case 1587590681:
				{
					return new global::haxe.lang.Closure(this, "onClose", 1587590681);
				}
				
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 2025283365:
				{
					return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 991391205:
				{
					return this.m_playerIDs;
				}
				
				
				case 250636851:
				{
					return this.m_twitterButton;
				}
				
				
				case 2113572599:
				{
					return this.m_twitchButton;
				}
				
				
				case 1589500119:
				{
					return this.m_forumsButtonAbout;
				}
				
				
				case 528963506:
				{
					return this.m_instagramButton;
				}
				
				
				case 748922026:
				{
					return this.m_facebookButton;
				}
				
				
				case 31244998:
				{
					return this.m_blogButton;
				}
				
				
				case 1248057220:
				{
					return this.m_aboutGroup;
				}
				
				
				case 2038654358:
				{
					return this.m_forumsButton;
				}
				
				
				case 1773563873:
				{
					return this.m_helpshiftButton;
				}
				
				
				case 2131301122:
				{
					return this.m_supportGroup;
				}
				
				
				case 545085749:
				{
					return this.m_languageGroup;
				}
				
				
				case 1222012595:
				{
					return this.m_powerSaveCheckbox;
				}
				
				
				case 249990992:
				{
					return this.m_powerSaveToggleLabel;
				}
				
				
				case 1644900422:
				{
					return this.m_playOtherSideCallback;
				}
				
				
				case 728184676:
				{
					return this.m_createAccountCallback;
				}
				
				
				case 402830620:
				{
					return this.m_factionButton;
				}
				
				
				case 1274299048:
				{
					return this.m_accountTooltip;
				}
				
				
				case 1070170201:
				{
					return this.m_accountLabel;
				}
				
				
				case 2032142801:
				{
					return this.m_createAccountButton;
				}
				
				
				case 261021888:
				{
					return this.m_redeemButton;
				}
				
				
				case 179370509:
				{
					return this.m_aboutButton;
				}
				
				
				case 1721748687:
				{
					return this.m_supportButton;
				}
				
				
				case 183038780:
				{
					return this.m_languageButton;
				}
				
				
				case 360623230:
				{
					return this.m_soundsLabel;
				}
				
				
				case 494167545:
				{
					return this.m_soundsCheckbox;
				}
				
				
				case 1899868385:
				{
					return this.m_musicLabel;
				}
				
				
				case 1231028598:
				{
					return this.m_musicCheckbox;
				}
				
				
				case 1844355764:
				{
					return this.m_mainGroup;
				}
				
				
				case 844471178:
				{
					return this.m_faction;
				}
				
				
				case 758097336:
				{
					return this.m_closeButton;
				}
				
				
				case 274219957:
				{
					return this.m_mode;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runtime method call by name hash with dynamic arguments. Methods that return a Result
		/// return it directly. The void ones (setPlayOtherSideCallback, setCreateAccountCallback,
		/// showWebPage, createPAPIAccount) break out, and the method returns null at the end.
		/// Arguments are converted with the runtime's toInt, toBool or toString helpers, or with a
		/// cast.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash){
				// Per __hx_getField, these four hashes are onClickOutside, onLoaded, getPrefabName
				// and onDestroy. They go through slowCallField instead of a direct call.
				case 41431420:
				case 941375108:
				case 2025283365:
				case 2083579291:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1377462085:
				{
					// The int argument is cast to SettingsFTUEStepState. A value outside the enum
					// matches no case in setFTUEStepState, which then returns success.
					return this.setFTUEStepState(((global::ngui.SettingsFTUEStepState) (((int) (global::haxe.lang.Runtime.toInt(dynargs[0]))) )));
				}
				
				
				case 617406934:
				{
					this.setPlayOtherSideCallback(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 1848174836:
				{
					this.setCreateAccountCallback(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 898703750:
				{
					this.showWebPage(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 117802505:
				{
					return this.update();
				}
				
				
				case 319702164:
				{
					return this.onTwitterClick();
				}
				
				
				case 531011094:
				{
					return this.onTwitchClick();
				}
				
				
				case 835567925:
				{
					return this.onInstagramClick();
				}
				
				
				case 670526083:
				{
					return this.onFacebookClick();
				}
				
				
				case 370265703:
				{
					return this.onBlogClick();
				}
				
				
				case 983283799:
				{
					return this.onForumsClick();
				}
				
				
				case 494470118:
				{
					return this.onHelpshiftClick();
				}
				
				
				case 712133146:
				{
					return this.setLanguage(((global::model.Language) (dynargs[0]) ));
				}
				
				
				case 1995999691:
				{
					return this.onFactionClick();
				}
				
				
				case 1631353591:
				{
					return this.onLogoutConfirm();
				}
				
				
				case 1008463113:
				{
					return this.onLogout();
				}
				
				
				case 810989095:
				{
					this.createPAPIAccount(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 287390834:
				{
					return this.onCreateAccount();
				}
				
				
				case 1928679533:
				{
					return this.onRedeemClick();
				}
				
				
				case 379066:
				{
					return this.onAboutClick();
				}
				
				
				case 287779192:
				{
					return this.onSupportClick();
				}
				
				
				case 687248433:
				{
					return this.onLanguageClick();
				}
				
				
				case 954503673:
				{
					return this.onClickPowerSave();
				}
				
				
				case 896611973:
				{
					return this.onSoundsCheck(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
				}
				
				
				case 1316840418:
				{
					return this.onMusicCheck(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
				}
				
				
				case 1587590681:
				{
					return this.onClose();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's field names for runtime reflection, then appends the base class's
		/// names. The order follows the hash cases above.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_playerIDs");
			baseArr.push("m_twitterButton");
			baseArr.push("m_twitchButton");
			baseArr.push("m_forumsButtonAbout");
			baseArr.push("m_instagramButton");
			baseArr.push("m_facebookButton");
			baseArr.push("m_blogButton");
			baseArr.push("m_aboutGroup");
			baseArr.push("m_forumsButton");
			baseArr.push("m_helpshiftButton");
			baseArr.push("m_supportGroup");
			baseArr.push("m_languageGroup");
			baseArr.push("m_powerSaveCheckbox");
			baseArr.push("m_powerSaveToggleLabel");
			baseArr.push("m_playOtherSideCallback");
			baseArr.push("m_createAccountCallback");
			baseArr.push("m_factionButton");
			baseArr.push("m_accountTooltip");
			baseArr.push("m_accountLabel");
			baseArr.push("m_createAccountButton");
			baseArr.push("m_redeemButton");
			baseArr.push("m_aboutButton");
			baseArr.push("m_supportButton");
			baseArr.push("m_languageButton");
			baseArr.push("m_soundsLabel");
			baseArr.push("m_soundsCheckbox");
			baseArr.push("m_musicLabel");
			baseArr.push("m_musicCheckbox");
			baseArr.push("m_mainGroup");
			baseArr.push("m_faction");
			baseArr.push("m_closeButton");
			baseArr.push("m_mode");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Selects the group update shows. The language, support and about handlers set it, and
		/// setLanguage resets it to Main when the language did not change.
		/// </summary>
		public global::ngui.SettingsMode m_mode;
		
		public global::ngui.Button m_closeButton;
		
		/// <summary>
		/// Player faction read in onLoaded. It is passed on by logout and by the language restart,
		/// and onFactionClick uses it to pick the opposite faction.
		/// </summary>
		public global::model.Faction m_faction;
		
		public global::UnityEngine.GameObject m_mainGroup;
		
		public global::ngui.Checkbox m_musicCheckbox;
		
		public global::UILabel m_musicLabel;
		
		public global::ngui.Checkbox m_soundsCheckbox;
		
		public global::UILabel m_soundsLabel;
		
		public global::ngui.Button m_languageButton;
		
		public global::ngui.Button m_supportButton;
		
		public global::ngui.Button m_aboutButton;
		
		public global::ngui.Button m_redeemButton;
		
		/// <summary>
		/// Spotlight target for the CreateAccount step of setFTUEStepState.
		/// </summary>
		public global::ngui.Button m_createAccountButton;
		
		public global::UILabel m_accountLabel;
		
		/// <summary>
		/// Shown by update only in Main mode, for anonymous players at level 4 or above.
		/// setFTUEStepState hides it in its CreateAccount step.
		/// </summary>
		public global::UnityEngine.GameObject m_accountTooltip;
		
		public global::ngui.Button m_factionButton;
		
		/// <summary>
		/// Set only through setCreateAccountCallback or reflection.
		/// </summary>
		public global::haxe.lang.Function m_createAccountCallback;
		
		/// <summary>
		/// Optional hook that onFactionClick runs before a switch. An error Result from it cancels
		/// the switch.
		/// </summary>
		public global::haxe.lang.Function m_playOtherSideCallback;
		
		public global::UILabel m_powerSaveToggleLabel;
		
		/// <summary>
		/// Button in Tab toggle mode, enabled only when usingMetal is true. Its isChecked state
		/// drives both the saved preference and the caption.
		/// </summary>
		public global::ngui.Button m_powerSaveCheckbox;
		
		/// <summary>
		/// One of the four groups that update toggles by m_mode, together with m_mainGroup,
		/// m_supportGroup and m_aboutGroup.
		/// </summary>
		public global::UnityEngine.GameObject m_languageGroup;
		
		public global::UnityEngine.GameObject m_supportGroup;
		
		public global::ngui.Button m_helpshiftButton;
		
		public global::ngui.Button m_forumsButton;
		
		public global::UnityEngine.GameObject m_aboutGroup;
		
		public global::ngui.Button m_blogButton;
		
		public global::ngui.Button m_facebookButton;
		
		public global::ngui.Button m_instagramButton;
		
		public global::ngui.Button m_forumsButtonAbout;
		
		public global::ngui.Button m_twitchButton;
		
		public global::ngui.Button m_twitterButton;
		
		/// <summary>
		/// Player IDs that onFactionClick chooses between. The constructor starts it empty, and it
		/// needs at least two entries before a switch logs into another player.
		/// </summary>
		public global::haxe.root.Array<object> m_playerIDs;
	}
}
