/*
 * Drives one row of a guild list: a GameObject whose named children hold NGUI labels and a banner
 * sprite. The constructor optionally wires a click handler through a Button and caches the child
 * widgets. setGuildInfo then fills those widgets from a GuildInfo record, turning recruitment
 * status and language into locale text, and remembers the guild ID. A click forwards that ID to
 * the stored handler. The __hx_ methods let the Haxe runtime read, write and call members by name
 * hash.
 */
namespace ngui.guild {
	public class GuildListEntry : haxe.lang.HxObject {
		
		/// <summary>
		/// Skips all setup; __hx_createEmpty uses it so that fields can be filled later through
		/// __hx_setField.
		/// </summary>
		public GuildListEntry(haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// All setup lives in the static __hx_ctor_ngui_guild_GuildListEntry.
		/// </summary>
		public GuildListEntry(global::UnityEngine.GameObject gameObject, global::haxe.lang.Function clickHandler) {
			unchecked {
				global::ngui.guild.GuildListEntry.__hx_ctor_ngui_guild_GuildListEntry(this, gameObject, clickHandler);
			}
		}
		
		
		/// <summary>
		/// Stores the GameObject, then sets up clicking and caches the child widgets. With a null
		/// clickHandler no Button is made and m_onClick stays null, so onClick does nothing.
		/// Otherwise a Button on the same GameObject routes clicks to this entry's onClick, which
		/// passes the guild ID on to clickHandler.
		/// </summary>
		public static void __hx_ctor_ngui_guild_GuildListEntry(global::ngui.guild.GuildListEntry __temp_me1155, global::UnityEngine.GameObject gameObject, global::haxe.lang.Function clickHandler) {
			unchecked {
				__temp_me1155.m_gameObject = gameObject;
				if (( clickHandler == default(global::haxe.lang.Function) )) {
					__temp_me1155.m_onClick = default(global::haxe.lang.Function);
				}
				else {
					// The Button is not kept in a field; the closure bound to this entry is what
					// links it to onClick.
					Button button = new Button(gameObject, default(string), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(__temp_me1155, "onClick", 1587288745)) ), default(ButtonToggleType));
					__temp_me1155.m_onClick = clickHandler;
				}
				
				// Each child is looked up by name under the row's transform, so these strings must
				// match the child names exactly.
				global::UnityEngine.Transform transform = __temp_me1155.m_gameObject.transform;
				__temp_me1155.name = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(transform.Find("guildNameField"), typeof(global::UILabel))) );
				__temp_me1155.description = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(transform.Find("guildDescriptionField"), typeof(global::UILabel))) );
				__temp_me1155.level = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(transform.Find("guildLevelField"), typeof(global::UILabel))) );
				__temp_me1155.typeField = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(transform.Find("typeField"), typeof(global::UILabel))) );
				__temp_me1155.banner = ((global::UISprite) (global::hugs.ComponentMethods.getTypedComponent<object>(transform.Find("GuildBanner"), typeof(global::UISprite))) );
				__temp_me1155.minLevelField = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(transform.Find("playerLevelField"), typeof(global::UILabel))) );
				__temp_me1155.languageField = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(transform.Find("languageField"), typeof(global::UILabel))) );
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::ngui.guild.GuildListEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Builds from a dynamic argument array: arr[0] is the GameObject and arr[1] the click
		/// handler, which may be null.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::ngui.guild.GuildListEntry(((global::UnityEngine.GameObject) (arr[0]) ), ((global::haxe.lang.Function) (arr[1]) ));
			}
		}
		
		
		/// <summary>
		/// Same lazy LocaleComponent lookup as elsewhere: the cache in Locale.m_template is filled
		/// only when the singleton lookup returns index 1.
		/// </summary>
		private static global::model.component.locale.LocaleComponent getLocaleTemplate() {
			unchecked {
				if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
					global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					if (( result.index == 1 )) {
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
					}
					
				}
				
				return global::ngui.Locale.m_template;
			}
		}
		
		
		/// <summary>
		/// Root of the row; visible toggles its active state and all widgets are found beneath it.
		/// </summary>
		public global::UnityEngine.GameObject m_gameObject;
		
		/// <summary>
		/// Null when no handler was given, which is also the case in which no Button was attached.
		/// </summary>
		public global::haxe.lang.Function m_onClick;
		
		/// <summary>
		/// Set by setGuildInfo and passed to m_onClick on click; it stays null until setGuildInfo
		/// runs.
		/// </summary>
		public string m_guildID;
		
		public global::UILabel name;
		
		public global::UILabel description;
		
		public global::UILabel level;
		
		public global::UISprite banner;
		
		/// <summary>
		/// Holds the translated recruitment status; setShowType shows or hides it.
		/// </summary>
		public global::UILabel typeField;
		
		public global::UILabel languageField;
		
		public global::UILabel minLevelField;
		
		/// <summary>
		/// Activates or deactivates the whole row GameObject, including every cached widget.
		/// </summary>
		public virtual void visible(bool isVisible) {
			unchecked {
				this.m_gameObject.SetActive(isVisible);
			}
		}
		
		
		/// <summary>
		/// Toggles only the recruitment type label's GameObject, leaving the rest of the row as it
		/// is.
		/// </summary>
		public virtual void setShowType(bool show) {
			unchecked {
				global::NGUITools.SetActive(((global::UnityEngine.Component) (this.typeField) ).gameObject, show);
			}
		}
		
		
		/// <summary>
		/// Fills the row from info and stores its id for later clicks. Recruitment status and
		/// language are first mapped to locale string ids, and both are translated only at the end,
		/// when the two labels are written.
		/// </summary>
		public virtual void setGuildInfo(global::model.db.GuildInfo info) {
			unchecked {
				string maxGuildSize = default(string);
				{
					// Index 0 of the property lookup yields "-", while index 1 converts the found
					// value to a string.
					global::model.Result _g = global::utils.TemplateUtils.getProperty("Guild", typeof(global::model.component.guild.GuildComponent), "maxGuildSize");
					switch (_g.index) {
						case 0:
						{
							maxGuildSize = "-";
						}
						break;
						
						case 1:
						{
							object val = _g.@params[0];
							maxGuildSize = global::haxe.root.Std.@string(val);
						}
						break;
						
					}
					
				}
				
				this.m_guildID = info.id;
				this.name.text = info.name;
				this.description.text = info.description;
				this.level.text = global::haxe.root.Std.@string(((object) (info.level) ));
				this.minLevelField.text = global::haxe.root.Std.@string(((object) (info.minLevel) ));
				// The Human faction gets the survivors icon; any other faction value gets the
				// infected icon.
				this.banner.spriteName = ( ( ( info.faction == global::model.Faction.Human ) ) ? (((string) ("icon_missonControlSurvivors") )) : (((string) ("icon_missonControlInfected") )) );
				// If info.recruitment matches none of the three cases, recruitment stays 0, and
				// that id is what translate receives.
				int recruitment = default(int);
				{
					global::model.component.guild.GuildRecruitmentStatus _g = info.recruitment;
					switch (_g) {
						case global::model.component.guild.GuildRecruitmentStatus.Open:
						{
							global::model.component.locale.LocaleComponent localeComponent = getLocaleTemplate();
							recruitment = localeComponent.guild_settings_type_open;
						}
						break;
						
						case global::model.component.guild.GuildRecruitmentStatus.ApplicationOnly:
						{
							global::model.component.locale.LocaleComponent localeComponent1 = getLocaleTemplate();
							recruitment = localeComponent1.guild_settings_type_application;
						}
						break;
						
						case global::model.component.guild.GuildRecruitmentStatus.InviteOnly:
						{
							global::model.component.locale.LocaleComponent localeComponent2 = getLocaleTemplate();
							recruitment = localeComponent2.guild_settings_type_invite;
						}
						break;
						
					}
					
				}
				
				int language = default(int);
				// Switches on the language enum's index: 0 maps to English and 10 to Brazilian
				// Portuguese. An index outside 0 to 10 leaves language at 0.
				switch (global::haxe.lang.Runtime.toInt(((object) (info.language.index) ))) {
					case 0:
					{
						global::model.component.locale.LocaleComponent localeComponent3 = getLocaleTemplate();
						language = localeComponent3.settings_english;
					}
					break;
					
					case 1:
					{
						global::model.component.locale.LocaleComponent localeComponent4 = getLocaleTemplate();
						language = localeComponent4.settings_french;
					}
					break;
					
					case 2:
					{
						global::model.component.locale.LocaleComponent localeComponent5 = getLocaleTemplate();
						language = localeComponent5.settings_italian;
					}
					break;
					
					case 3:
					{
						global::model.component.locale.LocaleComponent localeComponent6 = getLocaleTemplate();
						language = localeComponent6.settings_german;
					}
					break;
					
					case 4:
					{
						global::model.component.locale.LocaleComponent localeComponent7 = getLocaleTemplate();
						language = localeComponent7.settings_spanish;
					}
					break;
					
					case 5:
					{
						global::model.component.locale.LocaleComponent localeComponent8 = getLocaleTemplate();
						language = localeComponent8.settings_chinese_simplified;
					}
					break;
					
					case 6:
					{
						global::model.component.locale.LocaleComponent localeComponent9 = getLocaleTemplate();
						language = localeComponent9.settings_chinese_traditional;
					}
					break;
					
					case 7:
					{
						global::model.component.locale.LocaleComponent localeComponent10 = getLocaleTemplate();
						language = localeComponent10.settings_russian;
					}
					break;
					
					case 8:
					{
						global::model.component.locale.LocaleComponent localeComponent11 = getLocaleTemplate();
						language = localeComponent11.settings_japanese;
					}
					break;
					
					case 9:
					{
						global::model.component.locale.LocaleComponent localeComponent12 = getLocaleTemplate();
						language = localeComponent12.settings_korean;
					}
					break;
					
					case 10:
					{
						global::model.component.locale.LocaleComponent localeComponent13 = getLocaleTemplate();
						language = localeComponent13.settings_portuguese_brazil;
					}
					break;
					
				}
				
				// translate is called with a locale string id and no format arguments.
				this.languageField.text = global::utils.LocaleUtils.translate(language, default(global::haxe.root.Array<object>));
				this.typeField.text = global::utils.LocaleUtils.translate(recruitment, default(global::haxe.root.Array<object>));
			}
		}
		
		
		/// <summary>
		/// Invokes the stored handler with m_guildID as the dynamic argument and 0 as the float
		/// argument. It returns Nothing.Success in every case, whether or not a handler is set.
		/// </summary>
		public virtual global::model.Result onClick() {
			unchecked {
				if (( this.m_onClick != default(global::haxe.lang.Function) )) {
					this.m_onClick.__hx_invoke1_o(((double) (0) ), ((object) (this.m_guildID) ));
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Writes the field chosen by the hash of its name, and any hash not listed goes to the
		/// base class. m_guildID is converted with Runtime.toString; the other fields are cast
		/// directly, so a value of the wrong type throws.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1625944264:
					{
						this.minLevelField = ((global::UILabel) (value) );
						return value;
					}
					
					
					case 1504134466:
					{
						this.languageField = ((global::UILabel) (value) );
						return value;
					}
					
					
					case 1164701600:
					{
						this.typeField = ((global::UILabel) (value) );
						return value;
					}
					
					
					case 1373694444:
					{
						this.banner = ((global::UISprite) (value) );
						return value;
					}
					
					
					case 1919096196:
					{
						this.level = ((global::UILabel) (value) );
						return value;
					}
					
					
					case 1595738364:
					{
						this.description = ((global::UILabel) (value) );
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = ((global::UILabel) (value) );
						return value;
					}
					
					
					case 1244144444:
					{
						this.m_guildID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1763584407:
					{
						this.m_onClick = ((global::haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 683729443:
					{
						this.m_gameObject = ((global::UnityEngine.GameObject) (value) );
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
		/// Reads a member by name hash. The four method hashes return a new Closure bound to this
		/// instance on every call, the field hashes return the stored value, and unknown hashes go
		/// to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1587288745:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onClick", 1587288745)) );
					}
					
					
					case 687750079:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setGuildInfo", 687750079)) );
					}
					
					
					case 1693483033:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setShowType", 1693483033)) );
					}
					
					
					case 589592690:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "visible", 589592690)) );
					}
					
					
					case 1625944264:
					{
						return this.minLevelField;
					}
					
					
					case 1504134466:
					{
						return this.languageField;
					}
					
					
					case 1164701600:
					{
						return this.typeField;
					}
					
					
					case 1373694444:
					{
						return this.banner;
					}
					
					
					case 1919096196:
					{
						return this.level;
					}
					
					
					case 1595738364:
					{
						return this.description;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					case 1244144444:
					{
						return this.m_guildID;
					}
					
					
					case 1763584407:
					{
						return this.m_onClick;
					}
					
					
					case 683729443:
					{
						return this.m_gameObject;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by name hash with arguments taken from dynargs, converting bools through
		/// Runtime.toBool. Only onClick returns a value; the void methods break out of the switch
		/// and return null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1587288745:
					{
						return this.onClick();
					}
					
					
					case 687750079:
					{
						this.setGuildInfo(((global::model.db.GuildInfo) (dynargs[0]) ));
						break;
					}
					
					
					case 1693483033:
					{
						this.setShowType(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 589592690:
					{
						this.visible(global::haxe.lang.Runtime.toBool(dynargs[0]));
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
		/// Pushes the ten field names, but no method names, before letting the base class append
		/// its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("minLevelField");
				baseArr.push("languageField");
				baseArr.push("typeField");
				baseArr.push("banner");
				baseArr.push("level");
				baseArr.push("description");
				baseArr.push("name");
				baseArr.push("m_guildID");
				baseArr.push("m_onClick");
				baseArr.push("m_gameObject");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
