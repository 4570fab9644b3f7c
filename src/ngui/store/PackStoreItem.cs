/*
 * Handles pack store items: it adds an inventory check before buying, an info popup for the pack
 * in packTemplateID, and pack selection from a store entry's rewards. onClickBuy compares the
 * player's consumable count with its soft limit and either shows an inventory-full notification or
 * defers to StoreItem's purchase flow. selectPack asks StoreSystem for the entry's rewards that
 * carry a PackComponent and returns the one of highest rarity. packTemplateID is written by a
 * subclass such as PackStoreFeaturedItem or by the dynamic field setter; showPackInfo does nothing
 * while it is null.
 */
using System;

namespace ngui.store
{
	#pragma warning disable 109
	public class PackStoreItem : global::ngui.store.StoreItem
	{
		/// <summary>
		/// Template id of the pack that showPackInfo opens; null means none has been chosen.
		/// </summary>
		public string packTemplateID;

		/// <summary>
		/// Leaves fields at their defaults for blank instances made by __hx_createEmpty.
		/// </summary>
		public PackStoreItem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		#line 30 "src/ngui/store/PackStoreItem.hx"
		public PackStoreItem(global::ngui.store.StoreTab storeTab) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			#line 31 "src/ngui/store/PackStoreItem.hx"
			unchecked 
			{
				#line 31 "src/ngui/store/PackStoreItem.hx"
				global::ngui.store.PackStoreItem.__hx_ctor_ngui_store_PackStoreItem(this, storeTab);
			}
			#line 31 "src/ngui/store/PackStoreItem.hx"
		}
		#line 31 "src/ngui/store/PackStoreItem.hx"
		/// <summary>
		/// Only forwards storeTab to the StoreItem initializer; packTemplateID stays null.
		/// </summary>
		public static void __hx_ctor_ngui_store_PackStoreItem(global::ngui.store.PackStoreItem __temp_me1198, global::ngui.store.StoreTab storeTab)
		{
			#line 32 "src/ngui/store/PackStoreItem.hx"
			global::ngui.store.StoreItem.__hx_ctor_ngui_store_StoreItem(__temp_me1198, storeTab);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.store.PackStoreItem(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Takes only the StoreTab from element 0 of the dynamic argument array.
			return new global::ngui.store.PackStoreItem(((global::ngui.store.StoreTab) (arr[0]) ));
		}
		
		#line 40 "src/ngui/store/PackStoreItem.hx"
		/// <summary>
		/// A blocked purchase still returns Success after showing the notification. Errors come
		/// only from the two inventory lookups or from the base purchase.
		/// </summary>
		public override global::model.Result onClickBuy()
		{
			#line 42 "src/ngui/store/PackStoreItem.hx"
			int amountOfPacks = 0;
			// InventorySystem is a lazily created singleton; both lookups below share the one
			// instance.
			if (( global::model.system.InventorySystem.m_instance == null )) {
				#line 42 "src/ngui/store/PackStoreItem.hx"
				global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
			}
			global::model.system.InventorySystem _g = global::model.system.InventorySystem.m_instance;
			#line 42 "src/ngui/store/PackStoreItem.hx"
			{
				#line 42 "src/ngui/store/PackStoreItem.hx"
				// Counts the player's consumable inventory; the payload is converted with
				// Runtime.toInt.
				global::model.Result _g1 = _g.getAmountByType(global::model.system.InventoryType.Consumable, global::model.system.InventoryOwner.Player);
				unchecked 
				{
					{
						#line 42 "src/ngui/store/PackStoreItem.hx"
						if (( _g1.index == 0 )) {
							#line 42 "src/ngui/store/PackStoreItem.hx"
							object error = _g1.@params[0];
							#line 43 "src/ngui/store/PackStoreItem.hx"
							return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
						}
						else {
							#line 42 "src/ngui/store/PackStoreItem.hx"
							int amountOfPacks1 = global::haxe.lang.Runtime.toInt(_g1.@params[0]);
							#line 44 "src/ngui/store/PackStoreItem.hx"
							amountOfPacks = amountOfPacks1;
						}
					}
				}
			}
			#line 46 "src/ngui/store/PackStoreItem.hx"
			int softLimit = 0;
			if (( global::model.system.InventorySystem.m_instance == null )) {
				#line 46 "src/ngui/store/PackStoreItem.hx"
				global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
			}
			global::model.system.InventorySystem _g2 = global::model.system.InventorySystem.m_instance;
			#line 46 "src/ngui/store/PackStoreItem.hx"
			{
				#line 46 "src/ngui/store/PackStoreItem.hx"
				// Reads the player's consumable soft limit the same way; a failure returns its
				// error before any popup is shown.
				global::model.Result _g3 = _g2.getSoftLimitByType(global::model.system.InventoryType.Consumable, global::model.system.InventoryOwner.Player);
				unchecked 
				{
					{
						#line 46 "src/ngui/store/PackStoreItem.hx"
						if (( _g3.index == 0 )) {
							#line 46 "src/ngui/store/PackStoreItem.hx"
							object error1 = _g3.@params[0];
							#line 47 "src/ngui/store/PackStoreItem.hx"
							return global::model.Result.Error(global::haxe.lang.Runtime.toString(error1));
						}
						else {
							#line 46 "src/ngui/store/PackStoreItem.hx"
							int softLimit1 = global::haxe.lang.Runtime.toInt(_g3.@params[0]);
							#line 48 "src/ngui/store/PackStoreItem.hx"
							softLimit = softLimit1;
						}
					}
				}
			}
			#line 51 "src/ngui/store/PackStoreItem.hx"
			// Reaching the limit already blocks. With a soft limit of 10, holding 10 shows the
			// notification, while holding 9 goes on to the base purchase.
			if (( amountOfPacks >= softLimit )) {
				// Title and message both come from the same cached locale template; the button
				// text comes from the separately cached preload locale, fetched under
				// "preload_locale".
				global::model.component.locale.LocaleComponent titleTemplate = null;
				if (( global::ngui.Locale.m_template == null )) {
					global::model.Result _g5 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					if (( _g5.index == 1 )) {
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (_g5.@params[0]) );
					}
				}
				titleTemplate = global::ngui.Locale.m_template;
				global::model.component.locale.LocaleComponent messageTemplate = null;
				if (( global::ngui.Locale.m_template == null )) {
					global::model.Result _g6 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					if (( _g6.index == 1 )) {
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (_g6.@params[0]) );
					}
				}
				messageTemplate = global::ngui.Locale.m_template;
				global::model.component.locale.PreloadLocaleComponent preload = null;
				if (( global::ngui.Locale.m_preload == null )) {
					global::model.Result _g7 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(string), typeof(global::model.component.locale.PreloadLocaleComponent));
					if (( _g7.index == 1 )) {
						global::ngui.Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (_g7.@params[0]) );
					}
				}
				preload = global::ngui.Locale.m_preload;
				#line 53 "src/ngui/store/PackStoreItem.hx"
				global::ngui.store.PackStoreItem_onClickBuy_38__Fun leaveFun;
				// The leave action holds no state, so one instance is made on first use and reused
				// through __hx_current.
				if (( global::ngui.store.PackStoreItem_onClickBuy_38__Fun.__hx_current != null )) {
					leaveFun = global::ngui.store.PackStoreItem_onClickBuy_38__Fun.__hx_current;
				}
				else {
					leaveFun = new global::ngui.store.PackStoreItem_onClickBuy_38__Fun();
					global::ngui.store.PackStoreItem_onClickBuy_38__Fun.__hx_current = leaveFun;
				}
				global::haxe.lang.Function leave = leaveFun;
				#line 56 "src/ngui/store/PackStoreItem.hx"
				// ErrorGameMode.onResult receives the popup's result; it is bound as a static
				// closure by type, name and hash.
				global::haxe.lang.Function cb = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
				#line 57 "src/ngui/store/PackStoreItem.hx"
				// PopupManager is another lazily created singleton.
				if (( global::ngui.PopupManager.s_instance == null )) {
					#line 57 "src/ngui/store/PackStoreItem.hx"
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				global::ngui.PopupManager _g4 = global::ngui.PopupManager.s_instance;
				#line 57 "src/ngui/store/PackStoreItem.hx"
				_g4.show<object>(new global::ngui.Notification(titleTemplate.store_pack_buy_error_inventory_full_title, default(global::haxe.root.Array<object>), messageTemplate.store_pack_buy_error_inventory_full_message, default(global::haxe.root.Array<object>), preload.button_continue, leave, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType)), new global::haxe.lang.Null<bool>(true, true), cb);
				#line 61 "src/ngui/store/PackStoreItem.hx"
				return global::model.Nothing.Success;
			}
			else {
				#line 64 "src/ngui/store/PackStoreItem.hx"
				return base.onClickBuy();
			}
		}

		
		#line 67 "src/ngui/store/PackStoreItem.hx"
		/// <summary>
		/// With no packTemplateID, this returns Success and shows nothing. Otherwise PackInfo.show
		/// must succeed before the info-funnel tracker is dispatched with the ClientOnly filter, so
		/// a failed show is never tracked.
		/// </summary>
		public virtual global::model.Result showPackInfo()
		{
			#line 68 "src/ngui/store/PackStoreItem.hx"
			if (( ! (global::haxe.lang.Runtime.refEq(this.packTemplateID, null)) )) {
				#line 68 "src/ngui/store/PackStoreItem.hx"
				{
					#line 70 "src/ngui/store/PackStoreItem.hx"
					global::model.Result showResult = global::ngui.store.PackInfo.show(this.packTemplateID);
					unchecked 
					{
						#line 70 "src/ngui/store/PackStoreItem.hx"
						if (( showResult.index == 0 )) {
							#line 70 "src/ngui/store/PackStoreItem.hx"
							object error = showResult.@params[0];
							#line 71 "src/ngui/store/PackStoreItem.hx"
							return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
						}
						else {
							#line 70 "src/ngui/store/PackStoreItem.hx"
							global::model.Nothing _ = ((global::model.Nothing) (showResult.@params[0]) );
						}
					}
				}
				#line 73 "src/ngui/store/PackStoreItem.hx"
				global::model.service.tracking.PacksInfoFunnelTracker tracker = new global::model.service.tracking.PacksInfoFunnelTracker(this.packTemplateID, true);
				#line 74 "src/ngui/store/PackStoreItem.hx"
				tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), default(string), default(string));
			}
			#line 77 "src/ngui/store/PackStoreItem.hx"
			return global::model.Nothing.Success;
		}

		
		#line 85 "src/ngui/store/PackStoreItem.hx"
		/// <summary>
		/// Picks the reward pack with strictly the highest rarity; a later entry replaces the best
		/// only when it is greater, so ties keep the first. Example: rarities 2, 5, 5, 3 pick the
		/// first 5. Because the best starts at 0, entries of rarity 0 or less are never picked, and
		/// an empty or all-zero list returns Success with a null entry.
		/// </summary>
		public virtual global::model.Result selectPack()
		{
			#line 87 "src/ngui/store/PackStoreItem.hx"
			// The store component is found through the type-keyed cache first, falling back to
			// getComponent_.
			global::model.entity.ModelEntity storeEntry = ((global::model.entity.ModelEntity) (this.m_storeEntry) );
			global::System.Type storeType = typeof(global::model.component.store.StoreComponent);
			global::model.component.store.StoreComponent storeComponent = null;
			if (storeEntry.m_componentTypeMap.exists(storeType)) {
				storeComponent = ((global::model.component.store.StoreComponent) (((object) (storeEntry.m_componentTypeMap.@get(storeType).@value) )) );
			}
			else {
				storeComponent = ((global::model.component.store.StoreComponent) (storeEntry.getComponent_<object>(storeType)) );
			}
			#line 89 "src/ngui/store/PackStoreItem.hx"
			// Replaced by the array findRewards returns; a failed lookup returns its error before
			// the loop runs.
			global::haxe.root.Array<object> packEntries = new global::haxe.root.Array<object>(new object[]{});
			// One shared filter instance, created on first use and kept in __hx_current.
			global::ngui.store.PackStoreItem_selectPack_59__Fun filterFun;
			if (( global::ngui.store.PackStoreItem_selectPack_59__Fun.__hx_current != null )) {
				filterFun = global::ngui.store.PackStoreItem_selectPack_59__Fun.__hx_current;
			}
			else {
				filterFun = new global::ngui.store.PackStoreItem_selectPack_59__Fun();
				global::ngui.store.PackStoreItem_selectPack_59__Fun.__hx_current = filterFun;
			}
			global::haxe.lang.Function filter = filterFun;
			if (( global::model.system.StoreSystem.m_instance == null )) {
				global::model.system.StoreSystem.m_instance = new global::model.system.StoreSystem();
			}
			global::model.system.StoreSystem _g1 = global::model.system.StoreSystem.m_instance;
			{
				#line 90 "src/ngui/store/PackStoreItem.hx"
				global::model.Result _g = _g1.findRewards(storeComponent, filter);
				unchecked 
				{
					{
						#line 90 "src/ngui/store/PackStoreItem.hx"
						if (( _g.index == 0 )) {
							#line 90 "src/ngui/store/PackStoreItem.hx"
							object error = _g.@params[0];
							#line 91 "src/ngui/store/PackStoreItem.hx"
							return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
						}
						else {
							#line 90 "src/ngui/store/PackStoreItem.hx"
							// The untyped payload is cast to Array<object> through
							// Array.__hx_cast.
							global::haxe.root.Array<object> enumArray = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g.@params[0]) ))) );
							#line 92 "src/ngui/store/PackStoreItem.hx"
							packEntries = enumArray;
						}
					}
				}
			}
			#line 95 "src/ngui/store/PackStoreItem.hx"
			int highestRarity = 0;
			global::model.entity.ModelEntity highestRarityEntry = default(global::model.entity.ModelEntity);
			{
				#line 96 "src/ngui/store/PackStoreItem.hx"
				int _g51 = 0;
				#line 96 "src/ngui/store/PackStoreItem.hx"
				global::haxe.root.Array<object> _g6 = packEntries;
				#line 96 "src/ngui/store/PackStoreItem.hx"
				while (( _g51 < _g6.length )) {
					#line 96 "src/ngui/store/PackStoreItem.hx"
					global::model.entity.ModelEntity iterator = ((global::model.entity.ModelEntity) (_g6[_g51]) );
					#line 96 "src/ngui/store/PackStoreItem.hx"
					_g51 = (_g51 + 1);
					#line 98 "src/ngui/store/PackStoreItem.hx"
					// Each entry's ItemComponent comes from the cache or from getComponent_, and
					// its rarity decides the pick.
					global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
					global::model.component.item.ItemComponent itemComponent = null;
					if (iterator.m_componentTypeMap.exists(itemType)) {
						itemComponent = ((global::model.component.item.ItemComponent) (((object) (iterator.m_componentTypeMap.@get(itemType).@value) )) );
					}
					else {
						itemComponent = ((global::model.component.item.ItemComponent) (iterator.getComponent_<object>(itemType)) );
					}
					#line 100 "src/ngui/store/PackStoreItem.hx"
					if (( itemComponent.rarity > highestRarity )) {
						#line 102 "src/ngui/store/PackStoreItem.hx"
						highestRarity = itemComponent.rarity;
						#line 103 "src/ngui/store/PackStoreItem.hx"
						highestRarityEntry = iterator;
					}
				}
			}
			#line 106 "src/ngui/store/PackStoreItem.hx"
			return global::model.Result.Success(highestRarityEntry);
		}

		/// <summary>
		/// Writes to packTemplateID go through Runtime.toString; other hashes go to StoreItem.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				#line 18 "src/ngui/store/PackStoreItem.hx"
				switch (hash)
				{
					case 380726990:
					{
						#line 18 "src/ngui/store/PackStoreItem.hx"
						this.packTemplateID = global::haxe.lang.Runtime.toString(value);
						#line 18 "src/ngui/store/PackStoreItem.hx"
						return value;
					}
				
					default:
					{
						#line 18 "src/ngui/store/PackStoreItem.hx"
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
				
				}
				#line 18 "src/ngui/store/PackStoreItem.hx"
			}
		}


		/// <summary>
		/// The three methods come back as closures bound to this instance, packTemplateID comes
		/// back as is, and other hashes go up the chain.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				#line 18 "src/ngui/store/PackStoreItem.hx"
				switch (hash)
				{
					case 955075573:
					{
						#line 18 "src/ngui/store/PackStoreItem.hx"
						return new global::haxe.lang.Closure(this, "selectPack", 955075573);
					}
				
					case 1426747908:
					{
						#line 18 "src/ngui/store/PackStoreItem.hx"
						return new global::haxe.lang.Closure(this, "showPackInfo", 1426747908);
					}
				
					case 1247260701:
					{
						#line 18 "src/ngui/store/PackStoreItem.hx"
						return new global::haxe.lang.Closure(this, "onClickBuy", 1247260701);
					}
				
					case 380726990:
					{
						#line 18 "src/ngui/store/PackStoreItem.hx"
						return this.packTemplateID;
					}
				
					default:
					{
						#line 18 "src/ngui/store/PackStoreItem.hx"
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
				
				}
				#line 18 "src/ngui/store/PackStoreItem.hx"
			}
		}


		/// <summary>
		/// selectPack and showPackInfo are called directly, while onClickBuy is routed through
		/// Runtime.slowCallField with the given arguments; other hashes go to StoreItem.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked 
			{
				#line 18 "src/ngui/store/PackStoreItem.hx"
				switch (hash)
				{
					case 1247260701:
					{
						#line 18 "src/ngui/store/PackStoreItem.hx"
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
				
					case 955075573:
					{
						#line 18 "src/ngui/store/PackStoreItem.hx"
						return this.selectPack();
					}
				
					case 1426747908:
					{
						#line 18 "src/ngui/store/PackStoreItem.hx"
						return this.showPackInfo();
					}
				
					default:
					{
						#line 18 "src/ngui/store/PackStoreItem.hx"
						return base.__hx_invokeField(@field, hash, dynargs);
					}
				
				}
				#line 18 "src/ngui/store/PackStoreItem.hx"
			}
		}


		/// <summary>
		/// Adds packTemplateID before the parent's names, so the list runs from subclass to base.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			#line 18 "src/ngui/store/PackStoreItem.hx"
			baseArr.push("packTemplateID");
			#line 18 "src/ngui/store/PackStoreItem.hx"
			base.__hx_getFields(baseArr);
		}
	}
}


#pragma warning restore 109
