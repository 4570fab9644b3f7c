/*
 * Binds one guild-inventory row in the UI to an item entity and handles that row's Give button.
 * The constructor stores the row GameObject and owning GuildInventory, hides the buy button and
 * labels the give button. setData then fills the item name, icon and guild-held amount, and starts
 * an asynchronous texture load through the owner's resource domain. onClickGive checks the local
 * player's guild rank and opens either a GuildGift popup or a rank notification. The small
 * Function classes after the main class carry the texture-load callbacks and popup result
 * handlers; onClickGive reads m_data, so it relies on setData having run first.
 */
namespace ngui.guild {
	public class GuildInventoryObject : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject {
		/// <summary>
		/// Constructor taking the empty marker sets no fields; __hx_createEmpty uses it to build an
		/// instance without running the real setup.
		/// </summary>
		public GuildInventoryObject(haxe.lang.EmptyObject empty) {
		}
		
		
		public GuildInventoryObject(UnityEngine.GameObject gameObject, global::ngui.guild.GuildInventory guildInventory) {
			unchecked {
				global::ngui.guild.GuildInventoryObject.__hx_ctor_ngui_guild_GuildInventoryObject(this, gameObject, guildInventory);
			}
		}
		
		
		/// <summary>
		/// Shared constructor body. gameObject is stored first because the findGameObject lookup
		/// and the Button both search under it.
		/// </summary>
		public static void __hx_ctor_ngui_guild_GuildInventoryObject(global::ngui.guild.GuildInventoryObject __temp_me1153, UnityEngine.GameObject gameObject, global::ngui.guild.GuildInventory guildInventory) {
			unchecked {
				__temp_me1153.gameObject = gameObject;
				__temp_me1153.m_guildInventory = guildInventory;
				// The buy button of this layout is hidden here; this row only offers giving.
				global::utils.UnityUtils.findGameObject(__temp_me1153.gameObject, "btnBuy").SetActive(false);
				// The Closure binds onClickGive by name and hash 1168596250, the same hash that
				// __hx_getField and __hx_invokeField below match for that method.
				__temp_me1153.m_giveButton = new global::ngui.Button(__temp_me1153.gameObject, "btnGive", ((haxe.lang.Function) (new haxe.lang.Closure(__temp_me1153, "onClickGive", 1168596250)) ), ((global::ngui.ButtonToggleType) (null) ));
				global::model.component.locale.LocaleComponent templateToLocalize = default(global::model.component.locale.LocaleComponent);
				// Lazily caches the locale singleton in Locale.m_template. Only a Result with
				// index 1 fills the cache; any other result leaves it unchanged.
				if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
					{
						global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
						switch (_g.index) {
							case 1:
							{
								global::model.component.locale.LocaleComponent comp = ((global::model.component.locale.LocaleComponent) (_g.@params[0]) );
								{
									global::ngui.Locale.m_template = comp;
								}
								break;
							}
							
							
						}
					}
				}
				templateToLocalize = global::ngui.Locale.m_template;
				__temp_me1153.m_giveButton.setLabel(templateToLocalize.guild_gift_btn_give, default(global::haxe.root.Array<object>));
				__temp_me1153.m_giveButton.setShowing(true);
			}
		}
		
		
		/// <summary>
		/// Reflection factory that builds an instance through the empty constructor, skipping all
		/// setup.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				return new global::ngui.guild.GuildInventoryObject(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Reflection factory taking constructor arguments by position: arr[0] is the GameObject
		/// and arr[1] the GuildInventory.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr) {
			unchecked {
				return new global::ngui.guild.GuildInventoryObject(((UnityEngine.GameObject) (arr[0]) ), ((global::ngui.guild.GuildInventory) (arr[1]) ));
			}
		}
		
		
		/// <summary>
		/// Fills the row from an item entity. It returns Nothing.Success, or an Error Result if the
		/// guild amount lookup fails. In that case the name and icon request have already been
		/// made, but the amount label is untouched and the row is not activated. The icon itself is
		/// set later by the texture callback.
		/// </summary>
		public virtual global::model.Result setData(global::model.entity.ModelEntity item) {
			unchecked {
				// m_data is stored first, so onClickGive sees this item even when this method
				// returns early with an error.
				this.m_data = item;
				global::model.component.item.ItemComponent itemComponent = default(global::model.component.item.ItemComponent);
				global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
				// Reads the ItemComponent straight from the entity's type map when it is present
				// there, and falls back to getComponent_ otherwise.
				if (item.m_componentTypeMap.exists(itemType)) {
					itemComponent = ((global::model.component.item.ItemComponent) (((object) (((global::model.component.ModelComponent) (item.m_componentTypeMap.@get(itemType).value) )) )) );
				}
				else {
					itemComponent = ((global::model.component.item.ItemComponent) (item.getComponent_<object>(itemType)) );
				}
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "itemNameField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(itemComponent.name, default(global::haxe.root.Array<object>));
				bool hasPack = item.hasComponent(typeof(global::model.component.pack.PackComponent));
				// Icon path is the store layout folder plus the item's guildInventoryIcon; for
				// example, an icon value of "gem" gives "UI/Layouts/store/gem".
				string bgPath = haxe.lang.Runtime.concat("UI/Layouts/store/", itemComponent.guildInventoryIcon);
				{
					// The resource domain keeps a per-id count of loads in flight in
					// m_loadingResources. The count is raised before getResource_ is called. The
					// wrapping callback later lowers it and then passes the Result on to the
					// function that sets the texture.
					global::utils.ResourceDomain this1 = this.m_guildInventory.getUIDomain();
					string id = ((string) (bgPath) );
					haxe.lang.Function __return = ((haxe.lang.Function) (new global::ngui.guild.GuildInventoryObject_setData_200__Fun_0(((global::UITexture) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "cardIcon", typeof(global::UITexture))) ), ((string) (bgPath) ))) );
					global::utils.ResourceDomain _g11 = this1;
					// A missing id counts as 0. A first request for a path therefore stores 1, and
					// a second overlapping request for the same path stores 2.
					int _g21 = ( (( this1.m_loadingResources.exists(((string) (id) )) )) ? (this1.m_loadingResources.@get(((string) (id) )).value) : (default(int)) );
					int _g3 = (_g21 + 1);
					this1.m_loadingResources.@set(((string) (id) ), ((int) (_g3) ));
					this1.getResource_<object>(((string) (id) ), typeof(global::UnityEngine.Texture2D), null, ((haxe.lang.Function) (new global::ngui.guild.GuildInventoryObject_setData_200__Fun(((string) (id) ), ((global::utils.ResourceDomain) (_g11) ), ((haxe.lang.Function) (__return) )))));
				}
				// amount stays 0 unless the inventory lookup below succeeds.
				int amount = 0;
				if (( global::model.system.InventorySystem.m_instance == default(global::model.system.InventorySystem) )) {
					global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
				}
				{
					// Counts the item's template ID with the guild as owner, not the player. Index
					// 0 carries an error string, and index 1 carries the count.
					global::model.Result _g5 = global::model.system.InventorySystem.m_instance.getAmountByTemplateID(((string) (item.templateID) ), global::model.system.InventoryOwner.Guild);
					switch (_g5.index) {
						case 0:
						{
							string e1 = haxe.lang.Runtime.toString(_g5.@params[0]);
							return global::model.Result.Error(e1);
						}
						
						
						case 1:
						{
							int a = ((int) (haxe.lang.Runtime.toInt(_g5.@params[0])) );
							{
								amount = a;
							}
							break;
						}
						
						
					}
				}
				// Pack items and other items use different locale templates for the amount text,
				// selected by whether the entity has a PackComponent.
				int countTemplate = default(int);
				if (hasPack) {
					global::model.component.locale.LocaleComponent packLocale = default(global::model.component.locale.LocaleComponent);
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						{
							global::model.Result _g6 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g6.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent comp = ((global::model.component.locale.LocaleComponent) (_g6.@params[0]) );
									{
										global::ngui.Locale.m_template = comp;
									}
									break;
								}
								
								
							}
						}
					}
					packLocale = global::ngui.Locale.m_template;
					countTemplate = packLocale.guild_inventory_pack_count;
				}
				else {
					global::model.component.locale.LocaleComponent currencyLocale = default(global::model.component.locale.LocaleComponent);
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						{
							global::model.Result _g7 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g7.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent comp1 = ((global::model.component.locale.LocaleComponent) (_g7.@params[0]) );
									{
										global::ngui.Locale.m_template = comp1;
									}
									break;
								}
								
								
							}
						}
					}
					currencyLocale = global::ngui.Locale.m_template;
					countTemplate = currencyLocale.guild_inventory_currency_count;
				}
				// For packs, the currency icon is hidden and the raw count is passed as an Integer
				// parameter. Otherwise the count is preformatted by UIUtils.formatInt and passed
				// as a String parameter, and the currency sprite is set from itemComponent.icon.
				if (hasPack) {
					global::utils.UnityUtils.findGameObject(this.gameObject, "currencyGroup/currencyIcon").SetActive(false);
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "currencyGroup/amountField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(countTemplate, new haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(((int) (amount) ))}));
				}
				else {
					string amountStr = global::ngui.UIUtils.formatInt(((int) (amount) ));
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "currencyGroup/amountField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(countTemplate, new haxe.root.Array<object>(new object[]{global::utils.StringParams.String(amountStr)}));
					((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "currencyGroup/currencyIcon", typeof(global::UISprite))) ).spriteName = itemComponent.icon;
				}
				// The row is activated only after every field has been filled.
				this.gameObject.SetActive(true);
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Handles a Give click. It gets the player ID from the session service and the player's
		/// guild from GuildSystem, then looks up the player's GuildMemberInfo in the guild
		/// component's members map. It returns an Error Result if the guild lookup fails; otherwise
		/// it shows one popup and returns Nothing.Success.
		/// </summary>
		public virtual global::model.Result onClickGive() {
			unchecked {
				global::ngui.guild.GuildInventoryObject _gthis = this;
				if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				string playerId = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
				global::model.entity.ModelEntity guild = default(global::model.entity.ModelEntity);
				if (( global::model.system.GuildSystem.m_instance == default(global::model.system.GuildSystem) )) {
					global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
				}
				{
					global::model.Result _g = global::model.system.GuildSystem.m_instance.getPlayerGuild();
					switch (_g.index) {
						case 0:
						{
							string e = haxe.lang.Runtime.toString(_g.@params[0]);
							return global::model.Result.Error(e);
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity g = ((global::model.entity.ModelEntity) (_g.@params[0]) );
							{
								guild = g;
							}
							break;
						}
						
						
					}
				}
				global::model.component.guild.GuildComponent guildComponent = default(global::model.component.guild.GuildComponent);
				global::System.Type guildType = typeof(global::model.component.guild.GuildComponent);
				// Same type-map-then-getComponent_ lookup as in setData, here for the guild's
				// GuildComponent.
				if (guild.m_componentTypeMap.exists(guildType)) {
					guildComponent = ((global::model.component.guild.GuildComponent) (((object) (((global::model.component.ModelComponent) (guild.m_componentTypeMap.@get(guildType).value) )) )) );
				}
				else {
					guildComponent = ((global::model.component.guild.GuildComponent) (guild.getComponent_<object>(guildType)) );
				}
				// The membership entry is keyed by the session player ID.
				global::model.component.guild.GuildMemberInfo player = ((global::model.component.guild.GuildMemberInfo) (guildComponent.members.@get(((string) (playerId) )).value) );
				// Only the Leader and Officer ranks may gift; every other rank falls to the
				// default case.
				bool canGift = false;
				{
					global::model.component.guild.GuildRank _g1 = player.rank;
					switch (_g1) {
						case global::model.component.guild.GuildRank.Leader:
						case global::model.component.guild.GuildRank.Officer:
						{
							canGift = true;
							break;
						}
						
						
						default:
						{
							canGift = false;
							break;
						}
						
						
					}
				}
				// Players who may not gift get a notification. Its title and message come from the
				// locale template, and its OK label comes from the preload locale.
				if ( ! (canGift) ) {
					global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						{
							global::model.Result _g2 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g2.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent comp = ((global::model.component.locale.LocaleComponent) (_g2.@params[0]) );
									{
										global::ngui.Locale.m_template = comp;
									}
									break;
								}
								
								
							}
						}
					}
					// locale and localeTemplate both end up holding the same cached
					// Locale.m_template; the second lookup runs only if the first left the cache
					// null.
					locale = global::ngui.Locale.m_template;
					global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						{
							global::model.Result _g4 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g4.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent comp1 = ((global::model.component.locale.LocaleComponent) (_g4.@params[0]) );
									{
										global::ngui.Locale.m_template = comp1;
									}
									break;
								}
								
								
							}
						}
					}
					localeTemplate = global::ngui.Locale.m_template;
					global::model.component.locale.PreloadLocaleComponent templatePreload = default(global::model.component.locale.PreloadLocaleComponent);
					if (( global::ngui.Locale.m_preload == default(global::model.component.locale.PreloadLocaleComponent) )) {
						{
							global::model.Result _g6 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(string), typeof(global::model.component.locale.PreloadLocaleComponent));
							switch (_g6.index) {
								case 1:
								{
									global::model.component.locale.PreloadLocaleComponent comp2 = ((global::model.component.locale.PreloadLocaleComponent) (_g6.@params[0]) );
									{
										global::ngui.Locale.m_preload = comp2;
									}
									break;
								}
								
								
							}
						}
					}
					templatePreload = global::ngui.Locale.m_preload;
					// The no-op OK callback is one shared instance, kept in __hx_current and
					// created on first use.
					global::ngui.guild.GuildInventoryObject_onClickGive_244__Fun doNothing = ( ( global::ngui.guild.GuildInventoryObject_onClickGive_244__Fun.__hx_current != null ) ? (global::ngui.guild.GuildInventoryObject_onClickGive_244__Fun.__hx_current) : (global::ngui.guild.GuildInventoryObject_onClickGive_244__Fun.__hx_current = ((global::ngui.guild.GuildInventoryObject_onClickGive_244__Fun) (new global::ngui.guild.GuildInventoryObject_onClickGive_244__Fun()) )) );
					if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					// The notification is shown with true as the flag and ErrorGameMode.onResult
					// as the result handler.
					global::ngui.PopupManager.s_instance.@show<object>(((global::ngui.UI) (new global::ngui.Notification(locale.guild_gift_bad_rank_title, ((haxe.root.Array<object>) (default(haxe.root.Array<object>)) ), localeTemplate.guild_gift_bad_rank, ((haxe.root.Array<object>) (default(haxe.root.Array<object>)) ), templatePreload.button_ok, ((haxe.lang.Function) (doNothing) ), ((haxe.lang.Null<int>) (default(haxe.lang.Null<int>)) ), ((haxe.lang.Function) (default(haxe.lang.Function)) ), ((haxe.lang.Function) (default(haxe.lang.Function)) ), ((global::ngui.NotificationUIType) (default(global::ngui.NotificationUIType)) ))) ), new haxe.lang.Null<bool>(true, true), ((haxe.lang.Function) (new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140)) ));
				}
				else {
					// GuildGift receives the template ID of the item last set through setData,
					// plus a closure to the owning inventory's refresh method.
					global::ngui.guild.GuildGift gift = new global::ngui.guild.GuildGift(((string) (this.m_data.templateID) ), ((haxe.lang.Function) (new haxe.lang.Closure(this.m_guildInventory, "refresh", 1830869467)) ));
					if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					// When the gift popup reports its Result, the handler stores this gift on the
					// owning inventory unless ErrorGameMode.onResult flags an error.
					global::ngui.PopupManager.s_instance.@show<object>(((global::ngui.UI) (gift) ), new haxe.lang.Null<bool>(true, true), ((haxe.lang.Function) (new global::ngui.guild.GuildInventoryObject_onClickGive_248__Fun(((global::ngui.guild.GuildGift) (gift) ), ((global::ngui.guild.GuildInventoryObject) (_gthis) ))) ));
				}
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Reflective field writes dispatch on the field-name hash, casting value to the field's
		/// type and returning it. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1471506513:
					{
						this.gameObject = ((UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 129175669:
					{
						this.m_giveButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 173721212:
					{
						this.m_data = ((global::model.entity.ModelEntity) (value) );
						return value;
					}
					
					
					case 714150203:
					{
						this.m_guildInventory = ((global::ngui.guild.GuildInventory) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
					
				}
			}
		}
		
		
		/// <summary>
		/// Reflective reads: method hashes return a new Closure bound to this instance, and field
		/// hashes return the current value.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1168596250:
					{
						return new haxe.lang.Closure(this, "onClickGive", 1168596250);
					}
					
					
					case 132617964:
					{
						return new haxe.lang.Closure(this, "setData", 132617964);
					}
					
					
					case 1471506513:
					{
						return this.gameObject;
					}
					
					
					case 129175669:
					{
						return this.m_giveButton;
					}
					
					
					case 173721212:
					{
						return this.m_data;
					}
					
					
					case 714150203:
					{
						return this.m_guildInventory;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
					
				}
			}
		}
		
		
		/// <summary>
		/// Reflective calls for onClickGive and setData; setData takes its entity from dynargs[0].
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1168596250:
					{
						return this.onClickGive();
					}
					
					
					case 132617964:
					{
						return this.setData(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
					
				}
			}
		}
		
		
		/// <summary>
		/// Appends this class's four field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("gameObject");
				baseArr.push("m_giveButton");
				baseArr.push("m_data");
				baseArr.push("m_guildInventory");
				{
					base.__hx_getFields(baseArr);
				}
			}
		}
		
		
		/// <summary>
		/// Owner that supplies the resource domain for icons, the refresh callback for gifts, and
		/// the guildGift slot set after a successful gift popup.
		/// </summary>
		public global::ngui.guild.GuildInventory m_guildInventory;
		
		/// <summary>
		/// Item entity last passed to setData; onClickGive reads its templateID.
		/// </summary>
		public global::model.entity.ModelEntity m_data;
		
		public global::ngui.Button m_giveButton;
		
		/// <summary>
		/// Root of the row; every child lookup in this class uses a path under it.
		/// </summary>
		public UnityEngine.GameObject gameObject;
	}
}


namespace ngui.guild {
	/// <summary>
	/// Final texture callback for setData. On success (index 1), it assigns the loaded Texture2D to
	/// the cardIcon widget. On error (index 0), it logs a warning naming bgPath and the error text.
	/// It returns null in both cases.
	/// </summary>
	public class GuildInventoryObject_setData_200__Fun_0 : haxe.lang.Function {
		public GuildInventoryObject_setData_200__Fun_0(global::UITexture unitTex, string bgPath) : base(1, 0) {
			unchecked {
				this.unitTex = unitTex;
				this.bgPath = bgPath;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				// An undefined dynamic argument means the value arrived in the float slot; either
				// way it is cast to a Result.
				global::model.Result _g = ( (( __fn_dyn1 == ((object) (haxe.lang.Runtime.undefined) )) ) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
				switch (_g.index) {
					case 1:
					{
						UnityEngine.Texture2D tex = ((UnityEngine.Texture2D) (_g.@params[0]) );
						{
							((global::UIWidget) (this.unitTex) ).mainTexture = ((UnityEngine.Texture) (tex) );
							break;
						}
						
						
					}
					
					
					case 0:
					{
						string e = haxe.lang.Runtime.toString(_g.@params[0]);
						{
							object pos = default(object);
							object pos1 = ((object) (pos) );
							// The DynamicObject is a source-position record with method, class and
							// file name, passed so the logger can tag the warning.
							global::logging.Logging.getLogger(default(string)).@log(global::logging.Level.WARNING, ((string) (haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Error getting unit icon \"", ((string) (this.bgPath) )), haxe.lang.Runtime.concat("\": ", ((string) (e) )))) ), ((object) (pos1) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setData", "ngui.guild.GuildInventoryObject", "GuildInventory.hx"}, new int[]{1981972957}, new double[]{204.0}));
							break;
						}
						
						
					}
					
					
				}
				return default(object);
			}
		}
		
		
		public global::UITexture unitTex;
		
		public string bgPath;
	}
}


namespace ngui.guild {
	/// <summary>
	/// Wraps the texture callback so the resource domain's in-flight count for id is released
	/// before __return runs.
	/// </summary>
	public class GuildInventoryObject_setData_200__Fun : haxe.lang.Function {
		public GuildInventoryObject_setData_200__Fun(string id, global::utils.ResourceDomain _g1, haxe.lang.Function __return) : base(1, 0) {
			unchecked {
				this.id = id;
				this._g1 = _g1;
				this.__return = __return;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				global::model.Result result = ( (( __fn_dyn1 == ((object) (haxe.lang.Runtime.undefined) )) ) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
				{
					global::model.Result result1 = result;
					// Counts above 1 are decremented, so 2 becomes 1. A count of 1 or less removes
					// the entry, so the map keeps only ids still loading. A missing id is left
					// alone.
					if (this._g1.m_loadingResources.exists(this.id)) {
						{
							haxe.lang.Null<int> referenceCount = this._g1.m_loadingResources.@get(this.id);
							if (( referenceCount.value > 1 )) {
								{
									int _g2 = ( referenceCount.value - 1 );
									this._g1.m_loadingResources.@set(this.id, _g2);
								}
							}
							else {
								this._g1.m_loadingResources.@remove(this.id);
							}
						}
					}
					// The Result is forwarded unchanged, after the count update, whether it is a
					// success or an error.
					this.__return.__hx_invoke1_o(default(double), result1);
				}
				return default(object);
			}
		}
		
		
		public string id;
		
		public global::utils.ResourceDomain _g1;
		
		public haxe.lang.Function __return;
	}
}


namespace ngui.guild {
	/// <summary>
	/// Zero-argument no-op used as the rank notification's OK callback; it returns Nothing.Success.
	/// </summary>
	public class GuildInventoryObject_onClickGive_244__Fun : haxe.lang.Function {
		public GuildInventoryObject_onClickGive_244__Fun() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Created on first use in onClickGive and then reused by every later non-gifting click.
		/// </summary>
		public static global::ngui.guild.GuildInventoryObject_onClickGive_244__Fun __hx_current;
	}
}


namespace ngui.guild {
	/// <summary>
	/// Result handler for the GuildGift popup shown by onClickGive.
	/// </summary>
	public class GuildInventoryObject_onClickGive_248__Fun : haxe.lang.Function {
		public GuildInventoryObject_onClickGive_248__Fun(global::ngui.guild.GuildGift guildGift, global::ngui.guild.GuildInventoryObject _g) : base(1, 0) {
			unchecked {
				this.guildGift = guildGift;
				this._g = _g;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				global::model.Result result = ( (( __fn_dyn1 == ((object) (haxe.lang.Runtime.undefined) )) ) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
				// ErrorGameMode.onResult decides whether result is an error. Only a non-error
				// result stores the gift on the owning inventory.
				bool isError = global::controller.gamemode.ErrorGameMode.onResult(result);
				if ( ! (isError) ) {
					this._g.m_guildInventory.guildGift = this.guildGift;
				}
				return default(object);
			}
		}
		
		
		public global::ngui.guild.GuildGift guildGift;
		
		/// <summary>
		/// The row that opened the gift popup, used to reach its m_guildInventory.
		/// </summary>
		public global::ngui.guild.GuildInventoryObject _g;
	}
}
