/*
 * Builds a language picker on the settings layout prefab. onLoaded hides the layout's other
 * sections and fills two labels from locale keys. It then binds up to eleven button slots named
 * btnLanguage1 onward, one per Language case. Each button is wired through
 * LanguageSettings_onLoaded_87__Fun to call the language callback with its own language. Closing,
 * by the close button or a click outside, calls the same callback with the language given at
 * construction. Every locale lookup reads the static Locale.m_template, filling it from the
 * "locale" singleton component when it is still null.
 */
namespace ngui
{
    using System;

	using haxe.lang;
	
	using UnityEngine;

	/// <summary>
	/// Zero-argument Function that binds one Language to the callback, so each button reports its
	/// own language when clicked.
	/// </summary>
	public class LanguageSettings_onLoaded_87__Fun: Function
	{
		public LanguageSettings_onLoaded_87__Fun(Function f, model.Language a1): base(0, 0)
		{
			this.f = f;
			this.a1 = a1;
		}
		
		
		/// <summary>
		/// Invokes f with a1 and returns the Result that f produces.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			return ( (model.Result) (this.f.__hx_invoke1_o(((double) (0) ), this.a1)) );
		}
		
		
		public Function f;
		
		public model.Language a1;
	}
	
	
	/// <summary>
	/// The constructor only stores state; all widgets are looked up and wired in onLoaded, after
	/// the prefab exists.
	/// </summary>
	public sealed class LanguageSettings: UI
	{
		public LanguageSettings(EmptyObject empty):base(EmptyObject.EMPTY)
		{
		}
		
		
		public LanguageSettings(model.Language currentLanguage, Function languageCallback):base(EmptyObject.EMPTY)
		{
			global::ngui.LanguageSettings.__hx_ctor_ngui_LanguageSettings(this, currentLanguage, languageCallback);
		}
		
		
		/// <summary>
		/// Base UI setup runs first. The stored language and callback are used later by onClose and
		/// by the buttons built in onLoaded.
		/// </summary>
		public static void __hx_ctor_ngui_LanguageSettings(global::ngui.LanguageSettings __temp_me1075, model.Language currentLanguage, Function languageCallback)
		{
			ngui.UI.__hx_ctor_ngui_UI(__temp_me1075);
			__temp_me1075.m_currentLanguage = currentLanguage;
			__temp_me1075.m_languageCallback = languageCallback;
			__temp_me1075.setAllowOutsideClicks(true);
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::ngui.LanguageSettings(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Dynamic factory: arr[0] is the current Language and arr[1] the callback.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr)
		{
			return new global::ngui.LanguageSettings(((model.Language) (arr[0]) ), ((Function) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Layout prefab whose children onLoaded finds by name.
		/// </summary>
		public override string getPrefabName()
		{
			return "UI/Layouts/layout_Settings";
		}
		
		
		/// <summary>
		/// Expects btnClose, mainGroup, tooltipAccount, languageGroup, supportGroup and aboutGroup
		/// in the prefab. Sections reached through transform.Find must exist, since .gameObject is
		/// read on the result. Completion is reported through __return only after every slot is set
		/// up.
		/// </summary>
		public override void onLoaded(Function __return)
		{
			// The close button reaches onClose through a Closure created by name and hash.
			this.m_closeButton = new global::ngui.Button(this.gameObject, "btnClose", new Closure(this, "onClose", 1587590681), null);
			( (global::UnityEngine.Component) (this.gameObject.transform.Find("mainGroup")) ).gameObject.SetActive(false);
			( (global::UnityEngine.Component) (this.gameObject.transform.Find("tooltipAccount")) ).gameObject.SetActive(false);
			// Of the layout's sections, only languageGroup is left visible; mainGroup and
			// tooltipAccount are hidden just before, and supportGroup and aboutGroup at the end.
			this.m_languageGroup = ( (global::UnityEngine.Component) (this.gameObject.transform.Find("languageGroup")) ).gameObject;
			this.m_languageGroup.SetActive(true);
			int descKey = 0;
			model.component.locale.LocaleComponent _g = null;
			// Lazy cache: the locale template is fetched from the "locale" singleton only while
			// the static field is null. After that it is reused by every later lookup in this
			// method.
			if (ngui.Locale.m_template == null)
			{
				model.Result _g1 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
				switch (_g1.index)
				{
					case 0:
					{
						string message = Runtime.toString(_g1.@params[0]);
						// On an Error result the message is dropped and Locale.m_template keeps
						// its null value.
						int _g1_1 = 0;
					}
					
					
					break;
					
					case 1:
					{
						model.component.locale.LocaleComponent localeTemplate = ((model.component.locale.LocaleComponent) (_g1.@params[0]) );
						ngui.Locale.m_template = localeTemplate;
					}
					
					break;
				}
				
			}
			
			
			_g = ngui.Locale.m_template;
			// settings_language_select is a numeric key; LocaleUtils.translate turns it into the
			// title text.
			descKey = _g.settings_language_select;
			((global::UILabel) (utils.UnityUtils.findComponent<global::UILabel>(this.m_languageGroup, "titleField", ( typeof(global::UILabel) )))).text = utils.LocaleUtils.translate(descKey, null);
			// The musicField label receives the settings_change_language text.
			int musicKey = 0;
			model.component.locale.LocaleComponent _g2 = null;
			if (ngui.Locale.m_template == null)
			{
				model.Result _g1 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
				switch (_g1.index)
				{
					case 0:
					{
						string message1 = Runtime.toString(_g1.@params[0]);
						int _g1_2 = 0;
					}
					
					
					break;
					
					case 1:
					{
						model.component.locale.LocaleComponent localeTemplate1 = ((model.component.locale.LocaleComponent) (_g1.@params[0]) );
						ngui.Locale.m_template = localeTemplate1;
					}
					
					break;
				}
				
			}
			
			
			_g2 = ngui.Locale.m_template;
			musicKey = _g2.settings_change_language;
			((global::UILabel) (utils.UnityUtils.findComponent<global::UILabel>(this.m_languageGroup, "musicField", ( typeof(global::UILabel) )))).text = utils.LocaleUtils.translate(musicKey, null);
			// Number of Language cases as listed by the runtime; it decides how many slots get a
			// live button.
			int maxLanguages = haxe.root.Type.allEnums<object>(( typeof(model.Language) )).length;
			int _g3 = 0;
			// Eleven fixed slots, one for each case handled in the index switch below.
			while (( _g3 < 11 ))
			{
				int languageIndex = _g3++;
				// Slot names are one-based: languageIndex 0 uses btnLanguage1, and 10 uses
				// btnLanguage11.
				string languageName = Runtime.concat("btnLanguage", Runtime.toString(( ( global::System.Object ) (( languageIndex + 1 )) )));
				// With 8 Language cases, for example, indices 0 to 7 get buttons and slots
				// btnLanguage9 to btnLanguage11 are hidden.
				if (( languageIndex < maxLanguages ))
				{
					// The Language value has the same index as the slot, so button order follows
					// the enum's index order.
					model.Language language = ( (model.Language) (haxe.root.Type.createEnumIndex<object>(( typeof(model.Language) ), languageIndex, null)) );
					// Each button gets its own bound closure, so a click calls m_languageCallback
					// with this slot's language.
					global::ngui.Button languageButton = new global::ngui.Button(this.m_languageGroup, languageName, new LanguageSettings_onLoaded_87__Fun(this.m_languageCallback, language), null);
					// Label key for the button; it stays 0 for a Language index outside 0 to 10.
					int _g6 = 0;
					// Maps the language index to its label key, for example index 2 to
					// settings_italian and index 10 to settings_portuguese_brazil. Each case
					// repeats the same lazy template fetch.
					switch (language.index)
					{
						case 0:
						{
							model.component.locale.LocaleComponent _g7 = null;
							if (ngui.Locale.m_template == null)
							{
								model.Result _g9 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (_g9.index)
								{
									case 0:
									{
										string message2 = Runtime.toString(_g9.@params[0]);
										int _g10 = 0;
									}
									
									
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent localeTemplate2 = ((model.component.locale.LocaleComponent) (_g9.@params[0]) );
										ngui.Locale.m_template = localeTemplate2;
									}
									
									break;
								}
								
							}
							
							
							_g7 = ngui.Locale.m_template;
							int key = _g7.settings_english;
							_g6 = key;
						}
						
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent _g11 = null;
							if (ngui.Locale.m_template == null)
							{
								model.Result _g9 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (_g9.index)
								{
									case 0:
									{
										string message3 = Runtime.toString(_g9.@params[0]);
										int _g10 = 0;
									}
									
									
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent localeTemplate3 = ((model.component.locale.LocaleComponent) (_g9.@params[0]) );
										ngui.Locale.m_template = localeTemplate3;
									}
									
									break;
								}
								
							}
							
							
							_g11 = ngui.Locale.m_template;
							int key1 = _g11.settings_french;
							_g6 = key1;
						}
						
						break;
						
						case 2:
						{
							model.component.locale.LocaleComponent _g13 = null;
							if (ngui.Locale.m_template == null)
							{
								model.Result _g9 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (_g9.index)
								{
									case 0:
									{
										string message4 = Runtime.toString(_g9.@params[0]);
										int _g10 = 0;
									}
									
									
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent localeTemplate4 = ((model.component.locale.LocaleComponent) (_g9.@params[0]) );
										ngui.Locale.m_template = localeTemplate4;
									}
									
									break;
								}
								
							}
							
							
							_g13 = ngui.Locale.m_template;
							int key2 = _g13.settings_italian;
							_g6 = key2;
						}
						
						break;
						
						case 3:
						{
							model.component.locale.LocaleComponent _g15 = null;
							if (ngui.Locale.m_template == null)
							{
								model.Result _g9 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (_g9.index)
								{
									case 0:
									{
										string message5 = Runtime.toString(_g9.@params[0]);
										int _g10 = 0;
									}
									
									
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent localeTemplate5 = ((model.component.locale.LocaleComponent) (_g9.@params[0]) );
										ngui.Locale.m_template = localeTemplate5;
									}
									
									break;
								}
								
							}
							
							
							_g15 = ngui.Locale.m_template;
							int key3 = _g15.settings_german;
							_g6 = key3;
						}
						
						break;
						
						case 4:
						{
							model.component.locale.LocaleComponent _g17 = null;
							if (ngui.Locale.m_template == null)
							{
								model.Result _g9 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (_g9.index)
								{
									case 0:
									{
										string message6 = Runtime.toString(_g9.@params[0]);
										int _g10 = 0;
									}
									
									
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent localeTemplate6 = ((model.component.locale.LocaleComponent) (_g9.@params[0]) );
										ngui.Locale.m_template = localeTemplate6;
									}
									
									break;
								}
								
							}
							
							
							_g17 = ngui.Locale.m_template;
							int key4 = _g17.settings_spanish;
							_g6 = key4;
						}
						
						break;
						
						case 5:
						{
							model.component.locale.LocaleComponent _g19 = null;
							if (ngui.Locale.m_template == null)
							{
								model.Result _g9 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (_g9.index)
								{
									case 0:
									{
										string message7 = Runtime.toString(_g9.@params[0]);
										int _g10 = 0;
									}
									
									
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent localeTemplate7 = ((model.component.locale.LocaleComponent) (_g9.@params[0]) );
										ngui.Locale.m_template = localeTemplate7;
									}
									
									break;
								}
								
							}
							
							
							_g19 = ngui.Locale.m_template;
							int key5 = _g19.settings_chinese_simplified;
							_g6 = key5;
						}
						
						break;
						
						case 6:
						{
							model.component.locale.LocaleComponent _g21 = null;
							if (ngui.Locale.m_template == null)
							{
								model.Result _g9 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (_g9.index)
								{
									case 0:
									{
										string message8 = Runtime.toString(_g9.@params[0]);
										int _g10 = 0;
									}
									
									
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent localeTemplate8 = ((model.component.locale.LocaleComponent) (_g9.@params[0]) );
										ngui.Locale.m_template = localeTemplate8;
									}
									
									break;
								}
								
							}
							
							
							_g21 = ngui.Locale.m_template;
							int key6 = _g21.settings_chinese_traditional;
							_g6 = key6;
						}
						
						break;
						
						case 7:
						{
							model.component.locale.LocaleComponent _g23 = null;
							if (ngui.Locale.m_template == null)
							{
								model.Result _g9 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (_g9.index)
								{
									case 0:
									{
										string message9 = Runtime.toString(_g9.@params[0]);
										int _g10 = 0;
									}
									
									
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent localeTemplate9 = ((model.component.locale.LocaleComponent) (_g9.@params[0]) );
										ngui.Locale.m_template = localeTemplate9;
									}
									
									break;
								}
								
							}
							
							
							_g23 = ngui.Locale.m_template;
							int key7 = _g23.settings_russian;
							_g6 = key7;
						}
						
						break;
						
						case 8:
						{
							model.component.locale.LocaleComponent _g25 = null;
							if (ngui.Locale.m_template == null)
							{
								model.Result _g9 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (_g9.index)
								{
									case 0:
									{
										string message10 = Runtime.toString(_g9.@params[0]);
										int _g10 = 0;
									}
									
									
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent localeTemplate10 = ((model.component.locale.LocaleComponent) (_g9.@params[0]) );
										ngui.Locale.m_template = localeTemplate10;
									}
									
									break;
								}
								
							}
							
							
							_g25 = ngui.Locale.m_template;
							int key8 = _g25.settings_japanese;
							_g6 = key8;
						}
						
						break;
						
						case 9:
						{
							model.component.locale.LocaleComponent _g27 = null;
							if (ngui.Locale.m_template == null)
							{
								model.Result _g9 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (_g9.index)
								{
									case 0:
									{
										string message11 = Runtime.toString(_g9.@params[0]);
										int _g10 = 0;
									}
									
									
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent localeTemplate11 = ((model.component.locale.LocaleComponent) (_g9.@params[0]) );
										ngui.Locale.m_template = localeTemplate11;
									}
									
									break;
								}
								
							}
							
							
							_g27 = ngui.Locale.m_template;
							int key9 = _g27.settings_korean;
							_g6 = key9;
						}
						
						break;
						
						case 10:
						{
							model.component.locale.LocaleComponent _g29 = null;
							if (ngui.Locale.m_template == null)
							{
								model.Result _g9 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (_g9.index)
								{
									case 0:
									{
										string message12 = Runtime.toString(_g9.@params[0]);
										int _g10 = 0;
									}
									
									
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent localeTemplate12 = ((model.component.locale.LocaleComponent) (_g9.@params[0]) );
										ngui.Locale.m_template = localeTemplate12;
									}
									
									break;
								}
								
							}
							
							
							_g29 = ngui.Locale.m_template;
							int key10 = _g29.settings_portuguese_brazil;
							_g6 = key10;
						}
						
						break;
					}
					
					
					// The label is set from the key chosen above, then the button is shown.
					languageButton.setLabel(_g6, null);
					languageButton.setShowing(true);
				}
				else
				{
					// Unused slots are searched from the layout root rather than from
					// m_languageGroup, and deactivated.
					utils.UnityUtils.findGameObject(this.gameObject, languageName).SetActive(false);
				}
				
			}
			
			
			( (global::UnityEngine.Component) (this.gameObject.transform.Find("supportGroup")) ).gameObject.SetActive(false);
			( (global::UnityEngine.Component) (this.gameObject.transform.Find("aboutGroup")) ).gameObject.SetActive(false);
			// supportGroup and aboutGroup are hidden first, so the popup is in its final state
			// when __return runs.
			__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
		}
		
		
		/// <summary>
		/// Closing sends the construction-time language through the same callback the language
		/// buttons use. The callback's Result is discarded and Success is returned.
		/// </summary>
		public model.Result onClose()
		{
			this.m_languageCallback.__hx_invoke1_o(((double) (0) ), this.m_currentLanguage);
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// A click outside behaves exactly like the close button.
		/// </summary>
		public override model.Result onClickOutside()
		{
			return this.onClose();
		}
		
		
		/// <summary>
		/// Adds nothing to the base cleanup.
		/// </summary>
		public override void onDestroy()
		{
			base.onDestroy();
		}
		
		
		/// <summary>
		/// Dynamic setter by field hash; unknown hashes go to the UI base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 2064836255:
				{
					this.m_currentLanguage = ( (model.Language) (value) );
					return value;
				}
				
				
				case 1884131727:
				{
					this.m_languageCallback = ( (Function) (value) );
					return value;
				}
				
				
				case 545085749:
				{
					this.m_languageGroup = ( (GameObject) (value) );
					return value;
				}
				
				
				case 758097336:
				{
					this.m_closeButton = ( (global::ngui.Button) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance, and field hashes return the
		/// stored value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 2083579291:
				{
					return new Closure(this, "onDestroy", 2083579291);
				}
				
				
				case 41431420:
				{
					return new Closure(this, "onClickOutside", 41431420);
				}
				
				
				case 1587590681:
				{
					return new Closure(this, "onClose", 1587590681);
				}
				
				
				case 941375108:
				{
					return new Closure(this, "onLoaded", 941375108);
				}
				
				
				case 2025283365:
				{
					return new Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 2064836255:
				{
					return this.m_currentLanguage;
				}
				
				
				case 1884131727:
				{
					return this.m_languageCallback;
				}
				
				
				case 545085749:
				{
					return this.m_languageGroup;
				}
				
				
				case 758097336:
				{
					return this.m_closeButton;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// onClose is called directly. The other overridden methods go through
		/// Runtime.slowCallField, and any other hash is left to the base class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 41431420:
				case 941375108:
				case 2025283365:
				case 2083579291:
				{
					return Runtime.slowCallField(this, field, dynargs);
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
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_currentLanguage");
			baseArr.push("m_languageCallback");
			baseArr.push("m_languageGroup");
			baseArr.push("m_closeButton");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Holds the btnClose wrapper created in onLoaded.
		/// </summary>
		public global::ngui.Button m_closeButton;
		
		/// <summary>
		/// Parent of the title labels and the language buttons.
		/// </summary>
		public GameObject m_languageGroup;
		
		/// <summary>
		/// Receives a Language from each language button and from onClose.
		/// </summary>
		public Function m_languageCallback;
		
		/// <summary>
		/// Language given at construction; onClose sends it back.
		/// </summary>
		public model.Language m_currentLanguage;
	}
}
