/*
 * Drives a guild settings panel used both to found a new guild and to edit an existing one, on
 * widgets found under the settingsGroup GameObject of a dynamic shared object. Construction
 * translates the fixed labels, wraps the child widgets as text fields, radio toggles and buttons,
 * and routes button clicks to this object's handlers. setGuild then fills the panel: a null entity
 * means creation mode with a price and defaults, while a guild entity loads stored values and
 * unlocks fields by rank and a requirement check. Saving and cancelling go to the saveCallback and
 * cancelCallback delegates, and entered values, language, recruitment choice and the didUpdate
 * flag stay on public members.
 */
using haxe.root;
  
namespace ngui.guild {
	/// <summary>
	/// Derives from the Haxe runtime object base, so besides the typed members every field and
	/// method here can also be read, written or invoked by name through the reflection overrides
	/// near the end of the class.
	/// </summary>
	public class GuildSettingsGroup : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject
	{
		/// <summary>
		/// Builds an instance without running the initializer, so every field keeps its default:
		/// references are null and didUpdate is false. Calling setGuild or any handler on such an
		/// instance before the fields are set dereferences null widgets.
		/// </summary>
		public    GuildSettingsGroup(haxe.lang.EmptyObject empty){
		}
		
		
		/// <summary>
		/// Normal construction path: all set-up lives in the static initializer below, so this
		/// constructor and __hx_create share one body while __hx_createEmpty can skip it.
		/// </summary>
		public    GuildSettingsGroup(object shared){
			unchecked {
				ngui.guild.GuildSettingsGroup.__hx_ctor_ngui_guild_GuildSettingsGroup(this, shared);
			}
		}
		
		
		/// <summary>
		/// Performs the whole set-up on the instance passed in. shared must be an object whose
		/// settingsGroup field holds a GameObject, because every widget is looked up beneath it; if
		/// that field is missing or a child path is not found, the casts and member accesses that
		/// follow fail. The steps are: translate static labels, create the text fields and toggles,
		/// group and hide toggles, create the buttons, then label the cancel and language buttons.
		/// </summary>
		public static    void __hx_ctor_ngui_guild_GuildSettingsGroup(ngui.guild.GuildSettingsGroup __temp_me1165, object shared){
			unchecked {
				// Starts clean; only onChange sets this flag back to true once listeners are
				// attached.
				__temp_me1165.didUpdate = false;
				// Stored before anything else because every later widget lookup, here and in
				// setGuild and visible, reads its fields.
				__temp_me1165.m_shared = shared;
				int ___temp_stmt3001 = (int) (0);
				model.component.locale.LocaleComponent ___temp_stmt3002 = default(model.component.locale.LocaleComponent);
				// Lazy fetch of the shared localisation component. When the static cache is empty
				// the singleton "locale" component is requested; a result with index 1 carries the
				// component and is cached, while index 0 carries an error string that is read and
				// then dropped. In that case m_template stays null and the field read after the
				// block throws NullReferenceException.
				if (global::ngui.Locale.m_template == null) {
					model.Result _g253 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g253.index) {
						case 0:
						{
							string s = haxe.lang.Runtime.toString(_g253.@params[0]);
							int __temp_stmt3003 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale = ((model.component.locale.LocaleComponent) (_g253.@params[0]) );
							global::ngui.Locale.m_template = locale;
						}
						break;
					}
				}
				
				// The component field read here is an integer text key, not text;
				// LocaleUtils.translate turns it into the string shown on the label.
				___temp_stmt3002 = global::ngui.Locale.m_template;
				___temp_stmt3001 = ___temp_stmt3002.guild_settings_name;
				((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "nameField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(___temp_stmt3001, null);
				int ___temp_stmt3004 = (int) (0);
				model.component.locale.LocaleComponent ___temp_stmt3005 = default(model.component.locale.LocaleComponent);
				// Same lazy fetch repeated for each label. After the first success m_template is
				// non-null, so each later block skips the lookup and only rereads the static
				// field.
				if (global::ngui.Locale.m_template == null) {
					model.Result _g254 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g254.index) {
						case 0:
						{
							string s1 = haxe.lang.Runtime.toString(_g254.@params[0]);
							int __temp_stmt3006 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale1 = ((model.component.locale.LocaleComponent) (_g254.@params[0]) );
							global::ngui.Locale.m_template = locale1;
						}
						break;
					}
				}
				
				___temp_stmt3005 = global::ngui.Locale.m_template;
				// Key for the description heading, written into the descriptionField label under
				// settingsGroup.
				___temp_stmt3004 = ___temp_stmt3005.guild_settings_description;
				((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "descriptionField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(___temp_stmt3004, null);
				int ___temp_stmt3007 = (int) (0);
				model.component.locale.LocaleComponent ___temp_stmt3008 = default(model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null) {
					model.Result _g255 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g255.index) {
						case 0:
						{
							string s2 = haxe.lang.Runtime.toString(_g255.@params[0]);
							int __temp_stmt3009 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale2 = ((model.component.locale.LocaleComponent) (_g255.@params[0]) );
							global::ngui.Locale.m_template = locale2;
						}
						break;
					}
				}
				
				___temp_stmt3008 = global::ngui.Locale.m_template;
				// Key for the minimum-level heading, written into minLevelField.
				___temp_stmt3007 = ___temp_stmt3008.guild_settings_level;
				((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "minLevelField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(___temp_stmt3007, null);
				int ___temp_stmt3010 = (int) (0);
				model.component.locale.LocaleComponent ___temp_stmt3011 = default(model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null) {
					model.Result _g256 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g256.index) {
						case 0:
						{
							string s3 = haxe.lang.Runtime.toString(_g256.@params[0]);
							int __temp_stmt3012 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale3 = ((model.component.locale.LocaleComponent) (_g256.@params[0]) );
							global::ngui.Locale.m_template = locale3;
						}
						break;
					}
				}
				
				___temp_stmt3011 = global::ngui.Locale.m_template;
				// Key for the message-of-the-day heading, written into motdField.
				___temp_stmt3010 = ___temp_stmt3011.guild_settings_motd;
				((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "motdField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(___temp_stmt3010, null);
				int ___temp_stmt3013 = (int) (0);
				model.component.locale.LocaleComponent ___temp_stmt3014 = default(model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null) {
					model.Result _g257 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g257.index) {
						case 0:
						{
							string s4 = haxe.lang.Runtime.toString(_g257.@params[0]);
							int __temp_stmt3015 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale4 = ((model.component.locale.LocaleComponent) (_g257.@params[0]) );
							global::ngui.Locale.m_template = locale4;
						}
						break;
					}
				}
				
				___temp_stmt3014 = global::ngui.Locale.m_template;
				// Key for the recruitment-type heading, written into typeField.
				___temp_stmt3013 = ___temp_stmt3014.guild_settings_type;
				((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "typeField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(___temp_stmt3013, null);
				int ___temp_stmt3016 = (int) (0);
				model.component.locale.LocaleComponent ___temp_stmt3017 = default(model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null) {
					model.Result _g258 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g258.index) {
						case 0:
						{
							string s5 = haxe.lang.Runtime.toString(_g258.@params[0]);
							int __temp_stmt3018 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale5 = ((model.component.locale.LocaleComponent) (_g258.@params[0]) );
							global::ngui.Locale.m_template = locale5;
						}
						break;
					}
				}
				
				___temp_stmt3017 = global::ngui.Locale.m_template;
				// Key for the language heading, written into languageField; the language name
				// itself goes into a separate label set later.
				___temp_stmt3016 = ___temp_stmt3017.guild_settings_language;
				((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "languageField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(___temp_stmt3016, null);
				int ___temp_stmt3019 = (int) (0);
				model.component.locale.LocaleComponent ___temp_stmt3020 = default(model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null) {
					model.Result _g259 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g259.index) {
						case 0:
						{
							string s6 = haxe.lang.Runtime.toString(_g259.@params[0]);
							int __temp_stmt3021 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale6 = ((model.component.locale.LocaleComponent) (_g259.@params[0]) );
							global::ngui.Locale.m_template = locale6;
						}
						break;
					}
				}
				
				___temp_stmt3020 = global::ngui.Locale.m_template;
				// The next three keys fill the explanatory text shown beside each recruitment
				// option: open, application only and invite only.
				___temp_stmt3019 = ___temp_stmt3020.guild_settings_type_open_desc;
				((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "openDescriptionField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(___temp_stmt3019, null);
				int ___temp_stmt3022 = (int) (0);
				model.component.locale.LocaleComponent ___temp_stmt3023 = default(model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null) {
					model.Result _g260 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g260.index) {
						case 0:
						{
							string s7 = haxe.lang.Runtime.toString(_g260.@params[0]);
							int __temp_stmt3024 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale7 = ((model.component.locale.LocaleComponent) (_g260.@params[0]) );
							global::ngui.Locale.m_template = locale7;
						}
						break;
					}
				}
				
				___temp_stmt3023 = global::ngui.Locale.m_template;
				___temp_stmt3022 = ___temp_stmt3023.guild_settings_type_application_desc;
				((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "applicationOnlyDescriptionField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(___temp_stmt3022, null);
				int ___temp_stmt3025 = (int) (0);
				model.component.locale.LocaleComponent ___temp_stmt3026 = default(model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null) {
					model.Result _g261 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g261.index) {
						case 0:
						{
							string s8 = haxe.lang.Runtime.toString(_g261.@params[0]);
							int __temp_stmt3027 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale8 = ((model.component.locale.LocaleComponent) (_g261.@params[0]) );
							global::ngui.Locale.m_template = locale8;
						}
						break;
					}
				}
				
				___temp_stmt3026 = global::ngui.Locale.m_template;
				// This text is translated even though its label is deactivated further down, so it
				// is already correct if the label is shown again.
				___temp_stmt3025 = ___temp_stmt3026.guild_settings_type_invite_desc;
				((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "inviteOnlyDescriptionField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(___temp_stmt3025, null);
				int ___temp_stmt3028 = (int) (0);
				model.component.locale.LocaleComponent ___temp_stmt3029 = default(model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null) {
					model.Result _g262 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g262.index) {
						case 0:
						{
							string s9 = haxe.lang.Runtime.toString(_g262.@params[0]);
							int __temp_stmt3030 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale9 = ((model.component.locale.LocaleComponent) (_g262.@params[0]) );
							global::ngui.Locale.m_template = locale9;
						}
						break;
					}
				}
				
				___temp_stmt3029 = global::ngui.Locale.m_template;
				// The option captions live on a Label child of each toggle, so the search path
				// includes the toggle's object name and a slash.
				___temp_stmt3028 = ___temp_stmt3029.guild_settings_type_open;
				((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "radioBtnOpen/Label", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(___temp_stmt3028, null);
				int ___temp_stmt3031 = (int) (0);
				model.component.locale.LocaleComponent ___temp_stmt3032 = default(model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null) {
					model.Result _g263 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g263.index) {
						case 0:
						{
							string s10 = haxe.lang.Runtime.toString(_g263.@params[0]);
							int __temp_stmt3033 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale10 = ((model.component.locale.LocaleComponent) (_g263.@params[0]) );
							global::ngui.Locale.m_template = locale10;
						}
						break;
					}
				}
				
				___temp_stmt3032 = global::ngui.Locale.m_template;
				___temp_stmt3031 = ___temp_stmt3032.guild_settings_type_application;
				((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "radioBtnApplicationOnly/Label", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(___temp_stmt3031, null);
				int ___temp_stmt3034 = (int) (0);
				model.component.locale.LocaleComponent ___temp_stmt3035 = default(model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null) {
					model.Result _g264 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g264.index) {
						case 0:
						{
							string s11 = haxe.lang.Runtime.toString(_g264.@params[0]);
							int __temp_stmt3036 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale11 = ((model.component.locale.LocaleComponent) (_g264.@params[0]) );
							global::ngui.Locale.m_template = locale11;
						}
						break;
					}
				}
				
				___temp_stmt3035 = global::ngui.Locale.m_template;
				// The invite-only caption is filled like the others, although the toggle itself is
				// hidden below.
				___temp_stmt3034 = ___temp_stmt3035.guild_settings_type_invite;
				((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "radioBtnInviteOnly/Label", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(___temp_stmt3034, null);
				// Transform used for the remaining lookups. Unity's Transform.Find returns null
				// when no child matches the path, and the cast and gameObject access on that null
				// then throw, so each named child must exist in the panel.
				global::UnityEngine.Transform root = ((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ).transform;
				global::UnityEngine.GameObject ___temp_stmt3037 = ((global::UnityEngine.Component) (root.Find("nameTextEntry")) ).gameObject;
				model.component.locale.LocaleComponent ___temp_stmt3038 = default(model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null) {
					model.Result _g265 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g265.index) {
						case 0:
						{
							string s12 = haxe.lang.Runtime.toString(_g265.@params[0]);
							int __temp_stmt3039 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale12 = ((model.component.locale.LocaleComponent) (_g265.@params[0]) );
							global::ngui.Locale.m_template = locale12;
						}
						break;
					}
				}
				
				___temp_stmt3038 = global::ngui.Locale.m_template;
				// Wraps the name entry with the numeric argument 32 and the creation placeholder
				// key. setGuild later decides whether this field or the read-only name label is
				// shown.
				__temp_me1165.nameTextEntry = new ngui.TextField(___temp_stmt3037, ((int) (32) ), ___temp_stmt3038.guild_create_name_display_text, default(haxe.lang.Null<ngui.TextFieldType>), default(ngui.UI));
				global::UnityEngine.GameObject ___temp_stmt3040 = ((global::UnityEngine.Component) (root.Find("descriptionTextEntry")) ).gameObject;
				model.component.locale.LocaleComponent ___temp_stmt3041 = default(model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null) {
					model.Result _g266 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g266.index) {
						case 0:
						{
							string s13 = haxe.lang.Runtime.toString(_g266.@params[0]);
							int __temp_stmt3042 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale13 = ((model.component.locale.LocaleComponent) (_g266.@params[0]) );
							global::ngui.Locale.m_template = locale13;
						}
						break;
					}
				}
				
				___temp_stmt3041 = global::ngui.Locale.m_template;
				// Description entry, built the same way with the numeric argument 100 and its own
				// placeholder key.
				__temp_me1165.descriptionTextEntry = new ngui.TextField(___temp_stmt3040, ((int) (100) ), ___temp_stmt3041.guild_settings_description_display_text, default(haxe.lang.Null<ngui.TextFieldType>), default(ngui.UI));
				// Minimum level entry uses the Integer field type and 0 in place of a placeholder
				// key; setGuild and validationErrors reach its value through setInt and getInt.
				__temp_me1165.minLevelTextEntry = new ngui.TextField(((global::UnityEngine.Component) (root.Find("minLevelTextEntry")) ).gameObject, ((int) (2) ), ((int) (0) ), new haxe.lang.Null<ngui.TextFieldType>(ngui.TextFieldType.Integer, true), default(ngui.UI));
				global::UnityEngine.GameObject ___temp_stmt3043 = ((global::UnityEngine.Component) (root.Find("motdTextEntry")) ).gameObject;
				model.component.locale.LocaleComponent ___temp_stmt3044 = default(model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null) {
					model.Result _g267 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
					switch (_g267.index) {
						case 0:
						{
							string s14 = haxe.lang.Runtime.toString(_g267.@params[0]);
							int __temp_stmt3045 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent locale14 = ((model.component.locale.LocaleComponent) (_g267.@params[0]) );
							global::ngui.Locale.m_template = locale14;
						}
						break;
					}
				}
				
				___temp_stmt3044 = global::ngui.Locale.m_template;
				// Message-of-the-day entry with the numeric argument 200. setGuild later swaps its
				// placeholder for a requirement description when the requirement check is not in
				// its index 0 case.
				__temp_me1165.motdTextEntry = new ngui.TextField(___temp_stmt3043, ((int) (200) ), ___temp_stmt3044.guild_settings_motd_display_text, default(haxe.lang.Null<ngui.TextFieldType>), default(ngui.UI));
				// The three recruitment toggles are fetched as NGUI UIToggle components from their
				// named children.
				__temp_me1165.openButton = ((global::UIToggle) (hugs.ComponentMethods.getTypedComponent<object>(root.Find("radioBtnOpen"), typeof(global::UIToggle))) );
				__temp_me1165.applicationOnlyButton = ((global::UIToggle) (hugs.ComponentMethods.getTypedComponent<object>(root.Find("radioBtnApplicationOnly"), typeof(global::UIToggle))) );
				__temp_me1165.inviteOnlyButton = ((global::UIToggle) (hugs.ComponentMethods.getTypedComponent<object>(root.Find("radioBtnInviteOnly"), typeof(global::UIToggle))) );
				global::UIToggle _g268 = __temp_me1165.openButton;
				global::UIToggle _g11 = __temp_me1165.applicationOnlyButton;
				// The run of temporaries only carries the value 1 into all three toggles' group.
				// In NGUI, toggles sharing a nonzero group behave as radio buttons, so switching
				// one on switches the others off.
				int ___temp_stmt3055 = (int) (1);
				int ___temp_stmt3056 = (int) (___temp_stmt3055);
				int ___temp_stmt3057 = (int) (___temp_stmt3056);
				int ___temp_stmt3058 = (int) (___temp_stmt3057);
				__temp_me1165.inviteOnlyButton.group = ___temp_stmt3058;
				int ___temp_stmt3059 = (int) (___temp_stmt3058);
				_g11.group = ___temp_stmt3059;
				int ___temp_stmt3060 = (int) (___temp_stmt3059);
				// Last of the group assignments. The two lines after it deactivate the invite-only
				// toggle and its description, so the panel shows only open and application only,
				// although setGuild can still switch the hidden toggle on for a guild stored as
				// invite only.
				_g268.group = ___temp_stmt3060;
				((global::UnityEngine.Component) (__temp_me1165.inviteOnlyButton) ).gameObject.SetActive(((bool) (false) ));
				((global::UnityEngine.Component) (((global::UILabel) (hugs.ComponentMethods.getTypedComponent<object>(root.Find("inviteOnlyDescriptionField"), typeof(global::UILabel))) )) ).gameObject.SetActive(((bool) (false) ));
				// Save and create both call onSave below, so the two buttons share one save path
				// and only their visibility, set by setGuild, tells the modes apart.
				__temp_me1165.saveButton = new ngui.Button(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "btnSave", ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (__temp_me1165) ), "onSave", (int) (1859621884))) ), default(ngui.ButtonToggleType));
				// Cancel calls onCancel, which only forwards to cancelCallback when one is set.
				__temp_me1165.cancelButton = new ngui.Button(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "btnCancel", ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (__temp_me1165) ), "onCancel", (int) (400614393))) ), default(ngui.ButtonToggleType));
				__temp_me1165.createButton = new ngui.Button(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "btnCreate", ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (__temp_me1165) ), "onSave", (int) (1859621884))) ), default(ngui.ButtonToggleType));
				// Overrides the button's sound with a named negative sound event.
				__temp_me1165.cancelButton.soundEvent = "sound_ui_negative";
				model.component.locale.PreloadLocaleComponent ___temp_stmt3063 = default(model.component.locale.PreloadLocaleComponent);
				// Same lazy fetch as for m_template, but for the preload locale component; its
				// button text keys are read from here.
				if (global::ngui.Locale.m_preload == null) {
					model.Result _g270 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.PreloadLocaleComponent));
					switch (_g270.index) {
						case 0:
						{
							string s16 = haxe.lang.Runtime.toString(_g270.@params[0]);
							int __temp_stmt3064 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.PreloadLocaleComponent locale16 = ((model.component.locale.PreloadLocaleComponent) (_g270.@params[0]) );
							global::ngui.Locale.m_preload = locale16;
						}
						break;
					}
				}
				
				___temp_stmt3063 = global::ngui.Locale.m_preload;
				// Initial cancel caption; enableEdits replaces it with either the cancel or the
				// back key depending on whether editing is allowed.
				__temp_me1165.cancelButton.setLabel(___temp_stmt3063.button_cancel, null);
				// The change-language button sits inside languageGroup and opens the language
				// popup through onLanguage.
				__temp_me1165.languageButton = new ngui.Button(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(__temp_me1165.m_shared, "settingsGroup", (int) (1216745308), true)) ), "languageGroup/btnChange", ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (__temp_me1165) ), "onLanguage", (int) (1472746647))) ), default(ngui.ButtonToggleType));
				model.component.locale.PreloadLocaleComponent ___temp_stmt3065 = default(model.component.locale.PreloadLocaleComponent);
				if (global::ngui.Locale.m_preload == null) {
					model.Result _g271 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.PreloadLocaleComponent));
					switch (_g271.index) {
						case 0:
						{
							string s17 = haxe.lang.Runtime.toString(_g271.@params[0]);
							int __temp_stmt3066 = (int) (0);
						}
						break;
						
						case 1:
						{
							model.component.locale.PreloadLocaleComponent locale17 = ((model.component.locale.PreloadLocaleComponent) (_g271.@params[0]) );
							global::ngui.Locale.m_preload = locale17;
						}
						break;
					}
				}
				
				___temp_stmt3065 = global::ngui.Locale.m_preload;
				__temp_me1165.languageButton.setLabel(___temp_stmt3065.button_change, null);
				// Label that shows the current language name; setGuild and onChangeLanguage
				// rewrite it whenever language changes.
				__temp_me1165.languageText = ((global::UILabel) (hugs.ComponentMethods.getTypedComponent<object>(root.Find("languageGroup/languageNameField"), typeof(global::UILabel))) );
			}
		}
		/// <summary>
		/// Factory used by the runtime to make an instance without initialization, through the
		/// EmptyObject constructor.
		/// </summary>
		public static    object __hx_createEmpty(){
			unchecked {
				return new ngui.guild.GuildSettingsGroup(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Factory used by the runtime to construct from an argument array; element 0 becomes the
		/// shared object.
		/// </summary>
		public static    object __hx_create(global::haxe.root.Array arr){
			unchecked {
				return new ngui.guild.GuildSettingsGroup(((object) (arr[0]) ));
			}
		}
		
		
		/// <summary>
		/// Loads the panel for a guild entity or, with null, prepares it for founding a new guild.
		/// Returns an error Result as soon as any lookup fails and Nothing.Success once every step
		/// ran. Widgets already changed before an early return keep their new state, so on failure
		/// the panel can be partly filled.
		/// </summary>
		public virtual     model.Result setGuild(model.entity.ModelEntity guild){
			unchecked {
				// Creation mode: a null entity means no guild exists yet.
				if (((guild == default(model.entity.ModelEntity) ))) {
					// Only one of save and create is shown; both run onSave, so which is visible
					// is the only difference between the modes.
					this.saveButton.setShowing(((bool) (false) ));
					this.createButton.setShowing(((bool) (true) ));
					model.component.locale.LocaleComponent ___temp_stmt3069 = default(model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null) {
						model.Result _g273 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
						switch (_g273.index) {
							case 0:
							{
								string s = haxe.lang.Runtime.toString(_g273.@params[0]);
								int __temp_stmt3070 = (int) (0);
							}
							break;
							
							case 1:
							{
								model.component.locale.LocaleComponent locale = ((model.component.locale.LocaleComponent) (_g273.@params[0]) );
								global::ngui.Locale.m_template = locale;
							}
							break;
						}
					}
					
					___temp_stmt3069 = global::ngui.Locale.m_template;
					// Create button caption, from the template locale.
					this.createButton.setLabel(___temp_stmt3069.guild_settings_create, null);
					string id = default(string);
					model.system.GuildSystem ___temp_stmt3072 = default(model.system.GuildSystem);
					// Lazily creates the guild system singleton on first use.
					if (model.system.GuildSystem.m_instance == null) {
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					___temp_stmt3072 = model.system.GuildSystem.m_instance;
					// The creation ID is needed to price the purchase. An error result is returned
					// unchanged as this method's result.
					model.Result _g274 = ___temp_stmt3072.getGuildCreationID();
					switch (_g274.index) {
						case 0:
						{
							string error = haxe.lang.Runtime.toString(_g274.@params[0]);
							return model.Result.Error(error);
						}
						
						case 1:
						{
							string _id = haxe.lang.Runtime.toString(_g274.@params[0]);
							id = _id;
						}
						break;
					}
					
					model.system.RequiredCurrency sum = default(model.system.RequiredCurrency);
					// Builds a one-element array holding an anonymous object with the creation ID
					// and two numeric fields both set to 1, which is the purchase description
					// passed to the store.
					global::haxe.root.Array<object> _g275 = new global::haxe.root.Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (355793644) )}, new object[]{id}, new int[]{((int) (1331084153) ), ((int) (1829661742) )}, new double[]{((double) (1) ), ((double) (1) )})});
					model.system.StoreSystem ___temp_stmt3074 = default(model.system.StoreSystem);
					if (model.system.StoreSystem.m_instance == null) {
						model.system.StoreSystem.m_instance = new model.system.StoreSystem();
					}
					
					___temp_stmt3074 = model.system.StoreSystem.m_instance;
					// Asks the store system, created on first use, what currency and amount
					// founding costs; an error is returned as this method's result.
					model.Result _g276 = ___temp_stmt3074.getRequiredCurrencyToBuy(_g275);
					switch (_g276.index) {
						case 0:
						{
							string error1 = haxe.lang.Runtime.toString(_g276.@params[0]);
							return model.Result.Error(error1);
						}
						
						case 1:
						{
							model.system.RequiredCurrency _sum = ((model.system.RequiredCurrency) (_g276.@params[0]) );
							sum = _sum;
						}
						break;
					}
					
					// Shows the price on the create button using the currency ID and the
					// originalAmount of the result.
					this.createButton.setCost(sum.currencyID, sum.originalAmount);
					int ___temp_stmt3075 = (int) (0);
					model.component.locale.LocaleComponent ___temp_stmt3076 = default(model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null) {
						model.Result _g277 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
						switch (_g277.index) {
							case 0:
							{
								string s1 = haxe.lang.Runtime.toString(_g277.@params[0]);
								int __temp_stmt3077 = (int) (0);
							}
							break;
							
							case 1:
							{
								model.component.locale.LocaleComponent locale1 = ((model.component.locale.LocaleComponent) (_g277.@params[0]) );
								global::ngui.Locale.m_template = locale1;
							}
							break;
						}
					}
					
					___temp_stmt3076 = global::ngui.Locale.m_template;
					// Replaces the heading set by the constructor with the creation heading; the
					// edit branch writes its own heading here too.
					___temp_stmt3075 = ___temp_stmt3076.guild_find_create;
					((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(this.m_shared, "settingsGroup", (int) (1216745308), true)) ), "nameField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(___temp_stmt3075, null);
					// In creation mode the name is typed, so the read-only name group is hidden
					// and the entry is shown and enabled.
					utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(this.m_shared, "settingsGroup", (int) (1216745308), true)) ), "nameGroup").SetActive(((bool) (false) ));
					utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(this.m_shared, "settingsGroup", (int) (1216745308), true)) ), "nameTextEntry").SetActive(((bool) (true) ));
					// Clears name and description with null. A null name later fails
					// validationErrors, so the player must type one before saving passes.
					this.nameTextEntry.setText(default(string));
					this.nameTextEntry.setInputEnabled(((bool) (true) ));
					this.descriptionTextEntry.setText(default(string));
					// Starts at 1, the lowest level validationErrors accepts.
					this.minLevelTextEntry.setInt(((int) (1) ));
					model.system.RequirementCheck rc = default(model.system.RequirementCheck);
					model.system.RequirementSystem ___temp_stmt3080 = default(model.system.RequirementSystem);
					if (model.system.RequirementSystem.m_instance == null) {
						model.system.RequirementSystem.m_instance = new model.system.RequirementSystem();
					}
					
					___temp_stmt3080 = model.system.RequirementSystem.m_instance;
					// Checks one named requirement through the requirement system, created on
					// first use. A failed check call returns its error; otherwise the returned
					// check decides the message placeholder below.
					model.Result _g278 = ___temp_stmt3080.check(new global::haxe.root.Array<object>(new object[]{"req_perk_glevel_2"}));
					switch (_g278.index) {
						case 0:
						{
							string error2 = haxe.lang.Runtime.toString(_g278.@params[0]);
							return model.Result.Error(error2);
						}
						
						case 1:
						{
							model.system.RequirementCheck _rc = ((model.system.RequirementCheck) (_g278.@params[0]) );
							rc = _rc;
						}
						break;
					}
					
					string reqDescription = default(string);
					bool _g279 = false;
					// The flag is true only when the check is in its index 0 case; every other
					// case gives false.
					switch (rc.index) {
						case 0:
						{
							_g279 = true;
						}
						break;
						
						default:
						{
							_g279 = false;
						}
						break;
					}
					
					// In the index 0 case the placeholder is the ordinary message prompt;
					// otherwise it is the text of the unmet requirement from
					// Locale.translateRequirement, so the empty message field explains what is
					// missing.
					if (_g279) {
						model.component.locale.LocaleComponent ___temp_stmt3081 = default(model.component.locale.LocaleComponent);
						if (global::ngui.Locale.m_template == null) {
							model.Result _g2710 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
							switch (_g2710.index) {
								case 0:
								{
									string s2 = haxe.lang.Runtime.toString(_g2710.@params[0]);
									int __temp_stmt3082 = (int) (0);
								}
								break;
								
								case 1:
								{
									model.component.locale.LocaleComponent locale2 = ((model.component.locale.LocaleComponent) (_g2710.@params[0]) );
									global::ngui.Locale.m_template = locale2;
								}
								break;
							}
						}
						
						___temp_stmt3081 = global::ngui.Locale.m_template;
						reqDescription = utils.LocaleUtils.translate(___temp_stmt3081.guild_settings_motd_display_text, null);
					}
					else {
						reqDescription = global::ngui.Locale.translateRequirement(rc);
					}
					
					this.motdTextEntry.setDisplayText(reqDescription);
					// The message text is cleared after the placeholder is set, so the placeholder
					// is what shows.
					this.motdTextEntry.setText(default(string));
					// Defaults the recruitment choice to application only. All three values are
					// set explicitly rather than relying on the toggle group.
					this.openButton.value = ((bool) (false) );
					this.applicationOnlyButton.value = ((bool) (true) );
					this.inviteOnlyButton.value = ((bool) (false) );
					model.entity.ModelEntity playerEntity = default(model.entity.ModelEntity);
					model.system.PlayerSystem ___temp_stmt3086 = default(model.system.PlayerSystem);
					// The player system singleton is created if missing, but the player itself is
					// read from the session service found through the service locator.
					if (model.system.PlayerSystem.m_instance == null) {
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					___temp_stmt3086 = model.system.PlayerSystem.m_instance;
					// A failed player lookup returns its error as this method's result.
					model.Result _g2711 = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					switch (_g2711.index) {
						case 0:
						{
							string error3 = haxe.lang.Runtime.toString(_g2711.@params[0]);
							return model.Result.Error(error3);
						}
						
						case 1:
						{
							model.entity.ModelEntity _player = ((model.entity.ModelEntity) (_g2711.@params[0]) );
							playerEntity = _player;
						}
						break;
					}
					
					model.component.player.PlayerComponent playerComponent = default(model.component.player.PlayerComponent);
					model.component.player.PlayerComponent ___temp_stmt3088 = default(model.component.player.PlayerComponent);
					global::System.Type _g280 = typeof(model.component.player.PlayerComponent);
					// Reads the player component from the entity's type map when present and falls
					// back to getComponent_ otherwise.
					if (playerEntity.m_componentTypeMap.exists(_g280)) {
						___temp_stmt3088 = ((global::model.component.player.PlayerComponent) (playerEntity.m_componentTypeMap.@get(_g280).value) );
					}
					else {
						___temp_stmt3088 = ((global::model.component.player.PlayerComponent) (playerEntity.getComponent_<object>(_g280)) );
					}
					
					playerComponent = ___temp_stmt3088;
					int ___temp_stmt3089 = (int) (0);
					{
						// Maps the language enum index to a template key: 0 English, 1 French, 2
						// Italian, 3 German, 4 Spanish, 5 Simplified Chinese, 6 Traditional
						// Chinese, 7 Russian, 8 Japanese, 9 Korean, 10 Brazilian Portuguese. Any
						// other index leaves the key at 0. For example a player whose last
						// language has index 3 gets the German key.
						int _g281 = ((int) (haxe.lang.Runtime.toInt(playerComponent.lastLanguage.index)) );
						switch (_g281) {
							case 0:
							{
								model.component.locale.LocaleComponent ___temp_stmt3090 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g282 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g282.index) {
										case 0:
										{
											string s3 = haxe.lang.Runtime.toString(_g282.@params[0]);
											int __temp_stmt3091 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale3 = ((model.component.locale.LocaleComponent) (_g282.@params[0]) );
											global::ngui.Locale.m_template = locale3;
										}
										break;
									}
								}
								
								___temp_stmt3090 = global::ngui.Locale.m_template;
								___temp_stmt3089 = ___temp_stmt3090.settings_english;
							}
							break;
							
							case 1:
							{
								model.component.locale.LocaleComponent ___temp_stmt3092 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g283 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g283.index) {
										case 0:
										{
											string s4 = haxe.lang.Runtime.toString(_g283.@params[0]);
											int __temp_stmt3093 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale4 = ((model.component.locale.LocaleComponent) (_g283.@params[0]) );
											global::ngui.Locale.m_template = locale4;
										}
										break;
									}
								}
								
								___temp_stmt3092 = global::ngui.Locale.m_template;
								___temp_stmt3089 = ___temp_stmt3092.settings_french;
							}
							break;
							
							case 2:
							{
								model.component.locale.LocaleComponent ___temp_stmt3094 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g284 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g284.index) {
										case 0:
										{
											string s5 = haxe.lang.Runtime.toString(_g284.@params[0]);
											int __temp_stmt3095 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale5 = ((model.component.locale.LocaleComponent) (_g284.@params[0]) );
											global::ngui.Locale.m_template = locale5;
										}
										break;
									}
								}
								
								___temp_stmt3094 = global::ngui.Locale.m_template;
								___temp_stmt3089 = ___temp_stmt3094.settings_italian;
							}
							break;
							
							case 3:
							{
								model.component.locale.LocaleComponent ___temp_stmt3096 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g285 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g285.index) {
										case 0:
										{
											string s6 = haxe.lang.Runtime.toString(_g285.@params[0]);
											int __temp_stmt3097 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale6 = ((model.component.locale.LocaleComponent) (_g285.@params[0]) );
											global::ngui.Locale.m_template = locale6;
										}
										break;
									}
								}
								
								___temp_stmt3096 = global::ngui.Locale.m_template;
								___temp_stmt3089 = ___temp_stmt3096.settings_german;
							}
							break;
							
							case 4:
							{
								model.component.locale.LocaleComponent ___temp_stmt3098 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g286 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g286.index) {
										case 0:
										{
											string s7 = haxe.lang.Runtime.toString(_g286.@params[0]);
											int __temp_stmt3099 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale7 = ((model.component.locale.LocaleComponent) (_g286.@params[0]) );
											global::ngui.Locale.m_template = locale7;
										}
										break;
									}
								}
								
								___temp_stmt3098 = global::ngui.Locale.m_template;
								___temp_stmt3089 = ___temp_stmt3098.settings_spanish;
							}
							break;
							
							case 5:
							{
								model.component.locale.LocaleComponent ___temp_stmt3100 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g287 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g287.index) {
										case 0:
										{
											string s8 = haxe.lang.Runtime.toString(_g287.@params[0]);
											int __temp_stmt3101 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale8 = ((model.component.locale.LocaleComponent) (_g287.@params[0]) );
											global::ngui.Locale.m_template = locale8;
										}
										break;
									}
								}
								
								___temp_stmt3100 = global::ngui.Locale.m_template;
								___temp_stmt3089 = ___temp_stmt3100.settings_chinese_simplified;
							}
							break;
							
							case 6:
							{
								model.component.locale.LocaleComponent ___temp_stmt3102 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g288 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g288.index) {
										case 0:
										{
											string s9 = haxe.lang.Runtime.toString(_g288.@params[0]);
											int __temp_stmt3103 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale9 = ((model.component.locale.LocaleComponent) (_g288.@params[0]) );
											global::ngui.Locale.m_template = locale9;
										}
										break;
									}
								}
								
								___temp_stmt3102 = global::ngui.Locale.m_template;
								___temp_stmt3089 = ___temp_stmt3102.settings_chinese_traditional;
							}
							break;
							
							case 7:
							{
								model.component.locale.LocaleComponent ___temp_stmt3104 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g289 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g289.index) {
										case 0:
										{
											string s10 = haxe.lang.Runtime.toString(_g289.@params[0]);
											int __temp_stmt3105 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale10 = ((model.component.locale.LocaleComponent) (_g289.@params[0]) );
											global::ngui.Locale.m_template = locale10;
										}
										break;
									}
								}
								
								___temp_stmt3104 = global::ngui.Locale.m_template;
								___temp_stmt3089 = ___temp_stmt3104.settings_russian;
							}
							break;
							
							case 8:
							{
								model.component.locale.LocaleComponent ___temp_stmt3106 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g2810 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g2810.index) {
										case 0:
										{
											string s11 = haxe.lang.Runtime.toString(_g2810.@params[0]);
											int __temp_stmt3107 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale11 = ((model.component.locale.LocaleComponent) (_g2810.@params[0]) );
											global::ngui.Locale.m_template = locale11;
										}
										break;
									}
								}
								
								___temp_stmt3106 = global::ngui.Locale.m_template;
								___temp_stmt3089 = ___temp_stmt3106.settings_japanese;
							}
							break;
							
							case 9:
							{
								model.component.locale.LocaleComponent ___temp_stmt3108 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g2811 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g2811.index) {
										case 0:
										{
											string s12 = haxe.lang.Runtime.toString(_g2811.@params[0]);
											int __temp_stmt3109 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale12 = ((model.component.locale.LocaleComponent) (_g2811.@params[0]) );
											global::ngui.Locale.m_template = locale12;
										}
										break;
									}
								}
								
								___temp_stmt3108 = global::ngui.Locale.m_template;
								___temp_stmt3089 = ___temp_stmt3108.settings_korean;
							}
							break;
							
							case 10:
							{
								model.component.locale.LocaleComponent ___temp_stmt3110 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g2812 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g2812.index) {
										case 0:
										{
											string s13 = haxe.lang.Runtime.toString(_g2812.@params[0]);
											int __temp_stmt3111 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale13 = ((model.component.locale.LocaleComponent) (_g2812.@params[0]) );
											global::ngui.Locale.m_template = locale13;
										}
										break;
									}
								}
								
								___temp_stmt3110 = global::ngui.Locale.m_template;
								___temp_stmt3089 = ___temp_stmt3110.settings_portuguese_brazil;
							}
							break;
						}
					}
					
					// The language label shows the player's last language as the default for the
					// new guild.
					this.languageText.text = utils.LocaleUtils.translate(___temp_stmt3089, null);
					// Kept so onLanguage can open the picker on the current choice and so the
					// chosen value can be read from this field.
					this.language = playerComponent.lastLanguage;
					// Creation allows editing every field except the message of the day, whose
					// input stays disabled whatever the requirement check returned.
					this.enableEdits(((bool) (true) ), ((bool) (false) ));
				}
				else {
					// Edit mode for an existing guild: save replaces create.
					this.saveButton.setShowing(((bool) (true) ));
					this.createButton.setShowing(((bool) (false) ));
					model.component.locale.LocaleComponent ___temp_stmt3113 = default(model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null) {
						model.Result _g2712 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
						switch (_g2712.index) {
							case 0:
							{
								string s14 = haxe.lang.Runtime.toString(_g2712.@params[0]);
								int __temp_stmt3114 = (int) (0);
							}
							break;
							
							case 1:
							{
								model.component.locale.LocaleComponent locale14 = ((model.component.locale.LocaleComponent) (_g2712.@params[0]) );
								global::ngui.Locale.m_template = locale14;
							}
							break;
						}
					}
					
					___temp_stmt3113 = global::ngui.Locale.m_template;
					this.saveButton.setLabel(___temp_stmt3113.guild_settings_save, null);
					int ___temp_stmt3115 = (int) (0);
					model.component.locale.LocaleComponent ___temp_stmt3116 = default(model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null) {
						model.Result _g2713 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
						switch (_g2713.index) {
							case 0:
							{
								string s15 = haxe.lang.Runtime.toString(_g2713.@params[0]);
								int __temp_stmt3117 = (int) (0);
							}
							break;
							
							case 1:
							{
								model.component.locale.LocaleComponent locale15 = ((model.component.locale.LocaleComponent) (_g2713.@params[0]) );
								global::ngui.Locale.m_template = locale15;
							}
							break;
						}
					}
					
					___temp_stmt3116 = global::ngui.Locale.m_template;
					// Edit mode heading, replacing the constructor's heading key in the same
					// nameField label.
					___temp_stmt3115 = ___temp_stmt3116.guild_settings_sub_title;
					((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(this.m_shared, "settingsGroup", (int) (1216745308), true)) ), "nameField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(___temp_stmt3115, null);
					model.component.guild.GuildComponent guildComponent = default(model.component.guild.GuildComponent);
					model.component.guild.GuildComponent ___temp_stmt3120 = default(model.component.guild.GuildComponent);
					global::System.Type _g2714 = typeof(model.component.guild.GuildComponent);
					// Same type-map-or-getComponent_ lookup as for the player, here for the guild
					// component that supplies every stored value below.
					if (guild.m_componentTypeMap.exists(_g2714)) {
						___temp_stmt3120 = ((global::model.component.guild.GuildComponent) (guild.m_componentTypeMap.@get(_g2714).value) );
					}
					else {
						___temp_stmt3120 = ((global::model.component.guild.GuildComponent) (guild.getComponent_<object>(_g2714)) );
					}
					
					guildComponent = ___temp_stmt3120;
					// A guild's name cannot be changed here: the entry is hidden and its input
					// disabled, while its text still holds the name; the read-only name group is
					// shown with the name in its label.
					utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(this.m_shared, "settingsGroup", (int) (1216745308), true)) ), "nameTextEntry").SetActive(((bool) (false) ));
					this.nameTextEntry.setText(guildComponent.name);
					this.nameTextEntry.setInputEnabled(((bool) (false) ));
					utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(this.m_shared, "settingsGroup", (int) (1216745308), true)) ), "nameGroup").SetActive(((bool) (true) ));
					((global::UILabel) (utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(this.m_shared, "settingsGroup", (int) (1216745308), true)) ), "nameGroup/guildNameField", typeof(global::UILabel))) ).text = guildComponent.name;
					// Description and minimum level come straight from the stored guild values.
					this.descriptionTextEntry.setText(guildComponent.description);
					this.minLevelTextEntry.setInt(guildComponent.minMemberLevel);
					model.system.RequirementCheck rc1 = default(model.system.RequirementCheck);
					model.system.RequirementSystem ___temp_stmt3124 = default(model.system.RequirementSystem);
					if (model.system.RequirementSystem.m_instance == null) {
						model.system.RequirementSystem.m_instance = new model.system.RequirementSystem();
					}
					
					___temp_stmt3124 = model.system.RequirementSystem.m_instance;
					// Same requirement check as in creation mode; its result picks the message
					// placeholder and also whether the message can be edited.
					model.Result _g2715 = ___temp_stmt3124.check(new global::haxe.root.Array<object>(new object[]{"req_perk_glevel_2"}));
					switch (_g2715.index) {
						case 0:
						{
							string error4 = haxe.lang.Runtime.toString(_g2715.@params[0]);
							return model.Result.Error(error4);
						}
						
						case 1:
						{
							model.system.RequirementCheck _rc1 = ((model.system.RequirementCheck) (_g2715.@params[0]) );
							rc1 = _rc1;
						}
						break;
					}
					
					string reqDescription1 = default(string);
					bool _g2716 = false;
					switch (rc1.index) {
						case 0:
						{
							_g2716 = true;
						}
						break;
						
						default:
						{
							_g2716 = false;
						}
						break;
					}
					
					if (_g2716) {
						model.component.locale.LocaleComponent ___temp_stmt3125 = default(model.component.locale.LocaleComponent);
						if (global::ngui.Locale.m_template == null) {
							model.Result _g2717 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
							switch (_g2717.index) {
								case 0:
								{
									string s16 = haxe.lang.Runtime.toString(_g2717.@params[0]);
									int __temp_stmt3126 = (int) (0);
								}
								break;
								
								case 1:
								{
									model.component.locale.LocaleComponent locale16 = ((model.component.locale.LocaleComponent) (_g2717.@params[0]) );
									global::ngui.Locale.m_template = locale16;
								}
								break;
							}
						}
						
						___temp_stmt3125 = global::ngui.Locale.m_template;
						reqDescription1 = utils.LocaleUtils.translate(___temp_stmt3125.guild_settings_motd_display_text, null);
					}
					else {
						reqDescription1 = global::ngui.Locale.translateRequirement(rc1);
					}
					
					this.motdTextEntry.setDisplayText(reqDescription1);
					// Unlike creation, the stored message is put into the field, so the
					// placeholder shows only when the message is empty.
					this.motdTextEntry.setText(guildComponent.messageOfTheDay);
					int ___temp_stmt3127 = (int) (0);
					{
						// Same index-to-key mapping as in creation mode, here from the guild's
						// stored language.
						int _g2718 = ((int) (haxe.lang.Runtime.toInt(guildComponent.language.index)) );
						switch (_g2718) {
							case 0:
							{
								model.component.locale.LocaleComponent ___temp_stmt3128 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g2719 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g2719.index) {
										case 0:
										{
											string s17 = haxe.lang.Runtime.toString(_g2719.@params[0]);
											int __temp_stmt3129 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale17 = ((model.component.locale.LocaleComponent) (_g2719.@params[0]) );
											global::ngui.Locale.m_template = locale17;
										}
										break;
									}
								}
								
								___temp_stmt3128 = global::ngui.Locale.m_template;
								___temp_stmt3127 = ___temp_stmt3128.settings_english;
							}
							break;
							
							case 1:
							{
								model.component.locale.LocaleComponent ___temp_stmt3130 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g2720 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g2720.index) {
										case 0:
										{
											string s18 = haxe.lang.Runtime.toString(_g2720.@params[0]);
											int __temp_stmt3131 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale18 = ((model.component.locale.LocaleComponent) (_g2720.@params[0]) );
											global::ngui.Locale.m_template = locale18;
										}
										break;
									}
								}
								
								___temp_stmt3130 = global::ngui.Locale.m_template;
								___temp_stmt3127 = ___temp_stmt3130.settings_french;
							}
							break;
							
							case 2:
							{
								model.component.locale.LocaleComponent ___temp_stmt3132 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g2721 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g2721.index) {
										case 0:
										{
											string s19 = haxe.lang.Runtime.toString(_g2721.@params[0]);
											int __temp_stmt3133 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale19 = ((model.component.locale.LocaleComponent) (_g2721.@params[0]) );
											global::ngui.Locale.m_template = locale19;
										}
										break;
									}
								}
								
								___temp_stmt3132 = global::ngui.Locale.m_template;
								___temp_stmt3127 = ___temp_stmt3132.settings_italian;
							}
							break;
							
							case 3:
							{
								model.component.locale.LocaleComponent ___temp_stmt3134 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g2722 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g2722.index) {
										case 0:
										{
											string s20 = haxe.lang.Runtime.toString(_g2722.@params[0]);
											int __temp_stmt3135 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale20 = ((model.component.locale.LocaleComponent) (_g2722.@params[0]) );
											global::ngui.Locale.m_template = locale20;
										}
										break;
									}
								}
								
								___temp_stmt3134 = global::ngui.Locale.m_template;
								___temp_stmt3127 = ___temp_stmt3134.settings_german;
							}
							break;
							
							case 4:
							{
								model.component.locale.LocaleComponent ___temp_stmt3136 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g2723 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g2723.index) {
										case 0:
										{
											string s21 = haxe.lang.Runtime.toString(_g2723.@params[0]);
											int __temp_stmt3137 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale21 = ((model.component.locale.LocaleComponent) (_g2723.@params[0]) );
											global::ngui.Locale.m_template = locale21;
										}
										break;
									}
								}
								
								___temp_stmt3136 = global::ngui.Locale.m_template;
								___temp_stmt3127 = ___temp_stmt3136.settings_spanish;
							}
							break;
							
							case 5:
							{
								model.component.locale.LocaleComponent ___temp_stmt3138 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g2724 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g2724.index) {
										case 0:
										{
											string s22 = haxe.lang.Runtime.toString(_g2724.@params[0]);
											int __temp_stmt3139 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale22 = ((model.component.locale.LocaleComponent) (_g2724.@params[0]) );
											global::ngui.Locale.m_template = locale22;
										}
										break;
									}
								}
								
								___temp_stmt3138 = global::ngui.Locale.m_template;
								___temp_stmt3127 = ___temp_stmt3138.settings_chinese_simplified;
							}
							break;
							
							case 6:
							{
								model.component.locale.LocaleComponent ___temp_stmt3140 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g2725 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g2725.index) {
										case 0:
										{
											string s23 = haxe.lang.Runtime.toString(_g2725.@params[0]);
											int __temp_stmt3141 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale23 = ((model.component.locale.LocaleComponent) (_g2725.@params[0]) );
											global::ngui.Locale.m_template = locale23;
										}
										break;
									}
								}
								
								___temp_stmt3140 = global::ngui.Locale.m_template;
								___temp_stmt3127 = ___temp_stmt3140.settings_chinese_traditional;
							}
							break;
							
							case 7:
							{
								model.component.locale.LocaleComponent ___temp_stmt3142 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g2726 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g2726.index) {
										case 0:
										{
											string s24 = haxe.lang.Runtime.toString(_g2726.@params[0]);
											int __temp_stmt3143 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale24 = ((model.component.locale.LocaleComponent) (_g2726.@params[0]) );
											global::ngui.Locale.m_template = locale24;
										}
										break;
									}
								}
								
								___temp_stmt3142 = global::ngui.Locale.m_template;
								___temp_stmt3127 = ___temp_stmt3142.settings_russian;
							}
							break;
							
							case 8:
							{
								model.component.locale.LocaleComponent ___temp_stmt3144 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g2727 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g2727.index) {
										case 0:
										{
											string s25 = haxe.lang.Runtime.toString(_g2727.@params[0]);
											int __temp_stmt3145 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale25 = ((model.component.locale.LocaleComponent) (_g2727.@params[0]) );
											global::ngui.Locale.m_template = locale25;
										}
										break;
									}
								}
								
								___temp_stmt3144 = global::ngui.Locale.m_template;
								___temp_stmt3127 = ___temp_stmt3144.settings_japanese;
							}
							break;
							
							case 9:
							{
								model.component.locale.LocaleComponent ___temp_stmt3146 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g2728 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g2728.index) {
										case 0:
										{
											string s26 = haxe.lang.Runtime.toString(_g2728.@params[0]);
											int __temp_stmt3147 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale26 = ((model.component.locale.LocaleComponent) (_g2728.@params[0]) );
											global::ngui.Locale.m_template = locale26;
										}
										break;
									}
								}
								
								___temp_stmt3146 = global::ngui.Locale.m_template;
								___temp_stmt3127 = ___temp_stmt3146.settings_korean;
							}
							break;
							
							case 10:
							{
								model.component.locale.LocaleComponent ___temp_stmt3148 = default(model.component.locale.LocaleComponent);
								if (global::ngui.Locale.m_template == null) {
									model.Result _g2729 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
									switch (_g2729.index) {
										case 0:
										{
											string s27 = haxe.lang.Runtime.toString(_g2729.@params[0]);
											int __temp_stmt3149 = (int) (0);
										}
										break;
										
										case 1:
										{
											model.component.locale.LocaleComponent locale27 = ((model.component.locale.LocaleComponent) (_g2729.@params[0]) );
											global::ngui.Locale.m_template = locale27;
										}
										break;
									}
								}
								
								___temp_stmt3148 = global::ngui.Locale.m_template;
								___temp_stmt3127 = ___temp_stmt3148.settings_portuguese_brazil;
							}
							break;
						}
					}
					
					this.languageText.text = utils.LocaleUtils.translate(___temp_stmt3127, null);
					// Keeps the guild's language as the current choice for onLanguage and for
					// readers of this field.
					this.language = guildComponent.language;
					string playerID = default(string);
					model.system.PlayerSystem ___temp_stmt3151 = default(model.system.PlayerSystem);
					if (model.system.PlayerSystem.m_instance == null) {
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					___temp_stmt3151 = model.system.PlayerSystem.m_instance;
					// The session service supplies the player ID used for the rank check.
					playerID = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).get_playerID();
					// Recomputes the same index 0 flag from the requirement check for use as the
					// message-editing switch.
					bool _g2730 = false;
					switch (rc1.index) {
						case 0:
						{
							_g2730 = true;
						}
						break;
						
						default:
						{
							_g2730 = false;
						}
						break;
					}
					
					// Fields other than the message are editable only when checkRank passes for
					// the Officer rank with its extra flag set to true; the message is editable
					// only in the requirement's index 0 case, independent of rank.
					this.enableEdits(((bool) (guildComponent.checkRank(playerID, model.component.guild.GuildRank.Officer, new haxe.lang.Null<bool>(true, true))) ), ((bool) (_g2730) ));
					model.component.guild.GuildRecruitmentStatus ___temp_stmt3121 = default(model.component.guild.GuildRecruitmentStatus);
					___temp_stmt3121 = ((model.component.guild.GuildRecruitmentStatus) (guildComponent.recruitmentStatus) );
					// Switches on only the toggle matching the stored status and relies on the
					// shared toggle group to switch the others off. A value outside the three
					// cases leaves the toggles as they were.
					switch (___temp_stmt3121) {
						case model.component.guild.GuildRecruitmentStatus.Open:
						{
							this.openButton.value = ((bool) (true) );
						}
						break;
						
						case model.component.guild.GuildRecruitmentStatus.ApplicationOnly:
						{
							this.applicationOnlyButton.value = ((bool) (true) );
						}
						break;
						
						case model.component.guild.GuildRecruitmentStatus.InviteOnly:
						{
							this.inviteOnlyButton.value = ((bool) (true) );
						}
						break;
					}
					
				}
				
				// Reached by both branches when every lookup succeeded.
				return ((model.Result) (model.Nothing.Success) );
			}
		}
		
		
		/// <summary>
		/// Turns editing on or off for the description, minimum level and recruitment toggles, and
		/// separately for the message. The toggles are locked by enabling or disabling their
		/// colliders, which stops NGUI from passing them clicks without changing their values. The
		/// name field and the create button are not touched here; setGuild handles the name itself.
		/// </summary>
		public virtual     void enableEdits(bool enable, bool enablemotd){
			unchecked {
				this.descriptionTextEntry.setInputEnabled(((bool) (enable) ));
				this.minLevelTextEntry.setInputEnabled(((bool) (enable) ));
				this.motdTextEntry.setInputEnabled(((bool) (enablemotd) ));
				((global::UnityEngine.Collider) (this.openButton.collider) ).enabled = enable;
				((global::UnityEngine.Collider) (this.applicationOnlyButton.collider) ).enabled = enable;
				((global::UnityEngine.Collider) (this.inviteOnlyButton.collider) ).enabled = enable;
				// The save button follows the main flag, so a player who cannot edit cannot save
				// either.
				this.saveButton.enable(((bool) (enable) ));
				// The cancel caption reads cancel when edits are possible and back when the panel
				// is read-only.
				int cancelKey = ((int) (0) );
				if (((bool) (enable) )) {
					model.component.locale.PreloadLocaleComponent ___temp_stmt3153 = default(model.component.locale.PreloadLocaleComponent);
					if (global::ngui.Locale.m_preload == null) {
						model.Result _g274 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.PreloadLocaleComponent));
						switch (_g274.index) {
							case 0:
							{
								string s = haxe.lang.Runtime.toString(_g274.@params[0]);
								int __temp_stmt3154 = (int) (0);
							}
							break;
							
							case 1:
							{
								model.component.locale.PreloadLocaleComponent locale = ((model.component.locale.PreloadLocaleComponent) (_g274.@params[0]) );
								global::ngui.Locale.m_preload = locale;
							}
							break;
						}
					}
					
					___temp_stmt3153 = global::ngui.Locale.m_preload;
					cancelKey = ___temp_stmt3153.button_cancel;
				}
				else {
					model.component.locale.PreloadLocaleComponent ___temp_stmt3155 = default(model.component.locale.PreloadLocaleComponent);
					if (global::ngui.Locale.m_preload == null) {
						model.Result _g275 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.PreloadLocaleComponent));
						switch (_g275.index) {
							case 0:
							{
								string s1 = haxe.lang.Runtime.toString(_g275.@params[0]);
								int __temp_stmt3156 = (int) (0);
							}
							break;
							
							case 1:
							{
								model.component.locale.PreloadLocaleComponent locale1 = ((model.component.locale.PreloadLocaleComponent) (_g275.@params[0]) );
								global::ngui.Locale.m_preload = locale1;
							}
							break;
						}
					}
					
					___temp_stmt3155 = global::ngui.Locale.m_preload;
					cancelKey = ___temp_stmt3155.button_back;
				}
				
				this.cancelButton.setLabel(cancelKey, null);
			}
		}
		
		
		/// <summary>
		/// Returns the template text key of the first failing rule, or 0 when all pass, so callers
		/// can both test for zero and translate a non-zero result. Rules run in a fixed order:
		/// name, then minimum level, then recruitment choice.
		/// </summary>
		public virtual     int validationErrors(){
			unchecked {
				// The null test comes first and the OR stops there, so Length is never read on a
				// null name. A name must have at least 6 characters: "Guild" with 5 fails,
				// "Guilds" with 6 passes.
				if ((global::haxe.lang.Runtime.eq(((object) (this.nameTextEntry.getText()) ), ((object) (default(string)) )) || (this.nameTextEntry.getText()).Length < global::haxe.lang.Runtime.toInt(((object) (6) )))) {
					model.component.locale.LocaleComponent ___temp_stmt3159 = default(model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null) {
						model.Result _g274 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
						switch (_g274.index) {
							case 0:
							{
								string s = haxe.lang.Runtime.toString(_g274.@params[0]);
								int __temp_stmt3160 = (int) (0);
							}
							break;
							
							case 1:
							{
								model.component.locale.LocaleComponent locale = ((model.component.locale.LocaleComponent) (_g274.@params[0]) );
								global::ngui.Locale.m_template = locale;
							}
							break;
						}
					}
					
					___temp_stmt3159 = global::ngui.Locale.m_template;
					return ___temp_stmt3159.guild_settings_error_name;
				}
				
				// The level must lie between 1 and 50 inclusive: 0 and 51 fail, 1 and 50 pass.
				int level = ((int) (this.minLevelTextEntry.getInt()) );
				if ((level < global::haxe.lang.Runtime.toInt(((object) (1) )) || level > global::haxe.lang.Runtime.toInt(((object) (50) )))) {
					model.component.locale.LocaleComponent ___temp_stmt3161 = default(model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null) {
						model.Result _g275 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
						switch (_g275.index) {
							case 0:
							{
								string s1 = haxe.lang.Runtime.toString(_g275.@params[0]);
								int __temp_stmt3162 = (int) (0);
							}
							break;
							
							case 1:
							{
								model.component.locale.LocaleComponent locale1 = ((model.component.locale.LocaleComponent) (_g275.@params[0]) );
								global::ngui.Locale.m_template = locale1;
							}
							break;
						}
					}
					
					___temp_stmt3161 = global::ngui.Locale.m_template;
					return ___temp_stmt3161.guild_settings_error_min_level;
				}
				
				// Fails only when no toggle is on. getSelectedRecruitmentStatus would return
				// InviteOnly in that case, so this check is what stops an empty choice from being
				// read as invite only.
				if ((!this.openButton.value && !this.applicationOnlyButton.value && !this.inviteOnlyButton.value)) {
					model.component.locale.LocaleComponent ___temp_stmt3163 = default(model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null) {
						model.Result _g281 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
						switch (_g281.index) {
							case 0:
							{
								string s2 = haxe.lang.Runtime.toString(_g281.@params[0]);
								int __temp_stmt3164 = (int) (0);
							}
							break;
							
							case 1:
							{
								model.component.locale.LocaleComponent locale2 = ((model.component.locale.LocaleComponent) (_g281.@params[0]) );
								global::ngui.Locale.m_template = locale2;
							}
							break;
						}
					}
					
					___temp_stmt3163 = global::ngui.Locale.m_template;
					return ___temp_stmt3163.guild_settings_error_recruitment;
				}
				
				// 0 stands for no error, distinct from any returned error key.
				return ((int) (0) );
			}
		}
		
		
		/// <summary>
		/// Shared handler of the save and create buttons. When a save callback is set its result is
		/// returned as this Result; otherwise nothing happens and Success is returned. Inside this
		/// class saveCallback is only written by the reflective setter, so it is assigned by
		/// whoever holds the panel.
		/// </summary>
		public virtual     model.Result onSave(){
			unchecked {
				if (((this.saveCallback != default(global::haxe.lang.Function) ))) {
					return ((model.Result) (this.saveCallback.__hx_invoke0_o()) );
				}
				
				return ((model.Result) (model.Nothing.Success) );
			}
		}
		
		
		/// <summary>
		/// Calls the cancel callback when set and ignores its return value, always reporting
		/// Success.
		/// </summary>
		public virtual     model.Result onCancel(){
			unchecked {
				if (((this.cancelCallback != default(global::haxe.lang.Function) ))) {
					this.cancelCallback.__hx_invoke0_o();
				}
				
				return ((model.Result) (model.Nothing.Success) );
			}
		}
		
		
		/// <summary>
		/// Opens the language picker as a popup, preselecting the current language and passing
		/// onChangeLanguage as its change handler.
		/// </summary>
		public virtual     model.Result onLanguage(){
			unchecked {
				// The popup is kept in a field so onChangeLanguage can remove the same instance
				// afterwards.
				this.m_languageSettingsUI = new ngui.LanguageSettings(this.language, ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "onChangeLanguage", (int) (1604504423))) ));
				// The popup's result handler is ErrorGameMode's static onResult, not a method of
				// this panel.
				global::haxe.lang.Function result = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", (int) (1748066140))) );
				ngui.PopupManager ___temp_stmt3165 = default(ngui.PopupManager);
				if (ngui.PopupManager.s_instance == null) {
					ngui.PopupManager.s_instance = new ngui.PopupManager();
				}
				
				___temp_stmt3165 = ngui.PopupManager.s_instance;
				// The popup manager singleton is created on first use; the flag argument is passed
				// as true.
				___temp_stmt3165.show<object>(this.m_languageSettingsUI, new haxe.lang.Null<bool>(true, true), result);
				return ((model.Result) (model.Nothing.Success) );
			}
		}
		
		
		/// <summary>
		/// Receives the language chosen in the picker: stores it, rewrites the language label with
		/// the same index-to-key mapping setGuild uses, then closes the popup opened by onLanguage.
		/// </summary>
		public virtual     model.Result onChangeLanguage(model.Language language){
			unchecked {
				this.language = language;
				int languageText = ((int) (0) );
				{
					model.Language _g273 = language;
					// Index 0 to 10 pick a language key as in setGuild; any other index leaves the
					// key at 0.
					switch (_g273.index) {
						case 0:
						{
							model.component.locale.LocaleComponent ___temp_stmt3166 = default(model.component.locale.LocaleComponent);
							if (global::ngui.Locale.m_template == null) {
								model.Result _g274 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
								switch (_g274.index) {
									case 0:
									{
										string s = haxe.lang.Runtime.toString(_g274.@params[0]);
										int __temp_stmt3167 = (int) (0);
									}
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent locale = ((model.component.locale.LocaleComponent) (_g274.@params[0]) );
										global::ngui.Locale.m_template = locale;
									}
									break;
								}
							}
							
							___temp_stmt3166 = global::ngui.Locale.m_template;
							languageText = ___temp_stmt3166.settings_english;
						}
						break;
						
						case 1:
						{
							model.component.locale.LocaleComponent ___temp_stmt3168 = default(model.component.locale.LocaleComponent);
							if (global::ngui.Locale.m_template == null) {
								model.Result _g275 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
								switch (_g275.index) {
									case 0:
									{
										string s1 = haxe.lang.Runtime.toString(_g275.@params[0]);
										int __temp_stmt3169 = (int) (0);
									}
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent locale1 = ((model.component.locale.LocaleComponent) (_g275.@params[0]) );
										global::ngui.Locale.m_template = locale1;
									}
									break;
								}
							}
							
							___temp_stmt3168 = global::ngui.Locale.m_template;
							languageText = ___temp_stmt3168.settings_french;
						}
						break;
						
						case 2:
						{
							model.component.locale.LocaleComponent ___temp_stmt3170 = default(model.component.locale.LocaleComponent);
							if (global::ngui.Locale.m_template == null) {
								model.Result _g276 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
								switch (_g276.index) {
									case 0:
									{
										string s2 = haxe.lang.Runtime.toString(_g276.@params[0]);
										int __temp_stmt3171 = (int) (0);
									}
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent locale2 = ((model.component.locale.LocaleComponent) (_g276.@params[0]) );
										global::ngui.Locale.m_template = locale2;
									}
									break;
								}
							}
							
							___temp_stmt3170 = global::ngui.Locale.m_template;
							languageText = ___temp_stmt3170.settings_italian;
						}
						break;
						
						case 3:
						{
							model.component.locale.LocaleComponent ___temp_stmt3172 = default(model.component.locale.LocaleComponent);
							if (global::ngui.Locale.m_template == null) {
								model.Result _g277 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
								switch (_g277.index) {
									case 0:
									{
										string s3 = haxe.lang.Runtime.toString(_g277.@params[0]);
										int __temp_stmt3173 = (int) (0);
									}
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent locale3 = ((model.component.locale.LocaleComponent) (_g277.@params[0]) );
										global::ngui.Locale.m_template = locale3;
									}
									break;
								}
							}
							
							___temp_stmt3172 = global::ngui.Locale.m_template;
							languageText = ___temp_stmt3172.settings_german;
						}
						break;
						
						case 4:
						{
							model.component.locale.LocaleComponent ___temp_stmt3174 = default(model.component.locale.LocaleComponent);
							if (global::ngui.Locale.m_template == null) {
								model.Result _g278 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
								switch (_g278.index) {
									case 0:
									{
										string s4 = haxe.lang.Runtime.toString(_g278.@params[0]);
										int __temp_stmt3175 = (int) (0);
									}
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent locale4 = ((model.component.locale.LocaleComponent) (_g278.@params[0]) );
										global::ngui.Locale.m_template = locale4;
									}
									break;
								}
							}
							
							___temp_stmt3174 = global::ngui.Locale.m_template;
							languageText = ___temp_stmt3174.settings_spanish;
						}
						break;
						
						case 5:
						{
							model.component.locale.LocaleComponent ___temp_stmt3176 = default(model.component.locale.LocaleComponent);
							if (global::ngui.Locale.m_template == null) {
								model.Result _g279 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
								switch (_g279.index) {
									case 0:
									{
										string s5 = haxe.lang.Runtime.toString(_g279.@params[0]);
										int __temp_stmt3177 = (int) (0);
									}
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent locale5 = ((model.component.locale.LocaleComponent) (_g279.@params[0]) );
										global::ngui.Locale.m_template = locale5;
									}
									break;
								}
							}
							
							___temp_stmt3176 = global::ngui.Locale.m_template;
							languageText = ___temp_stmt3176.settings_chinese_simplified;
						}
						break;
						
						case 6:
						{
							model.component.locale.LocaleComponent ___temp_stmt3178 = default(model.component.locale.LocaleComponent);
							if (global::ngui.Locale.m_template == null) {
								model.Result _g280 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
								switch (_g280.index) {
									case 0:
									{
										string s6 = haxe.lang.Runtime.toString(_g280.@params[0]);
										int __temp_stmt3179 = (int) (0);
									}
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent locale6 = ((model.component.locale.LocaleComponent) (_g280.@params[0]) );
										global::ngui.Locale.m_template = locale6;
									}
									break;
								}
							}
							
							___temp_stmt3178 = global::ngui.Locale.m_template;
							languageText = ___temp_stmt3178.settings_chinese_traditional;
						}
						break;
						
						case 7:
						{
							model.component.locale.LocaleComponent ___temp_stmt3180 = default(model.component.locale.LocaleComponent);
							if (global::ngui.Locale.m_template == null) {
								model.Result _g281 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
								switch (_g281.index) {
									case 0:
									{
										string s7 = haxe.lang.Runtime.toString(_g281.@params[0]);
										int __temp_stmt3181 = (int) (0);
									}
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent locale7 = ((model.component.locale.LocaleComponent) (_g281.@params[0]) );
										global::ngui.Locale.m_template = locale7;
									}
									break;
								}
							}
							
							___temp_stmt3180 = global::ngui.Locale.m_template;
							languageText = ___temp_stmt3180.settings_russian;
						}
						break;
						
						case 8:
						{
							model.component.locale.LocaleComponent ___temp_stmt3182 = default(model.component.locale.LocaleComponent);
							if (global::ngui.Locale.m_template == null) {
								model.Result _g282 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
								switch (_g282.index) {
									case 0:
									{
										string s8 = haxe.lang.Runtime.toString(_g282.@params[0]);
										int __temp_stmt3183 = (int) (0);
									}
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent locale8 = ((model.component.locale.LocaleComponent) (_g282.@params[0]) );
										global::ngui.Locale.m_template = locale8;
									}
									break;
								}
							}
							
							___temp_stmt3182 = global::ngui.Locale.m_template;
							languageText = ___temp_stmt3182.settings_japanese;
						}
						break;
						
						case 9:
						{
							model.component.locale.LocaleComponent ___temp_stmt3184 = default(model.component.locale.LocaleComponent);
							if (global::ngui.Locale.m_template == null) {
								model.Result _g283 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
								switch (_g283.index) {
									case 0:
									{
										string s9 = haxe.lang.Runtime.toString(_g283.@params[0]);
										int __temp_stmt3185 = (int) (0);
									}
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent locale9 = ((model.component.locale.LocaleComponent) (_g283.@params[0]) );
										global::ngui.Locale.m_template = locale9;
									}
									break;
								}
							}
							
							___temp_stmt3184 = global::ngui.Locale.m_template;
							languageText = ___temp_stmt3184.settings_korean;
						}
						break;
						
						case 10:
						{
							model.component.locale.LocaleComponent ___temp_stmt3186 = default(model.component.locale.LocaleComponent);
							if (global::ngui.Locale.m_template == null) {
								model.Result _g284 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));
								switch (_g284.index) {
									case 0:
									{
										string s10 = haxe.lang.Runtime.toString(_g284.@params[0]);
										int __temp_stmt3187 = (int) (0);
									}
									break;
									
									case 1:
									{
										model.component.locale.LocaleComponent locale10 = ((model.component.locale.LocaleComponent) (_g284.@params[0]) );
										global::ngui.Locale.m_template = locale10;
									}
									break;
								}
							}
							
							___temp_stmt3186 = global::ngui.Locale.m_template;
							languageText = ___temp_stmt3186.settings_portuguese_brazil;
						}
						break;
					}
				}
				
				this.languageText.text = utils.LocaleUtils.translate(languageText, null);
				ngui.PopupManager ___temp_stmt3188 = default(ngui.PopupManager);
				if (ngui.PopupManager.s_instance == null) {
					ngui.PopupManager.s_instance = new ngui.PopupManager();
				}
				
				___temp_stmt3188 = ngui.PopupManager.s_instance;
				// Removes the popup stored by onLanguage, so this handler relies on onLanguage
				// having run first.
				___temp_stmt3188.@remove(this.m_languageSettingsUI);
				return ((model.Result) (model.Nothing.Success) );
			}
		}
		
		
		/// <summary>
		/// Shows or hides the detail and settings groups together.
		/// </summary>
		public virtual     void visible(bool isVisible){
			unchecked {
				((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(this.m_shared, "detailGroup", (int) (1606341358), true)) ).SetActive(((bool) (isVisible) ));
				((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(this.m_shared, "settingsGroup", (int) (1216745308), true)) ).SetActive(((bool) (isVisible) ));
				// Showing the settings also hides the info group; hiding them leaves the info
				// group as it is.
				if (((bool) (isVisible) )) {
					((global::UnityEngine.GameObject) (haxe.lang.Runtime.getField(this.m_shared, "infoGroup", (int) (956144625), true)) ).SetActive(((bool) (false) ));
				}
				
			}
		}
		
		
		/// <summary>
		/// Reads the toggles in priority order: open, then application only. When neither is on the
		/// result is InviteOnly, whether or not that toggle is on, so validationErrors should be
		/// checked first.
		/// </summary>
		public virtual     model.component.guild.GuildRecruitmentStatus getSelectedRecruitmentStatus(){
			unchecked {
				if (this.openButton.value) {
					return ((model.component.guild.GuildRecruitmentStatus) (model.component.guild.GuildRecruitmentStatus.Open) );
				}
				else if (this.applicationOnlyButton.value) {
					return ((model.component.guild.GuildRecruitmentStatus) (model.component.guild.GuildRecruitmentStatus.ApplicationOnly) );
				}
				else {
					return ((model.component.guild.GuildRecruitmentStatus) (model.component.guild.GuildRecruitmentStatus.InviteOnly) );
				}
				
			}
		}
		
		
		/// <summary>
		/// Plays the click sound without a source object, then marks the panel changed.
		/// </summary>
		public virtual     void onChangeOpen(){
			unchecked {
				sound.SoundManager ___temp_stmt3189 = default(sound.SoundManager);
				if (sound.SoundManager.m_instance == null) {
					sound.SoundManager.m_instance = new sound.SoundManager();
				}
				
				___temp_stmt3189 = sound.SoundManager.m_instance;
				___temp_stmt3189.playSound(default(global::UnityEngine.GameObject), "sound_ui_click", default(haxe.lang.Null<double>), default(global::utils.ResourceDomain));
				this.onChange();
			}
		}
		
		
		/// <summary>
		/// Marks that the player changed something; nothing in this class clears the flag again
		/// apart from construction.
		/// </summary>
		public virtual     void onChange(){
			this.didUpdate = ((bool) (true) );
		}
		
		
		/// <summary>
		/// Attaches change listeners so any edit sets didUpdate. The open toggle calls onChange
		/// directly, while the application-only and invite-only toggles call onChangeOpen, which
		/// also plays the click sound.
		/// </summary>
		public virtual     void addChangeListeners(){
			unchecked {
				ngui.guild.GuildSettingsGroup _gthis = ((ngui.guild.GuildSettingsGroup) (this) );
				// NGUI EventDelegate lists on each toggle's onChange fire when its value changes,
				// including changes made by code such as setGuild.
				global::EventDelegate.Add(_gthis.openButton.onChange, new global::EventDelegate.Callback(this.onChange));
				global::EventDelegate.Add(_gthis.applicationOnlyButton.onChange, new global::EventDelegate.Callback(this.onChangeOpen));
				global::EventDelegate.Add(_gthis.inviteOnlyButton.onChange, new global::EventDelegate.Callback(this.onChangeOpen));
				// Each text field gets its own closure that invokes onChange by name.
				this.nameTextEntry.addChangeListener(((global::haxe.lang.Function) (new global::haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "onChange", (int) (387942383))) ));
				this.descriptionTextEntry.addChangeListener(((global::haxe.lang.Function) (new global::haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "onChange", (int) (387942383))) ));
				this.motdTextEntry.addChangeListener(((global::haxe.lang.Function) (new global::haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "onChange", (int) (387942383))) ));
				this.minLevelTextEntry.addChangeListener(((global::haxe.lang.Function) (new global::haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "onChange", (int) (387942383))) ));
			}
		}
		
		
		/// <summary>
		/// Mirrors addChangeListeners: removes the same toggle handlers and clears the text field
		/// listeners.
		/// </summary>
		public virtual     void removeChangeListeners(){
			unchecked {
				ngui.guild.GuildSettingsGroup _gthis = ((ngui.guild.GuildSettingsGroup) (this) );
				// The toggle removals build new delegates for the same methods as were added.
				global::EventDelegate.Remove(_gthis.openButton.onChange, new global::EventDelegate.Callback(this.onChange));
				global::EventDelegate.Remove(_gthis.applicationOnlyButton.onChange, new global::EventDelegate.Callback(this.onChangeOpen));
				global::EventDelegate.Remove(_gthis.inviteOnlyButton.onChange, new global::EventDelegate.Callback(this.onChangeOpen));
				// The text fields' removeChangeListener takes no argument, unlike the add call.
				this.nameTextEntry.removeChangeListener();
				this.descriptionTextEntry.removeChangeListener();
				this.motdTextEntry.removeChangeListener();
				this.minLevelTextEntry.removeChangeListener();
			}
		}
		
		
		/// <summary>
		/// Runtime setter for a field given as a double. Only m_shared, the single field typed
		/// object, can take such a value and stores it boxed; every other key goes to the base
		/// class.
		/// </summary>
		public override     double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			unchecked {
				switch (((int) (hash) )) {
					case 1713178487:
					{
						this.m_shared = value;
						return value;
					}
					
					default:
					{
						return base.__hx_setField_f(field, ((int) (hash) ), value, handleProperties);
					}
				}
				
			}
		}
		
		
		/// <summary>
		/// Runtime setter by name. Each case key is the integer the runtime pairs with one field
		/// name and stores the value cast to that field's type; didUpdate is converted through
		/// Runtime.toBool. Unknown keys fall through to the base class.
		/// </summary>
		public override     object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				switch (((int) (hash) )) {
					case 1442459816:
					{
						this.didUpdate = ((bool) (haxe.lang.Runtime.toBool(((object) (value) ))) );
						return value;
					}
					
					case 2083889678:
					{
						this.createButton = ((ngui.Button) (value) );
						return value;
					}
					
					case 2047967320:
					{
						this.language = ((model.Language) (((model.Language) (value) )) );
						return value;
					}
					
					case 1913071722:
					{
						this.languageButton = ((ngui.Button) (value) );
						return value;
					}
					
					case 65504549:
					{
						this.languageText = ((global::UILabel) (value) );
						return value;
					}
					
					case 19746143:
					{
						this.cancelCallback = ((haxe.lang.Function) (((haxe.lang.Function) (value) )) );
						return value;
					}
					
					case 521345804:
					{
						this.cancelButton = ((ngui.Button) (value) );
						return value;
					}
					
					case 294577698:
					{
						this.saveCallback = ((haxe.lang.Function) (((haxe.lang.Function) (value) )) );
						return value;
					}
					
					case 580513039:
					{
						this.saveButton = ((ngui.Button) (value) );
						return value;
					}
					
					case 55418791:
					{
						this.inviteOnlyButton = ((global::UIToggle) (value) );
						return value;
					}
					
					case 1291593710:
					{
						this.applicationOnlyButton = ((global::UIToggle) (value) );
						return value;
					}
					
					case 662490460:
					{
						this.openButton = ((global::UIToggle) (value) );
						return value;
					}
					
					case 1646021843:
					{
						this.motdTextEntry = ((ngui.TextField) (value) );
						return value;
					}
					
					case 969180051:
					{
						this.minLevelTextEntry = ((ngui.TextField) (value) );
						return value;
					}
					
					case 496426985:
					{
						this.descriptionTextEntry = ((ngui.TextField) (value) );
						return value;
					}
					
					case 1234851002:
					{
						this.nameTextEntry = ((ngui.TextField) (value) );
						return value;
					}
					
					case 2114782273:
					{
						this.m_languageSettingsUI = ((ngui.LanguageSettings) (value) );
						return value;
					}
					
					case 1713178487:
					{
						this.m_shared = ((object) (value) );
						return value;
					}
					
					default:
					{
						return base.__hx_setField(field, ((int) (hash) ), value, handleProperties);
					}
				}
				
			}
		}
		
		
		/// <summary>
		/// Runtime getter by name. Method keys return a new Closure bound to this instance, so the
		/// method can be stored and called later; field keys return the current value; anything
		/// else goes to the base class.
		/// </summary>
		public override     object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (((int) (hash) )) {
					case 621207051:
					{
						return new global::haxe.lang.Closure(this, "removeChangeListeners", 621207051);
					}
					
					case 2090903758:
					{
						return new global::haxe.lang.Closure(this, "addChangeListeners", 2090903758);
					}
					
					case 387942383:
					{
						return new global::haxe.lang.Closure(this, "onChange", 387942383);
					}
					
					case 2084625241:
					{
						return new global::haxe.lang.Closure(this, "onChangeOpen", 2084625241);
					}
					
					case 1815039069:
					{
						return new global::haxe.lang.Closure(this, "getSelectedRecruitmentStatus", 1815039069);
					}
					
					case 589592690:
					{
						return new global::haxe.lang.Closure(this, "visible", 589592690);
					}
					
					case 1604504423:
					{
						return new global::haxe.lang.Closure(this, "onChangeLanguage", 1604504423);
					}
					
					case 1472746647:
					{
						return new global::haxe.lang.Closure(this, "onLanguage", 1472746647);
					}
					
					case 400614393:
					{
						return new global::haxe.lang.Closure(this, "onCancel", 400614393);
					}
					
					case 1859621884:
					{
						return new global::haxe.lang.Closure(this, "onSave", 1859621884);
					}
					
					case 1535276228:
					{
						return new global::haxe.lang.Closure(this, "validationErrors", 1535276228);
					}
					
					case 884032934:
					{
						return new global::haxe.lang.Closure(this, "enableEdits", 884032934);
					}
					
					case 706751153:
					{
						return new global::haxe.lang.Closure(this, "setGuild", 706751153);
					}
					
					case 1442459816:
					{
						return this.didUpdate;
					}
					
					case 2083889678:
					{
						return this.createButton;
					}
					
					case 2047967320:
					{
						return this.language;
					}
					
					case 1913071722:
					{
						return this.languageButton;
					}
					
					case 65504549:
					{
						return this.languageText;
					}
					
					case 19746143:
					{
						return this.cancelCallback;
					}
					
					case 521345804:
					{
						return this.cancelButton;
					}
					
					case 294577698:
					{
						return this.saveCallback;
					}
					
					case 580513039:
					{
						return this.saveButton;
					}
					
					case 55418791:
					{
						return this.inviteOnlyButton;
					}
					
					case 1291593710:
					{
						return this.applicationOnlyButton;
					}
					
					case 662490460:
					{
						return this.openButton;
					}
					
					case 1646021843:
					{
						return this.motdTextEntry;
					}
					
					case 969180051:
					{
						return this.minLevelTextEntry;
					}
					
					case 496426985:
					{
						return this.descriptionTextEntry;
					}
					
					case 1234851002:
					{
						return this.nameTextEntry;
					}
					
					case 2114782273:
					{
						return this.m_languageSettingsUI;
					}
					
					case 1713178487:
					{
						return this.m_shared;
					}
					
					default:
					{
						return base.__hx_getField(field, ((int) (hash) ), throwErrors, isCheck, handleProperties);
					}
				}
				
			}
		}
		
		
		public override     double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			unchecked {
				switch (((int) (hash) )) {
					case 1713178487:
					{
						return ((double) (((double) (haxe.lang.Runtime.toDouble(this.m_shared))) ) );
					}
					
					default:
					{
						return base.__hx_getField_f(field, ((int) (hash) ), throwErrors, handleProperties);
					}
				}
				
			}
		}
		
		
		/// <summary>
		/// Runtime call by name. Arguments are taken by position from dynargs and converted to the
		/// parameter types. Methods with a result return it directly; void methods break out of the
		/// switch and reach the null return at the end.
		/// </summary>
		public override     object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			unchecked {
				switch (((int) (hash) )) {
					case 621207051:
					{
						this.removeChangeListeners();
						break;
					}
					
					
					case 2090903758:
					{
						this.addChangeListeners();
						break;
					}
					
					
					case 387942383:
					{
						this.onChange();
						break;
					}
					
					
					case 2084625241:
					{
						this.onChangeOpen();
						break;
					}
					
					
					case 1815039069:
					{
						return this.getSelectedRecruitmentStatus();
					}
					
					
					case 589592690:
					{
						this.visible(haxe.lang.Runtime.toBool(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 1604504423:
					{
						return this.onChangeLanguage(((model.Language) (((model.Language) (dynargs[0]) )) ));
					}
					
					case 1472746647:
					{
						return this.onLanguage();
					}
					
					case 400614393:
					{
						return this.onCancel();
					}
					
					case 1859621884:
					{
						return this.onSave();
					}
					
					case 1535276228:
					{
						return ((object) (this.validationErrors()) );
					}
					
					case 884032934:
					{
						this.enableEdits(((bool) (haxe.lang.Runtime.toBool(((object) (dynargs[0]) )))), ((bool) (haxe.lang.Runtime.toBool(((object) (dynargs[1]) ))) ));
						break;
					}
					
					
					case 706751153:
					{
						return this.setGuild(((model.entity.ModelEntity) (((model.entity.ModelEntity) (dynargs[0]) )) ));
					}
					
					default:
					{
						return base.__hx_invokeField(field, ((int) (hash) ), dynargs);
					}
				}
				
				// Result of every void method invoked through this dispatcher.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds the names of all 18 instance fields, then lets the base class append its own.
		/// </summary>
		public override     void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				baseArr.push("didUpdate");
				baseArr.push("createButton");
				baseArr.push("language");
				baseArr.push("languageButton");
				baseArr.push("languageText");
				baseArr.push("cancelCallback");
				baseArr.push("cancelButton");
				baseArr.push("saveCallback");
				baseArr.push("saveButton");
				baseArr.push("inviteOnlyButton");
				baseArr.push("applicationOnlyButton");
				baseArr.push("openButton");
				baseArr.push("motdTextEntry");
				baseArr.push("minLevelTextEntry");
				baseArr.push("descriptionTextEntry");
				baseArr.push("nameTextEntry");
				baseArr.push("m_languageSettingsUI");
				baseArr.push("m_shared");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Dynamic object whose settingsGroup, detailGroup and infoGroup fields hold the panel's
		/// GameObjects; it is read by name on every access.
		/// </summary>
		public    object m_shared;
		
		/// <summary>
		/// Language picker opened by onLanguage and removed again by onChangeLanguage.
		/// </summary>
		public    ngui.LanguageSettings m_languageSettingsUI;
		
		/// <summary>
		/// Name entry. Editable only in creation mode; in edit mode it is hidden and disabled but
		/// still holds the guild's name, so getText returns it there too.
		/// </summary>
		public    ngui.TextField nameTextEntry;
		
		public    ngui.TextField descriptionTextEntry;
		
		/// <summary>
		/// Integer entry whose value validationErrors requires to be between 1 and 50.
		/// </summary>
		public    ngui.TextField minLevelTextEntry;
		
		/// <summary>
		/// Message-of-the-day entry; whether it takes input depends on the requirement check, and
		/// its placeholder can show the unmet requirement.
		/// </summary>
		public    ngui.TextField motdTextEntry;
		
		/// <summary>
		/// The three recruitment toggles share group 1, so at most one is on at a time.
		/// </summary>
		public    global::UIToggle openButton;
		
		public    global::UIToggle applicationOnlyButton;
		
		public    global::UIToggle inviteOnlyButton;
		
		public    ngui.Button saveButton;
		
		/// <summary>
		/// Invoked by onSave for both the save and create buttons; its return value becomes
		/// onSave's result.
		/// </summary>
		public    global::haxe.lang.Function saveCallback;
		
		public    ngui.Button cancelButton;
		
		/// <summary>
		/// Invoked by onCancel; its return value is ignored.
		/// </summary>
		public    global::haxe.lang.Function cancelCallback;
		
		public    global::UILabel languageText;
		
		public    ngui.Button languageButton;
		
		/// <summary>
		/// Current language choice, set by setGuild and onChangeLanguage and passed to the picker
		/// as its starting value.
		/// </summary>
		public    model.Language language;
		
		/// <summary>
		/// Shown only in creation mode, carries the founding price, and runs the same onSave
		/// handler as saveButton.
		/// </summary>
		public    ngui.Button createButton;
		
		/// <summary>
		/// Set to true by onChange after any listened edit; false after construction.
		/// </summary>
		public    bool didUpdate;
	}
}
