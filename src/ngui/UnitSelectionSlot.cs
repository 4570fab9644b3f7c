/*
 * Binds one unit-selection slot to a prefab's child objects and switches it between a filled
 * state, with the unit's icon, level, rarity-coloured frame, power stat and stamina overlay, and
 * an empty placeholder state. create builds a slot and runs init, which looks up the required
 * children and then the optional ones. init must succeed before any other instance method runs,
 * because they all use the widget references it stores. setButtonType turns on at most one of
 * three buttons and wires a callback that receives the slot. loadAtlas loads a faction atlas
 * through a ResourceDomain in two chained callbacks: the first releases a per-path loading count,
 * the second extracts the UIAtlas.
 */
using System;
using model;
using logging;
using model.entity;
using hugs;
using utils;
using model.system;
using model.component.unit;
using model.component.unitadvancement;
using model.component.item;
using continuation;
namespace ngui
{
	/// <summary>
	/// Slot state lives in public fields. A null m_unit means the empty group is visible and the
	/// icon group is hidden. The widget fields stay null until init assigns them, and the ones
	/// found with findComponent or findGameObject can still be null after init succeeds.
	/// </summary>
	public sealed class UnitSelectionSlot : global::haxe.lang.HxObject, global::continuation.Async
	{
		/// <summary>
		/// This constructor skips __hx_ctor_ngui_UnitSelectionSlot, so no field setup runs and
		/// every field keeps its default value; __hx_createEmpty relies on this.
		/// </summary>
		public UnitSelectionSlot(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public UnitSelectionSlot()
		{
			// Field setup is done in the static helper so that both this constructor and any code
			// calling the helper directly share it; the widget references remain null here.
			global::ngui.UnitSelectionSlot.__hx_ctor_ngui_UnitSelectionSlot(this);
		}
		
		
		public static    void __hx_ctor_ngui_UnitSelectionSlot(global::ngui.UnitSelectionSlot __temp_me1141)
		{
			// When this is false, setUnit may show the stamina overlay; hideStaminaGroup is the
			// only method in this class that sets it to true.
			__temp_me1141.m_forceHideStamina = false;
		}
		
		
		/// <summary>
		/// Returns a Result whose Success payload is the slot itself rather than init's Nothing, so
		/// callers receive a ready-to-use slot or an error message, never a half-initialised slot.
		/// </summary>
		public static   global::model.Result create(global::UnityEngine.GameObject gameObject, global::UIAtlas atlas, global::ngui.UnitSlotButtonType buttonType)
		{
			global::ngui.UnitSelectionSlot slot = new global::ngui.UnitSelectionSlot();
			{
				global::model.Result initResult = slot.init(gameObject, atlas, buttonType);
				// In Result, index 0 is Error with the message in params[0] and index 1 is Success
				// with the value in params[0]; every switch on a Result in this file follows that
				// layout.
				switch (initResult.index)
				{
					case 0:
					{
						object errorMessage = initResult.@params[0];
						string errorString = global::haxe.lang.Runtime.toString(errorMessage);
						// The message is converted to a string and wrapped in a fresh Error, and
						// the partly initialised slot is dropped.
						return global::model.Result.Error(errorString);
					}
					
					
					case 1:
					{
						global::model.Nothing ignored = ((global::model.Nothing) (initResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			
			return global::model.Result.Success(slot);
		}
		
		
		/// <summary>
		/// Asynchronous: the result reaches the caller only through __return, as a Result holding
		/// either an error string or the UIAtlas. The path depends on two inputs: Human versus any
		/// other faction, and retina versus low-resolution assets. For example, Human with retina
		/// off gives "UI/Layouts/characters/slots_humans_low", and any non-Human faction with
		/// retina on gives "UI/Layouts/characters/slots_zombies".
		/// </summary>
		public static   void loadAtlas(global::utils.ResourceDomain domain, global::model.Faction faction, global::haxe.lang.Function __return)
		{
			global::System.String slotAtlasPath = default(global::System.String);
			if (( faction == global::model.Faction.Human ))
			{
				// ClientSystem.m_instance is created lazily the first time it is needed, so
				// usingRetinaAssets always has an instance to query; the zombie branch repeats the
				// same lazy creation.
				if (( global::model.system.ClientSystem.m_instance == default(global::model.system.ClientSystem) ))
				{
					global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				global::model.system.ClientSystem clientSystem = global::model.system.ClientSystem.m_instance;
				if (clientSystem.usingRetinaAssets())
				{
					slotAtlasPath = "UI/Layouts/characters/slots_humans";
				}
				else
				{
					slotAtlasPath = "UI/Layouts/characters/slots_humans_low";
				}
				
			}
			else
			{
				if (( global::model.system.ClientSystem.m_instance == default(global::model.system.ClientSystem) ))
				{
					global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				global::model.system.ClientSystem clientSystem = global::model.system.ClientSystem.m_instance;
				if (clientSystem.usingRetinaAssets())
				{
					slotAtlasPath = "UI/Layouts/characters/slots_zombies";
				}
				else
				{
					slotAtlasPath = "UI/Layouts/characters/slots_zombies_low";
				}
				
			}
			
			// A one-element array, not a local variable, gives the inner callback a shared slot in
			// which to store the loaded GameObject.
			global::UnityEngine.GameObject[] atlasObj = new global::UnityEngine.GameObject[]{default(global::UnityEngine.GameObject)};
			global::System.String id = slotAtlasPath;
			// This inner callback turns the loaded GameObject into a UIAtlas result for __return;
			// it runs only after the outer callback has released the loading count.
			global::haxe.lang.Function callback = new global::ngui.UnitSelectionSlot_loadAtlas_150__Fun_0(atlasObj, __return);
			// Loading counts are kept per path in domain.m_loadingResources. A path with no entry
			// starts at 0, so the first request stores 1 and a second overlapping request stores
			// 2.
			int loadingCount = 0;
			if (domain.m_loadingResources.exists(id))
			{
				loadingCount = domain.m_loadingResources.get(id).@value;
			}
			
			// The count must be raised before getResource_ is called, because the outer callback
			// decrements it; if the resource completes synchronously, the decrement could
			// otherwise run before the increment.
			domain.m_loadingResources.set(id, ( loadingCount + 1 ));
			// The GameObject type and the null argument are passed through unchanged. The callback
			// given here is the outer one, which lowers the count for id and then forwards the raw
			// result to the inner callback.
			domain.getResource_<object>(id, typeof(global::UnityEngine.GameObject), null, new global::ngui.UnitSelectionSlot_loadAtlas_150__Fun(id, domain, callback));
		}
		
		
		public static new object __hx_createEmpty()
		{
			// Produces an instance without running the field-setup helper, for dynamic creation
			// paths that fill fields afterwards.
			return new global::ngui.UnitSelectionSlot(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// The argument array is ignored, so this behaves like the parameterless constructor.
			return new global::ngui.UnitSelectionSlot();
		}
		
		
		/// <summary>
		/// The lookups run in a fixed order. iconGroup and emptyGroup come first because every
		/// later search is rooted at one of them. The first missing required child returns an Error
		/// immediately: fields assigned before that point stay set and later ones remain null. The
		/// atlas is assigned to the icon as soon as the icon is found.
		/// </summary>
		public   global::model.Result init(global::UnityEngine.GameObject gameObject, global::UIAtlas atlas, global::ngui.UnitSlotButtonType buttonType)
		{
			// Rejected explicitly, because every lookup below is rooted at this object.
			if (( gameObject == default(global::UnityEngine.GameObject) ))
			{
				return global::model.Result.Error("UnitSelectionSlot passed null gameObject");
			}
			
			this.gameObject = gameObject;
			{
				// Each required lookup receives a DynamicObject carrying the method, class and
				// file names as context. An Error from the lookup is re-wrapped with its message
				// converted to a string.
				global::model.Result iconGroupResult = global::utils.UnityUtils.findRequiredObject(this.gameObject, "iconGroup", ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.UnitSelectionSlot", "UnitSelectionSlot.hx"}, new int[]{1981972957}, new double[]{84}) ) ));
				switch (iconGroupResult.index)
				{
					case 0:
					{
						object errorMessage1 = iconGroupResult.@params[0];
						string errorString = global::haxe.lang.Runtime.toString(errorMessage1);
						return global::model.Result.Error(errorString);
					}
					
					
					case 1:
					{
						this.m_iconGroup = ((global::UnityEngine.GameObject) (iconGroupResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			{
				global::model.Result emptyGroupResult = global::utils.UnityUtils.findRequiredObject(this.gameObject, "emptyGroup", ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.UnitSelectionSlot", "UnitSelectionSlot.hx"}, new int[]{1981972957}, new double[]{85}) ) ));
				switch (emptyGroupResult.index)
				{
					case 0:
					{
						object errorMessage2 = emptyGroupResult.@params[0];
						string errorString1 = global::haxe.lang.Runtime.toString(errorMessage2);
						return global::model.Result.Error(errorString1);
					}
					
					
					case 1:
					{
						this.m_emptyGroup = ((global::UnityEngine.GameObject) (emptyGroupResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			{
				// The empty-state border is looked up under emptyGroup rather than iconGroup,
				// because each state has its own frame and setFrameColor colours both.
				global::model.Result emptyThinFrameResult = global::utils.UnityUtils.findRequiredComponent<object>(this.m_emptyGroup, "unitSlot_border", typeof(global::UISprite), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.UnitSelectionSlot", "UnitSelectionSlot.hx"}, new int[]{1981972957}, new double[]{86}) ) ));
				switch (emptyThinFrameResult.index)
				{
					case 0:
					{
						object errorMessage3 = emptyThinFrameResult.@params[0];
						string errorString2 = global::haxe.lang.Runtime.toString(errorMessage3);
						return global::model.Result.Error(errorString2);
					}
					
					
					case 1:
					{
						this.m_emptyThinFrame = ((global::UISprite) (emptyThinFrameResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			{
				global::model.Result iconResult = global::utils.UnityUtils.findRequiredComponent<object>(this.m_iconGroup, "icon", typeof(global::UISprite), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.UnitSelectionSlot", "UnitSelectionSlot.hx"}, new int[]{1981972957}, new double[]{87}) ) ));
				switch (iconResult.index)
				{
					case 0:
					{
						object errorMessage4 = iconResult.@params[0];
						string errorString3 = global::haxe.lang.Runtime.toString(errorMessage4);
						return global::model.Result.Error(errorString3);
					}
					
					
					case 1:
					{
						this.m_icon = ((global::UISprite) (iconResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			// The atlas is set on the icon sprite here, so the sprite names later chosen by
			// setUnit are resolved against it.
			this.m_icon.atlas = atlas;
			{
				global::model.Result levelLabelResult = global::utils.UnityUtils.findRequiredComponent<object>(this.m_iconGroup, "unitLevelField", typeof(global::UILabel), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.UnitSelectionSlot", "UnitSelectionSlot.hx"}, new int[]{1981972957}, new double[]{89}) ) ));
				switch (levelLabelResult.index)
				{
					case 0:
					{
						object errorMessage5 = levelLabelResult.@params[0];
						string errorString4 = global::haxe.lang.Runtime.toString(errorMessage5);
						return global::model.Result.Error(errorString4);
					}
					
					
					case 1:
					{
						this.m_levelLabel = ((global::UILabel) (levelLabelResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			{
				global::model.Result levelIconResult = global::utils.UnityUtils.findRequiredComponent<object>(this.m_iconGroup, "lvBG", typeof(global::UISprite), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.UnitSelectionSlot", "UnitSelectionSlot.hx"}, new int[]{1981972957}, new double[]{90}) ) ));
				switch (levelIconResult.index)
				{
					case 0:
					{
						object errorMessage6 = levelIconResult.@params[0];
						string errorString5 = global::haxe.lang.Runtime.toString(errorMessage6);
						return global::model.Result.Error(errorString5);
					}
					
					
					case 1:
					{
						this.m_levelIcon = ((global::UISprite) (levelIconResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			{
				global::model.Result thinFrameResult = global::utils.UnityUtils.findRequiredComponent<object>(this.m_iconGroup, "frame", typeof(global::UISprite), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.UnitSelectionSlot", "UnitSelectionSlot.hx"}, new int[]{1981972957}, new double[]{91}) ) ));
				switch (thinFrameResult.index)
				{
					case 0:
					{
						object errorMessage7 = thinFrameResult.@params[0];
						string errorString6 = global::haxe.lang.Runtime.toString(errorMessage7);
						return global::model.Result.Error(errorString6);
					}
					
					
					case 1:
					{
						this.m_thinFrame = ((global::UISprite) (thinFrameResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			{
				// The three button objects are only located here; setButtonType decides which one
				// is active and attaches its handler.
				global::model.Result clickButtonResult = global::utils.UnityUtils.findRequiredObject(this.m_iconGroup, "btnClick", ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.UnitSelectionSlot", "UnitSelectionSlot.hx"}, new int[]{1981972957}, new double[]{92}) ) ));
				switch (clickButtonResult.index)
				{
					case 0:
					{
						object errorMessage8 = clickButtonResult.@params[0];
						string errorString7 = global::haxe.lang.Runtime.toString(errorMessage8);
						return global::model.Result.Error(errorString7);
					}
					
					
					case 1:
					{
						this.m_clickButtonObj = ((global::UnityEngine.GameObject) (clickButtonResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			{
				global::model.Result infoButtonResult = global::utils.UnityUtils.findRequiredObject(this.m_iconGroup, "btnInfo", ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.UnitSelectionSlot", "UnitSelectionSlot.hx"}, new int[]{1981972957}, new double[]{93}) ) ));
				switch (infoButtonResult.index)
				{
					case 0:
					{
						object errorMessage9 = infoButtonResult.@params[0];
						string errorString8 = global::haxe.lang.Runtime.toString(errorMessage9);
						return global::model.Result.Error(errorString8);
					}
					
					
					case 1:
					{
						this.m_infoButtonObj = ((global::UnityEngine.GameObject) (infoButtonResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			{
				global::model.Result removeButtonResult = global::utils.UnityUtils.findRequiredObject(this.m_iconGroup, "btnRemove", ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.UnitSelectionSlot", "UnitSelectionSlot.hx"}, new int[]{1981972957}, new double[]{94}) ) ));
				switch (removeButtonResult.index)
				{
					case 0:
					{
						object errorMessage10 = removeButtonResult.@params[0];
						string errorString9 = global::haxe.lang.Runtime.toString(errorMessage10);
						return global::model.Result.Error(errorString9);
					}
					
					
					case 1:
					{
						this.m_removeButtonObj = ((global::UnityEngine.GameObject) (removeButtonResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			// The six widgets from here on are optional: no error is raised if they are absent.
			// That is why setUnit, setUnitTID, showPowerStats, showAsHint, showEvolveFrame and
			// setFrameColor check them for null before use.
			this.m_statLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_iconGroup, "statField", typeof(global::UILabel))) );
			this.m_statIcon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.m_iconGroup, "statIcon", typeof(global::UISprite))) );
			this.m_staminaOverlayGroup = global::utils.UnityUtils.findGameObject(this.m_iconGroup, "overlay");
			this.m_hintOverlay = global::utils.UnityUtils.findGameObject(this.m_iconGroup, "hintOverlay");
			this.m_thickFrame = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.m_iconGroup, "frameEvolve", typeof(global::UISprite))) );
			// Both state groups are searched for a child with the same name, "frameEvolve", so
			// each state can have its own thick frame.
			this.m_emptyThickFrame = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.m_emptyGroup, "frameEvolve", typeof(global::UISprite))) );
			// Passing null puts the slot into the empty state, hides the hint overlay and resets
			// the frames to white before the buttons are configured.
			this.setUnit(default(global::model.entity.ModelEntity));
			{
				// As written, setButtonType returns only Success, so the Error branch below is
				// reached only if that method changes.
				global::model.Result buttonTypeResult = this.setButtonType(buttonType);
				switch (buttonTypeResult.index)
				{
					case 0:
					{
						object errorMessage11 = buttonTypeResult.@params[0];
						string errorString10 = global::haxe.lang.Runtime.toString(errorMessage11);
						return global::model.Result.Error(errorString10);
					}
					
					
					case 1:
					{
						global::model.Nothing ignored = ((global::model.Nothing) (buttonTypeResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			// Nothing.Success is itself a Result, so init reports success without a payload.
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Only records the flag. An overlay already showing stays visible until the next setUnit
		/// call reads the flag.
		/// </summary>
		public   void hideStaminaGroup()
		{
			this.m_forceHideStamina = true;
		}
		
		
		/// <summary>
		/// Index 0 hides all three buttons. Indexes 1, 2 and 3 show btnClick, btnInfo and btnRemove
		/// respectively, and each carries its callback in params[0]. An index outside 0 to 3
		/// changes nothing and still returns Success.
		/// </summary>
		public  global::model.Result setButtonType(global::ngui.UnitSlotButtonType buttonType)
		{
			switch (((global::ngui.UnitSlotButtonType) (buttonType) ).index)
			{
				case 0:
				{
					// No Button is created for this case, so the slot has no click handler.
					this.m_clickButtonObj.SetActive(false);
					this.m_infoButtonObj.SetActive(false);
					this.m_removeButtonObj.SetActive(false);
					break;
				}
				
				
				case 1:
				{
					// The callback is wrapped so that, when the button fires, it receives this
					// slot as its argument; the Button is built on the same named child that was
					// just activated.
					global::haxe.lang.Function callback = ((global::haxe.lang.Function) (buttonType.@params[0]) );
					this.m_clickButtonObj.SetActive(true);
					this.m_infoButtonObj.SetActive(false);
					this.m_removeButtonObj.SetActive(false);
					{
						global::haxe.lang.Function f = callback;
						global::ngui.UnitSelectionSlot a1 = this;
						// A new Button is created on every call with this type; this class keeps
						// no reference to it.
						new global::ngui.Button(this.m_iconGroup, "btnClick", ((global::haxe.lang.Function) (new global::ngui.UnitSelectionSlot_setButtonType_124__Fun(f, a1)) ), ((global::ngui.ButtonToggleType) (default(global::ngui.ButtonToggleType)) ));
					}
					
					break;
				}
				
				
				case 2:
				{
					global::haxe.lang.Function callback1 = ((global::haxe.lang.Function) (buttonType.@params[0]) );
					this.m_clickButtonObj.SetActive(false);
					this.m_infoButtonObj.SetActive(true);
					this.m_removeButtonObj.SetActive(false);
					{
						global::haxe.lang.Function f1 = callback1;
						global::ngui.UnitSelectionSlot a11 = this;
						new global::ngui.Button(this.m_iconGroup, "btnInfo", ((global::haxe.lang.Function) (new global::ngui.UnitSelectionSlot_setButtonType_129__Fun(f1, a11)) ), ((global::ngui.ButtonToggleType) (default(global::ngui.ButtonToggleType)) ));
					}
					
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Function callback2 = ((global::haxe.lang.Function) (buttonType.@params[0]) );
					this.m_clickButtonObj.SetActive(false);
					this.m_infoButtonObj.SetActive(false);
					this.m_removeButtonObj.SetActive(true);
					{
						global::haxe.lang.Function f2 = callback2;
						global::ngui.UnitSelectionSlot a12 = this;
						new global::ngui.Button(this.m_iconGroup, "btnRemove", ((global::haxe.lang.Function) (new global::ngui.UnitSelectionSlot_setButtonType_134__Fun(f2, a12)) ), ((global::ngui.ButtonToggleType) (default(global::ngui.ButtonToggleType)) ));
					}
					
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Sets the slot's state from the unit. For a non-null unit, the advancement, item and unit
		/// components are each used without a null check, so the unit must carry all three. Running
		/// this also sets the hint overlay inactive, so a later showAsHint is needed to show the
		/// hint again.
		/// </summary>
		public   void setUnit(global::model.entity.ModelEntity unit)
		{
			this.m_unit = unit;
			// The two groups are driven by the same null test, so exactly one of them is active
			// after this call.
			this.m_iconGroup.SetActive(( this.m_unit != default(global::model.entity.ModelEntity) ));
			this.m_emptyGroup.SetActive(( this.m_unit == default(global::model.entity.ModelEntity) ));
			if (( this.m_hintOverlay != default(global::UnityEngine.GameObject) ))
			{
				this.m_hintOverlay.SetActive(false);
			}
			
			if (( this.m_unit == default(global::model.entity.ModelEntity) ))
			{
				// The three-argument Unity Color constructor sets alpha to 1, so the empty slot
				// gets opaque white frames.
				this.setFrameColor(new global::UnityEngine.Color(((float) (1) ), ((float) (1) ), ((float) (1) )));
			}
			else
			{
				global::model.component.unitadvancement.UnitAdvancementComponent advancementComponent = default(global::model.component.unitadvancement.UnitAdvancementComponent);
				global::System.Type advancementType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
				// The component map on the entity is checked first; getComponent_ is used only
				// when the type has no entry there.
				if (this.m_unit.m_componentTypeMap.exists(advancementType))
				{
					advancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((object) (((global::model.component.ModelComponent) (this.m_unit.m_componentTypeMap.get(advancementType).@value) )) )) );
				}
				else
				{
					advancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (this.m_unit.getComponent_<object>(advancementType)) );
				}
				
				int advancementLevel = advancementComponent.getLevel();
				// The same level drives both the label and the badge sprite: level 3 gives the
				// text "3" and the sprite "icon_level3".
				this.m_levelLabel.text = global::haxe.root.Std.@string(( advancementLevel ));
				this.m_levelIcon.spriteName = global::haxe.lang.Runtime.concat("icon_level", global::haxe.lang.Runtime.toString(( advancementLevel )));
				// Level widgets are turned on here because setUnitTID turns them off; this
				// restores them when a real unit is shown again.
				this.showUnitLevel(true);
				global::model.component.item.ItemComponent itemComponent = default(global::model.component.item.ItemComponent);
				global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
				if (this.m_unit.m_componentTypeMap.exists(itemType))
				{
					itemComponent = ((global::model.component.item.ItemComponent) (((object) (((global::model.component.ModelComponent) (this.m_unit.m_componentTypeMap.get(itemType).@value) )) )) );
				}
				else
				{
					itemComponent = ((global::model.component.item.ItemComponent) (this.m_unit.getComponent_<object>(itemType)) );
				}
				
				// Rarity sets the colour of both thin frames and any thick frames, replacing the
				// white set for the empty state.
				this.setRarity(itemComponent.rarity);
				// The icon sprite name comes from the item component and is resolved against the
				// atlas assigned in init.
				this.m_icon.spriteName = itemComponent.getSlotIcon();
				global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
				global::System.Type unitType = typeof(global::model.component.unit.UnitComponent);
				if (this.m_unit.m_componentTypeMap.exists(unitType))
				{
					unitComponent = ((global::model.component.unit.UnitComponent) (((object) (((global::model.component.ModelComponent) (this.m_unit.m_componentTypeMap.get(unitType).@value) )) )) );
				}
				else
				{
					unitComponent = ((global::model.component.unit.UnitComponent) (this.m_unit.getComponent_<object>(unitType)) );
				}
				
				if (( this.m_statLabel != default(global::UILabel) ))
				{
					// Concatenating with an empty string turns the power value into label text, so
					// a power of 120 displays as "120".
					this.m_statLabel.text = global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(( unitComponent.power )));
				}
				
				if (( this.m_statIcon != default(global::UISprite) ))
				{
					global::System.String spriteName = default(global::System.String);
					// Power type indexes 0 to 6 map to seven stat sprites. Any other index leaves
					// spriteName null, and that null is assigned to the sprite.
					switch (global::haxe.lang.Runtime.toInt(( unitComponent.powerType ).index)) {
						case 0:
						{
							spriteName = "icon_stat_offense";
							break;
						}
						
						case 1:
						{
							spriteName = "icon_stat_defense";
							break;
						}
						
						case 2:
						{
							spriteName = "icon_stat_support";
							break;
						}
						
						case 3:
						{
							spriteName = "icon_stat_ranged";
							break;
						}
						
						case 4:
						{
							spriteName = "icon_stat_fire";
							break;
						}
						
						case 5:
						{
							spriteName = "icon_stat_water";
							break;
						}
						
						case 6:
						{
							spriteName = "icon_stat_oil";
							break;
						}
						
					}
					this.m_statIcon.spriteName = spriteName;
				}
				
				this.showPowerStats(true);
				if (( this.m_staminaOverlayGroup != default(global::UnityEngine.GameObject) ))
				{
					// The overlay shows only when stamina is not force-hidden and current stamina
					// is 0 after regeneration. For example, 0 after regenStamina shows it and 5
					// hides it.
					bool showStaminaGroup = ( ! ( this.m_forceHideStamina ) );
					bool isStaminaDepleted = ( false );
					if (showStaminaGroup)
					{
						int staminaRemaining = 0;
						// regenStamina runs before m_staminaCurrent is read so the value is
						// current. It is skipped when m_forceHideStamina is set, so in that case
						// displaying the unit does not change its stamina.
						unitComponent.regenStamina();
						staminaRemaining = unitComponent.m_staminaCurrent;
						isStaminaDepleted = ( staminaRemaining == 0 );
					}
					
					bool show = ( showStaminaGroup && isStaminaDepleted );
					this.m_staminaOverlayGroup.SetActive(show);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Shows a template unit rather than an owned one: it fetches the singleton entity for the
		/// template ID, passing a null second argument. It then runs the full setUnit path and
		/// afterwards hides the level, power stats and stamina overlay. A lookup failure returns an
		/// Error before the slot is changed.
		/// </summary>
		public   global::model.Result setUnitTID(global::System.String templateID)
		{
			global::model.entity.ModelEntity unit = default(global::model.entity.ModelEntity);
			{
				global::model.Result singletonResult = global::model.entity.ModelEntity.getSingleton(templateID, default(global::haxe.lang.Null<int>));
				switch (singletonResult.index)
				{
					case 0:
					{
						object errorString = singletonResult.@params[0];
						return global::model.Result.Error(global::haxe.lang.Runtime.toString(errorString));
					}
					
					
					case 1:
					{
						unit = ((global::model.entity.ModelEntity) (singletonResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			// setUnit runs first because it switches the level, stats and overlay on; the calls
			// after it switch them back off for the template view.
			this.setUnit(unit);
			this.showUnitLevel(false);
			this.showPowerStats(false);
			if (( this.m_staminaOverlayGroup != default(global::UnityEngine.GameObject) ))
			{
				this.m_staminaOverlayGroup.SetActive(false);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Each stat widget is optional, so only the ones init actually found are toggled.
		/// </summary>
		public   void showPowerStats(bool show)
		{
			if (( this.m_statLabel != default(global::UILabel) ))
			{
				this.m_statLabel.gameObject.SetActive(show);
			}
			
			if (( this.m_statIcon != default(global::UISprite) ))
			{
				this.m_statIcon.gameObject.SetActive(show);
			}
			
		}
		
		
		/// <summary>
		/// Unlike the stat widgets, both level widgets are required by init, so there is no null
		/// check; calling this before a successful init fails.
		/// </summary>
		public   void showUnitLevel(bool show)
		{
			this.m_levelLabel.gameObject.SetActive(show);
			this.m_levelIcon.gameObject.SetActive(show);
		}
		
		
		/// <summary>
		/// With no hint overlay present, this logs a warning naming the slot's GameObject and
		/// changes nothing. Because setUnit hides the overlay, this only has a visible effect when
		/// called after setUnit.
		/// </summary>
		public   void showAsHint()
		{
			if (( this.m_hintOverlay == default(global::UnityEngine.GameObject) ))
			{
				global::System.String message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("showAsHint called on ", this.gameObject.name), ", but does nothing without a hintOverlay");
				object details = default(object);
				global::logging.ILogger logger = global::logging.Logging.getLogger(null);
				global::haxe.lang.DynamicObject posInfos = new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showAsHint", "ngui.UnitSelectionSlot", "UnitSelectionSlot.hx"}, new int[]{1981972957}, new double[]{236});
				logger.log(global::logging.Level.WARNING, message, details, posInfos);
			}
			else
			{
				this.m_hintOverlay.SetActive(true);
			}
			
		}
		
		
		/// <summary>
		/// Replaces the thin frames of both states with thick ones where present. No method in this
		/// class sets the thin frames active again, so the swap stays in place across later setUnit
		/// calls.
		/// </summary>
		public   void showEvolveFrame()
		{
			this.m_thinFrame.gameObject.SetActive(false);
			this.m_emptyThinFrame.gameObject.SetActive(false);
			if (( this.m_thickFrame != default(global::UISprite) ))
			{
				this.m_thickFrame.gameObject.SetActive(true);
			}
			
			if (( this.m_emptyThickFrame != default(global::UISprite) ))
			{
				this.m_emptyThickFrame.gameObject.SetActive(true);
			}
			
		}
		
		
		/// <summary>
		/// UnitUtils.getRarityColor turns the rarity value into a colour, which is then applied to
		/// every frame through setFrameColor.
		/// </summary>
		public   void setRarity(int rarity)
		{
			this.setFrameColor(global::utils.UnitUtils.getRarityColor(rarity));
		}
		
		
		/// <summary>
		/// Both thin frames are required by init and coloured unconditionally; thick frames are
		/// optional. Colouring the empty-state frames as well keeps both states matching whenever
		/// the slot switches.
		/// </summary>
		public   void setFrameColor(global::UnityEngine.Color color)
		{
			this.m_thinFrame.color = color;
			this.m_emptyThinFrame.color = color;
			if (( this.m_thickFrame != default(global::UISprite) ))
			{
				this.m_thickFrame.color = color;
			}
			
			if (( this.m_emptyThickFrame != default(global::UISprite) ))
			{
				this.m_emptyThickFrame.color = color;
			}
			
		}
		
		
		/// <summary>
		/// Dynamic field writes are dispatched on a precomputed field-name hash. Values are cast
		/// directly to the field type, so a value of the wrong type throws InvalidCastException;
		/// the bool flag is converted with Runtime.toBool instead. Unknown hashes go to the base
		/// class.
		/// </summary>
		public  override   object __hx_setField(global::System.String @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 299598260:
				{
					this.m_forceHideStamina = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1186444907:
				{
					this.m_emptyThickFrame = ((global::UISprite) (value) );
					return value;
				}
				
				
				case 289059426:
				{
					this.m_thickFrame = ((global::UISprite) (value) );
					return value;
				}
				
				
				case 1457396407:
				{
					this.m_hintOverlay = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1037201711:
				{
					this.m_removeButtonObj = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 879315013:
				{
					this.m_infoButtonObj = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1838976655:
				{
					this.m_clickButtonObj = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1270042444:
				{
					this.m_staminaOverlayGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 796419458:
				{
					this.m_thinFrame = ((global::UISprite) (value) );
					return value;
				}
				
				
				case 1951625919:
				{
					this.m_statIcon = ((global::UISprite) (value) );
					return value;
				}
				
				
				case 227041262:
				{
					this.m_statLabel = ((global::UILabel) (value) );
					return value;
				}
				
				
				case 903373195:
				{
					this.m_levelIcon = ((global::UISprite) (value) );
					return value;
				}
				
				
				case 542401442:
				{
					this.m_levelLabel = ((global::UILabel) (value) );
					return value;
				}
				
				
				case 229267403:
				{
					this.m_icon = ((global::UISprite) (value) );
					return value;
				}
				
				
				case 235842420:
				{
					this.m_iconGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1021932953:
				{
					this.m_emptyThinFrame = ((global::UISprite) (value) );
					return value;
				}
				
				
				case 1800602436:
				{
					this.m_emptyGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 362887894:
				{
					this.m_unit = ((global::model.entity.ModelEntity) (value) );
					return value;
				}
				
				
				case 1471506513:
				{
					this.gameObject = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Hashes for method names return a Closure bound to this slot, while hashes for field
		/// names return the field's current value. Unknown hashes are passed to the base class
		/// along with the error and check flags.
		/// </summary>
		public  override   object __hx_getField(global::System.String @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1325065272:
				{
					return new global::haxe.lang.Closure(this, "setFrameColor", 1325065272);
				}
				
				
				case 434061677:
				{
					return new global::haxe.lang.Closure(this, "setRarity", 434061677);
				}
				
				
				case 1858137715:
				{
					return new global::haxe.lang.Closure(this, "showEvolveFrame", 1858137715);
				}
				
				
				case 420398198:
				{
					return new global::haxe.lang.Closure(this, "showAsHint", 420398198);
				}
				
				
				case 1633951651:
				{
					return new global::haxe.lang.Closure(this, "showUnitLevel", 1633951651);
				}
				
				
				case 1807269687:
				{
					return new global::haxe.lang.Closure(this, "showPowerStats", 1807269687);
				}
				
				
				case 292536745:
				{
					return new global::haxe.lang.Closure(this, "setUnitTID", 292536745);
				}
				
				
				case 321784646:
				{
					return new global::haxe.lang.Closure(this, "setUnit", 321784646);
				}
				
				
				case 1484234766:
				{
					return new global::haxe.lang.Closure(this, "setButtonType", 1484234766);
				}
				
				
				case 1139772786:
				{
					return new global::haxe.lang.Closure(this, "hideStaminaGroup", 1139772786);
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 299598260:
				{
					return this.m_forceHideStamina;
				}
				
				
				case 1186444907:
				{
					return this.m_emptyThickFrame;
				}
				
				
				case 289059426:
				{
					return this.m_thickFrame;
				}
				
				
				case 1457396407:
				{
					return this.m_hintOverlay;
				}
				
				
				case 1037201711:
				{
					return this.m_removeButtonObj;
				}
				
				
				case 879315013:
				{
					return this.m_infoButtonObj;
				}
				
				
				case 1838976655:
				{
					return this.m_clickButtonObj;
				}
				
				
				case 1270042444:
				{
					return this.m_staminaOverlayGroup;
				}
				
				
				case 796419458:
				{
					return this.m_thinFrame;
				}
				
				
				case 1951625919:
				{
					return this.m_statIcon;
				}
				
				
				case 227041262:
				{
					return this.m_statLabel;
				}
				
				
				case 903373195:
				{
					return this.m_levelIcon;
				}
				
				
				case 542401442:
				{
					return this.m_levelLabel;
				}
				
				
				case 229267403:
				{
					return this.m_icon;
				}
				
				
				case 235842420:
				{
					return this.m_iconGroup;
				}
				
				
				case 1021932953:
				{
					return this.m_emptyThinFrame;
				}
				
				
				case 1800602436:
				{
					return this.m_emptyGroup;
				}
				
				
				case 362887894:
				{
					return this.m_unit;
				}
				
				
				case 1471506513:
				{
					return this.gameObject;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Arguments are taken from dynargs in order and cast to the parameter types. Methods that
		/// return a Result return it directly; void methods break out of the switch.
		/// </summary>
		public  override   object __hx_invokeField(global::System.String @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1325065272:
				{
					this.setFrameColor(((global::UnityEngine.Color) (dynargs[0]) ));
					break;
				}
				
				
				case 434061677:
				{
					this.setRarity(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1858137715:
				{
					this.showEvolveFrame();
					break;
				}
				
				
				case 420398198:
				{
					this.showAsHint();
					break;
				}
				
				
				case 1633951651:
				{
					this.showUnitLevel(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 1807269687:
				{
					this.showPowerStats(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 292536745:
				{
					return this.setUnitTID(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 321784646:
				{
					this.setUnit(((global::model.entity.ModelEntity) (dynargs[0]) ));
					break;
				}
				
				
				case 1484234766:
				{
					return this.setButtonType(((global::ngui.UnitSlotButtonType) (dynargs[0]) ));
				}
				
				
				case 1139772786:
				{
					this.hideStaminaGroup();
					break;
				}
				
				
				case 1169898256:
				{
					return this.init(((global::UnityEngine.GameObject) (dynargs[0]) ), ((global::UIAtlas) (dynargs[1]) ), ((global::ngui.UnitSlotButtonType) (dynargs[2]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Every void method reaches this point, so dynamic callers receive null for them.
			return default(object);
		}
		
		
		/// <summary>
		/// Appends the names of all 19 instance fields, then lets the base class add its own, so
		/// field listing covers the whole hierarchy.
		/// </summary>
		public  override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_forceHideStamina");
			baseArr.push("m_emptyThickFrame");
			baseArr.push("m_thickFrame");
			baseArr.push("m_hintOverlay");
			baseArr.push("m_removeButtonObj");
			baseArr.push("m_infoButtonObj");
			baseArr.push("m_clickButtonObj");
			baseArr.push("m_staminaOverlayGroup");
			baseArr.push("m_thinFrame");
			baseArr.push("m_statIcon");
			baseArr.push("m_statLabel");
			baseArr.push("m_levelIcon");
			baseArr.push("m_levelLabel");
			baseArr.push("m_icon");
			baseArr.push("m_iconGroup");
			baseArr.push("m_emptyThinFrame");
			baseArr.push("m_emptyGroup");
			baseArr.push("m_unit");
			baseArr.push("gameObject");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// The root object passed to init; showAsHint also uses its name in the warning message.
		/// </summary>
		public  global::UnityEngine.GameObject gameObject;
		
		/// <summary>
		/// Null means the empty state; this is set only through setUnit or a dynamic field write.
		/// </summary>
		public  global::model.entity.ModelEntity m_unit;
		
		public  global::UnityEngine.GameObject m_emptyGroup;
		
		public  global::UISprite m_emptyThinFrame;
		
		public  global::UnityEngine.GameObject m_iconGroup;
		
		public  global::UISprite m_icon;
		
		public  global::UILabel m_levelLabel;
		
		public  global::UISprite m_levelIcon;
		
		/// <summary>
		/// Optional, like m_statIcon, m_staminaOverlayGroup, m_hintOverlay and both thick frames;
		/// any of these can be null after a successful init.
		/// </summary>
		public  global::UILabel m_statLabel;
		
		public  global::UISprite m_statIcon;
		
		public  global::UISprite m_thinFrame;
		
		public  global::UnityEngine.GameObject m_staminaOverlayGroup;
		
		public  global::UnityEngine.GameObject m_clickButtonObj;
		
		public  global::UnityEngine.GameObject m_infoButtonObj;
		
		public  global::UnityEngine.GameObject m_removeButtonObj;
		
		public  global::UnityEngine.GameObject m_hintOverlay;
		
		public  global::UISprite m_thickFrame;
		
		public  global::UISprite m_emptyThickFrame;
		
		/// <summary>
		/// Read only inside setUnit, when the stamina overlay exists.
		/// </summary>
		public  bool m_forceHideStamina;
		
	}
}


namespace ngui
{
	/// <summary>
	/// Handler for btnClick. It takes no arguments of its own and calls the stored callback with
	/// the slot as its single dynamic argument. The return value is cast to Result, so a callback
	/// returning some other non-null type throws.
	/// </summary>
	public class UnitSelectionSlot_setButtonType_124__Fun : global::haxe.lang.Function
	{
		public UnitSelectionSlot_setButtonType_124__Fun(global::haxe.lang.Function f, global::ngui.UnitSelectionSlot a1) : base(0, 0)
		{
			this.f = f;
			this.a1 = a1;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			// The captured slot is passed as the object argument, so the callback can tell which
			// slot was clicked when several share one handler.
			return ((global::model.Result) (this.f.__hx_invoke1_o(((double) (0) ), ((object) (this.a1) ))) );
		}
		
		
		public global::haxe.lang.Function f;
		
		public global::ngui.UnitSelectionSlot a1;
		
	}
}


namespace ngui
{
	/// <summary>
	/// Same as the btnClick handler, but used by setButtonType case 2 for btnInfo.
	/// </summary>
	public class UnitSelectionSlot_setButtonType_129__Fun : global::haxe.lang.Function
	{
		public UnitSelectionSlot_setButtonType_129__Fun(global::haxe.lang.Function f1, global::ngui.UnitSelectionSlot a11) : base(0, 0)
		{
			this.f1 = f1;
			this.a11 = a11;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			return ((global::model.Result) (this.f1.__hx_invoke1_o(((double) (0) ), ((object) (this.a11) ))) );
		}
		
		
		public global::haxe.lang.Function f1;
		
		public global::ngui.UnitSelectionSlot a11;
		
	}
}


namespace ngui
{
	/// <summary>
	/// Same as the btnClick handler, but used by setButtonType case 3 for btnRemove.
	/// </summary>
	public class UnitSelectionSlot_setButtonType_134__Fun : global::haxe.lang.Function
	{
		public UnitSelectionSlot_setButtonType_134__Fun(global::haxe.lang.Function f2, global::ngui.UnitSelectionSlot a12) : base(0, 0)
		{
			this.f2 = f2;
			this.a12 = a12;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			return ((global::model.Result) (this.f2.__hx_invoke1_o(((double) (0) ), ((object) (this.a12) ))) );
		}
		
		
		public global::haxe.lang.Function f2;
		
		public global::ngui.UnitSelectionSlot a12;
		
	}
}


namespace ngui
{
	/// <summary>
	/// Second stage of loadAtlas. An error result is forwarded as a new Error with its message as a
	/// string. A success result has its GameObject stored in the shared array, and its UIAtlas
	/// component is sent to the caller wrapped in Success.
	/// </summary>
	public class UnitSelectionSlot_loadAtlas_150__Fun_0 : global::haxe.lang.Function
	{
		public UnitSelectionSlot_loadAtlas_150__Fun_0(global::UnityEngine.GameObject[] atlasObj, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.atlasObj = atlasObj;
			this.__return = __return;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// When the object argument is the runtime's undefined marker, the float argument is
			// boxed and cast to Result instead; otherwise the object argument is the Result.
			global::model.Result result = ((global::model.Result) (( (object.ReferenceEquals(__fn_dyn1, global::haxe.lang.Runtime.undefined)) ? (((global::model.Result) (((object) (__fn_float1) ))) ) : ((global::model.Result) (__fn_dyn1) ))) );
			{
				switch (result.index)
				{
					case 0:
					{
						object errorMessage = result.@params[0];
						string errorString = global::haxe.lang.Runtime.toString(errorMessage);
						this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(errorString)) ));
						break;
					}
					
					
					case 1:
					{
						global::UnityEngine.GameObject atlasObject = ((global::UnityEngine.GameObject) (result.@params[0]) );
						// Stored in the array shared with loadAtlas before the component lookup,
						// so the loaded object is kept there as well.
						this.atlasObj[0] = atlasObject;
						// getTypedComponent fetches the UIAtlas from the loaded object, and the
						// caller receives the atlas rather than the GameObject.
						this.__return.__hx_invoke1_o(( default(double) ), ((object) (global::model.Result.Success(((global::UIAtlas) (global::hugs.GameObjectMethods.getTypedComponent<object>(this.atlasObj[0], typeof(global::UIAtlas))) ))) ));
						break;
					}
					
					
				}
				
			}
			
			return default(object);
		}
		
		
		public global::UnityEngine.GameObject[] atlasObj;
		
		public global::haxe.lang.Function __return;
		
	}
}


namespace ngui
{
	/// <summary>
	/// First stage of loadAtlas. It releases one loading count for id in the captured domain and
	/// then forwards the unchanged result to the second stage. Releasing first means the second
	/// stage and the caller already see the updated count.
	/// </summary>
	public class UnitSelectionSlot_loadAtlas_150__Fun : global::haxe.lang.Function
	{
		public UnitSelectionSlot_loadAtlas_150__Fun(global::System.String id, global::utils.ResourceDomain _g, global::haxe.lang.Function __return1) : base(1, 0)
		{
			this.id = id;
			this._g = _g;
			this.__return1 = __return1;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result res = ((global::model.Result) (( (object.ReferenceEquals(__fn_dyn1, global::haxe.lang.Runtime.undefined)) ? (((global::model.Result) (((object) (__fn_float1) ))) ) : ((global::model.Result) (__fn_dyn1) ))) );
			global::model.Result wrappedResult = ((global::model.Result) (res) );
			{
				{
					// A missing entry is left alone, so a path that was never counted cannot be
					// driven negative here.
					if (this._g.m_loadingResources.exists(this.id))
					{
						global::haxe.lang.Null<int> count = ((global::haxe.lang.Null<int>) (this._g.m_loadingResources.get(this.id)) );
						// A count above 1 is reduced by one; otherwise the key is removed. For
						// example, 2 becomes 1, and 1 removes the entry instead of storing 0.
						if (( (( count.@value > 1 )) ))
						{
							int value = ( (( count.@value - 1 )) );
							this._g.m_loadingResources.set(this.id, value);
						}
						else
						{
							this._g.m_loadingResources.remove(this.id);
						}
						
					}
					
				}
				
			}
			
			// The result is forwarded whether it is an Error or a Success; this stage never
			// inspects it.
			this.__return1.__hx_invoke1_o(( default(double) ), ((object) (((global::model.Result) (((object) (wrappedResult) )) )) ));
			return default(object);
		}
		
		
		public global::System.String id;
		
		public global::utils.ResourceDomain _g;
		
		public global::haxe.lang.Function __return1;
		
	}
}
