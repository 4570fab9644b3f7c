/*
 * Drives the guild-finding panel: it fills the panel's labels from the locale component, switches
 * between a recommended list and a search list, and rebuilds the guild rows whenever a list is
 * supplied. The constructor reads the panel root from the dynamic field "mainGroup" of the shared
 * object, binds the buttons and text entry to onCreate, onSearch and onRecommendMode, and ends by
 * forcing Recommend mode. setMode and updateGuilds both end in _updateGuilds, which builds one row
 * per guild and routes row clicks to onSelect. User actions leave the class only through the three
 * callback fields, which the constructor leaves null. The __hx_ members give the Haxe runtime
 * name-and-hash access to the same fields and methods.
 */
using System;

namespace ngui.guild {
	public class GuildFindGroup : haxe.lang.HxObject {
		/// <summary>
		/// Dynamic object whose "mainGroup" field holds the panel's root GameObject; every lookup
		/// of the panel root goes through it at call time.
		/// </summary>
		public object m_shared;
		
		/// <summary>
		/// Last list received while in Recommend mode, redrawn each time setMode returns to
		/// Recommend; null until the first such updateGuilds call.
		/// </summary>
		public global::haxe.root.Array<object> m_recommendedGuilds;
		
		/// <summary>
		/// Starts at the enum's default value until the constructor's forced setMode call.
		/// </summary>
		public global::ngui.guild.GuildSearchMode m_mode;
		
		/// <summary>
		/// The "backButton Group" child, shown only in Search mode.
		/// </summary>
		public global::UnityEngine.GameObject m_searchHeader;
		
		public global::ngui.Button createButton;
		
		public global::haxe.lang.Function createCallback;
		
		public global::haxe.lang.Function searchCallback;
		
		public global::haxe.lang.Function selectCallback;
		
		public global::ngui.Button searchButton;
		
		public UILabel searchResultsField;
		
		public TextField searchTextEntry;
		
		public global::ngui.Button backButton;
		
		public GuildFindGroup(global::haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// Runs the real construction; the EmptyObject overload above skips it and leaves every
		/// field unset.
		/// </summary>
		public GuildFindGroup(object shared) {
			unchecked {
				global::ngui.guild.GuildFindGroup.__hx_ctor_ngui_guild_GuildFindGroup(this, shared);
			}
		}
		
		/// <summary>
		/// Lazily fetches the locale component and caches it in the shared static
		/// ngui.Locale.m_template. If the lookup result does not have index 1, the cache stays
		/// null, null is returned, and the next call tries again.
		/// </summary>
		private static global::model.component.locale.LocaleComponent getLocaleTemplate() {
			unchecked {
				if (global::ngui.Locale.m_template == null) {
					global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof (global::model.component.locale.LocaleComponent));
					if (result.index == 1) {
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
					}
					
				}
				
				return global::ngui.Locale.m_template;
			}
		}
		
		/// <summary>
		/// Order matters here: m_shared must be set before any "mainGroup" lookup.
		/// searchResultsField must be assigned before setMode runs at the end, because the
		/// Recommend branch writes to it.
		/// </summary>
		public static void __hx_ctor_ngui_guild_GuildFindGroup(global::ngui.guild.GuildFindGroup __temp_me1149, object shared) {
			unchecked {
				__temp_me1149.m_shared = shared;
				global::UnityEngine.Transform recommendationGroup = ((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(__temp_me1149.m_shared, "mainGroup", 865631302, true)) ).transform;
				// The create button calls onCreate through a runtime closure bound to this
				// instance.
				__temp_me1149.createButton = new global::ngui.Button(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(__temp_me1149.m_shared, "mainGroup", 865631302, true)) ), "btnCreateGuild", new global::haxe.lang.Closure(__temp_me1149, "onCreate", 1539071355), default(global::ngui.ButtonToggleType));
				__temp_me1149.createButton.setLabel(global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_create, null);
				((UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(__temp_me1149.m_shared, "mainGroup", 865631302, true)) ), "searchField", typeof (UILabel))) ).text = global::utils.LocaleUtils.translate(global::haxe.lang.Runtime.toInt(global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_message), null);
				((UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(__temp_me1149.m_shared, "mainGroup", 865631302, true)) ), "guildNameField", typeof (UILabel))) ).text = global::utils.LocaleUtils.translate(global::haxe.lang.Runtime.toInt(global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_join), null);
				// searchResultsField is kept in a field because setMode and updateGuilds rewrite
				// its text later, unlike the other labels, which are set once here.
				__temp_me1149.searchResultsField = ((UILabel) (((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(((global::UnityEngine.Transform) (((global::UnityEngine.Transform) (recommendationGroup.Find("resultsField"))) )), typeof (UILabel))) )) );
				__temp_me1149.searchResultsField.text = global::utils.LocaleUtils.translate(global::haxe.lang.Runtime.toInt(global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_recommended), null);
				global::UnityEngine.GameObject textEntry = ((global::UnityEngine.Component) (((global::UnityEngine.Transform) (((global::UnityEngine.Transform) (recommendationGroup.Find("textEntry"))) )) )).gameObject;
				// The entry is built with the number 32 and the locale's default search text as
				// its initial content.
				__temp_me1149.searchTextEntry = new TextField(textEntry, 32, global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_default_search_text, default(global::haxe.lang.Null<TextFieldType>), default(global::ngui.UI));
				// Pressing submit in the text entry and clicking the search button both run
				// onSearch, so both paths behave the same.
				__temp_me1149.searchTextEntry.addSubmitListener(new global::haxe.lang.Closure(__temp_me1149, "onSearch", 1118082535));
				__temp_me1149.searchButton = new global::ngui.Button(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(__temp_me1149.m_shared, "mainGroup", 865631302, true)) ), "btnSearch", new global::haxe.lang.Closure(__temp_me1149, "onSearch", 1118082535), default(global::ngui.ButtonToggleType));
				__temp_me1149.searchButton.setLabel(global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_search, null);
				((UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(__temp_me1149.m_shared, "mainGroup", 865631302, true)) ), "instructionField", typeof (UILabel))) ).text = global::utils.LocaleUtils.translate(global::haxe.lang.Runtime.toInt(global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_instructions), null);
				((UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(__temp_me1149.m_shared, "mainGroup", 865631302, true)) ), "tabGroup/levelField", typeof (UILabel))) ).text = global::utils.LocaleUtils.translate(global::haxe.lang.Runtime.toInt(global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_tab_level), null);
				((UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(__temp_me1149.m_shared, "mainGroup", 865631302, true)) ), "tabGroup/nameField", typeof (UILabel))) ).text = global::utils.LocaleUtils.translate(global::haxe.lang.Runtime.toInt(global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_tab_name), null);
				((UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(__temp_me1149.m_shared, "mainGroup", 865631302, true)) ), "tabGroup/minlvlField", typeof (UILabel))) ).text = global::utils.LocaleUtils.translate(global::haxe.lang.Runtime.toInt(global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_tab_min_level), null);
				((UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(__temp_me1149.m_shared, "mainGroup", 865631302, true)) ), "tabGroup/languageField", typeof (UILabel))) ).text = global::utils.LocaleUtils.translate(global::haxe.lang.Runtime.toInt(global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_tab_language), null);
				((UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(__temp_me1149.m_shared, "mainGroup", 865631302, true)) ), "tabGroup/typeField", typeof (UILabel))) ).text = global::utils.LocaleUtils.translate(global::haxe.lang.Runtime.toInt(global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_tab_recruitment), null);
				// The back button lives inside this header object, so hiding the header also hides
				// the way back to Recommend mode.
				__temp_me1149.m_searchHeader = ((global::UnityEngine.Component) (((global::UnityEngine.Transform) (((global::UnityEngine.Transform) (recommendationGroup.Find("backBtnGroup"))) )) )).gameObject;
				__temp_me1149.backButton = new global::ngui.Button(__temp_me1149.m_searchHeader, "btnBack", new global::haxe.lang.Closure(__temp_me1149, "onRecommendMode", 333043680), default(global::ngui.ButtonToggleType));
				// Force is true because m_mode may already hold the Recommend value from its
				// default. Without it setMode would return early, and the header state and results
				// label would never be set. m_recommendedGuilds is still null here, so the list
				// starts empty.
				__temp_me1149.setMode(global::ngui.guild.GuildSearchMode.Recommend, new global::haxe.lang.Null<bool>(true, true));
			}
		}
		
		/// <summary>
		/// Builds an instance without running the constructor body; all fields stay null or
		/// default.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::ngui.guild.GuildFindGroup(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// arr[0] is used as the shared object and the full constructor runs.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.guild.GuildFindGroup(((object) (arr[0]) ));
		}
		
		/// <summary>
		/// Redraws the list for the chosen mode and shows the back header only in Search mode. With
		/// force missing it defaults to false, so calling with the current mode does nothing. For
		/// example, calling onSearch twice keeps the second call from wiping results that have
		/// already arrived.
		/// </summary>
		public virtual void setMode(global::ngui.guild.GuildSearchMode mode, global::haxe.lang.Null<bool> force) {
			unchecked {
				global::haxe.lang.Null<bool> forceValue = ( ( ! force.hasValue ) ? new global::haxe.lang.Null<bool>(false, true) : force );
				if (( ! forceValue.@value && ( this.m_mode == mode ) )) {
					return;
				}
				
				// The mode is stored before the switch so that _updateGuilds and any later
				// updateGuilds call see the new mode.
				this.m_mode = ((global::ngui.guild.GuildSearchMode) (mode) );
				global::ngui.guild.GuildSearchMode __temp_odecpt586 = ((global::ngui.guild.GuildSearchMode) (this.m_mode) );
				switch (__temp_odecpt586) {
					case global::ngui.guild.GuildSearchMode.Recommend:
					{
						this.searchResultsField.text = global::utils.LocaleUtils.translate(global::haxe.lang.Runtime.toInt(global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_recommended), null);
						// The recommended list is redrawn from the cache instead of being fetched
						// again. If it was never set, the null becomes an empty list.
						this._updateGuilds(((global::haxe.root.Array<object>) (this.m_recommendedGuilds) ));
						break;
					}
					
					
					case global::ngui.guild.GuildSearchMode.Search:
					{
						// Entering Search clears the rows. New rows appear only when updateGuilds
						// is called with results.
						this._updateGuilds(default(global::haxe.root.Array<object>));
						break;
					}
					
				}
				
				// The header is active exactly when the mode is Search.
				this.m_searchHeader.SetActive(global::haxe.root.Type.enumEq<global::ngui.guild.GuildSearchMode>(this.m_mode, global::ngui.guild.GuildSearchMode.Search));
			}
		}
		
		/// <summary>
		/// Shows or hides the whole panel by toggling the shared root object.
		/// </summary>
		public virtual void visible(bool isVisible) {
			unchecked {
				((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(this.m_shared, "mainGroup", 865631302, true)) ).SetActive(isVisible);
			}
		}
		
		/// <summary>
		/// Returns Success whether or not createCallback is set.
		/// </summary>
		public virtual global::model.Result onCreate() {
			unchecked {
				if (this.createCallback != null) {
					this.createCallback.__hx_invoke0_o();
				}
				
				return ((global::model.Nothing) (global::model.Nothing.Success) );
			}
		}
		
		/// <summary>
		/// The mode switch runs before the callback. A synchronous callback that calls updateGuilds
		/// therefore already finds m_mode set to Search, gets the search-results label, and its
		/// list is not cached as recommended.
		/// </summary>
		public virtual global::model.Result onSearch() {
			unchecked {
				this.setMode(global::ngui.guild.GuildSearchMode.Search, default(global::haxe.lang.Null<bool>));
				if (this.searchCallback != null) {
					// The entry's current text is passed to the callback as a string.
					this.searchCallback.__hx_invoke1_o(((double) (0) ), global::haxe.lang.Runtime.toString(this.searchTextEntry.getText()));
				}
				
				return ((global::model.Nothing) (global::model.Nothing.Success) );
			}
		}
		
		/// <summary>
		/// Bound to the back button. It uses the unforced setMode, so nothing happens if the panel
		/// is already in Recommend mode.
		/// </summary>
		public virtual global::model.Result onRecommendMode() {
			unchecked {
				this.setMode(global::ngui.guild.GuildSearchMode.Recommend, default(global::haxe.lang.Null<bool>));
				return ((global::model.Nothing) (global::model.Nothing.Success) );
			}
		}
		
		/// <summary>
		/// Invoked by each GuildListEntry with the clicked guild's ID. Without a selectCallback,
		/// the click is ignored and nothing is tracked.
		/// </summary>
		public virtual void onSelect(string guildID) {
			unchecked {
				if (this.selectCallback != null) {
					this.selectCallback.__hx_invoke1_o(((double) (0) ), guildID);
					// The tracker's flag records whether the selection came from search results
					// (true) or from recommendations (false), based on the current mode.
					global::model.service.tracking.GuildShowInfoFunnelTracker __temp_tracker74 = new global::model.service.tracking.GuildShowInfoFunnelTracker(( this.m_mode == global::ngui.guild.GuildSearchMode.Search ), guildID);
					__temp_tracker74.dispatch(((global::model.service.tracking.TrackingFilter) (global::model.service.tracking.TrackingFilter.ClientOnly) ), default(global::haxe.lang.Null<double>), default(string), default(string));
				}
				
			}
		}
		
		/// <summary>
		/// Accepts a list for the current mode and returns the number of rows built. In Recommend
		/// mode the list is cached and the label is left alone. In Search mode the list is not
		/// cached, and the label shows the results text or the empty-results text.
		/// </summary>
		public virtual int updateGuilds(global::haxe.root.Array<object> guilds) {
			unchecked {
				global::ngui.guild.GuildSearchMode __temp_odecpt587 = ((global::ngui.guild.GuildSearchMode) (this.m_mode) );
				switch (__temp_odecpt587) {
					case global::ngui.guild.GuildSearchMode.Recommend:
					{
						// Caching here lets a later onRecommendMode redraw these guilds without
						// another fetch.
						this.m_recommendedGuilds = ((global::haxe.root.Array<object>) (guilds) );
						break;
					}
					
					
					case global::ngui.guild.GuildSearchMode.Search:
					{
						// Null and zero-length lists both get the empty-results text. For example,
						// [] shows the empty text and returns 0, while a list of 2 guilds shows
						// the results text and returns 2.
						if (( ( guilds != default(global::haxe.root.Array<object>) ) && (guilds.length > 0) )) {
							this.searchResultsField.text = global::utils.LocaleUtils.translate(global::haxe.lang.Runtime.toInt(global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_search_results), null);
						}
						else {
							this.searchResultsField.text = global::utils.LocaleUtils.translate(global::haxe.lang.Runtime.toInt(global::ngui.guild.GuildFindGroup.getLocaleTemplate().guild_find_search_results_empty), null);
						}
						
						break;
					}
					
				}
				
				return ((int) (this._updateGuilds(guilds)) );
			}
		}
		
		/// <summary>
		/// Rebuilds the rows under "guildList" and returns their count. Null becomes an empty list,
		/// so the rows are cleared and 0 is returned.
		/// </summary>
		public virtual int _updateGuilds(global::haxe.root.Array<object> guilds) {
			unchecked {
				if (guilds == default(global::haxe.root.Array<object>)) {
					guilds = new global::haxe.root.Array<object>(new object[]{});
				}
				
				// setupList is asked for guilds.length rows from the "guildEntry" template, laid
				// out vertically. Its returned list is indexed in step with guilds, so both must
				// have the same length.
				global::haxe.root.Array<object> list = ((global::haxe.root.Array<object>) (global::ngui.UIUtils.setupList(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(this.m_shared, "mainGroup", 865631302, true)) ).gameObject, "guildList", "guildEntry", guilds.length, global::ngui.UIListMovement.Vertical, default(global::haxe.lang.Null<bool>))) );
				int i = 0;
				int _g1 = guilds.length;
				while (( i < _g1 )) {
					// index is copied before i is incremented, so the row and its guild are both
					// read at the original position.
					int index = i;
					i = ( i + 1 );
					// Each row gets its own closure to onSelect, so any row click reports that
					// row's guild ID to this panel.
					global::ngui.guild.GuildListEntry entry = new global::ngui.guild.GuildListEntry(((global::UnityEngine.GameObject) (list[index]) ), new global::haxe.lang.Closure(this, "onSelect", 1239421307));
					// Every element is cast to GuildInfo, so the list must hold only GuildInfo
					// objects.
					entry.setGuildInfo(((global::model.db.GuildInfo) (guilds[index]) ));
				}
				
				return global::haxe.lang.Runtime.toInt(guilds.length);
			}
		}
		
		/// <summary>
		/// Numeric setter used by the runtime; only m_shared is handled here, and the value is
		/// stored as a boxed double. Every other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string __temp_field1123, int __temp_hash1124, double __temp_value1125, bool handleProperties) {
			unchecked {
				switch (__temp_hash1124) {
					case 1713178487:
					{
						this.m_shared = ((object) (__temp_value1125) );
						return ((double) (__temp_value1125) );
					}
					
					
					default:
					{
						return base.__hx_setField_f(__temp_field1123, __temp_hash1124, __temp_value1125, handleProperties);
					}
					
				}
				
			}
		}
		
		/// <summary>
		/// Dynamic setter keyed by the field-name hash. It writes the field directly, so setting
		/// m_mode this way changes the stored mode without the UI refresh that setMode performs.
		/// </summary>
		public override object __hx_setField(string __temp_field1155, int __temp_hash1156, object __temp_value1157, bool handleProperties) {
			unchecked {
				switch (__temp_hash1156) {
					case 409618297:
					{
						this.backButton = ((global::ngui.Button) (__temp_value1157) );
						return __temp_value1157;
					}
					
					
					case 270801917:
					{
						this.searchTextEntry = ((TextField) (__temp_value1157) );
						return __temp_value1157;
					}
					
					
					case 373610348:
					{
						this.searchResultsField = ((UILabel) (__temp_value1157) );
						return __temp_value1157;
					}
					
					
					case 1042674554:
					{
						this.searchButton = ((global::ngui.Button) (__temp_value1157) );
						return __temp_value1157;
					}
					
					
					case 1480117473:
					{
						this.selectCallback = ((global::haxe.lang.Function) (__temp_value1157) );
						return __temp_value1157;
					}
					
					
					case 754556237:
					{
						this.searchCallback = ((global::haxe.lang.Function) (__temp_value1157) );
						return __temp_value1157;
					}
					
					
					case 1363220705:
					{
						this.createCallback = ((global::haxe.lang.Function) (__temp_value1157) );
						return __temp_value1157;
					}
					
					
					case 2083889678:
					{
						this.createButton = ((global::ngui.Button) (__temp_value1157) );
						return __temp_value1157;
					}
					
					
					case 662744423:
					{
						this.m_searchHeader = ((global::UnityEngine.GameObject) (__temp_value1157) );
						return __temp_value1157;
					}
					
					
					case 274219957:
					{
						// The incoming value must be a boxed int, which is cast to the mode enum.
						this.m_mode = ((global::ngui.guild.GuildSearchMode) (((int) (__temp_value1157) )) );
						return __temp_value1157;
					}
					
					
					case 1282440329:
					{
						// The incoming value is converted through Array.__hx_cast before it is
						// stored as the recommended cache.
						this.m_recommendedGuilds = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (__temp_value1157) ))) )) );
						return __temp_value1157;
					}
					
					
					case 1713178487:
					{
						this.m_shared = ((object) (__temp_value1157) );
						return __temp_value1157;
					}
					
					
					default:
					{
						return base.__hx_setField(__temp_field1155, __temp_hash1156, __temp_value1157, handleProperties);
					}
					
				}
				
			}
		}
		
		/// <summary>
		/// Dynamic getter keyed by the field-name hash. Fields return their current value. Methods
		/// return a new Closure bound to this instance on every call, so two lookups of the same
		/// method give different objects.
		/// </summary>
		public override object __hx_getField(string __temp_field1110, int __temp_hash1111, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (__temp_hash1111) {
					case 1239421307:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onSelect", 1239421307)) );
					}
					
					
					case 881849640:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "_updateGuilds", 881849640)) );
					}
					
					
					case 1377919561:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "updateGuilds", 1377919561)) );
					}
					
					
					case 409618297:
					{
						return ((object) (this.backButton) );
					}
					
					
					case 270801917:
					{
						return ((object) (this.searchTextEntry) );
					}
					
					
					case 373610348:
					{
						return ((object) (this.searchResultsField) );
					}
					
					
					case 1042674554:
					{
						return ((object) (this.searchButton) );
					}
					
					
					case 1480117473:
					{
						return ((object) (this.selectCallback) );
					}
					
					
					case 754556237:
					{
						return ((object) (this.searchCallback) );
					}
					
					
					case 1363220705:
					{
						return ((object) (this.createCallback) );
					}
					
					
					case 2083889678:
					{
						return ((object) (this.createButton) );
					}
					
					
					case 662744423:
					{
						return ((object) (this.m_searchHeader) );
					}
					
					
					case 274219957:
					{
						return ((global::ngui.guild.GuildSearchMode) (this.m_mode) );
					}
					
					
					case 1282440329:
					{
						return ((global::haxe.root.Array<object>) (this.m_recommendedGuilds) );
					}
					
					
					case 1713178487:
					{
						return ((object) (this.m_shared) );
					}
					
					
					case 589592690:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "visible", 589592690)) );
					}
					
					
					case 233116709:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setMode", 233116709)) );
					}
					
					
					case 1118082535:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onSearch", 1118082535)) );
					}
					
					
					case 1539071355:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onCreate", 1539071355)) );
					}
					
					
					case 333043680:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onRecommendMode", 333043680)) );
					}
					
					
					default:
					{
						return base.__hx_getField(__temp_field1110, __temp_hash1111, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		/// <summary>
		/// Numeric getter; m_shared is converted to a double, and every other hash goes to the base
		/// class.
		/// </summary>
		public override double __hx_getField_f(string __temp_field1122, int __temp_hash1123, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (__temp_hash1123) {
					case 1713178487:
					{
						return ((double) (((double) (global::haxe.lang.Runtime.toDouble(this.m_shared)) )) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(__temp_field1122, __temp_hash1123, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		/// <summary>
		/// Dynamic call dispatch keyed by the method hash, with arguments read from dynargs in
		/// declaration order. Methods that return a value return it directly. The void ones
		/// (onSelect, visible, setMode) break out of the switch and end at the final null.
		/// </summary>
		public override object __hx_invokeField(string __temp_field1132, int __temp_hash1133, global::haxe.root.Array dynargs) {
			unchecked {
				switch (__temp_hash1133) {
					case 881849640:
					{
						return this._updateGuilds(((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) )) ));
					}
					
					
					case 1377919561:
					{
						return this.updateGuilds(((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) )) ));
					}
					
					
					case 1239421307:
					{
						this.onSelect(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 589592690:
					{
						this.visible(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 233116709:
					{
						// dynargs[0] must be a boxed int for the mode. A null second argument
						// becomes a Null<bool> without a value, which setMode treats as force
						// false.
						this.setMode(((global::ngui.guild.GuildSearchMode) (((int) (dynargs[0]) )) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
						break;
					}
					
					
					case 1118082535:
					{
						return this.onSearch();
					}
					
					
					case 1539071355:
					{
						return this.onCreate();
					}
					
					
					case 333043680:
					{
						return this.onRecommendMode();
					}
					
					
					default:
					{
						return base.__hx_invokeField(__temp_field1132, __temp_hash1133, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		/// <summary>
		/// Adds this class's field names to the caller's array, then lets the base class add its
		/// own, so the list holds every field name from this class and its base.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("backButton");
				baseArr.push("searchTextEntry");
				baseArr.push("searchResultsField");
				baseArr.push("searchButton");
				baseArr.push("selectCallback");
				baseArr.push("searchCallback");
				baseArr.push("createCallback");
				baseArr.push("createButton");
				baseArr.push("m_searchHeader");
				baseArr.push("m_mode");
				baseArr.push("m_recommendedGuilds");
				baseArr.push("m_shared");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
