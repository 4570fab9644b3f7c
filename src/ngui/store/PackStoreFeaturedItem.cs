/*
 * Builds and refreshes a store entry that features one pack: the reward pack of highest rarity,
 * chosen by the inherited selectPack. create makes the item, switches its GameObject on and runs
 * init. refresh then fills the info labels, binds the info button to showPackInfo and records
 * packTemplateID for it. When the pack names a featured unit, refresh also starts an asynchronous
 * texture load, and the two callback classes assign the unit art later. Errors travel as Result
 * values: index 0 carries an error, which each step turns into a new Error and returns at once;
 * index 1 carries the success value.
 */
using System;

namespace ngui.store
{
	#pragma warning disable 109
	public class PackStoreFeaturedItem : global::ngui.store.PackStoreItem
	{
		/// <summary>
		/// Set once by the constructor and also readable or writable by name through the field
		/// hooks below; the numeric setter truncates a double to int.
		/// </summary>
		public int rarityIndex;

		/// <summary>
		/// Leaves every field at its default and runs no setup; __hx_createEmpty uses it to produce
		/// a blank instance.
		/// </summary>
		public PackStoreFeaturedItem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		#line 32 "src/ngui/store/PackStoreFeaturedItem.hx"
		/// <summary>
		/// Real setup lives in the static initializer below, which a subclass initializer can call
		/// directly, as this class does with PackStoreItem's.
		/// </summary>
		public PackStoreFeaturedItem(global::ngui.store.StoreTab storeTab, int rarityIndex) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			#line 33 "src/ngui/store/PackStoreFeaturedItem.hx"
			unchecked 
			{
				#line 33 "src/ngui/store/PackStoreFeaturedItem.hx"
				global::ngui.store.PackStoreFeaturedItem.__hx_ctor_ngui_store_PackStoreFeaturedItem(this, storeTab, rarityIndex);
			}
			#line 33 "src/ngui/store/PackStoreFeaturedItem.hx"
		}
		#line 33 "src/ngui/store/PackStoreFeaturedItem.hx"
		public static void __hx_ctor_ngui_store_PackStoreFeaturedItem(global::ngui.store.PackStoreFeaturedItem __temp_me1199, global::ngui.store.StoreTab storeTab, int rarityIndex)
		{
			#line 34 "src/ngui/store/PackStoreFeaturedItem.hx"
			// Parent setup runs first, so the StoreItem state built from storeTab exists before
			// rarityIndex is added.
			global::ngui.store.PackStoreItem.__hx_ctor_ngui_store_PackStoreItem(__temp_me1199, storeTab);
			#line 35 "src/ngui/store/PackStoreFeaturedItem.hx"
			__temp_me1199.rarityIndex = rarityIndex;
		}
		
		#line 25 "src/ngui/store/PackStoreFeaturedItem.hx"
		/// <summary>
		/// Static factory that hides the base create. It returns Success(item) once init succeeds,
		/// or an Error whose text is init's error passed through Runtime.toString. storeEntry and
		/// loadCallback go straight to init, and the GameObject is switched on before init runs.
		/// </summary>
		public static new global::model.Result create(global::UnityEngine.GameObject gameObject, global::model.entity.ModelEntity storeEntry, int rarityIndex, global::haxe.lang.Function loadCallback, global::ngui.store.StoreTab storeTab)
		{
			#line 30 "src/ngui/store/PackStoreFeaturedItem.hx"
			global::ngui.store.PackStoreFeaturedItem item = new global::ngui.store.PackStoreFeaturedItem(storeTab, rarityIndex);
			#line 31 "src/ngui/store/PackStoreFeaturedItem.hx"
			gameObject.SetActive(true);
			{
				#line 37 "src/ngui/store/PackStoreFeaturedItem.hx"
				global::model.Result _g = item.init(gameObject, storeEntry, loadCallback);
				unchecked 
				{
					{
						#line 37 "src/ngui/store/PackStoreFeaturedItem.hx"
						// Index 0 is the error case; on success the payload is a Nothing and is
						// discarded.
						if (( _g.index == 0 )) {
							#line 37 "src/ngui/store/PackStoreFeaturedItem.hx"
							object error = _g.@params[0];
							#line 38 "src/ngui/store/PackStoreFeaturedItem.hx"
							return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
						}
						else {
							#line 37 "src/ngui/store/PackStoreFeaturedItem.hx"
							global::model.Nothing _ = ((global::model.Nothing) (_g.@params[0]) );
						}
					}
				}
			}
			#line 41 "src/ngui/store/PackStoreFeaturedItem.hx"
			return global::model.Result.Success(item);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.store.PackStoreFeaturedItem(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Builds from a dynamic argument array: element 0 is the StoreTab, and element 1 becomes
		/// rarityIndex through Runtime.toInt.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.store.PackStoreFeaturedItem(((global::ngui.store.StoreTab) (arr[0]) ), global::haxe.lang.Runtime.toInt(arr[1]));
		}
		
		
		#line 45 "src/ngui/store/PackStoreFeaturedItem.hx"
		public override global::ngui.Button createBuyButton()
		{
			#line 47 "src/ngui/store/PackStoreFeaturedItem.hx"
			// The button is the child "btnBuy" under "infoGroup" of this item's GameObject, and a
			// click calls onClickBuy through a closure that names the method and its field hash.
			global::ngui.Button btnBuy = new global::ngui.Button(global::utils.UnityUtils.findGameObject(this.gameObject, "infoGroup"), "btnBuy", new global::haxe.lang.Closure(this, "onClickBuy", 1247260701), default(global::ngui.ButtonToggleType));
			#line 48 "src/ngui/store/PackStoreFeaturedItem.hx"
			global::model.component.locale.LocaleComponent template = null;
			// Locale.m_template is a lazily filled cache. The first use fetches the "locale"
			// singleton component and stores it only when the lookup succeeds (index 1). Otherwise
			// the cache stays null and a later access tries again.
			if (( global::ngui.Locale.m_template == null )) {
				global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
				if (( _g.index == 1 )) {
					global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (_g.@params[0]) );
				}
			}
			template = global::ngui.Locale.m_template;
			#line 48 "src/ngui/store/PackStoreFeaturedItem.hx"
			btnBuy.setLabel(template.store_buy_button, default(global::haxe.root.Array<object>));
			#line 49 "src/ngui/store/PackStoreFeaturedItem.hx"
			btnBuy.soundEvent = "sound_ui_pack_open";
			#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
			btnBuy.setShowing(true);
			#line 52 "src/ngui/store/PackStoreFeaturedItem.hx"
			return btnBuy;
		}
		
		
		#line 55 "src/ngui/store/PackStoreFeaturedItem.hx"
		/// <summary>
		/// Rebuilds the featured layout in a fixed order: base refresh, player faction, store
		/// component, chosen pack, labels, info button, then the optional featured unit. Any
		/// failing step returns its error at once, so labels written before that step keep their
		/// new text and later ones keep their old text. The unit texture loads asynchronously, so
		/// Success comes back before the texture is applied.
		/// </summary>
		public override global::model.Result refresh()
		{
			#line 55 "src/ngui/store/PackStoreFeaturedItem.hx"
			// A second reference to this, handed to the texture callback, which reaches m_storeTab
			// through it.
			global::ngui.store.PackStoreFeaturedItem __temp_me1185 = this;
			#line 56 "src/ngui/store/PackStoreFeaturedItem.hx"
			{
				#line 56 "src/ngui/store/PackStoreFeaturedItem.hx"
				// Base refresh must succeed before any featured content is written.
				global::model.Result _g = base.refresh();
				unchecked 
				{
					{
						#line 56 "src/ngui/store/PackStoreFeaturedItem.hx"
						if (( _g.index == 0 )) {
							#line 56 "src/ngui/store/PackStoreFeaturedItem.hx"
							object error = _g.@params[0];
							#line 57 "src/ngui/store/PackStoreFeaturedItem.hx"
							return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
						}
						else {
							#line 56 "src/ngui/store/PackStoreFeaturedItem.hx"
							global::model.Nothing _1 = ((global::model.Nothing) (_g.@params[0]) );
						}
					}
				}
			}
			#line 60 "src/ngui/store/PackStoreFeaturedItem.hx"
			// Human is only the starting value: a successful getFaction overwrites it, and a
			// failing one aborts refresh with its error.
			global::model.Faction playerFaction = global::model.Faction.Human;
			// PlayerSystem is a lazily created singleton shared through m_instance.
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				#line 60 "src/ngui/store/PackStoreFeaturedItem.hx"
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			global::model.system.PlayerSystem _g1 = global::model.system.PlayerSystem.m_instance;
			#line 60 "src/ngui/store/PackStoreFeaturedItem.hx"
			{
				#line 60 "src/ngui/store/PackStoreFeaturedItem.hx"
				global::model.Result _g = _g1.getFaction();
				unchecked 
				{
					{
						#line 60 "src/ngui/store/PackStoreFeaturedItem.hx"
						if (( _g.index == 0 )) {
							#line 60 "src/ngui/store/PackStoreFeaturedItem.hx"
							object error1 = _g.@params[0];
							#line 61 "src/ngui/store/PackStoreFeaturedItem.hx"
							return global::model.Result.Error(global::haxe.lang.Runtime.toString(error1));
						}
						else {
							#line 60 "src/ngui/store/PackStoreFeaturedItem.hx"
							// The faction arrives boxed as an int and is cast to the Faction enum.
							global::model.Faction playerFaction1 = ((global::model.Faction) ((int) (_g.@params[0]) ));
							#line 62 "src/ngui/store/PackStoreFeaturedItem.hx"
							playerFaction = playerFaction1;
						}
					}
				}
			}
			#line 65 "src/ngui/store/PackStoreFeaturedItem.hx"
			// Component lookup tries the entity's type-keyed cache first and falls back to
			// getComponent_ on a miss; the pack component below uses the same pattern.
			global::model.entity.ModelEntity storeEntry = ((global::model.entity.ModelEntity) (this.m_storeEntry) );
			global::System.Type storeType = typeof(global::model.component.store.StoreComponent);
			global::model.component.store.StoreComponent storeComponent = null;
			if (storeEntry.m_componentTypeMap.exists(storeType)) {
				storeComponent = ((global::model.component.store.StoreComponent) (((object) (storeEntry.m_componentTypeMap.@get(storeType).@value) )) );
			}
			else {
				storeComponent = ((global::model.component.store.StoreComponent) (storeEntry.getComponent_<object>(storeType)) );
			}
			#line 67 "src/ngui/store/PackStoreFeaturedItem.hx"
			{
				#line 67 "src/ngui/store/PackStoreFeaturedItem.hx"
				// selectPack supplies the highest-rarity pack entry among this store entry's
				// rewards.
				global::model.Result _g2 = this.selectPack();
				unchecked 
				{
					{
						#line 67 "src/ngui/store/PackStoreFeaturedItem.hx"
						if (( _g2.index == 0 )) {
							#line 67 "src/ngui/store/PackStoreFeaturedItem.hx"
							object error2 = _g2.@params[0];
							#line 68 "src/ngui/store/PackStoreFeaturedItem.hx"
							return global::model.Result.Error(global::haxe.lang.Runtime.toString(error2));
						}
						else {
							#line 67 "src/ngui/store/PackStoreFeaturedItem.hx"
							global::model.entity.ModelEntity packEntry = ((global::model.entity.ModelEntity) (_g2.@params[0]) );
							#line 69 "src/ngui/store/PackStoreFeaturedItem.hx"
							global::System.Type packType = typeof(global::model.component.pack.PackComponent);
							global::model.component.pack.PackComponent packComponent = null;
							if (packEntry.m_componentTypeMap.exists(packType)) {
								packComponent = ((global::model.component.pack.PackComponent) (((object) (packEntry.m_componentTypeMap.@get(packType).@value) )) );
							}
							else {
								packComponent = ((global::model.component.pack.PackComponent) (packEntry.getComponent_<object>(packType)) );
							}
							#line 71 "src/ngui/store/PackStoreFeaturedItem.hx"
							// Saved so that showPackInfo, bound to the info button below, opens
							// this pack.
							this.packTemplateID = packEntry.templateID;
							#line 73 "src/ngui/store/PackStoreFeaturedItem.hx"
							// Labels are found by child paths under infoGroup; the store name and
							// description are translated with no parameters.
							global::UILabel titleLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "infoGroup/titleField", typeof(global::UILabel))) );
							#line 74 "src/ngui/store/PackStoreFeaturedItem.hx"
							titleLabel.text = global::utils.LocaleUtils.translate(storeComponent.name, default(global::haxe.root.Array<object>));
							#line 76 "src/ngui/store/PackStoreFeaturedItem.hx"
							global::UILabel descriptionLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "infoGroup/descriptionField", typeof(global::UILabel))) );
							#line 77 "src/ngui/store/PackStoreFeaturedItem.hx"
							descriptionLabel.text = global::utils.LocaleUtils.translate(storeComponent.description, default(global::haxe.root.Array<object>));
							#line 79 "src/ngui/store/PackStoreFeaturedItem.hx"
							global::UILabel chanceLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "infoGroup/chanceField", typeof(global::UILabel))) );
							#line 80 "src/ngui/store/PackStoreFeaturedItem.hx"
							global::model.component.locale.LocaleComponent template = null;
							if (( global::ngui.Locale.m_template == null )) {
								global::model.Result _g5 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
								if (( _g5.index == 1 )) {
									global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (_g5.@params[0]) );
								}
							}
							template = global::ngui.Locale.m_template;
							#line 80 "src/ngui/store/PackStoreFeaturedItem.hx"
							// The store_featured_text string gets one parameter: the pack's
							// featuredText, wrapped as a Translated parameter.
							chanceLabel.text = global::utils.LocaleUtils.translate(template.store_featured_text, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Translated(packComponent.featuredText, default(global::haxe.root.Array<object>))}));
							#line 80 "src/ngui/store/PackStoreFeaturedItem.hx"
							// Binds the "btnInfo" child of "infoGroup" to showPackInfo through a
							// closure naming the method and its hash.
							global::ngui.Button button = new global::ngui.Button(global::utils.UnityUtils.findGameObject(this.gameObject, "infoGroup"), "btnInfo", new global::haxe.lang.Closure(this, "showPackInfo", 1426747908), default(global::ngui.ButtonToggleType));
							#line 82 "src/ngui/store/PackStoreFeaturedItem.hx"
							// The unit block runs only when the pack names a featured unit;
							// otherwise the unit name label and unit texture keep whatever they
							// showed before.
							if (( !(global::haxe.lang.Runtime.refEq(packComponent.featuredUnit, null)) )) {
								#line 84 "src/ngui/store/PackStoreFeaturedItem.hx"
								{
									#line 84 "src/ngui/store/PackStoreFeaturedItem.hx"
									// featuredUnit serves as the singleton key for that unit's
									// ItemComponent. A failed lookup aborts refresh after the info
									// labels are already written.
									global::model.Result _g3 = global::model.entity.ModelEntity.getSingletonComponent<object>(packComponent.featuredUnit, default(string), typeof(global::model.component.item.ItemComponent));
									unchecked 
									{
										{
											#line 84 "src/ngui/store/PackStoreFeaturedItem.hx"
											if (( _g3.index == 0 )) {
												#line 84 "src/ngui/store/PackStoreFeaturedItem.hx"
												object error3 = _g3.@params[0];
												#line 85 "src/ngui/store/PackStoreFeaturedItem.hx"
												return global::model.Result.Error(global::haxe.lang.Runtime.toString(error3));
											}
											else {
												#line 84 "src/ngui/store/PackStoreFeaturedItem.hx"
												global::model.component.item.ItemComponent unitComponent = ((global::model.component.item.ItemComponent) (_g3.@params[0]) );
												#line 86 "src/ngui/store/PackStoreFeaturedItem.hx"
												global::UILabel unitNameLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "infoGroup/unitnameField", typeof(global::UILabel))) );
												#line 87 "src/ngui/store/PackStoreFeaturedItem.hx"
												global::model.component.locale.LocaleComponent template1 = null;
												if (( global::ngui.Locale.m_template == null )) {
													global::model.Result _g6 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
													if (( _g6.index == 1 )) {
														global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (_g6.@params[0]) );
													}
												}
												template1 = global::ngui.Locale.m_template;
												#line 87 "src/ngui/store/PackStoreFeaturedItem.hx"
												// The unit name is translated, then uppercased, then
												// substituted into store_featured_unit_text.
												unitNameLabel.text = global::utils.LocaleUtils.translate(template1.store_featured_unit_text, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Uppercase(global::utils.StringParams.Translated(unitComponent.name, default(global::haxe.root.Array<object>)))}));
												#line 90 "src/ngui/store/PackStoreFeaturedItem.hx"
												// Builds the resource id from the unit icon; for
												// example, icon "knight" gives
												// "UI/Layouts/characters/knight_full".
												string iconPath = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/Layouts/characters/", unitComponent.icon), "_full");
												#line 92 "src/ngui/store/PackStoreFeaturedItem.hx"
												global::UITexture unitTex = ((global::UITexture) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "unitGroup/unit", typeof(global::UITexture))) );
												#line 95 "src/ngui/store/PackStoreFeaturedItem.hx"
												// Loads go through the store tab's UI resource
												// domain.
												global::utils.ResourceDomain _g21 = __temp_me1185.m_storeTab.getUIDomain();
												string id2 = iconPath;
												#line 97 "src/ngui/store/PackStoreFeaturedItem.hx"
												// Final handler that applies the texture. It is
												// wrapped below by a handler that first updates the
												// domain's loading count.
												global::haxe.lang.Function __return = new global::ngui.store.PackStoreFeaturedItem_refresh_93__Fun_0(unitTex, iconPath, __temp_me1185);
												#line 95 "src/ngui/store/PackStoreFeaturedItem.hx"
												global::utils.ResourceDomain _g4 = _g21;
												#line 95 "src/ngui/store/PackStoreFeaturedItem.hx"
												// m_loadingResources counts outstanding requests per
												// id: a first request stores 1, each further one
												// adds 1, and the wrapping callback takes 1 off or
												// removes the key. Example: two refreshes for the
												// same icon before either finishes raise the count
												// to 1 and then 2; the callbacks bring it back to 1
												// and then remove it.
												if (_g4.m_loadingResources.exists(id2)) {
													#line 95 "src/ngui/store/PackStoreFeaturedItem.hx"
													int num = _g4.m_loadingResources.@get(id2).@value + 1;
													#line 95 "src/ngui/store/PackStoreFeaturedItem.hx"
													_g4.m_loadingResources.@set(id2, num);
												}
												else {
													#line 95 "src/ngui/store/PackStoreFeaturedItem.hx"
													_g4.m_loadingResources.@set(id2, 1);
												}
												#line 115 "src/ngui/store/PackStoreFeaturedItem.hx"
												// The request completes through the wrapper; refresh
												// does not wait, so the texture appears only once
												// the callback runs.
												_g4.getResource_<object>(id2, typeof(global::UnityEngine.Texture2D), default(global::utils.IProgressObject), new global::ngui.store.PackStoreFeaturedItem_refresh_93__Fun(id2, _g4, __return));
											}
										}
									}
								}
							}
						}
					}
				}
			}
			#line 120 "src/ngui/store/PackStoreFeaturedItem.hx"
			return global::model.Nothing.Success;
		}

		
		#line 128 "src/ngui/store/PackStoreFeaturedItem.hx"
		/// <summary>
		/// Returns Success at once, without loading anything or calling loadCallback.
		/// </summary>
		public override global::model.Result loadCardIcon(global::haxe.lang.Function loadCallback)
		{
			#line 136 "src/ngui/store/PackStoreFeaturedItem.hx"
			return global::model.Nothing.Success;
		}

		/// <summary>
		/// Numeric field writes: the rarityIndex hash truncates the double with a C# int cast (3.9
		/// becomes 3). Any other hash goes to the parent, so inherited fields still resolve.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
				switch (hash)
				{
					case 782189287:
					{
						#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
						this.rarityIndex = ((int) (value) );
						#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
						return value;
					}
				
					default:
					{
						#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
				
				}
				#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
			}
		}


		#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
		/// <summary>
		/// Object field writes convert through Runtime.toInt. The returned value is the argument as
		/// given, not the converted int.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
			switch (hash)
			{
				case 782189287:
				{
					#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
					this.rarityIndex = global::haxe.lang.Runtime.toInt(value);
					#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
					return value;
				}
			
				default:
				{
					#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
			
			}
			#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
		}


		/// <summary>
		/// Lookup by hash: the three overridden methods come back as closures bound to this
		/// instance, rarityIndex comes back boxed, and any other hash goes up the chain.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
				switch (hash)
				{
					case 1926907311:
					{
						#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
						return new global::haxe.lang.Closure(this, "loadCardIcon", 1926907311);
					}
				
					case 1830869467:
					{
						#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
						return new global::haxe.lang.Closure(this, "refresh", 1830869467);
					}
				
					case 998705980:
					{
						#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
						return new global::haxe.lang.Closure(this, "createBuyButton", 998705980);
					}
				
					case 782189287:
					{
						#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
						return this.rarityIndex;
					}
				
					default:
					{
						#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
				
				}
				#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
			}
		}

		/// <summary>
		/// Numeric read of rarityIndex, widened to double; other hashes go to the parent.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
			switch (hash)
			{
				case 782189287:
				{
					#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
					return ((double) (this.rarityIndex) );
				}
			
				default:
				{
					#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
			
			}
			#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
		}


		/// <summary>
		/// Adds this class's field name before the parent adds its own, so the list runs from
		/// subclass to base.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
			baseArr.push("rarityIndex");
			#line 50 "src/ngui/store/PackStoreFeaturedItem.hx"
			base.__hx_getFields(baseArr);
		}
	}
}


#pragma warning restore 109
