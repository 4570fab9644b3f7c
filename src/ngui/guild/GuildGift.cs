/*
 * A guild gift popup that lets the player hand out guild-owned stock of one item to guild members.
 * onLoaded resolves the item by template ID, reads how many the guild owns into m_currentAmount
 * and picks pack mode or currency mode, depending on whether the item has a PackComponent. It then
 * fills the inventory header and loads the reward icon prefab asynchronously, passing its
 * completion callback on to a closure. Pending gifts build up in m_gifts as dynamic records with
 * playerInfo and giftAmount fields. In pack mode onPackSelect toggles one unit per member; in
 * currency mode onOpenCurrencySelect and onEndCurrencySelect edit an amount through a row of digit
 * pickers. onUpdate recomputes the remaining stock every frame, onGift hands the list to a
 * confirmation popup, and onClose runs the inventory refresh callback before removing the popup.
 */
using System;
using UnityEngine;
using haxe.lang;
using model;
using model.entity;
using model.system;
using utils;
namespace ngui.guild
{
	public sealed class GuildGift : global::ngui.UI
	{
		/// <summary>
		/// Builds an instance without running the field setup in __hx_ctor_ngui_guild_GuildGift;
		/// __hx_createEmpty uses it.
		/// </summary>
		public GuildGift(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Normal constructor. All setup is delegated to the static initializer so that dynamic
		/// creation can share it.
		/// </summary>
		public GuildGift(string giftTID, global::haxe.lang.Function refreshInventoryCallback) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::ngui.guild.GuildGift.__hx_ctor_ngui_guild_GuildGift(this, giftTID, refreshInventoryCallback);
		}
		
		
		/// <summary>
		/// Runs the UI base setup first, then stores the template ID and the refresh callback and
		/// starts with an empty pending-gift list. The callback is invoked with no arguments in
		/// onClose and must return a Result.
		/// </summary>
		public static   void __hx_ctor_ngui_guild_GuildGift(global::ngui.guild.GuildGift __temp_me1150, string giftTID, global::haxe.lang.Function refreshInventoryCallback)
		{
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1150);
			__temp_me1150.m_giftTID = giftTID;
			__temp_me1150.m_gifts = new global::haxe.root.Array<object>(new object[]{});
			__temp_me1150.m_refreshInventoryCallback = refreshInventoryCallback;
		}
		
		
		/// <summary>
		/// Dynamic factory that returns an instance skipped past field setup.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new global::ngui.guild.GuildGift(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Dynamic factory: arr[0] is converted to the gift template ID string and arr[1] is cast
		/// to the refresh callback.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.guild.GuildGift(((string) (global::haxe.lang.Runtime.toString(arr[0])) ), ((global::haxe.lang.Function) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Set once in onLoaded: Packs when the gift item has a PackComponent, Currency otherwise.
		/// refreshRemainingAmount and the member list entry mode branch on it.
		/// </summary>
		public  GiftState m_state;
		
		/// <summary>
		/// Template ID used both to look up the gift entity and to open the confirmation popup.
		/// </summary>
		public  string m_giftTID;
		
		/// <summary>
		/// Guild stock of the gift template, read in onLoaded. Everything pending is subtracted
		/// from this to get the remaining amount.
		/// </summary>
		public  int m_currentAmount;
		
		/// <summary>
		/// Pending gifts, each a dynamic record with playerInfo and giftAmount. onEndCurrencySelect
		/// and onPackSelect search by player id before adding, so each player id appears at most
		/// once.
		/// </summary>
		public  global::haxe.root.Array<object> m_gifts;
		
		/// <summary>
		/// Index into m_memberList of the member currently being edited. It is set by
		/// onOpenCurrencySelect and onPackSelect.
		/// </summary>
		public  int m_selectedIndex;
		
		/// <summary>
		/// True while the digit picker is open. refreshRemainingAmount then skips the edited
		/// member's stored record so that it is not counted twice alongside the live picker total.
		/// </summary>
		public  bool m_selectingCurrency;
		
		public  GuildMemberList m_memberList;
		
		public  global::UnityEngine.GameObject m_inventoryGroup;
		
		public  global::UnityEngine.GameObject m_memberGroup;
		
		public  global::UnityEngine.GameObject m_currencyDialsGroup;
		
		public  global::UnityEngine.GameObject m_currencySelectionWidgetGroup;
		
		public  Button m_confirmButton;
		
		public  Button m_giftButton;
		
		public  global::UILabel m_remainingLabel;
		
		public  global::UIAtlas m_atlas;
		
		public  global::haxe.lang.Function m_refreshInventoryCallback;
		
		/// <summary>
		/// Prefab path the UI base loads for this popup.
		/// </summary>
		public override   string getPrefabName()
		{
			return "UI/Layouts/layout_GuildMemberChooser";
		}
		
		
		/// <summary>
		/// Each lookup returns a Result whose index 0 carries an error string. On any error,
		/// __return is invoked with Result.Error and the remaining steps are skipped. On the
		/// success path, __return is not called here; it goes into the closure that runs once the
		/// icon resource loads.
		/// </summary>
		public override   void onLoaded(global::haxe.lang.Function __return)
		{
			global::ngui.guild.GuildGift _gthis = this;
			// Enables outside clicks, so that onClickOutside can close the popup.
			this.setAllowOutsideClicks(true);
			global::model.entity.ModelEntity giftItem = default(global::model.entity.ModelEntity);
			global::model.Result giftResult = global::model.entity.ModelEntity.getSingleton(this.m_giftTID, default(global::haxe.lang.Null<bool>));
			switch (giftResult.index)
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(giftResult.@params[0]);
					__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					giftItem = ((global::model.entity.ModelEntity) (giftResult.@params[0]) );
					global::model.system.InventorySystem inventorySystem = default(global::model.system.InventorySystem);
					// Lazily creates the shared InventorySystem if none exists yet.
					if (global::model.system.InventorySystem.m_instance == default(global::model.system.InventorySystem))
					{
						global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
					}
					
					inventorySystem = global::model.system.InventorySystem.m_instance;
					// Asks for the amount of this template held by the guild, not by the player.
					global::model.Result amountResult = inventorySystem.getAmountByTemplateID(giftItem.templateID, global::model.system.InventoryOwner.Guild);
					switch (amountResult.index)
					{
						case 0:
						{
							string err1 = global::haxe.lang.Runtime.toString(amountResult.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(err1)) ));
							break;
						}
						
						
						case 1:
						{
							this.m_currentAmount = ((int) (global::haxe.lang.Runtime.toInt(amountResult.@params[0])) );
							// The mode decides whether members receive a fixed single pack or an
							// amount chosen with the digit pickers.
							if (giftItem.hasComponent(typeof(global::model.component.pack.PackComponent)))
							{
								this.m_state = GiftState.Packs;
							}
							else
							{
								this.m_state = GiftState.Currency;
							}
							
							this.m_inventoryGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "inventoryGroup");
							global::model.component.item.ItemComponent itemComponent = default(global::model.component.item.ItemComponent);
							global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
							// Reads the ItemComponent from the entity's component map when it is
							// there, and otherwise falls back to getComponent_.
							if (giftItem.m_componentTypeMap.exists(itemType))
							{
								itemComponent = ((global::model.component.item.ItemComponent) ((object) (giftItem.m_componentTypeMap.@get(itemType).value)) );
							}
							else
							{
								itemComponent = ((global::model.component.item.ItemComponent) (giftItem.getComponent_<object>(itemType)) );
							}
							
							((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_inventoryGroup, "rewardField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(itemComponent.name, default(global::haxe.root.Array<object>));
							int format = 0;
							global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
							// The locale component is resolved on first use and cached in
							// Locale.m_template. An error result leaves the cache as it was.
							if (Locale.m_template == default(global::model.component.locale.LocaleComponent))
							{
								global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<bool>), typeof(global::model.component.locale.LocaleComponent));
								switch (localeResult.index)
								{
									case 0:
									{
										break;
									}
									
									
									case 1:
									{
										Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
										break;
									}
									
									
								}
								
							}
							
							locale = Locale.m_template;
							format = locale.guild_gift_remaining;
							((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_inventoryGroup, "playerNameField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(format, default(global::haxe.root.Array<object>));
							// Hides the default mission art and the selected/pressed highlight, so
							// the reward slot shows only the gift icon.
							global::utils.UnityUtils.findGameObject(this.m_inventoryGroup, "reward/defaultMissionGroup").SetActive(false);
							global::UnityEngine.GameObject rewardGroup = global::utils.UnityUtils.findGameObject(this.m_inventoryGroup, "reward/rewardGroup");
							global::utils.UnityUtils.findGameObject(rewardGroup, "selected_pressed").SetActive(false);
							global::UISprite iconSprite = default(global::UISprite);
							// findRequiredComponent is given a record naming this method, class
							// and file along with the lookup.
							global::model.Result iconResult = global::utils.UnityUtils.findRequiredComponent<object>(rewardGroup, "icon_unit_slot", typeof(global::UISprite), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoaded", "ngui.guild.GuildGift", "GuildGift.hx"}, new int[]{1981972957}, new double[]{91d}));
							switch (iconResult.index)
							{
								case 0:
								{
									string err2 = global::haxe.lang.Runtime.toString(iconResult.@params[0]);
									__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(err2)) ));
									break;
								}
								
								
								case 1:
								{
									iconSprite = ((global::UISprite) (iconResult.@params[0]) );
									string path = default(string);
									global::model.system.ClientSystem clientSystem = default(global::model.system.ClientSystem);
									if (global::model.system.ClientSystem.m_instance == default(global::model.system.ClientSystem))
									{
										global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
									}
									
									clientSystem = global::model.system.ClientSystem.m_instance;
									// Retina devices get the full-resolution reward prefab, and
									// all others get the low-resolution one.
									bool retinaAssets = clientSystem.usingRetinaAssets();
									if (retinaAssets)
									{
										path = "UI/Layouts/poi/rewards_currency";
									}
									else
									{
										path = "UI/Layouts/poi/rewards_currency_low";
									}
									
									// One-element array shared with the closure, so that the
									// loaded GameObject can be stored there once it arrives.
									global::UnityEngine.GameObject[] onLoadedGO = new global::UnityEngine.GameObject[1];
									global::utils.ResourceDomain resourceDomain = this.getUIDomain();
									global::haxe.lang.Function __fn = new global::ngui.guild.GuildGift_onLoaded_95__Fun_0(iconSprite, rewardGroup, itemComponent, giftItem, onLoadedGO, _gthis, __return);
									// The resource domain keeps a per-path count of loads in
									// flight. It is incremented before the request is made,
									// starting from 0 when the path is absent. The wrapper closure
									// is given the path and the domain together with the
									// completion closure.
									int loadingCount = 0;
									if (resourceDomain.m_loadingResources.exists(path))
									{
										loadingCount = resourceDomain.m_loadingResources.@get(path).value;
									}
									
									int newCount = loadingCount + 1;
									resourceDomain.m_loadingResources.@set(path, newCount);
									resourceDomain.getResource_<object>(path, typeof(global::UnityEngine.GameObject), null, new global::ngui.guild.GuildGift_onLoaded_95__Fun(path, resourceDomain, __fn));
									break;
								}
								
								
							}
							
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Recomputed every frame, so the remaining label and buttons follow picker movement
		/// without separate change events.
		/// </summary>
		public override   void onUpdate(double deltaTime)
		{
			this.refreshRemainingAmount();
		}
		
		
		/// <summary>
		/// Opens the digit picker for one member. The member row is hidden and a standalone list
		/// entry is built on the dials group's listEntry object. It shows that member with a gift
		/// amount of 0, using the player's guild. The pickers are preset to any amount already
		/// pending for the member, so editing continues from the previous value.
		/// </summary>
		public  global::model.Result onOpenCurrencySelect(GuildMemberListEntry selectedMember)
		{
			this.m_selectedIndex = selectedMember.index;
			// Setting this flag before any picker change means refreshRemainingAmount counts this
			// member's amount from the pickers, not from m_gifts.
			this.m_selectingCurrency = true;
			this.m_memberGroup.SetActive(false);
			this.m_currencyDialsGroup.SetActive(true);
			global::model.entity.ModelEntity myGuild = default(global::model.entity.ModelEntity);
			global::model.system.GuildSystem guildSystem = default(global::model.system.GuildSystem);
			if (global::model.system.GuildSystem.m_instance == default(global::model.system.GuildSystem))
			{
				global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
			}
			
			guildSystem = global::model.system.GuildSystem.m_instance;
			// A failure to get the player's guild returns the error after the member and dials
			// groups have already been swapped.
			global::model.Result guildResult = guildSystem.getPlayerGuild();
			switch (guildResult.index)
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(guildResult.@params[0]);
					return global::model.Result.Error(err);
				}
				
				
				case 1:
				{
					myGuild = ((global::model.entity.ModelEntity) (guildResult.@params[0]) );
					break;
				}
				
				
			}
			
			GuildMemberListEntry playerEntry = new GuildMemberListEntry(((global::ngui.UI) (this) ), global::utils.UnityUtils.findGameObject(this.m_currencyDialsGroup, "listEntry"), 0, ((object) (new global::haxe.lang.DynamicObject(new int[]{679285871}, new object[]{selectedMember.playerInfo}, new int[]{241506792}, new double[]{0d})) ), myGuild, default(global::haxe.lang.Function), default(global::haxe.lang.Function));
			// Only the amount button is shown, and it is disabled, so it acts as a read-out of the
			// pending amount. The gift button is hidden and disabled as well.
			playerEntry.switchMode(ListEntryMode.Gift(this.m_state));
			playerEntry.giftButton.setShowing(false);
			playerEntry.amountButton.setShowing(true);
			playerEntry.amountButton.enable(false);
			int giftAmount = 0;
			int _g = 0;
			global::haxe.root.Array<object> gifts = this.m_gifts;
			// Finds this member's existing record by player id. The amount stays 0 when there is
			// none.
			while (_g < gifts.length)
			{
				object gift = gifts[_g];
				_g++;
				if (string.Equals(((global::model.PlayerInfo) (global::haxe.lang.Runtime.getField(gift, "playerInfo", 679285871, true)) ).id, selectedMember.playerInfo.id))
				{
					giftAmount = ((int) (global::haxe.lang.Runtime.getField_f(gift, "giftAmount", 241506792, true)) );
					break;
				}
				
			}
			
			string amountText = UIUtils.formatInt(giftAmount);
			global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
			if (Locale.m_template == default(global::model.component.locale.LocaleComponent))
			{
				global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<bool>), typeof(global::model.component.locale.LocaleComponent));
				switch (localeResult.index)
				{
					case 0:
					{
						break;
					}
					
					
					case 1:
					{
						Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			locale = Locale.m_template;
			global::haxe.root.Array<object> amountParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(amountText)});
			playerEntry.amountButton.setLabel(locale.guild_gift_currency_amount, amountParams);
			playerEntry.giftButton.enable(false);
			// Momentum is cleared before the value is set, so spinning dials do not drift away
			// from the preset digits.
			this.resetPickerMomentum();
			this.setPickerTotal(giftAmount);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Leaves the picker without saving. m_gifts is left unchanged, and the member highlight is
		/// reapplied from the stored amount: highlighted only when the stored amount is above 0.
		/// Members with no record keep their current highlight.
		/// </summary>
		public  global::model.Result onCancelCurrencySelect()
		{
			this.m_memberGroup.SetActive(true);
			this.m_currencyDialsGroup.SetActive(false);
			this.m_selectingCurrency = false;
			int _g = 0;
			global::haxe.root.Array<object> gifts = this.m_gifts;
			while (_g < gifts.length)
			{
				object giftInfo = gifts[_g];
				_g++;
				if (string.Equals(((global::model.PlayerInfo) (global::haxe.lang.Runtime.getField(giftInfo, "playerInfo", 679285871, true)) ).id, ((global::model.PlayerInfo) (global::haxe.lang.Runtime.getField(this.m_memberList.getMember(this.m_selectedIndex), "playerInfo", 679285871, true)) ).id))
				{
					this.m_memberList.setHighlightedMember(this.m_selectedIndex, ( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(giftInfo, "giftAmount", 241506792, true)) )) ), ((object) (0) )) > 0));
					break;
				}
				
			}
			
			// Zeroing the dials stops getPickerTotal from adding a discarded value once the picker
			// is closed.
			this.setPickerTotal(0);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Zeroes the dials while staying in the picker. The member's stored record stays as it was
		/// until onEndCurrencySelect runs.
		/// </summary>
		public  global::model.Result onClearCurrencySelect()
		{
			this.resetPickerMomentum();
			this.setPickerTotal(0);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Saves the picker total for the selected member. An existing record is removed when the
		/// total is 0 and updated otherwise. A new record is added only when none existed and the
		/// total is above 0. For example, a member with 100 pending confirmed at 0 loses the record
		/// and the highlight, while a member with nothing pending confirmed at 0 gets no record.
		/// </summary>
		public  global::model.Result onEndCurrencySelect()
		{
			this.m_memberGroup.SetActive(true);
			this.m_currencyDialsGroup.SetActive(false);
			int pickerTotal = this.getPickerTotal();
			// The list row shows the new amount before m_gifts is updated, including 0.
			this.m_memberList.setCurrencyAmount(this.m_selectedIndex, pickerTotal);
			bool found = false;
			int _g = 0;
			global::haxe.root.Array<object> gifts = this.m_gifts;
			while (_g < gifts.length)
			{
				object giftInfo = gifts[_g];
				_g++;
				if (string.Equals(((global::model.PlayerInfo) (global::haxe.lang.Runtime.getField(giftInfo, "playerInfo", 679285871, true)) ).id, ((global::model.PlayerInfo) (global::haxe.lang.Runtime.getField(this.m_memberList.getMember(this.m_selectedIndex), "playerInfo", 679285871, true)) ).id))
				{
					found = true;
					this.m_memberList.setHighlightedMember(this.m_selectedIndex, pickerTotal > 0);
					if (pickerTotal == 0)
					{
						this.m_gifts.@remove(giftInfo);
					}
					else
					{
						global::haxe.lang.Runtime.setField_f(giftInfo, "giftAmount", 241506792, ((double) (pickerTotal) ));
					}
					
					break;
				}
				
			}
			
			if (( ! (found) ) && pickerTotal > 0)
			{
				object newGift = default(object);
				global::model.PlayerInfo playerInfo = ((global::model.PlayerInfo) (global::haxe.lang.Runtime.getField(this.m_memberList.getMember(this.m_selectedIndex), "playerInfo", 679285871, true)) );
				newGift = new global::haxe.lang.DynamicObject(new int[]{679285871}, new object[]{playerInfo}, new int[]{241506792}, new double[]{((double) (pickerTotal) )});
				this.m_gifts.push(newGift);
				this.m_memberList.setHighlightedMember(this.m_selectedIndex, true);
			}
			
			// The flag is cleared before re-sorting, so that later refreshes count this member
			// from m_gifts again.
			this.m_selectingCurrency = false;
			// When the list is sorted by amount received, it is sorted again in its current
			// direction so that the edited member moves to its new position.
			if (this.m_memberList.isSortedByReceiving)
			{
				this.m_memberList.onSort(MemberSortType.Receiving(GiftState.Currency), this.m_memberList.isReversed);
			}
			
			// The dials are zeroed so that the next open starts clean. onOpenCurrencySelect
			// presets them from the saved record anyway.
			this.setPickerTotal(0);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reads the pickers as the decimal digits of one number, most significant first.
		/// NumberPicker1 to NumberPickerN are looked up by name, with N equal to the group's child
		/// count. Their current values are joined as text and parsed. For example, pickers showing
		/// 0, 4 and 2 give "042", which parses to 42.
		/// </summary>
		public  int getPickerTotal()
		{
			int childCount = this.m_currencySelectionWidgetGroup.transform.childCount;
			string amountText = string.Empty;
			int _g = 0;
			while (_g < childCount)
			{
				int i = _g++;
				IPNumberPicker currencySelection = ((IPNumberPicker) (global::utils.UnityUtils.findComponent<object>(this.m_currencySelectionWidgetGroup, global::haxe.lang.Runtime.concat("NumberPicker", global::haxe.lang.Runtime.toString(((object) (( i + 1 )) ))), typeof(IPNumberPicker))) );
				amountText = global::haxe.lang.Runtime.concat(amountText, global::haxe.lang.Runtime.toString(((object) (currencySelection.CurrentValue) )));
			}
			
			return global::haxe.root.Std.parseInt(amountText).value;
		}
		
		
		/// <summary>
		/// Writes an amount into the pickers, starting at the last picker (least significant) and
		/// working back to the first. For example, 42 with three pickers: i=2 gets 42%10=2 and
		/// leaves 4; i=1 gets 4 and leaves 0; i=0 gets 0. Digits above the picker count are
		/// dropped: 1234 with three pickers shows 234.
		/// </summary>
		public  void setPickerTotal(int amount)
		{
			int i = this.m_currencySelectionWidgetGroup.transform.childCount - 1;
			int currentAmount = amount;
			for (; i > -1; i--)
			{
				int currentValue = currentAmount % 10;
				IPNumberPicker currencySelection = ((IPNumberPicker) (global::utils.UnityUtils.findComponent<object>(this.m_currencySelectionWidgetGroup, global::haxe.lang.Runtime.concat("NumberPicker", global::haxe.lang.Runtime.toString(((object) (( i + 1 )) ))), typeof(IPNumberPicker))) );
				currencySelection.ResetPickerAtValue(currentValue);
				currentAmount = ( currentAmount - currentValue ) / 10;
			}
			
		}
		
		
		/// <summary>
		/// Resets and recenters every IPCycler under the picker group, so that leftover scroll
		/// motion cannot change the digits just written.
		/// </summary>
		public  void resetPickerMomentum()
		{
			global::hugs.NativeArrayIterator<object> _g___it = global::hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(this.m_currencySelectionWidgetGroup, typeof(IPCycler), default(global::haxe.lang.Null<bool>));
			while (_g___it.hasNext())
			{
				IPCycler cycler = ((IPCycler) (_g___it.next()) );
				cycler.ResetCycler();
				cycler.Recenter();
			}
			
		}
		
		
		/// <summary>
		/// Pack mode toggle. A member with a pending record loses it, and the pack amount and
		/// highlight are cleared. A member without one gets a record with giftAmount 1, pack amount
		/// 1 and a highlight. So each member receives at most one pack.
		/// </summary>
		public  global::model.Result onPackSelect(GuildMemberListEntry selectedMember)
		{
			this.m_selectedIndex = selectedMember.index;
			bool found = false;
			int _g = 0;
			global::haxe.root.Array<object> gifts = this.m_gifts;
			while (_g < gifts.length)
			{
				object giftInfo = gifts[_g];
				_g++;
				if (string.Equals(((global::model.PlayerInfo) (global::haxe.lang.Runtime.getField(giftInfo, "playerInfo", 679285871, true)) ).id, ((global::model.PlayerInfo) (global::haxe.lang.Runtime.getField(this.m_memberList.getMember(this.m_selectedIndex), "playerInfo", 679285871, true)) ).id))
				{
					found = true;
					this.m_gifts.@remove(giftInfo);
					break;
				}
				
			}
			
			if (( ! (found) ))
			{
				object newGift = default(object);
				global::model.PlayerInfo playerInfo = ((global::model.PlayerInfo) (global::haxe.lang.Runtime.getField(this.m_memberList.getMember(this.m_selectedIndex), "playerInfo", 679285871, true)) );
				newGift = new global::haxe.lang.DynamicObject(new int[]{679285871}, new object[]{playerInfo}, new int[]{241506792}, new double[]{1d});
				this.m_gifts.push(newGift);
			}
			
			this.m_memberList.setPackAmount(this.m_selectedIndex, ( found ? 0 : 1 ));
			this.m_memberList.setHighlightedMember(this.m_selectedIndex, ! (found));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Computes what remains of the guild stock after pending gifts, then updates the label,
		/// colours and buttons. For example: stock 500, pending A 100 and B 50, picker open on B
		/// showing 80. B's stored 50 is skipped, then the picker total is subtracted, giving 500 −
		/// 100 − 80 = 320.
		/// </summary>
		public  void refreshRemainingAmount()
		{
			int remainingAmount = this.m_currentAmount;
			int _g = 0;
			global::haxe.root.Array<object> gifts = this.m_gifts;
			while (_g < gifts.length)
			{
				object giftInfo = gifts[_g];
				_g++;
				// A record is subtracted unless the picker is open and the record belongs to the
				// member being edited.
				if (( ! (this.m_selectingCurrency) ) || ! (string.Equals(((global::model.PlayerInfo) (global::haxe.lang.Runtime.getField(giftInfo, "playerInfo", 679285871, true)) ).id, ((global::model.PlayerInfo) (global::haxe.lang.Runtime.getField(this.m_memberList.getMember(this.m_selectedIndex), "playerInfo", 679285871, true)) ).id)))
				{
					remainingAmount -= ((int) (global::haxe.lang.Runtime.getField_f(giftInfo, "giftAmount", 241506792, true)) );
				}
				
			}
			
			GiftState state = this.m_state;
			switch (state.index)
			{
				// This branch also subtracts the live picker total. A negative remainder turns the
				// label red and disables confirm. Otherwise the label turns green and confirm is
				// enabled. Members' gift buttons are shown only while some stock remains.
				case 1:
				{
					remainingAmount -= this.getPickerTotal();
					if (remainingAmount < 0)
					{
						((global::UIWidget) (this.m_remainingLabel) ).color = UIUtils.COLOR_RED;
						this.m_confirmButton.enable(false);
					}
					else
					{
						((global::UIWidget) (this.m_remainingLabel) ).color = UIUtils.COLOR_GREEN;
						this.m_confirmButton.enable(true);
						this.m_memberList.setGiftButtonsShowing(remainingAmount > 0);
					}
					
					break;
				}
				
				
				// This branch reads no pickers. Stock at exactly 0 turns the label red and hides
				// every member's gift button; any other remainder shows them.
				case 0:
				{
					if (remainingAmount == 0)
					{
						((global::UIWidget) (this.m_remainingLabel) ).color = UIUtils.COLOR_RED;
						this.m_memberList.setGiftButtonsShowing(false);
					}
					else
					{
						((global::UIWidget) (this.m_remainingLabel) ).color = UIUtils.COLOR_GREEN;
						this.m_memberList.setGiftButtonsShowing(true);
					}
					
					break;
				}
				
				
			}
			
			string remainingText = UIUtils.formatInt(remainingAmount);
			int format = 0;
			global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
			if (Locale.m_template == default(global::model.component.locale.LocaleComponent))
			{
				global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<bool>), typeof(global::model.component.locale.LocaleComponent));
				switch (localeResult.index)
				{
					case 0:
					{
						break;
					}
					
					
					case 1:
					{
						Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			locale = Locale.m_template;
			// The remaining text uses the guild_gift_currency_amount format in both modes, with
			// the formatted remainder as its single parameter.
			format = locale.guild_gift_currency_amount;
			global::haxe.root.Array<object> remainingParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(remainingText)});
			this.m_remainingLabel.text = global::utils.LocaleUtils.translate(format, remainingParams);
			// The gift button is enabled only while something is pending, meaning the remainder
			// differs from the full stock.
			this.m_giftButton.enable(! (this.m_currentAmount == remainingAmount));
		}
		
		
		/// <summary>
		/// Opens the confirmation popup. An error from showing it is passed back; otherwise success
		/// is returned. This popup stays open underneath.
		/// </summary>
		public  global::model.Result onGift()
		{
			// The confirmation is given the pending gifts and the stock, and gets onClose as its
			// give callback so the inventory refreshes once the gift is sent.
			global::model.Result popupResult = GuildGiftConfirmation.show(this.m_giftTID, this.m_gifts, this.m_currentAmount, this.m_atlas, new global::haxe.lang.Closure(this, "onClose", 1587590681), null);
			switch (popupResult.index)
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(popupResult.@params[0]);
					return global::model.Result.Error(err);
				}
				
				
				case 1:
				{
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Because outside clicks are allowed in onLoaded, clicking outside closes the popup the
		/// same way as onClose, refreshing the inventory first.
		/// </summary>
		public override   global::model.Result onClickOutside()
		{
			return this.onClose();
		}
		
		
		/// <summary>
		/// The refresh callback runs first. If it returns an error, that error is returned and the
		/// popup is not removed. Otherwise the shared PopupManager is created if needed and this
		/// popup is removed from it.
		/// </summary>
		public  global::model.Result onClose()
		{
			global::model.Result result = ((global::model.Result) (this.m_refreshInventoryCallback.__hx_invoke0_o()) );
			switch (result.index)
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(result.@params[0]);
					return global::model.Result.Error(err);
				}
				
				
				case 1:
				{
					break;
				}
				
				
			}
			
			global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
			if (global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager))
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			popupManager = global::ngui.PopupManager.s_instance;
			popupManager.@remove(this);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Numeric fast path of dynamic field assignment. It covers only the two integer fields,
		/// truncating the double, and passes every other hash to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1640721445:
				{
					this.m_selectedIndex = ((int) (value) );
					return value;
				}
				
				
				case 1708427359:
				{
					this.m_currentAmount = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic field assignment keyed by each field name's hash. Integer and boolean fields go
		/// through runtime conversions, and m_gifts is recast to a typed array. Unknown hashes fall
		/// through to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 226831736:
				{
					this.m_refreshInventoryCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1466442937:
				{
					this.m_atlas = ((global::UIAtlas) (value) );
					return value;
				}
				
				
				case 697927152:
				{
					this.m_remainingLabel = ((global::UILabel) (value) );
					return value;
				}
				
				
				case 1682826196:
				{
					this.m_giftButton = ((Button) (value) );
					return value;
				}
				
				
				case 1723279488:
				{
					this.m_confirmButton = ((Button) (value) );
					return value;
				}
				
				
				case 1857597490:
				{
					this.m_currencySelectionWidgetGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 262943743:
				{
					this.m_currencyDialsGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 888576115:
				{
					this.m_memberGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 634257877:
				{
					this.m_inventoryGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1744230826:
				{
					this.m_memberList = ((GuildMemberList) (value) );
					return value;
				}
				
				
				case 523752773:
				{
					this.m_selectingCurrency = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 1640721445:
				{
					this.m_selectedIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1149618673:
				{
					this.m_gifts = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1708427359:
				{
					this.m_currentAmount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1223270957:
				{
					this.m_giftTID = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 882265471:
				{
					this.m_state = ((GiftState) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic field read. Method name hashes return closures bound to this instance, field
		/// hashes return the stored value boxed as object, and anything else is handled by the base
		/// class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 126846870:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "onOpenCurrencySelect", 126846870)) );
				}
				
				
				case 2102383035:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "onClearCurrencySelect", 2102383035)) );
				}
				
				
				case 284956233:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "onEndCurrencySelect", 284956233)) );
				}
				
				
				case 200442630:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "onCancelCurrencySelect", 200442630)) );
				}
				
				
				case 1727035488:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getPickerTotal", 1727035488)) );
				}
				
				
				case 118513876:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "setPickerTotal", 118513876)) );
				}
				
				
				case 926000181:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "resetPickerMomentum", 926000181)) );
				}
				
				
				case 85143732:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "onPackSelect", 85143732)) );
				}
				
				
				case 202139091:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "refreshRemainingAmount", 202139091)) );
				}
				
				
				case 1726941359:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "onGift", 1726941359)) );
				}
				
				
				case 41431420:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "onClickOutside", 41431420)) );
				}
				
				
				case 1587590681:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "onClose", 1587590681)) );
				}
				
				
				case 1722973320:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "onUpdate", 1722973320)) );
				}
				
				
				case 941375108:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "onLoaded", 941375108)) );
				}
				
				
				case 2025283365:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getPrefabName", 2025283365)) );
				}
				
				
				case 226831736:
				{
					return ((object) (this.m_refreshInventoryCallback) );
				}
				
				
				case 1466442937:
				{
					return ((object) (this.m_atlas) );
				}
				
				
				case 697927152:
				{
					return ((object) (this.m_remainingLabel) );
				}
				
				
				case 1682826196:
				{
					return ((object) (this.m_giftButton) );
				}
				
				
				case 1723279488:
				{
					return ((object) (this.m_confirmButton) );
				}
				
				
				case 1857597490:
				{
					return ((object) (this.m_currencySelectionWidgetGroup) );
				}
				
				
				case 262943743:
				{
					return ((object) (this.m_currencyDialsGroup) );
				}
				
				
				case 888576115:
				{
					return ((object) (this.m_memberGroup) );
				}
				
				
				case 634257877:
				{
					return ((object) (this.m_inventoryGroup) );
				}
				
				
				case 1744230826:
				{
					return ((object) (this.m_memberList) );
				}
				
				
				case 523752773:
				{
					return ((object) (this.m_selectingCurrency) );
				}
				
				
				case 1640721445:
				{
					return ((object) (this.m_selectedIndex) );
				}
				
				
				case 1149618673:
				{
					return ((object) (this.m_gifts) );
				}
				
				
				case 1708427359:
				{
					return ((object) (this.m_currentAmount) );
				}
				
				
				case 1223270957:
				{
					return ((object) (this.m_giftTID) );
				}
				
				
				case 882265471:
				{
					return ((object) (this.m_state) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric fast path of dynamic field read, for the two integer fields only.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1640721445:
				{
					return ((double) (this.m_selectedIndex) );
				}
				
				
				case 1708427359:
				{
					return ((double) (this.m_currentAmount) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic method dispatch. Methods that return nothing break out of the switch and yield
		/// null at the end, while the others return their Result or int directly.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				// These four override base UI methods and are routed through slowCallField instead
				// of being called directly.
				case 41431420:
				case 941375108:
				case 1722973320:
				case 2025283365:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 200442630:
				{
					return this.onCancelCurrencySelect();
				}
				
				
				case 126846870:
				{
					return this.onOpenCurrencySelect(((GuildMemberListEntry) (dynargs[0]) ));
				}
				
				
				case 2102383035:
				{
					return this.onClearCurrencySelect();
				}
				
				
				case 284956233:
				{
					return this.onEndCurrencySelect();
				}
				
				
				case 118513876:
				{
					this.setPickerTotal(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 1727035488:
				{
					return ((object) (((int) (this.getPickerTotal()) )) );
				}
				
				
				case 926000181:
				{
					this.resetPickerMomentum();
					break;
				}
				
				
				case 85143732:
				{
					return this.onPackSelect(((GuildMemberListEntry) (dynargs[0]) ));
				}
				
				
				case 202139091:
				{
					this.refreshRemainingAmount();
					break;
				}
				
				
				case 1726941359:
				{
					return this.onGift();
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
			
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's field names to the reflection list before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_refreshInventoryCallback");
			baseArr.push("m_atlas");
			baseArr.push("m_remainingLabel");
			baseArr.push("m_giftButton");
			baseArr.push("m_confirmButton");
			baseArr.push("m_currencySelectionWidgetGroup");
			baseArr.push("m_currencyDialsGroup");
			baseArr.push("m_memberGroup");
			baseArr.push("m_inventoryGroup");
			baseArr.push("m_memberList");
			baseArr.push("m_selectingCurrency");
			baseArr.push("m_selectedIndex");
			baseArr.push("m_gifts");
			baseArr.push("m_currentAmount");
			baseArr.push("m_giftTID");
			baseArr.push("m_state");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
