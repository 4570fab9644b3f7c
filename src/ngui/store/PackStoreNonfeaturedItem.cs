namespace ngui.store {
	/// <summary>
	/// A store entry for a pack that is not featured. It keeps a rarity index alongside the state
	/// inherited from PackStoreItem, fills its labels and icons from the store entry's components,
	/// and wires a buy button and an info button.
	/// </summary>
	public class PackStoreNonfeaturedItem : PackStoreItem {
		/// <summary>
		/// Set once by the initialising constructor, and readable or writable by name through the
		/// dynamic field accessors below.
		/// </summary>
		public int rarityIndex;
		
		/// <summary>
		/// Runs no setup: the base also gets EmptyObject.EMPTY, so the store tab and rarityIndex
		/// keep their default values. __hx_createEmpty uses this path.
		/// </summary>
		public PackStoreNonfeaturedItem(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		/// <summary>
		/// The base is built empty here too. All real setup runs in the static method called below,
		/// so an instance made this way and one set up by that method end up in the same state.
		/// </summary>
		public PackStoreNonfeaturedItem(StoreTab storeTab, int rarityIndex) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 7 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::ngui.store.PackStoreNonfeaturedItem.__hx_ctor_ngui_store_PackStoreNonfeaturedItem(this, storeTab, rarityIndex);
			}
			#line default
		}
		/// <summary>
		/// Runs PackStoreItem's setup with the tab before storing rarityIndex, so the base state
		/// already exists when this field is written.
		/// </summary>
		public static void __hx_ctor_ngui_store_PackStoreNonfeaturedItem(global::ngui.store.PackStoreNonfeaturedItem __temp_me1200, global::ngui.store.StoreTab storeTab, int rarityIndex) {
			unchecked {
				#line 8 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::ngui.store.PackStoreItem.__hx_ctor_ngui_store_PackStoreItem(__temp_me1200, storeTab);
				#line 10 "ngui/store/PackStoreNonfeaturedItem.hx"
				__temp_me1200.rarityIndex = rarityIndex;
			}
			#line default
		}
		/// <summary>
		/// Builds an item, activates its game object and lets init bind it to the store entry. It
		/// returns Success holding the item, or Error carrying init's message.
		/// </summary>
		public static global::model.Result create(global::UnityEngine.GameObject gameObject, global::model.entity.ModelEntity storeEntry, int rarityIndex, global::haxe.lang.Function loadCallback, global::ngui.store.StoreTab storeTab) {
			unchecked {
				#line 14 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::ngui.store.PackStoreNonfeaturedItem packStoreItem = new global::ngui.store.PackStoreNonfeaturedItem(storeTab, rarityIndex);
				#line 15 "ngui/store/PackStoreNonfeaturedItem.hx"
				// The object is activated before init runs, and it stays active even when init
				// fails and create returns an Error.
				gameObject.SetActive(true);
				#line 16 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.Result __temp_switch89 = (packStoreItem.init(gameObject, storeEntry, loadCallback));
				// Result index 0 carries an error string and index 1 a success value. Any other
				// index falls through to the success return below, just like index 1.
				switch (((int) (__temp_switch89.index) )) {
					case 0:
					{
						#line 17 "ngui/store/PackStoreNonfeaturedItem.hx"
						string error = global::haxe.lang.Runtime.toString(__temp_switch89.@params[0]);
						#line 17 "ngui/store/PackStoreNonfeaturedItem.hx"
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						#line 18 "ngui/store/PackStoreNonfeaturedItem.hx"
						global::model.Nothing __temp_pn438 = ((global::model.Nothing) (__temp_switch89.@params[0]) );
						#line 18 "ngui/store/PackStoreNonfeaturedItem.hx"
						// The Nothing payload is only unpacked; nothing reads it.
						global::model.Nothing nothing = __temp_pn438;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				#line 19 "ngui/store/PackStoreNonfeaturedItem.hx"
				// The success value is the new item itself, not Nothing, so callers get the
				// instance they can keep.
				return global::model.Result.Success(packStoreItem);
			}
			#line default
		}

		#line 23 "ngui/store/PackStoreNonfeaturedItem.hx"
		/// <summary>
		/// Creates an instance without running setup, leaving the tab and rarityIndex unset until
		/// fields are assigned by other means.
		/// </summary>
		public static object __hx_createEmpty() {
			#line 23 "ngui/store/PackStoreNonfeaturedItem.hx"
			return new global::ngui.store.PackStoreNonfeaturedItem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}

		#line default

		#line 23 "ngui/store/PackStoreNonfeaturedItem.hx"
		/// <summary>
		/// Expects arr[0] to be a StoreTab and arr[1] a number, which Runtime.toInt converts. For
		/// example, [tab, 2] gives an item with rarityIndex 2.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			#line 23 "ngui/store/PackStoreNonfeaturedItem.hx"
			return new global::ngui.store.PackStoreNonfeaturedItem(((global::ngui.store.StoreTab) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
		}

		#line default

		#line 23 "ngui/store/PackStoreNonfeaturedItem.hx"
		/// <summary>
		/// Looks up the "btnBuy" child under "infoGroup" and binds a click to onClickBuy. It then
		/// gives the button the localised buy label, the pack-open sound and makes it visible.
		/// </summary>
		public override global::ngui.Button createBuyButton() {
			#line 23 "ngui/store/PackStoreNonfeaturedItem.hx"
			unchecked {
				#line 26 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::ngui.Button buyButton = new global::ngui.Button(global::utils.UnityUtils.findGameObject(this.gameObject, "infoGroup"), "btnBuy", new global::haxe.lang.Closure(this, "onClickBuy", 1247260701), default(global::ngui.ButtonToggleType));
				#line 27 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
				#line 27 "ngui/store/PackStoreNonfeaturedItem.hx"
				// Locale.m_template caches the locale component, so the singleton lookup runs only
				// while the cache is empty. If the lookup fails, the cache stays empty and the
				// next call tries again.
				if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
					#line 27 "ngui/store/PackStoreNonfeaturedItem.hx"
					global::model.Result __temp_switch88 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array), typeof(global::model.component.locale.LocaleComponent));
					switch (((int) (__temp_switch88.index) )) {
						case 0:
						{
							#line 27 "ngui/store/PackStoreNonfeaturedItem.hx"
							// The error text is taken but not returned or reported, so the method
							// goes on with whatever Locale.m_template already holds.
							string error = global::haxe.lang.Runtime.toString(__temp_switch88.@params[0]);
							break;
						}
						
						
						case 1:
						{
							#line 27 "ngui/store/PackStoreNonfeaturedItem.hx"
							global::model.component.locale.LocaleComponent value = ((global::model.component.locale.LocaleComponent) (__temp_switch88.@params[0]) );
							#line 27 "ngui/store/PackStoreNonfeaturedItem.hx"
							Locale.m_template = value;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
				}
				#line 27 "ngui/store/PackStoreNonfeaturedItem.hx"
				// Reads from the shared cache rather than from the lookup result, so a value
				// cached by an earlier call is used even when this call's lookup was skipped.
				locale = Locale.m_template;
				#line 27 "ngui/store/PackStoreNonfeaturedItem.hx"
				buyButton.setLabel(locale.store_buy_button, default(global::haxe.root.Array<object>));
				#line 28 "ngui/store/PackStoreNonfeaturedItem.hx"
				// Set before setShowing so the sound is already assigned when the button becomes
				// visible.
				buyButton.soundEvent = "sound_ui_pack_open";
				#line 29 "ngui/store/PackStoreNonfeaturedItem.hx"
				buyButton.setShowing(true);
				#line 31 "ngui/store/PackStoreNonfeaturedItem.hx"
				return buyButton;
			}
			#line default
		}

		#line 34 "ngui/store/PackStoreNonfeaturedItem.hx"
		/// <summary>
		/// Runs the base refresh, then the player's faction, the store component, the selected pack
		/// and its pack component. After that it sets the title, description, info button and, when
		/// present, the featured-unit icon. Each failing Result returns early, so a failure before
		/// the labels leaves the view as it was.
		/// </summary>
		public override global::model.Result refresh() {
			#line 34 "ngui/store/PackStoreNonfeaturedItem.hx"
			unchecked {
				#line 35 "ngui/store/PackStoreNonfeaturedItem.hx"
				// The base refresh must succeed first; its error is passed on unchanged as this
				// method's error.
				global::model.Result __temp_result90 = base.refresh();
				#line 35 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.Result __temp_switch92 = (__temp_result90);
				switch (((int) (__temp_switch92.index) )) {
					case 0:
					{
						#line 36 "ngui/store/PackStoreNonfeaturedItem.hx"
						string error = global::haxe.lang.Runtime.toString(__temp_switch92.@params[0]);
						#line 36 "ngui/store/PackStoreNonfeaturedItem.hx"
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						#line 37 "ngui/store/PackStoreNonfeaturedItem.hx"
						global::model.Nothing __temp_pn439 = ((global::model.Nothing) (__temp_switch92.@params[0]) );
						#line 37 "ngui/store/PackStoreNonfeaturedItem.hx"
						global::model.Nothing nothing = __temp_pn439;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				#line 38 "ngui/store/PackStoreNonfeaturedItem.hx"
				// Human is only the starting value; a successful getFaction replaces it.
				global::model.Faction faction = global::model.Faction.Human;
				#line 39 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
				#line 39 "ngui/store/PackStoreNonfeaturedItem.hx"
				// Creates the shared PlayerSystem the first time any caller needs it, then every
				// caller reuses that instance.
				if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem)) {
					#line 39 "ngui/store/PackStoreNonfeaturedItem.hx"
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				#line 39 "ngui/store/PackStoreNonfeaturedItem.hx"
				playerSystem = global::model.system.PlayerSystem.m_instance;
				#line 40 "ngui/store/PackStoreNonfeaturedItem.hx"
				// A failed faction lookup ends the refresh before any label is touched.
				global::model.Result __temp_result93 = playerSystem.getFaction();
				#line 40 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.Result __temp_switch95 = (__temp_result93);
				switch (((int) (__temp_switch95.index) )) {
					case 0:
					{
						#line 41 "ngui/store/PackStoreNonfeaturedItem.hx"
						string error1 = global::haxe.lang.Runtime.toString(__temp_switch95.@params[0]);
						#line 41 "ngui/store/PackStoreNonfeaturedItem.hx"
						return global::model.Result.Error(error1);
					}
					
					
					case 1:
					{
						#line 42 "ngui/store/PackStoreNonfeaturedItem.hx"
						global::model.Faction value = ((global::model.Faction) (((global::model.Faction) (__temp_switch95.@params[0]) )) );
						#line 42 "ngui/store/PackStoreNonfeaturedItem.hx"
						faction = value;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				#line 44 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.component.store.StoreComponent storeComponent = default(global::model.component.store.StoreComponent);
				#line 44 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (this.m_storeEntry) );
				#line 44 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::System.Type type = typeof(global::model.component.store.StoreComponent);
				#line 44 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.component.store.StoreComponent result = default(global::model.component.store.StoreComponent);
				#line 44 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::System.Type type1 = ((global::System.Type) (type) );
				#line 44 "ngui/store/PackStoreNonfeaturedItem.hx"
				// Checks the entity's component type map first, and calls getComponent_ only when
				// this type is not in the map.
				if (entity.m_componentTypeMap.exists(type1)) {
					#line 44 "ngui/store/PackStoreNonfeaturedItem.hx"
					result = ((global::model.component.store.StoreComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(type1).value) )) );
				}
				else {
					#line 44 "ngui/store/PackStoreNonfeaturedItem.hx"
					result = ((global::model.component.store.StoreComponent) (entity.getComponent_<object>(type)) );
				}
				#line 44 "ngui/store/PackStoreNonfeaturedItem.hx"
				storeComponent = result;
				#line 45 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.entity.ModelEntity pack = default(global::model.entity.ModelEntity);
				#line 46 "ngui/store/PackStoreNonfeaturedItem.hx"
				// selectPack picks the pack entity for this item. On Error the refresh stops here,
				// still before any label changes.
				global::model.Result __temp_result96 = this.selectPack();
				#line 46 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.Result __temp_switch98 = (__temp_result96);
				switch (((int) (__temp_switch98.index) )) {
					case 0:
					{
						#line 47 "ngui/store/PackStoreNonfeaturedItem.hx"
						string error2 = global::haxe.lang.Runtime.toString(__temp_switch98.@params[0]);
						#line 47 "ngui/store/PackStoreNonfeaturedItem.hx"
						return global::model.Result.Error(error2);
					}
					
					
					case 1:
					{
						#line 48 "ngui/store/PackStoreNonfeaturedItem.hx"
						global::model.entity.ModelEntity value1 = ((global::model.entity.ModelEntity) (((global::model.entity.ModelEntity) (__temp_switch98.@params[0]) )) );
						#line 48 "ngui/store/PackStoreNonfeaturedItem.hx"
						pack = value1;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				#line 50 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.component.pack.PackComponent packComponent = default(global::model.component.pack.PackComponent);
				#line 50 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.entity.ModelEntity packEntity = ((global::model.entity.ModelEntity) (pack) );
				#line 50 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::System.Type type2 = typeof(global::model.component.pack.PackComponent);
				#line 50 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.component.pack.PackComponent result1 = default(global::model.component.pack.PackComponent);
				#line 50 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::System.Type type3 = ((global::System.Type) (type2) );
				#line 50 "ngui/store/PackStoreNonfeaturedItem.hx"
				// The same map-then-getComponent_ lookup, this time for the PackComponent on the
				// selected pack entity.
				if (packEntity.m_componentTypeMap.exists(type3)) {
					#line 50 "ngui/store/PackStoreNonfeaturedItem.hx"
					result1 = ((global::model.component.pack.PackComponent) (((global::model.component.ModelComponent) (packEntity.m_componentTypeMap.get(type3).value) )) );
				}
				else {
					#line 50 "ngui/store/PackStoreNonfeaturedItem.hx"
					result1 = ((global::model.component.pack.PackComponent) (packEntity.getComponent_<object>(type2)) );
				}
				#line 50 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.component.pack.PackComponent packComponent2 = result1;
				#line 52 "ngui/store/PackStoreNonfeaturedItem.hx"
				// Records which pack template this entry shows, taken from the pack entity chosen
				// above.
				this.packTemplateID = pack.templateID;
				#line 54 "ngui/store/PackStoreNonfeaturedItem.hx"
				// The description and title labels are found by their paths under infoGroup. Their
				// text is the store component's description and name keys passed through
				// LocaleUtils.translate.
				global::UILabel descriptionField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "infoGroup/descriptionField", typeof(global::UILabel))) );
				#line 55 "ngui/store/PackStoreNonfeaturedItem.hx"
				descriptionField.text = global::utils.LocaleUtils.translate(storeComponent.description, default(global::haxe.root.Array));
				#line 56 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::UILabel titleLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "infoGroup/titleField", typeof(global::UILabel))) );
				#line 57 "ngui/store/PackStoreNonfeaturedItem.hx"
				titleLabel.text = global::utils.LocaleUtils.translate(storeComponent.name, default(global::haxe.root.Array));
				#line 59 "ngui/store/PackStoreNonfeaturedItem.hx"
				// A new Button bound to showPackInfo is built on every refresh, on the "btnInfo"
				// child of infoGroup.
				global::ngui.Button infoButton = new global::ngui.Button(global::utils.UnityUtils.findGameObject(this.gameObject, "infoGroup"), "btnInfo", new global::haxe.lang.Closure(this, "showPackInfo", 1426747908), default(global::ngui.ButtonToggleType));
				#line 61 "ngui/store/PackStoreNonfeaturedItem.hx"
				// The unit icon is updated only when the pack names a featured unit. A null
				// featuredUnit leaves unitGroup/unitIcon as it was.
				if (!(string.Equals(packComponent2.featuredUnit, default(string)))) {
					#line 62 "ngui/store/PackStoreNonfeaturedItem.hx"
					global::model.component.item.ItemComponent unitItem = default(global::model.component.item.ItemComponent);
					#line 63 "ngui/store/PackStoreNonfeaturedItem.hx"
					// The featuredUnit string is used as the singleton name for an ItemComponent
					// lookup. On failure the method returns Error after the labels and info button
					// are already set.
					global::model.Result __temp_result99 = global::model.entity.ModelEntity.getSingletonComponent<object>(packComponent2.featuredUnit, default(global::haxe.root.Array), typeof(global::model.component.item.ItemComponent));
					#line 63 "ngui/store/PackStoreNonfeaturedItem.hx"
					global::model.Result __temp_switch101 = (__temp_result99);
					switch (((int) (__temp_switch101.index) )) {
						case 0:
						{
							#line 64 "ngui/store/PackStoreNonfeaturedItem.hx"
							string error3 = global::haxe.lang.Runtime.toString(__temp_switch101.@params[0]);
							#line 64 "ngui/store/PackStoreNonfeaturedItem.hx"
							return global::model.Result.Error(error3);
						}
						
						
						case 1:
						{
							#line 65 "ngui/store/PackStoreNonfeaturedItem.hx"
							global::model.component.item.ItemComponent value2 = ((global::model.component.item.ItemComponent) (((global::model.component.item.ItemComponent) (__temp_switch101.@params[0]) )) );
							#line 65 "ngui/store/PackStoreNonfeaturedItem.hx"
							unitItem = value2;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					#line 66 "ngui/store/PackStoreNonfeaturedItem.hx"
					global::UISprite iconField = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "unitGroup/unitIcon", typeof(global::UISprite))) );
					#line 67 "ngui/store/PackStoreNonfeaturedItem.hx"
					// The sprite name is the unit's icon name plus "_slot"; for example, an icon
					// "knight" gives "knight_slot". Its atlas is then set to the store tab's
					// slotAtlas, so the name is looked up in that atlas.
					string this1 = global::haxe.lang.Runtime.concat(string.Empty, unitItem.icon);
					#line 67 "ngui/store/PackStoreNonfeaturedItem.hx"
					iconField.spriteName = global::haxe.lang.Runtime.concat(this1, "_slot");
					#line 68 "ngui/store/PackStoreNonfeaturedItem.hx"
					((global::UISprite) (global::hugs.ComponentMethods.getTypedComponent<object>(iconField, typeof(global::UISprite))) ).atlas = this.m_storeTab.slotAtlas;
				}
				#line 71 "ngui/store/PackStoreNonfeaturedItem.hx"
				// Success carries Nothing, unlike create, which returns the item.
				return global::model.Nothing.Success;
			}
			#line default
		}

		#line 75 "ngui/store/PackStoreNonfeaturedItem.hx"
		/// <summary>
		/// Finds the pack background texture and asks loadCallback to load the store component's
		/// card image into it. It returns Success as soon as the callback returns; this method does
		/// not check the callback's outcome.
		/// </summary>
		public override global::model.Result loadCardIcon(global::haxe.lang.Function loadCallback) {
			#line 75 "ngui/store/PackStoreNonfeaturedItem.hx"
			unchecked {
				#line 76 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.component.store.StoreComponent storeComponent = default(global::model.component.store.StoreComponent);
				#line 76 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (this.m_storeEntry) );
				#line 76 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::System.Type type = typeof(global::model.component.store.StoreComponent);
				#line 76 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::model.component.store.StoreComponent result = default(global::model.component.store.StoreComponent);
				#line 76 "ngui/store/PackStoreNonfeaturedItem.hx"
				global::System.Type type1 = ((global::System.Type) (type) );
				#line 76 "ngui/store/PackStoreNonfeaturedItem.hx"
				// The store component is fetched with the same map-then-getComponent_ lookup as in
				// refresh.
				if (entity.m_componentTypeMap.exists(type1)) {
					#line 76 "ngui/store/PackStoreNonfeaturedItem.hx"
					result = ((global::model.component.store.StoreComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(type1).value) )) );
				}
				else {
					#line 76 "ngui/store/PackStoreNonfeaturedItem.hx"
					result = ((global::model.component.store.StoreComponent) (entity.getComponent_<object>(type)) );
				}
				#line 76 "ngui/store/PackStoreNonfeaturedItem.hx"
				storeComponent = result;
				#line 77 "ngui/store/PackStoreNonfeaturedItem.hx"
				// The texture at packGroup/bg is the target the callback fills.
				global::UITexture cardIcon = ((global::UITexture) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "packGroup/bg", typeof(global::UITexture))) );
				#line 78 "ngui/store/PackStoreNonfeaturedItem.hx"
				// Passes two arguments, the texture and the path. The path is cardPath with
				// "_Small" added, so "packA" becomes "packA_Small".
				loadCallback.__hx_invoke2_o(((double) (0) ), ((object) (cardIcon) ), ((double) (0) ), ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, storeComponent.cardPath), "_Small")) ));
				#line 79 "ngui/store/PackStoreNonfeaturedItem.hx"
				return global::model.Nothing.Success;
			}
			#line default
		}

		#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
		/// <summary>
		/// Numeric setter for dynamic access. Only rarityIndex is handled here; every other field
		/// hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
			switch (hash) {
				case 782189287:
				{
					#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
					// The int cast drops the fraction, so setting 2.7 stores 2. The method still
					// returns the 2.7 it was given.
					this.rarityIndex = ((int) (value) );
					#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
					return value;
				}
				
				
				default:
				{
					#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			#line default
		}

		#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
		/// <summary>
		/// Object setter for dynamic access. rarityIndex is converted through Runtime.toInt, and
		/// the original boxed value is returned.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
			switch (hash) {
				case 782189287:
				{
					#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
					this.rarityIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
					return value;
				}
				
				
				default:
				{
					#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			#line default
		}

		#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
		/// <summary>
		/// Dynamic getter. For loadCardIcon, refresh and createBuyButton it returns a new Closure
		/// bound to this item, so each lookup yields a distinct object. For rarityIndex it returns
		/// the boxed int, and other hashes go to the base.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
			switch (hash) {
				case 1926907311:
				{
					#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
					return new global::haxe.lang.Closure(this, "loadCardIcon", 1926907311);
				}
				
				
				case 1830869467:
				{
					#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
					return new global::haxe.lang.Closure(this, "refresh", 1830869467);
				}
				
				
				case 998705980:
				{
					#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
					return new global::haxe.lang.Closure(this, "createBuyButton", 998705980);
				}
				
				
				case 782189287:
				{
					#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
					return this.rarityIndex;
				}
				
				
				default:
				{
					#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			#line default
		}

		#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
		/// <summary>
		/// Numeric getter; rarityIndex is widened to double, so 3 reads back as 3.0.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
			switch (hash) {
				case 782189287:
				{
					#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
					return ((double) (this.rarityIndex) );
				}
				
				
				default:
				{
					#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			#line default
		}

		#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
		/// <summary>
		/// Adds this class's own field name before the base class adds its names, so the list has
		/// the subclass field first.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
			baseArr.push("rarityIndex");
			#line 82 "ngui/store/PackStoreNonfeaturedItem.hx"
			base.__hx_getFields(baseArr);
		}
	}
}
