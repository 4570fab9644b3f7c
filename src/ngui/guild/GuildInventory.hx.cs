/*
 * Shows the guild's shared inventory inside the store layout and feeds it to a horizontal scroll
 * list. onLoaded switches the layout to its guild group, fills in the title, description and guild
 * currency amount, wires the close button and calls refresh. refresh rebuilds m_inventoryData from
 * the guild inventory, keeping items with a positive amount whose templates allow both guild and
 * player owners. It then sorts the data with currencies first and hands this object to the list as
 * its item generator. The list calls getNumItemsForView, applyDataToViewItem and
 * releaseDataForViewItem, which keep m_inventoryObjects in step with the rows on screen. Closing
 * opens the player's guild popup.
 */
namespace ngui.guild
{
	/// <summary>
	/// Implements IScrollViewItemGenerator so the list set up in refresh can ask it for the row
	/// count and for each row's data.
	/// </summary>
	public sealed class GuildInventory : global::ngui.UI, global::haxe.lang.IHxObject, global::ngui.IScrollViewItemGenerator
	{
		/// <summary>
		/// This constructor skips all setup and leaves both arrays null; it is the path
		/// __hx_createEmpty uses.
		/// </summary>
		public GuildInventory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public GuildInventory() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::ngui.guild.GuildInventory.__hx_ctor_ngui_guild_GuildInventory(this);
		}
		
		
		/// <summary>
		/// Runs the base UI setup first, then gives both arrays empty contents so the list
		/// callbacks start from empty arrays instead of null.
		/// </summary>
		public static new void __hx_ctor_ngui_guild_GuildInventory(global::ngui.guild.GuildInventory __temp_me1152)
		{
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1152);
			__temp_me1152.m_inventoryObjects = new global::haxe.root.Array<object>(new object[]{});
			__temp_me1152.m_inventoryData = new global::haxe.root.Array<object>(new object[]{});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.guild.GuildInventory(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// The argument array is ignored, and the result is fully initialized like one built with
		/// the parameterless constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.guild.GuildInventory();
		}
		
		
		/// <summary>
		/// Holds the row wrappers created by applyDataToViewItem that are still bound to a row;
		/// releaseDataForViewItem removes them.
		/// </summary>
		public global::haxe.root.Array<object> m_inventoryObjects;
		
		/// <summary>
		/// Item template entities in display order; the data indices the list passes in refer to
		/// positions in this array.
		/// </summary>
		public global::haxe.root.Array<object> m_inventoryData;
		
		/// <summary>
		/// The "guildGroup" child of the layout. Every lookup for labels, buttons and the list is
		/// made relative to it.
		/// </summary>
		public global::UnityEngine.GameObject m_guildGroup;
		
		/// <summary>
		/// An optional child panel that is updated each frame; onUpdate clears the reference once
		/// the panel is destroyed.
		/// </summary>
		public global::ngui.guild.GuildGift guildGift;
		
		/// <summary>
		/// The store layout is reused: onLoaded hides its "packStoreGroup" and shows "guildGroup".
		/// </summary>
		public override string getPrefabName()
		{
			return "UI/Layouts/layout_Store";
		}
		
		
		/// <summary>
		/// Reports completion through __return: Error if reading the guild currency amount or
		/// refresh fails, otherwise Nothing.Success once the list is built.
		/// </summary>
		public override void onLoaded(global::haxe.lang.Function __return)
		{
			this.setAllowOutsideClicks(true);
			global::utils.UnityUtils.findGameObject(this.gameObject, "packStoreGroup").SetActive(false);
			this.m_guildGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "guildGroup");
			this.m_guildGroup.SetActive(true);
			{
				int titleKey = default(int);
				{
					// Loads Locale.m_template on first use from the "locale" singleton component;
					// later calls reuse the cached component.
					if (( global::ngui.Locale.m_template == null ))
					{
						global::model.Result currResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<long>), typeof(global::model.component.locale.LocaleComponent));
						switch (currResult.index)
						{
							case 1:
							{
								global::model.component.locale.LocaleComponent currValue = ((global::model.component.locale.LocaleComponent) (currResult.@params[0]) );
								global::ngui.Locale.m_template = currValue;
								break;
							}
						
						}
						
					}
					
					global::model.component.locale.LocaleComponent locale = global::ngui.Locale.m_template;
					// The locale field holds a key, which LocaleUtils.translate turns into the
					// label text with no format arguments.
					titleKey = locale.guild_inventory_title;
				}
				
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_guildGroup, "window/titleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(titleKey, default(global::haxe.root.Array<object>));
			}
			
			{
				int descriptionKey = default(int);
				{
					if (( global::ngui.Locale.m_template == null ))
					{
						global::model.Result currResult1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<long>), typeof(global::model.component.locale.LocaleComponent));
						switch (currResult1.index)
						{
							case 1:
							{
								global::model.component.locale.LocaleComponent currValue1 = ((global::model.component.locale.LocaleComponent) (currResult1.@params[0]) );
								global::ngui.Locale.m_template = currValue1;
								break;
							}
						
						}
						
					}
					
					global::model.component.locale.LocaleComponent locale1 = global::ngui.Locale.m_template;
					descriptionKey = locale1.guild_inventory_description;
				}
				
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_guildGroup, "descriptionField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(descriptionKey, default(global::haxe.root.Array<object>));
			}
			
			int guildBankAmount = default(int);
			{
				global::model.system.InventorySystem inventorySystem = null;
				if (( global::model.system.InventorySystem.m_instance == null )) 
				{
					global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
				}
				
				inventorySystem = global::model.system.InventorySystem.m_instance;
				// Reads the guild's balance of "item_currency_guild". If this fails, __return gets
				// the error and the close button and the list are never set up.
				global::model.Result currResult2 = inventorySystem.getAmountByTemplateID("item_currency_guild", global::model.system.InventoryOwner.Guild);
				switch (currResult2.index)
				{
					case 0:
					{
						string err2 = global::haxe.lang.Runtime.toString(((object) (currResult2.@params[0]) ));
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (err2) )));
						break;
					}
				
					
					case 1:
					{
						int currValue2 = global::haxe.lang.Runtime.toInt(((object) (currResult2.@params[0]) ));
						guildBankAmount = currValue2;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_guildGroup, "guildBankGroup/currencyField", typeof(global::UILabel))) ).text = global::haxe.root.Std.@string(((object) (guildBankAmount) ));
						// Clicking "window/btnClose" calls onClose through a closure bound to this
						// instance.
						global::ngui.Button closeButton = new global::ngui.Button(this.m_guildGroup, "window/btnClose", new global::haxe.lang.Closure(this, "onClose", 1587590681), default(global::ngui.ButtonToggleType));
						// refresh runs only after the balance label is set, and its Error text
						// becomes the result reported through __return.
						global::model.Result refreshResult = this.refresh();
						switch (refreshResult.index)
						{
							case 0:
							{
								string err3 = global::haxe.lang.Runtime.toString(((object) (refreshResult.@params[0]) ));
								__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (err3) )));
								break;
							}
						
							
							case 1:
							{
								__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
								break;
							}
						
						}
						
						break;
					}
				
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Forwards per-frame updates to the gift panel while it exists, so nothing else needs to
		/// poll it.
		/// </summary>
		public override void onUpdate(double deltaTime)
		{
			{
				if (( this.guildGift != default(global::ngui.guild.GuildGift) ))
				{
					bool destroyed = false;
					{
						global::ngui.guild.GuildGift gift = this.guildGift;
						if (gift.m_destroyed)
						{
							destroyed = true;
						}
						else
						{
							// The cast makes the comparison use Unity's object equality, which
							// treats a destroyed GameObject as null even while the reference still
							// exists.
							destroyed = ( (global::UnityEngine.Object) (gift.gameObject) == null );
						}
						
					}
					
					if (destroyed)
					{
						// Dropping the reference stops further forwarding until a new panel is
						// assigned.
						this.guildGift = default(global::ngui.guild.GuildGift);
					}
					else
					{
						this.guildGift.onUpdate(deltaTime);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Rebuilds the list data from scratch on each call. It returns Error at the first lookup
		/// that fails, leaving m_inventoryData holding only the entries gathered before that point.
		/// </summary>
		public global::model.Result refresh()
		{
			this.m_inventoryData = new global::haxe.root.Array<object>(new object[]{});
			global::model.entity.ModelEntity guildInventory = default(global::model.entity.ModelEntity);
			{
				global::model.system.InventorySystem inventorySystem = null;
				if (( global::model.system.InventorySystem.m_instance == null )) 
				{
					global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
				}
				
				inventorySystem = global::model.system.InventorySystem.m_instance;
				global::model.Result currResult = inventorySystem.getInventory(global::model.system.InventoryOwner.Guild);
				switch (currResult.index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(((object) (currResult.@params[0]) ));
						return global::model.Result.Error(((string) (err) ));
					}
				
					
					case 1:
					{
						global::model.entity.ModelEntity currValue = ((global::model.entity.ModelEntity) (currResult.@params[0]) );
						guildInventory = currValue;
						break;
					}
				
				}
				
			}
			
			// A successful lookup that yields no entity is still treated as an error.
			if (( guildInventory == default(global::model.entity.ModelEntity) ))
			{
				return global::model.Result.Error("Guild Inventory is null");
			}
			
			global::haxe.root.Array<object> itemIDs = default(global::haxe.root.Array<object>);
			{
				global::model.component.container.ContainerComponent container = default(global::model.component.container.ContainerComponent);
				global::System.Type containerType = typeof(global::model.component.container.ContainerComponent);
				// The component is read from m_componentTypeMap when its type is present there and
				// otherwise fetched with getComponent_; every component lookup below follows the
				// same pattern.
				if (guildInventory.m_componentTypeMap.exists(containerType))
				{
					container = ((global::model.component.container.ContainerComponent) (((object) (guildInventory.m_componentTypeMap.@get(containerType).value) )) );
				}
				else
				{
					object value = guildInventory.getComponent_<object>(containerType);
					container = ((global::model.component.container.ContainerComponent) (value) );
				}
				
				global::model.Result currResult1 = container.getAllContainedTemplateIDs();
				switch (currResult1.index)
				{
					case 0:
					{
						string err1 = global::haxe.lang.Runtime.toString(((object) (currResult1.@params[0]) ));
						return global::model.Result.Error(((string) (err1) ));
					}
				
					
					case 1:
					{
						global::haxe.root.Array<object> currValue1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (currResult1.@params[0]) ))) );
						itemIDs = currValue1;
						break;
					}
				
				}
				
			}
			
			{
				int index = ((int) (0) );
				while (( index < itemIDs.length ))
				{
					string templateID = global::haxe.lang.Runtime.toString(((object) (itemIDs[index]) ));
					// The index is advanced before any continue, so a skipped ID cannot stall the
					// loop.
					index = ( index + 1 );
					int itemAmount = default(int);
					{
						global::model.system.InventorySystem itemInventorySystem = null;
						if (( global::model.system.InventorySystem.m_instance == null )) 
						{
							global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
						}
						
						itemInventorySystem = global::model.system.InventorySystem.m_instance;
						global::model.Result currResult2 = itemInventorySystem.getAmountByTemplateID(templateID, global::model.system.InventoryOwner.Guild);
						switch (currResult2.index)
						{
							case 0:
							{
								string err2 = global::haxe.lang.Runtime.toString(((object) (currResult2.@params[0]) ));
								return global::model.Result.Error(((string) (err2) ));
							}
						
							
							case 1:
							{
								int currValue2 = global::haxe.lang.Runtime.toInt(((object) (currResult2.@params[0]) ));
								itemAmount = currValue2;
								break;
							}
						
						}
						
					}
					
					// Template IDs with a zero or negative guild amount are left out of the list.
					if (( itemAmount <= 0 ))
					{
						continue;
					}
					
					global::model.entity.ModelEntity template = default(global::model.entity.ModelEntity);
					{
						// The template entity is looked up as a singleton keyed by the template ID
						// itself.
						global::model.Result templateResult = global::model.entity.ModelEntity.getSingleton(templateID, default(global::haxe.lang.Null<long>));
						switch (templateResult.index)
						{
							case 0:
							{
								string err3 = global::haxe.lang.Runtime.toString(((object) (templateResult.@params[0]) ));
								return global::model.Result.Error(((string) (err3) ));
							}
						
							
							case 1:
							{
								global::model.entity.ModelEntity templateValue = ((global::model.entity.ModelEntity) (templateResult.@params[0]) );
								template = templateValue;
								break;
							}
						
						}
						
					}
					
					global::model.component.item.ItemComponent item = default(global::model.component.item.ItemComponent);
					global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
					if (template.m_componentTypeMap.exists(itemType))
					{
						item = ((global::model.component.item.ItemComponent) (((object) (template.m_componentTypeMap.@get(itemType).value) )) );
					}
					else
					{
						object value1 = template.getComponent_<object>(itemType);
						item = ((global::model.component.item.ItemComponent) (value1) );
					}
					
					// Both owner scans stop at the first match, and the Player scan runs only when
					// Guild was found.
					bool hasGuildOwner = false;
					{
						global::haxe.root.Array<object> owners = item.allowedInventoryOwners;
						int ownerIndex = 0;
						while (( ownerIndex < owners.length ))
						{
							if (( ((object) (((global::model.system.InventoryOwner) (owners[ownerIndex]) )) ) == ((object) (global::model.system.InventoryOwner.Guild) ) ))
							{
								hasGuildOwner = true;
								break;
							}
							
							ownerIndex++;
						}
						
					}
					
					bool hasPlayerOwner = false;
					if (hasGuildOwner)
					{
						global::haxe.root.Array<object> playerOwners = item.allowedInventoryOwners;
						int playerOwnerIndex = 0;
						while (( playerOwnerIndex < playerOwners.length ))
						{
							if (( ((object) (((global::model.system.InventoryOwner) (playerOwners[playerOwnerIndex]) )) ) == ((object) (global::model.system.InventoryOwner.Player) ) ))
							{
								hasPlayerOwner = true;
								break;
							}
							
							playerOwnerIndex++;
						}
						
					}
					
					// Only items that both the guild and a player may hold are listed; for
					// example, an item whose owners are [Guild] alone or [Player] alone is
					// skipped.
					if (( hasGuildOwner && hasPlayerOwner ))
					{
						this.m_inventoryData.push(template);
					}
					
				}
				
			}
			
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			{
				global::model.system.PlayerSystem playerSystem = null;
				if (( global::model.system.PlayerSystem.m_instance == null )) 
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				playerSystem = global::model.system.PlayerSystem.m_instance;
				// The session service supplies the player entity, and its faction decides the
				// currency order.
				global::model.Result currResult3 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (currResult3.index)
				{
					case 0:
					{
						string err4 = global::haxe.lang.Runtime.toString(((object) (currResult3.@params[0]) ));
						return global::model.Result.Error(((string) (err4) ));
					}
				
					
					case 1:
					{
						global::model.entity.ModelEntity currValue3 = ((global::model.entity.ModelEntity) (currResult3.@params[0]) );
						player = currValue3;
						break;
					}
				
				}
				
			}
			
			// The initial Human value is overwritten by the player component's faction before it
			// is used.
			global::model.Faction faction = global::model.Faction.Human;
			{
				global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
				global::System.Type playerType = typeof(global::model.component.player.PlayerComponent);
				if (player.m_componentTypeMap.exists(playerType))
				{
					playerComponent = ((global::model.component.player.PlayerComponent) (((object) (player.m_componentTypeMap.@get(playerType).value) )) );
				}
				else
				{
					object value2 = player.getComponent_<object>(playerType);
					playerComponent = ((global::model.component.player.PlayerComponent) (value2) );
				}
				
				faction = playerComponent.faction;
			}
			
			// The faction's currency list sets the order in which currencies lead the sorted list.
			global::haxe.root.Array<object> currencies = global::model.system.InventorySystem.getCurrencies(faction);
			this.m_inventoryData.sort(new global::ngui.guild.GuildInventory_refresh_117__Fun(currencies));
			// Registers this object as the generator for the "list" child, using
			// "btn_storeCurrency" as the row template and horizontal movement. This happens after
			// sorting, so rows are built from the ordered data.
			global::ngui.UIUtils.setupGeneratorList(this.m_guildGroup, "list", "btn_storeCurrency", this, global::ngui.UIListMovement.Horizontal);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Returns the count from the last refresh; an empty inventory gives zero rows.
		/// </summary>
		public int getNumItemsForView(global::UIScrollView scrollView)
		{
			return this.m_inventoryData.length;
		}
		
		
		/// <summary>
		/// Each call wraps the row in a new GuildInventoryObject and records it. Any Error from
		/// setData goes to ErrorGameMode.onResult rather than back to the list.
		/// </summary>
		public void applyDataToViewItem(global::UIScrollView scrollView, global::UnityEngine.GameObject viewItem, int dataIndex)
		{
			global::ngui.guild.GuildInventoryObject inventoryObject = new global::ngui.guild.GuildInventoryObject(viewItem, this);
			global::controller.gamemode.ErrorGameMode.onResult(inventoryObject.setData(((global::model.entity.ModelEntity) (this.m_inventoryData[dataIndex]) )));
			this.m_inventoryObjects.push(inventoryObject);
		}
		
		
		/// <summary>
		/// Removes every wrapper bound to the released row by moving the last element into its
		/// place. Order is not kept, and each removal takes constant time.
		/// </summary>
		public void releaseDataForViewItem(global::UIScrollView scrollView, global::UnityEngine.GameObject viewItem)
		{
			int i = ((int) (0) );
			while (( i < this.m_inventoryObjects.length ))
			{
				global::ngui.guild.GuildInventoryObject uiInventoryObject = ((global::ngui.guild.GuildInventoryObject) (this.m_inventoryObjects[i]) );
				if (( (global::UnityEngine.Object) (uiInventoryObject.gameObject) == (global::UnityEngine.Object) (viewItem) ))
				{
					// Example: with [A, B, C] and A matching at i = 0, pop returns C and the
					// length becomes 2. C is then written to slot 0, giving [C, B], and i stays 0
					// so C is checked next. If the match is in the last slot, pop alone removes
					// it.
					global::haxe.root.Array<object> arr = this.m_inventoryObjects;
					global::ngui.guild.GuildInventoryObject last = ((global::ngui.guild.GuildInventoryObject) (arr.pop().value) );
					if (( i != arr.length ))
					{
						arr[i] = last;
					}
					
				}
				else
				{
					i++;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// A click outside the panel behaves exactly like the close button.
		/// </summary>
		public override global::model.Result onClickOutside()
		{
			return this.onClose();
		}
		
		
		/// <summary>
		/// Reads the player's guildID and opens the Guild popup for it modally. It returns Error
		/// only if the player lookup fails.
		/// </summary>
		public global::model.Result onClose()
		{
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			{
				global::model.system.PlayerSystem playerSystem = null;
				if (( global::model.system.PlayerSystem.m_instance == null )) 
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				playerSystem = global::model.system.PlayerSystem.m_instance;
				global::model.Result currResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (currResult.index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(((object) (currResult.@params[0]) ));
						return global::model.Result.Error(((string) (err) ));
					}
				
					
					case 1:
					{
						global::model.entity.ModelEntity currValue = ((global::model.entity.ModelEntity) (currResult.@params[0]) );
						player = currValue;
						break;
					}
				
				}
				
			}
			
			global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
			global::System.Type playerType = typeof(global::model.component.player.PlayerComponent);
			if (player.m_componentTypeMap.exists(playerType))
			{
				playerComponent = ((global::model.component.player.PlayerComponent) (((object) (player.m_componentTypeMap.@get(playerType).value) )) );
			}
			else
			{
				object value = player.getComponent_<object>(playerType);
				playerComponent = ((global::model.component.player.PlayerComponent) (value) );
			}
			
			string guildID = playerComponent.guildID;
			global::ngui.guild.Guild guildAPIPopup = new global::ngui.guild.Guild(guildID, new global::haxe.lang.Null<bool>(true, true));
			global::haxe.lang.Function closeCallback = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
			global::ngui.PopupManager popupManager = null;
			if (( global::ngui.PopupManager.s_instance == null )) 
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			popupManager = global::ngui.PopupManager.s_instance;
			// Results from the modal's close path go to ErrorGameMode.onResult.
			popupManager.showModal(guildAPIPopup, default(global::haxe.lang.Null<bool>), closeCallback);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Sets a field by the hash of its name. Each case matches one of the four fields listed in
		/// __hx_getFields, and unknown hashes go to UI. Array values are cast to the typed Array
		/// form before assignment.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 56116035:
				{
					this.guildGift = ((global::ngui.guild.GuildGift) (value) );
					return value;
				}
				
				
				case 1088934494:
				{
					this.m_guildGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1365077076:
				{
					this.m_inventoryData = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 839518442:
				{
					this.m_inventoryObjects = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// A method name returns a new closure bound to this instance on each call, and a field
		/// name returns the field's current value. Anything else is resolved by UI.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1587590681:
				{
					return new global::haxe.lang.Closure(this, "onClose", 1587590681);
				}
				
				
				case 41431420:
				{
					return new global::haxe.lang.Closure(this, "onClickOutside", 41431420);
				}
				
				
				case 1509164592:
				{
					return new global::haxe.lang.Closure(this, "releaseDataForViewItem", 1509164592);
				}
				
				
				case 1648770955:
				{
					return new global::haxe.lang.Closure(this, "applyDataToViewItem", 1648770955);
				}
				
				
				case 76936542:
				{
					return new global::haxe.lang.Closure(this, "getNumItemsForView", 76936542);
				}
				
				
				case 1830869467:
				{
					return new global::haxe.lang.Closure(this, "refresh", 1830869467);
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 2025283365:
				{
					return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 56116035:
				{
					return this.guildGift;
				}
				
				
				case 1088934494:
				{
					return this.m_guildGroup;
				}
				
				
				case 1365077076:
				{
					return this.m_inventoryData;
				}
				
				
				case 839518442:
				{
					return this.m_inventoryObjects;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls whose argument shapes are known here are dispatched directly, reading arguments
		/// from dynargs by position. onClickOutside, onLoaded, onUpdate and getPrefabName go
		/// through Runtime.slowCallField instead.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1587590681:
				{
					return this.onClose();
				}
				
				
				case 41431420:
				case 941375108:
				case 1722973320:
				case 2025283365:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1509164592:
				{
					this.releaseDataForViewItem(((global::UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ));
					break;
				}
				
				
				case 1648770955:
				{
					this.applyDataToViewItem(((global::UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]));
					break;
				}
				
				
				case 76936542:
				{
					return this.getNumItemsForView(((global::UIScrollView) (dynargs[0]) ));
				}
				
				
				case 1830869467:
				{
					return this.refresh();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the two void calls, which break out of the switch and return null.
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's four field names ahead of those the base class adds.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("guildGift");
			baseArr.push("m_guildGroup");
			baseArr.push("m_inventoryData");
			baseArr.push("m_inventoryObjects");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
}


namespace ngui.guild
{
	/// <summary>
	/// Sort comparator for the inventory list that captures the faction's currency order; a
	/// negative result puts left first.
	/// </summary>
	public class GuildInventory_refresh_117__Fun : global::haxe.lang.Function
	{
		public GuildInventory_refresh_117__Fun(global::haxe.root.Array<object> currencies) : base(2, 1)
		{
			this.currencies = currencies;
		}
		
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			// Both arguments are decoded the same way: an argument passed through the numeric slot
			// has Runtime.undefined in its object slot and is boxed back from the number.
			global::model.entity.ModelEntity right = ((__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ((global::model.entity.ModelEntity) (((object) (__fn_float2) )) ) : ((global::model.entity.ModelEntity) (__fn_dyn2) ));
			global::model.entity.ModelEntity left = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.entity.ModelEntity) (((object) (__fn_float1) )) ) : ((global::model.entity.ModelEntity) (__fn_dyn1) ));
			global::model.component.item.ItemComponent lItem = default(global::model.component.item.ItemComponent);
			global::System.Type leftType = typeof(global::model.component.item.ItemComponent);
			if (left.m_componentTypeMap.exists(leftType))
			{
				lItem = ((global::model.component.item.ItemComponent) (((object) (left.m_componentTypeMap.@get(leftType).value) )) );
			}
			else
			{
				object value = left.getComponent_<object>(leftType);
				lItem = ((global::model.component.item.ItemComponent) (value) );
			}
			
			global::model.component.item.ItemComponent rItem = default(global::model.component.item.ItemComponent);
			global::System.Type rightType = typeof(global::model.component.item.ItemComponent);
			if (right.m_componentTypeMap.exists(rightType))
			{
				rItem = ((global::model.component.item.ItemComponent) (((object) (right.m_componentTypeMap.@get(rightType).value) )) );
			}
			else
			{
				object value1 = right.getComponent_<object>(rightType);
				rItem = ((global::model.component.item.ItemComponent) (value1) );
			}
			
			// Currencies come before all other items, and two currencies are ordered by their
			// position in the currency list. Example: with the list [X, Y], comparing Y (index 1)
			// with X (index 0) returns 1, so X sorts first. A currency missing from the list gets
			// index -1 and sorts ahead of listed ones.
			if (( ( lItem.inventoryType == global::model.system.InventoryType.Currency ) && ( rItem.inventoryType == global::model.system.InventoryType.Currency ) ))
			{
				return ((double) (this.currencies.indexOf(((object) (left.templateID) ), default(global::haxe.lang.Null<int>)) - this.currencies.indexOf(((object) (right.templateID) ), default(global::haxe.lang.Null<int>))) );
			}
			else if (( lItem.inventoryType == global::model.system.InventoryType.Currency ))
			{
				return ((double) (-1) );
			}
			else if (( rItem.inventoryType == global::model.system.InventoryType.Currency ))
			{
				return ((double) (1) );
			}
			
			// Non-currency items sort by ascending rarity: rarity 3 compared with rarity 1 gives
			// 2, which places the rarity 1 item first.
			if (( lItem.rarity != rItem.rarity ))
			{
				return ((double) (( lItem.rarity - rItem.rarity )) );
			}
			
			// Items of equal rarity are ordered by comparing their template ID strings, so the
			// final order does not depend on the order the IDs arrived in.
			return ((double) (global::haxe.root.Reflect.compare<object>(((object) (left.templateID) ), ((object) (right.templateID) ))) );
		}
		
		
		public global::haxe.root.Array<object> currencies;
		
	}
	
	
}
