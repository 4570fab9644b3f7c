/*
 * Runs a screen that asks for a player name for a chosen faction. The constructor stores the
 * faction, three callbacks and the player count. onLoaded then fills the layout's labels from the
 * shared locale caches, wraps the text entry and both buttons, plays a sound and reports success
 * through its continuation. Submitting either shows an error popup for a name that is too short,
 * or tracks the name and passes it with the faction to the done callback. Cancelling keeps the tab
 * hidden and opens a faction picker modal that carries the same callbacks. The __hx_ members read,
 * write and call fields by a hash of their name.
 */
using System;
using StringBuilder = System.Text.StringBuilder;
using haxe.lang;

namespace ngui
{
	public class SelectPlayerName : global::ngui.UI
	{
		/// <summary>
		/// Builds an instance without storing any arguments; __hx_createEmpty uses it, so every
		/// field keeps its default until it is assigned.
		/// </summary>
		public SelectPlayerName(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public SelectPlayerName(global::model.Faction faction, global::haxe.lang.Function done, global::haxe.lang.Function login, global::haxe.lang.Function cancel, global::ngui.NumPlayers players) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::ngui.SelectPlayerName.__hx_ctor_ngui_SelectPlayerName(this, faction, done, login, cancel, players);
		}
		
		
		/// <summary>
		/// Runs the UI base setup first, then copies each argument into its field. The text entry
		/// and the buttons are only created in onLoaded, so they stay null until the layout has
		/// loaded.
		/// </summary>
		public static void __hx_ctor_ngui_SelectPlayerName(global::ngui.SelectPlayerName __temp_me1126, global::model.Faction faction, global::haxe.lang.Function done, global::haxe.lang.Function login, global::haxe.lang.Function cancel, global::ngui.NumPlayers players)
		{
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1126);
			__temp_me1126.m_faction = faction;
			__temp_me1126.m_doneCallback = done;
			__temp_me1126.m_loginCallback = login;
			__temp_me1126.m_cancelCallback = cancel;
			__temp_me1126.m_players = players;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.SelectPlayerName(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Takes the arguments in constructor order. Index 0 goes through Runtime.toInt before
			// the cast to Faction. Indices 1 to 3 are the done, login and cancel callbacks, and
			// index 4 is the player count.
			return new global::ngui.SelectPlayerName(((global::model.Faction) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((global::haxe.lang.Function) (arr[1]) ), ((global::haxe.lang.Function) (arr[2]) ), ((global::haxe.lang.Function) (arr[3]) ), ((global::ngui.NumPlayers) (arr[4]) ));
		}
		
		
		public global::ngui.TextField m_playernameEntry;
		
		public global::ngui.Button m_submitButton;
		
		/// <summary>
		/// onSubmit calls this with the entered name and m_faction; onCancel hands it on to
		/// SelectFaction.
		/// </summary>
		public global::haxe.lang.Function m_doneCallback;
		
		/// <summary>
		/// Not called in this class; onCancel passes it on to SelectFaction together with the other
		/// two callbacks.
		/// </summary>
		public global::haxe.lang.Function m_loginCallback;
		
		public global::haxe.lang.Function m_cancelCallback;
		
		/// <summary>
		/// Sent as the second argument of m_doneCallback when a valid name is submitted.
		/// </summary>
		public global::model.Faction m_faction;
		
		public global::ngui.Button m_cancelButton;
		
		public global::ngui.NumPlayers m_players;
		
		
		/// <summary>
		/// onLoaded looks children up by name in this layout, so fieldTitle, fieldCreateUsername,
		/// textEntryUsername, btnSubmit and btnCancel must exist in it.
		/// </summary>
		public override string getPrefabName()
		{
			return "UI/Layouts/layout_EnterUsername";
		}
		
		
		public override void onLoaded(global::haxe.lang.Function __return)
		{
			// Hides the tab while this screen is shown; onDestroy shows it again.
			this.showTab(false);
			int label = 0;
			global::model.component.locale.LocaleComponent _g;
			// Fills the shared Locale.m_template cache on first use. Only a result with index 1
			// stores the component. Index 0 carries a string that is converted and dropped, and
			// any other index does nothing. The same lookup runs again before each later read of
			// the cache.
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result _g1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (_g1.index)
				{
					case 0:
					{
						string @params = global::haxe.lang.Runtime.toString(((object[]) (_g1.@params) )[0]);
						
					}
					
					break;
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent template = ((global::model.component.locale.LocaleComponent) (((object[]) (_g1.@params) )[0]) );
						global::ngui.Locale.m_template = template;
					}
					
					break;
					
					
					default:
					{
					}
					
					break;
					
					
				}
				
			}
			
			_g = global::ngui.Locale.m_template;
			// The title is an int key that LocaleUtils.translate turns into text, called with no
			// extra arguments.
			label = _g.select_playername_title;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "fieldTitle", typeof(global::UILabel)))).text = global::utils.LocaleUtils.translate(label, null);
			int label1 = 0;
			global::model.component.locale.LocaleComponent _g2;
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result _g11 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (_g11.index)
				{
					case 0:
					{
						string @params1 = global::haxe.lang.Runtime.toString(((object[]) (_g11.@params) )[0]);
						
					}
					
					break;
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent template1 = ((global::model.component.locale.LocaleComponent) (((object[]) (_g11.@params) )[0]) );
						global::ngui.Locale.m_template = template1;
					}
					
					break;
					
					
					default:
					{
					}
					
					break;
					
					
				}
				
			}
			
			_g2 = global::ngui.Locale.m_template;
			label1 = _g2.select_playername_description;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "fieldCreateUsername", typeof(global::UILabel)))).text = global::utils.LocaleUtils.translate(label1, null);
			// Transform.Find searches by path below this object, so textEntryUsername must sit
			// directly under the layout root.
			global::UnityEngine.GameObject textEntryUsername = ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this.gameObject.transform.Find("textEntryUsername")) )).gameObject );
			global::model.component.locale.LocaleComponent _g3;
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result _g12 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (_g12.index)
				{
					case 0:
					{
						string @params2 = global::haxe.lang.Runtime.toString(((object[]) (_g12.@params) )[0]);
						
					}
					
					break;
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent template2 = ((global::model.component.locale.LocaleComponent) (((object[]) (_g12.@params) )[0]) );
						global::ngui.Locale.m_template = template2;
					}
					
					break;
					
					
					default:
					{
					}
					
					break;
					
					
				}
				
			}
			
			_g3 = global::ngui.Locale.m_template;
			// Caps typing at PLAYER_NAME_MAX_LENGTH. The lower bound, PLAYER_NAME_MIN_LENGTH, is
			// checked only in onSubmit.
			this.m_playernameEntry = new global::ngui.TextField(textEntryUsername, global::model.system.PlayerSystem.PLAYER_NAME_MAX_LENGTH, _g3.select_playername_playername_default, default(global::haxe.lang.Null<global::ngui.TextFieldType>), default(global::ngui.UI));
			// Each closure binds this instance with the same name hash that __hx_getField and
			// __hx_invokeField use for onSubmit and onCancel.
			this.m_submitButton = new global::ngui.Button(this.gameObject, "btnSubmit", new global::haxe.lang.Closure(this, "onSubmit", 2041794199), default(global::ngui.ButtonToggleType));
			this.m_cancelButton = new global::ngui.Button(this.gameObject, "btnCancel", new global::haxe.lang.Closure(this, "onCancel", 400614393), default(global::ngui.ButtonToggleType));
			// Gives cancel its own click sound in place of the button's default.
			this.m_cancelButton.soundEvent = "sound_ui_negative";
			global::model.component.locale.PreloadLocaleComponent _g4;
			// Uses the same lazy lookup for the preload locale cache, which supplies both button
			// labels.
			if (global::ngui.Locale.m_preload == null)
			{
				global::model.Result _g13 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
				switch (_g13.index)
				{
					case 0:
					{
						string @params3 = global::haxe.lang.Runtime.toString(((object[]) (_g13.@params) )[0]);
						
					}
					
					break;
					
					
					case 1:
					{
						global::model.component.locale.PreloadLocaleComponent template3 = ((global::model.component.locale.PreloadLocaleComponent) (((object[]) (_g13.@params) )[0]) );
						global::ngui.Locale.m_preload = template3;
					}
					
					break;
					
					
					default:
					{
					}
					
					break;
					
					
				}
				
			}
			
			_g4 = global::ngui.Locale.m_preload;
			this.m_submitButton.setLabel(_g4.button_submit, null);
			global::model.component.locale.PreloadLocaleComponent _g5;
			if (global::ngui.Locale.m_preload == null)
			{
				global::model.Result _g14 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
				switch (_g14.index)
				{
					case 0:
					{
						string @params4 = global::haxe.lang.Runtime.toString(((object[]) (_g14.@params) )[0]);
						
					}
					
					break;
					
					
					case 1:
					{
						global::model.component.locale.PreloadLocaleComponent template4 = ((global::model.component.locale.PreloadLocaleComponent) (((object[]) (_g14.@params) )[0]) );
						global::ngui.Locale.m_preload = template4;
					}
					
					break;
					
					
					default:
					{
					}
					
					break;
					
					
				}
				
			}
			
			_g5 = global::ngui.Locale.m_preload;
			this.m_cancelButton.setLabel(_g5.button_cancel, null);
			global::sound.SoundManager _g6;
			// Creates the sound manager singleton on first use.
			if (global::sound.SoundManager.m_instance == null)
			{
				global::sound.SoundManager.m_instance = new global::sound.SoundManager();
			}
			
			_g6 = global::sound.SoundManager.m_instance;
			_g6.playSound(default(global::UnityEngine.GameObject), "sound_ui_tooltip", default(global::haxe.lang.Null<double >), null);
			// Reports that loading finished. The float slot is left at 0 and the object slot
			// carries Nothing.Success.
			__return.__hx_invoke1_o(((double) (default(double)) ), global::model.Nothing.Success);
		}
		
		
		public virtual global::model.Result onSubmit()
		{
			// Length counts UTF-16 code units. Example: with a minimum of 3, "ab" shows the error
			// popup and leaves this screen open, while "abc" goes on to tracking and the done
			// callback.
			if (this.m_playernameEntry.getText().Length < global::model.system.PlayerSystem.PLAYER_NAME_MIN_LENGTH)
			{
				global::model.component.locale.LocaleComponent _g;
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result _g1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (_g1.index)
					{
						case 0:
						{
							string @params = global::haxe.lang.Runtime.toString(((object[]) (_g1.@params) )[0]);
							
						}
						
						break;
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent template = ((global::model.component.locale.LocaleComponent) (((object[]) (_g1.@params) )[0]) );
							global::ngui.Locale.m_template = template;
						}
						
						break;
						
						
						default:
						{
						}
						
						break;
						
						
					}
					
				}
				
				_g = global::ngui.Locale.m_template;
				// The popup's result is handed to the static ErrorGameMode.onResult.
				global::haxe.lang.Function cb = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
				global::ngui.PopupManager _g2;
				// Creates the popup manager singleton on first use.
				if (global::ngui.PopupManager.s_instance == null)
				{
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				_g2 = global::ngui.PopupManager.s_instance;
				// Shows a LoginError with the locale's error text and no callback of its own; the
				// second argument passes a present value of true.
				_g2.show<object>(new global::ngui.LoginError(_g.select_playername_error, default(global::haxe.lang.Function)), new global::haxe.lang.Null<bool>(true, true), cb);
			}
			else
			{
				// Records the name with a client-only tracking filter before handing it on.
				// getText is read again for the callback, so both see the entry's current text.
				global::model.service.tracking.UserNameTracker track = new global::model.service.tracking.UserNameTracker(this.m_playernameEntry.getText());
				track.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double >), default(string), default(string));
				// Passes the name and m_faction in the object slots of a two-argument call, with
				// both float slots left at 0.
				this.m_doneCallback.__hx_invoke2_o(((double) (default(double)) ), this.m_playernameEntry.getText(), ((double) (default(double)) ), this.m_faction);
			}
			
			// Returns success in both branches, so a name that is too short produces only the
			// popup and no error result.
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Goes back to faction selection. It builds SelectFaction with the same three callbacks
		/// and player count, so a later choice can reach the done callback again.
		/// </summary>
		public virtual global::model.Result onCancel()
		{
			global::ngui.SelectPlayerName _gthis = this;
			// Keeps the tab hidden while the modal is open. The destroy handler shows it again
			// only when ErrorGameMode.onResult returns false for the modal's result.
			this.showTab(false);
			global::ngui.SelectFaction selectFaction = new global::ngui.SelectFaction(this.m_doneCallback, this.m_loginCallback, this.m_cancelCallback, this.m_players);
			// The handler holds _gthis so it can reach this screen after the modal closes.
			global::haxe.lang.Function onDestroy = new global::ngui.SelectPlayerName_onCancel_98__Fun(_gthis);
			global::ngui.PopupManager _g;
			if (global::ngui.PopupManager.s_instance == null)
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			_g = global::ngui.PopupManager.s_instance;
			_g.showModal(selectFaction, default(global::haxe.lang.Null<bool>), onDestroy);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Shows the tab again before the base teardown, undoing the showTab(false) in onLoaded.
		/// </summary>
		public override void onDestroy()
		{
			this.showTab(true);
			base.onDestroy();
		}
		
		
		/// <summary>
		/// Writes the field chosen by its name hash and returns the value. The faction case
		/// converts the value with Runtime.toInt before the cast, as __hx_create does. Any unknown
		/// hash goes to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 345446624:
				{
					this.m_players = ((global::ngui.NumPlayers) (value) );
					return value;
				}
				
				
				case 1699622238:
				{
					this.m_cancelButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 844471178:
				{
					this.m_faction = ((global::model.Faction) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 437196849:
				{
					this.m_cancelCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1361458620:
				{
					this.m_loginCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 124299961:
				{
					this.m_doneCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 2114675324:
				{
					this.m_submitButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 1618219924:
				{
					this.m_playernameEntry = ((global::ngui.TextField) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// A method hash returns a new closure bound to this, and a field hash returns the stored
		/// value. Anything else goes to the base class, which also handles throwErrors and isCheck.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 2083579291:
				{
					return new global::haxe.lang.Closure(this, "onDestroy", 2083579291);
				}
				
				
				case 400614393:
				{
					return new global::haxe.lang.Closure(this, "onCancel", 400614393);
				}
				
				
				case 2041794199:
				{
					return new global::haxe.lang.Closure(this, "onSubmit", 2041794199);
				}
				
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 2025283365:
				{
					return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 345446624:
				{
					return this.m_players;
				}
				
				
				case 1699622238:
				{
					return this.m_cancelButton;
				}
				
				
				case 844471178:
				{
					return this.m_faction;
				}
				
				
				case 437196849:
				{
					return this.m_cancelCallback;
				}
				
				
				case 1361458620:
				{
					return this.m_loginCallback;
				}
				
				
				case 124299961:
				{
					return this.m_doneCallback;
				}
				
				
				case 2114675324:
				{
					return this.m_submitButton;
				}
				
				
				case 1618219924:
				{
					return this.m_playernameEntry;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// onCancel and onSubmit are called directly because they take no arguments. onDestroy,
		/// onLoaded and getPrefabName go through Runtime.slowCallField with dynargs, and other
		/// hashes go to the base class.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 400614393:
				{
					return this.onCancel();
				}
				
				
				case 2041794199:
				{
					return this.onSubmit();
				}
				
				
				case 2083579291:case 941375108:case 2025283365:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's eight field names first, then lets the base class add its own to the
		/// same array.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_players");
			baseArr.push("m_cancelButton");
			baseArr.push("m_faction");
			baseArr.push("m_cancelCallback");
			baseArr.push("m_loginCallback");
			baseArr.push("m_doneCallback");
			baseArr.push("m_submitButton");
			baseArr.push("m_playernameEntry");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
