/*
 * Builds the store's inventory screen from the player's owned packs and runs the first part of
 * opening one. On load it gets the player's faction and loads that faction's slot atlas. The atlas
 * callback then prepares the pack-open group and calls refresh, which lists one entry per owned
 * copy of each consumable pack, sorts them and feeds them to a horizontal scroll view through the
 * generator methods. Clicking an entry checks the unit limit, resets the spotlight and calls
 * openPack, which sets m_openingPack, moves the animated pack group onto the clicked slot and
 * hands off when the inventory_hide animation completes. While m_openingPack is set, further opens
 * and outside-click closing are ignored.
 */
using controller.gamemode;
using model;
using model.component.item;
using model.component.locale;
using model.component.pack;
using model.entity;
using model.system;
using UnityEngine;
using utils;

namespace ngui.store
{
	/**
	 * Layout with player's inventory items. Clicking an item in this layout opens the pack
	 */

	public sealed class StoreInventory : UI, haxe.lang.IHxObject, IScrollViewItemGenerator
	{
		// Constants
		public static double ANIM_TIME = 0.1;
		public static int UNIT_PACK_SIZE = 5;

		/// <summary>
		/// Pools of unit image paths indexed by pack rarity; openPack clamps the rarity to 0..3, so
		/// rarity 5 uses index 3 and rarity -1 uses index 0, which is an empty pool.
		/// </summary>
		public static haxe.root.Array<object> RANDOM_HUMAN_UNIT_IMAGES = new haxe.root.Array<object>(new object[] {
			new haxe.root.Array<object>(new object[0]),
			new haxe.root.Array<object>(new object[] {
				"UI/Layouts/characters/human_machammer_axe_full",
				"UI/Layouts/characters/human_medic_full",
				"UI/Layouts/characters/human_shortrange_full",
				"UI/Layouts/characters/human_sniper_full"
			}),
			new haxe.root.Array<object>(new object[] {
				"UI/Layouts/characters/human_machammer_full",
				"UI/Layouts/characters/human_medic_sports_full",
				"UI/Layouts/characters/human_shortrange_revolver_full",
				"UI/Layouts/characters/human_sniper_millitary_full"
			}),
			new haxe.root.Array<object>(new object[] {
				"UI/Layouts/characters/human_machammer_hammer2_full",
				"UI/Layouts/characters/human_medic_researcher2_full",
				"UI/Layouts/characters/human_shortrange_sawedoff2_full",
				"UI/Layouts/characters/human_sniper_m602_full"
			})
		});
		/// <summary>
		/// Same layout as the human pools, used for any faction other than Human.
		/// </summary>
		public static haxe.root.Array<object> RANDOM_ZOMBIE_UNIT_IMAGES = new haxe.root.Array<object>(new object[] {
			new haxe.root.Array<object>(new object[0]),
			new haxe.root.Array<object>(new object[] {
				"UI/Layouts/characters/zombie_runner_full",
				"UI/Layouts/characters/zombie_spitter_full",
				"UI/Layouts/characters/zombie_tank_full",
				"UI/Layouts/characters/zombie_infector_full"
			}),
			new haxe.root.Array<object>(new object[] {
				"UI/Layouts/characters/zombie_spitter_puddler_full",
				"UI/Layouts/characters/zombie_infector_sporeman_full",
				"UI/Layouts/characters/zombie_tank_smasher_full",
				"UI/Layouts/characters/zombie_runner_bomb_full"
			}),
			new haxe.root.Array<object>(new object[] {
				"UI/Layouts/characters/zombie_tank_armor2_full",
				"UI/Layouts/characters/zombie_spitter_pickleback_full",
				"UI/Layouts/characters/zombie_runner_jump2_full",
				"UI/Layouts/characters/zombie_infector_mortician2_full"
			})
		});

		/// <summary>
		/// Wrappers for the scroll view items currently bound to data. They are added in
		/// applyDataToViewItem and removed in releaseDataForViewItem, and setFTUEState points the
		/// spotlight at the first one.
		/// </summary>
		public haxe.root.Array<object> m_inventoryObjects;
		/// <summary>
		/// Flattened pack entities, one entry per owned copy, rebuilt by refresh; scroll view data
		/// indexes point into this list.
		/// </summary>
		public haxe.root.Array<object> m_inventoryData;
		public UIAtlas slotAtlas;
		/// <summary>
		/// The "packOpen" object that is moved and animated while a pack opens; it is found once
		/// the atlas has loaded.
		/// </summary>
		public GameObject m_animPackGroup;
		/// <summary>
		/// Wrapper for the pack shown inside the open group; its buttons are hidden so it only
		/// displays data.
		/// </summary>
		public InventoryObject m_animPack;
		/// <summary>
		/// Button covering the open group; its collider stays disabled until waitForPackClick
		/// enables it.
		/// </summary>
		public Button m_animPackButton;
		/// <summary>
		/// Position the pack group returns to: its layout position, recorded by openPack before the
		/// group is moved onto the clicked slot.
		/// </summary>
		public Vector3 m_animTargetPos;
		/// <summary>
		/// SmoothDamp velocity carried between frames; playPackOpenIntro resets it to zero.
		/// </summary>
		public Vector3 m_animVelocity;
		public Transform m_animTrans;
		/// <summary>
		/// While set, updateAnimation moves m_animTrans every frame until it settles, then clears
		/// this and calls m_introAnimCallback once.
		/// </summary>
		public bool m_isIntroAnimRunning;
		public haxe.lang.Function m_introAnimCallback;
		/// <summary>
		/// Set when a pack starts opening; blocks onPackOpen and onClickOutside.
		/// </summary>
		public bool m_openingPack;
		public haxe.lang.Function m_closeCallback;
		public StoreFtueState m_state;

		/**
		 * Creates a new StoreInventory using the passed in FTUE state and close callback
		 */

		public StoreInventory(StoreFtueState state, haxe.lang.Function closeCallback) : base(haxe.lang.EmptyObject.EMPTY)
		{
			// Both flags are initialised before the UI base setup runs.
			m_openingPack = false;
			m_isIntroAnimRunning = false;
			UI.__hx_ctor_ngui_UI(this);

			// A null state falls back to Default, so onEnter always has a state to apply.
			if (state == null)
				m_state = StoreFtueState.Default;
			else
				m_state = state;
			m_inventoryObjects = new haxe.root.Array<object>(new object[0]);
			m_inventoryData = new haxe.root.Array<object>(new object[0]);
			m_closeCallback = closeCallback;
		}

		/// <summary>
		/// Chooses the human or zombie slot atlas, in its retina or low variant, and loads it
		/// through the domain. The two closures complete the load and pass the result to __return.
		/// </summary>
		public static void loadAtlas(ResourceDomain domain, Faction faction, haxe.lang.Function __return)
		{
			string resourcePath = null;
			if (faction == Faction.Human)
			{
				// ClientSystem is created on first use here and in the other branch.
				if (ClientSystem.m_instance == null)
					ClientSystem.m_instance = new ClientSystem();
				if (ClientSystem.m_instance.usingRetinaAssets())
					resourcePath = "UI/Layouts/characters/slots_humans";
				else
					resourcePath = "UI/Layouts/characters/slots_humans_low";
			}
			else
			{
				if (ClientSystem.m_instance == null)
					ClientSystem.m_instance = new ClientSystem();
				if (ClientSystem.m_instance.usingRetinaAssets())
					resourcePath = "UI/Layouts/characters/slots_zombies";
				else
					resourcePath = "UI/Layouts/characters/slots_zombies_low";
			}

			// One-element holder shared with the completion closure.
			GameObject[] loadedObject = new GameObject[1];
			haxe.lang.Function callback = new StoreInventory_loadAtlas_191__Fun_0(loadedObject, __return);
			int loadingCount = 0;
			// Raises the domain's pending-load count for this path before the request starts; for
			// example, a path already counted at 1 becomes 2.
			if (domain.m_loadingResources.exists(resourcePath))
				loadingCount = domain.m_loadingResources.get(resourcePath).value;
			int count = loadingCount + 1;
			domain.m_loadingResources.set(resourcePath, count);
			domain.getResource_<object>(resourcePath, typeof(GameObject), null, new StoreInventory_loadAtlas_191__Fun(resourcePath, domain, callback));
		}

		public override string getPrefabName()
		{
			return "UI/Layouts/layout_Inventory";
		}

		public override void onLoaded(haxe.lang.Function __return)
		{
			// Outside clicks must reach onClickOutside, which closes the screen unless a pack is
			// opening.
			setAllowOutsideClicks(true);

			// The locale template is fetched lazily from the singleton locale component; index 1
			// means the lookup succeeded.
			if (Locale.m_template == null)
			{
				Result localeResult = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
				if (localeResult.index == 1)
					Locale.m_template = (LocaleComponent)localeResult.@params[0];
			}
			int lableString = Locale.m_template.store_inventory_title;
			((UILabel)UnityUtils.findComponent<object>(gameObject, "window/titleField", typeof(UILabel))).text = LocaleUtils.translate(lableString, null);
			// Both the window cancel button and the back button route to onClose.
			new Button(gameObject, "window/btnCancel", new StoreInventoryCloseFunction(this), (ButtonToggleType)null);
			new Button(gameObject, "btnBack", new StoreInventoryCloseFunction(this), (ButtonToggleType)null);

			if (PlayerSystem.m_instance == null)
				PlayerSystem.m_instance = new PlayerSystem();
			Result factionResult = PlayerSystem.m_instance.getFaction();
			// Result index 0 carries an error message and index 1 a success value; errors are
			// passed to __return asynchronously. On success the atlas load continues setup in
			// StoreInventoryAtlasLoadedFunction.
			switch (factionResult.index)
			{
				case 0:
					__return.__hx_invoke1_o(0d, Result.Error(haxe.lang.Runtime.toString(factionResult.@params[0])));
					break;
				case 1:
					Faction faction = (Faction)factionResult.@params[0];
					StoreInventory.loadAtlas(getUIDomain(), faction, new StoreInventoryAtlasLoadedFunction(this, __return));
					break;
			}
		}

		public override Result onEnter()
		{
			// Reapplies the stored FTUE state on entry, converting a failure into an error Result.
			Result stateResult = setFTUEState(m_state);

			switch (stateResult.index)
			{
				case 0:
					return Result.Error(haxe.lang.Runtime.toString(stateResult.@params[0]));
			}

			return Nothing.Success;
		}

		/**
		 * Refreshes the UI contents
		 */

		public Result refresh()
		{
			// Rebuilt from scratch on each call, so entries from earlier calls are dropped.
			m_inventoryData = new haxe.root.Array<object>(new object[0]);

			if (InventorySystem.m_instance == null)
				InventorySystem.m_instance = new InventorySystem();
			Result getInventoryResult = InventorySystem.m_instance.getItemsByType(InventoryType.Consumable, null);
			haxe.root.Array<object> inventoryItems = null;
			switch (getInventoryResult.index)
			{
				case 0:
					return Result.Error(haxe.lang.Runtime.toString(getInventoryResult.@params[0]));
				case 1:
					inventoryItems = (haxe.root.Array<object>)haxe.root.Array<object>.__hx_cast<object>((haxe.root.Array)getInventoryResult.@params[0]);
					break;
			}

			for (int templateKey = 0; templateKey < inventoryItems.length; templateKey++)
			{
				ModelEntity item = (ModelEntity)inventoryItems[templateKey];
				// Only consumables that carry a PackComponent are listed.
				if (item.hasComponent(typeof(PackComponent)))
				{
					int itemCount = 0;
					if (InventorySystem.m_instance == null)
						InventorySystem.m_instance = new InventorySystem();
					Result amountResult = InventorySystem.m_instance.getAmountByTemplateID(item.templateID, null);
					switch (amountResult.index)
					{
						case 0:
							return Result.Error(haxe.lang.Runtime.toString(amountResult.@params[0]));
						case 1:
							itemCount = haxe.lang.Runtime.toInt(amountResult.@params[0]);
							break;
					}

					// Each owned copy becomes its own entry; for example, an amount of 3 adds the
					// same entity three times, and an amount of 0 adds none.
					haxe.root.Array<object> rateList = new haxe.root.Array<object>(new object[0]);
					for (int i = 0; i < itemCount; i++)
					{
						rateList.push(item);
					}
					m_inventoryData = m_inventoryData.concat(rateList);
				}
			}

			// Highest rarity comes first; see StoreInventoryPackComparer.
			m_inventoryData.sort(new StoreInventoryPackComparer());

			// Registers this object as the item generator for the "packsParent" list, which then
			// calls the IScrollViewItemGenerator methods below.
			UIUtils.setupGeneratorList(UnityUtils.findGameObject(gameObject, "packsParent"), "packsGroup", "pack", this, UIListMovement.Horizontal);

			return Nothing.Success;
		}

		/**
		 * Sets up the state of the FTUE
		 */

		public Result setFTUEState(StoreFtueState state)
		{
			m_state = state;

			if (GameModeController.s_instance == null)
				GameModeController.s_instance = new GameModeController();
			// Assumes a MetaGameMode is active, since its spotlight manager is used directly.
			MetaGameMode gameMode = (MetaGameMode)GameModeController.s_instance.getCurrentModeOfType<object>(typeof(MetaGameMode));

			// Default hides the open-pack spotlight. ForceRecruit shows it on the first bound
			// item's open button, and only if some item is bound. Any other state changes nothing
			// beyond m_state.
			if (m_state == StoreFtueState.Default)
			{
				Result hideResult = gameMode.tipSpotlightManager.hideSpotlight("sptl_first_pack_open_click_to_open");
				switch (hideResult.index)
				{
					case 0:
						return Result.Error(haxe.lang.Runtime.toString(hideResult.@params[0]));
				}
			}
			else if (m_state == StoreFtueState.ForceRecruit)
			{
				if (m_inventoryObjects.length > 0)
				{
					InventoryObject inventoryObject = (InventoryObject)m_inventoryObjects[0];
					Result playResult = gameMode.tipSpotlightManager.playSpotlight("sptl_first_pack_open_click_to_open", inventoryObject.openButton.gameObject, null);
					switch (playResult.index)
					{
						case 0:
							return Result.Error(haxe.lang.Runtime.toString(playResult.@params[0]));
					}
				}
			}

			return Nothing.Success;
		}

		// IScrollViewItemGenerator

		public int getNumItemsForView(UIScrollView scrollView) { return m_inventoryData.length; }
		/// <summary>
		/// Each binding creates a new wrapper whose open click calls onPackOpen. A failure from
		/// setData goes to ErrorGameMode.onResult instead of being returned.
		/// </summary>
		public void applyDataToViewItem(UIScrollView scrollView, GameObject viewItem, int dataIndex)
		{
			InventoryObject inventoryObject = new InventoryObject(viewItem, this, new StoreInventoryPackOpenFunction(this));
			ErrorGameMode.onResult
			(
				inventoryObject.setData
				(
					(ModelEntity)m_inventoryData[dataIndex]
				)
			);

			m_inventoryObjects.push(inventoryObject);
		}
		/// <summary>
		/// Swap-removes every wrapper bound to viewItem without keeping order. For example,
		/// removing A from [A,B,C] pops C and writes it into slot 0, giving [C,B]. The index is not
		/// advanced, so the moved element is checked too; a match in the last slot is simply popped
		/// and ends the loop.
		/// </summary>
		public void releaseDataForViewItem(UIScrollView scrollView, GameObject viewItem)
		{
			int i = 0;
			while (i < m_inventoryObjects.length)
			{
				InventoryObject inventoryObject = (InventoryObject)m_inventoryObjects[i];
				if (inventoryObject.gameObject == viewItem)
				{
					haxe.root.Array<object> arr = m_inventoryObjects;
					InventoryObject tmp = (InventoryObject)arr.pop().value;
					if (i != arr.length)
						arr[i] = tmp;
				}
				else
					++i;
			}
		}

		public override void onUpdate(double deltaTime)
		{
			base.onUpdate(deltaTime);
			// Drives the pack intro movement once per frame.
			updateAnimation();
		}

		public override void onDestroy()
		{
			// The close callback given at construction runs after base teardown.
			base.onDestroy();
			if (m_closeCallback != null)
				m_closeCallback.__hx_invoke0_o();
		}

		public override Result onClickOutside()
		{
			// Outside clicks are ignored while a pack is opening, so the sequence is not
			// interrupted.
			if (!m_openingPack)
				return onClose();

			return Nothing.Success;
		}

		/**
		 * Close callback
		 */

		public Result onClose()
		{
			if (PopupManager.s_instance == null)
				PopupManager.s_instance = new PopupManager();
			PopupManager.s_instance.removeModal();

			return Nothing.Success;
		}

		/**
		 * Callback when a pack is selected from the list
		 */

		public Result onPackOpen(InventoryObject invObject)
		{
			// Repeat clicks during an opening are ignored.
			if (m_openingPack)
				return Nothing.Success;

			bool underLimit = false;

			Result limitResult = UnitPrompt.checkUnderUnitLimit();
			switch (limitResult.index)
			{
				case 0:
					return Result.Error(haxe.lang.Runtime.toString(limitResult.@params[0]));
				case 1:
					underLimit = haxe.lang.Runtime.toBool(limitResult.@params[0]);
					break;
			}

			// If the player is not under the unit limit, no pack opens and success is still
			// returned.
			if (underLimit)
			{
				Result stateResult = setFTUEState(StoreFtueState.Default);
				switch (stateResult.index)
				{
					case 0:
						return Result.Error(haxe.lang.Runtime.toString(stateResult.@params[0]));
				}

				// Completion results go to ErrorGameMode.onResult.
				openPack(invObject, new haxe.lang.Closure(typeof(ErrorGameMode), "onResult", 1748066140));
			}

			return Nothing.Success;
		}

		/**
		 * Animation updated function
		 */

		public void updateAnimation()
		{
			// m_animTrans is smooth-damped toward m_animTargetPos with a 0.1-second smooth time.
			// The move stops only when every velocity component has an absolute value of 1e-5 or
			// less; y is tested only after x passes, and z only after y.
			if (m_isIntroAnimRunning)
			{
				Vector3 velocity = m_animVelocity;
				m_animTrans.position = Vector3.SmoothDamp(m_animTrans.position, m_animTargetPos, ref velocity, 0.1f);
				m_animVelocity = velocity;

				double maxDelta = 0.00001;
				double tmpVar0 = 0d;
				if (m_animVelocity.x > 0)
					tmpVar0 = m_animVelocity.x;
				else
					tmpVar0 = -m_animVelocity.x;
				bool velXZero = (tmpVar0 <= maxDelta);
				bool velYZero = false;
				bool velZZero = false;
				if (velXZero)
				{
					if (m_animVelocity.y > 0)
						tmpVar0 = m_animVelocity.y;
					else
						tmpVar0 = -m_animVelocity.y;
					velYZero = (tmpVar0 <= maxDelta);

					if (velYZero)
					{
						if (m_animVelocity.z > 0)
							tmpVar0 = m_animVelocity.z;
						else
							tmpVar0 = -m_animVelocity.z;
						velZZero = (tmpVar0 <= maxDelta);
					}
				}

				if (velXZero && velYZero && velZZero)
				{
					// The flag is cleared before the position snaps to the target, so the callback
					// fires only once.
					m_isIntroAnimRunning = false;
					m_animTrans.position = m_animTargetPos;
					if (m_introAnimCallback != null)
						m_introAnimCallback.__hx_invoke0_o();
				}
			}
		}

		/**
		 * Plays the opening animation for the pack
		 */

		public void playPackOpenIntro(InventoryObject invObject, haxe.lang.Function callback)
		{
			// Starts moving m_animPackGroup toward m_animTargetPos. That target is set only in
			// openPack, so openPack must run first. invObject is not used here.
			m_isIntroAnimRunning = true;
			m_animVelocity = Vector3.zero;
			m_animTrans = m_animPackGroup.transform;
			m_introAnimCallback = callback;
		}

		/**
		 * Opens a pack and displays the unit card
		 */

		public void openPack(InventoryObject invObject, haxe.lang.Function __return)
		{
			// Set first, so clicks and outside-click closing are blocked for the whole sequence.
			m_openingPack = true;

			if (PlayerSystem.m_instance == null)
				PlayerSystem.m_instance = new PlayerSystem();
			Result factionResult = PlayerSystem.m_instance.getFaction();
			switch (factionResult.index)
			{
				case 0:
					__return.__hx_invoke1_o(0d, Result.Error(haxe.lang.Runtime.toString(factionResult.@params[0])));
					break;
				case 1:
					Faction faction = (Faction)factionResult.@params[0];
					int rarity = 0;
					ModelEntity packData = invObject.packData;
					System.Type itemType = typeof(ItemComponent);
					ItemComponent itemComponent = null;
					// The component cache is used when it has an ItemComponent; otherwise
					// getComponent_ is used.
					if (packData.m_componentTypeMap.exists(itemType))
						itemComponent = (ItemComponent)packData.m_componentTypeMap.get(itemType).value;
					else
						itemComponent = (ItemComponent)packData.getComponent_<object>(itemType);
					rarity = itemComponent.rarity;

					GameObject openGroup = UnityUtils.findGameObject(m_animPackGroup, "packOpenParent");
					UIAnimation animIdle = UIAnimation.findAndCreateAnim(openGroup, "unitPack_idle");
					UIAnimation animOpen = UIAnimation.findAndCreateAnim(openGroup, "unitPack_open");
					UIAnimation animCollected = UIAnimation.findAndCreateAnim(openGroup, "unitPack_collected");
					animIdle.m_loop = true;

					haxe.root.Array<object> randomUnits = null;
					if (faction == Faction.Human)
						randomUnits = RANDOM_HUMAN_UNIT_IMAGES;
					else
						randomUnits = RANDOM_ZOMBIE_UNIT_IMAGES;

					int rarityValue = 0;
					// Clamp range for rarity is 0 to pool count minus 1, so any rarity maps to an
					// existing pool.
					int rarityLen = randomUnits.length - 1;
					if (rarity < 0)
						rarityValue = 0;
					else if (rarity > rarityLen)
						rarityValue = rarityLen;
					else
						rarityValue = rarity;

					// Unit images for this opening load into a separate child domain.
					ResourceDomain resImageDomain = getUIDomain().addChild("randomImages");
					// One-element holder the continuation uses to collect the chosen unit images.
					haxe.root.Array<object>[] unitImageOut = new haxe.root.Array<object>[] { new haxe.root.Array<object>(new object[0]) };
					haxe.root.Array<object> currUnitPool = (haxe.root.Array<object>)haxe.root.Array<object>.__hx_cast<object>((haxe.root.Array)randomUnits[rarityValue]);

					// The group's layout position is recorded as the target before the group is
					// moved onto the clicked slot, so the intro can slide it back.
					m_animTargetPos = m_animPackGroup.transform.position;
					m_animPackGroup.transform.position = invObject.gameObject.transform.position;

					Result setDataResult = m_animPack.setData(invObject.packData);
					switch (setDataResult.index)
					{
						case 0:
							__return.__hx_invoke1_o(0d, Result.Error(haxe.lang.Runtime.toString(setDataResult.@params[0])));
							break;
						case 1:
							m_animPackGroup.SetActive(true);
							UnityUtils.findGameObject(openGroup, "packGroup").SetActive(true);

							// The clicked slot is hidden so the animated copy stands in for it.
							invObject.gameObject.SetActive(false);

							MetagameHUD.hideAll();

							UIAnimation inventoryHide = UIAnimation.findAndCreateAnim(gameObject, "inventory_hide");
							// The rest of the sequence runs when inventory_hide finishes, using
							// the objects gathered here.
							inventoryHide.play(default(haxe.lang.Null<double>), new StoreInventory_openPack_315__Fun(rarity, animOpen, invObject, unitImageOut, currUnitPool, resImageDomain, animIdle, faction, animCollected, openGroup, this, __return));
							break;
					}
					break;
			}
		}

		/**
		 * Waiting for the pack click.
		 */

		public void waitForPackClick(haxe.lang.Function __return)
		{
			// The collider is enabled only now, because it was disabled at setup to keep the
			// covering button from taking clicks earlier.
			m_animPackButton.gameObject.collider.enabled = true;
			m_animPackButton.waitForClick(new StoreInventory_waitForPackClick_462__Fun(this, __return));
		}
	}

	/**
	 * Close button callback
	 */

	public class StoreInventoryCloseFunction : haxe.lang.Function
	{
		public StoreInventory owner;

		public StoreInventoryCloseFunction(StoreInventory owner) : base(0, 0)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Close buttons route to onClose, which removes the modal.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			return owner.onClose();
		}
	}

	/**
	 * Pack open callback for the inventory items
	 */

	public class StoreInventoryPackOpenFunction : haxe.lang.Function
	{
		public StoreInventory owner;

		public StoreInventoryPackOpenFunction(StoreInventory owner) : base(1, 0)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Receives the clicked InventoryObject as its dynamic argument.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			return owner.onPackOpen((InventoryObject)__fn_dyn1);
		}
	}

	/**
	 * Click callback of the opened pack button
	 */

	public class StoreInventoryPackButtonFunction : haxe.lang.Function
	{
		public StoreInventoryPackButtonFunction() : base(0, 0)
		{
		}

		/// <summary>
		/// The click handler does nothing; the open sequence reacts through the waitForPackClick
		/// continuation instead.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			return Nothing.Success;
		}
	}

	/**
	 * Called once the slot atlas is loaded
	 */

	public class StoreInventoryAtlasLoadedFunction : haxe.lang.Function
	{
		public StoreInventory owner;
		public haxe.lang.Function __return;

		public StoreInventoryAtlasLoadedFunction(StoreInventory owner, haxe.lang.Function __return) : base(1, 0)
		{
			this.owner = owner;
			this.__return = __return;
		}

		/// <summary>
		/// Stores the loaded atlas, finds the pack-open group, wraps it and disables its button,
		/// then runs refresh. onLoaded's __return is called only after refresh, with either its
		/// error or success.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result result = (Result)__fn_dyn1;
			switch (result.index)
			{
				case 0:
					__return.__hx_invoke1_o(0d, Result.Error(haxe.lang.Runtime.toString(result.@params[0])));
					break;
				case 1:
					owner.slotAtlas = (UIAtlas)result.@params[0];

					owner.m_animPackGroup = UnityUtils.findGameObject(owner.gameObject, "packOpen");
					owner.m_animPack = new InventoryObject(UnityUtils.findGameObject(owner.m_animPackGroup, "packOpenParent/packGroup/pack"), owner, (haxe.lang.Function)null);
					owner.m_animPack.showButtons(false);
					owner.m_animPackButton = new Button(
						owner.gameObject,
						"packOpen",
						new StoreInventoryPackButtonFunction(),
						(ButtonToggleType)null
					);
					owner.m_animPackButton.gameObject.collider.enabled = false;

					Result refreshResult = owner.refresh();
					switch (refreshResult.index)
					{
						case 0:
							__return.__hx_invoke1_o(0d, Result.Error(haxe.lang.Runtime.toString(refreshResult.@params[0])));
							break;
						case 1:
							__return.__hx_invoke1_o(0d, Nothing.Success);
							break;
					}
					break;
			}
			return null;
		}
	}

	/**
	 * Sorts packs by rarity, then featured unit, then template id
	 */

	public class StoreInventoryPackComparer : haxe.lang.Function
	{
		public StoreInventoryPackComparer() : base(2, 1)
		{
		}

		/// <summary>
		/// Sorts by rarity, highest first. For example, rarities 3 and 1 give 1 - 3 = -2, so the
		/// rarity-3 pack comes first.
		/// </summary>
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			ModelEntity a = (ModelEntity)__fn_dyn1;
			ModelEntity b = (ModelEntity)__fn_dyn2;

			System.Type packType = typeof(PackComponent);
			PackComponent packA = null;
			if (a.m_componentTypeMap.exists(packType))
				packA = (PackComponent)a.m_componentTypeMap.get(packType).value;
			else
				packA = (PackComponent)a.getComponent_<object>(packType);
			PackComponent packB = null;
			if (b.m_componentTypeMap.exists(packType))
				packB = (PackComponent)b.m_componentTypeMap.get(packType).value;
			else
				packB = (PackComponent)b.getComponent_<object>(packType);

			if (packA.itemComponent.rarity != packB.itemComponent.rarity)
				return packB.itemComponent.rarity - packA.itemComponent.rarity;
			else
			{
				// When featured units differ, a pack with one sorts before a pack without one, and
				// two non-null units are compared with Reflect.compare.
				if (packA.featuredUnit != packB.featuredUnit)
				{
					if (packA.featuredUnit == null)
					{
						return 1;
					}
					else if (packB.featuredUnit == null)
					{
						return -1;
					}
					else
						return haxe.root.Reflect.compare<object>(packA.featuredUnit, packB.featuredUnit);
				}
			}

			// Ties fall back to ascending template ID, which also covers equal featured units.
			return haxe.root.Reflect.compare<object>(a.templateID, b.templateID);
		}
	}
}
