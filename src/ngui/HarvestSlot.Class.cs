/*
 * Wraps one unit slot object of a harvest machine. The constructor finds the slot's children by
 * name (icon, xIcon, selected, lockedGroup and its levelField) and applies the given atlas to the
 * icon. It then builds a Button whose tap goes through HarvestSlot_onClick__Fun to onClick; a
 * locked slot gets a disabled button, and onClick refuses it as well. After construction, setUnit
 * and setSelected change only the icon and the highlight. Each child lookup is checked for null
 * before use, so a slot object that lacks one of them still constructs.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui
{
	/// <summary>
	/// One unit slot of a harvest machine on the resources tab: the unit working in it (its slot
	/// icon), whether it is locked (the slot's minimum unit level is above the player's best unit),
	/// selected, and its close icon. A tap on an open slot calls the slot group's callback with
	/// the slot and the machine's instance ID.
	/// </summary>
	public class HarvestSlot : global::haxe.lang.HxObject
	{
		/// <summary>
		/// The empty form used by __hx_createEmpty, which leaves every field at its default.
		/// </summary>
		public HarvestSlot(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public HarvestSlot(global::UnityEngine.GameObject slotObj, int index, bool isLocked, int minUnitLevel, global::UIAtlas atlas, string harvIID, global::haxe.lang.Function callback)
		{
			global::ngui.HarvestSlot.__hx_ctor_ngui_HarvestSlot(this, slotObj, index, isLocked, minUnitLevel, atlas, harvIID, callback);
		}
		
		
		public static void __hx_ctor_ngui_HarvestSlot(global::ngui.HarvestSlot __temp_me, global::UnityEngine.GameObject slotObj, int index, bool isLocked, int minUnitLevel, global::UIAtlas atlas, string harvIID, global::haxe.lang.Function callback)
		{
			__temp_me.gameObject = slotObj;
			__temp_me.index = index;
			__temp_me.m_isLocked = isLocked;
			__temp_me.m_minUnitLevel = minUnitLevel;
			__temp_me.m_harvIID = harvIID;
			__temp_me.m_callback = callback;
			__temp_me.m_isSelected = false;
			__temp_me.m_unit = null;
			// The atlas is applied only when both the icon sprite and the atlas exist; otherwise
			// the icon keeps the atlas it already has.
			__temp_me.m_icon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(slotObj, "icon", typeof(global::UISprite))) );
			if (( ( ((global::UnityEngine.Object) (__temp_me.m_icon) ) != null ) && ( ((global::UnityEngine.Object) (atlas) ) != null ) ))
			{
				__temp_me.m_icon.atlas = atlas;
			}
			
			__temp_me.m_xIcon = global::utils.UnityUtils.findGameObject(slotObj, "xIcon");
			__temp_me.m_selectedGroup = global::utils.UnityUtils.findGameObject(slotObj, "selected");
			if (( ((global::UnityEngine.Object) (__temp_me.m_selectedGroup) ) != null ))
			{
				__temp_me.m_selectedGroup.SetActive(false);
			}
			
			// The lock badge is shown only for a locked slot, and its label shows minUnitLevel as
			// text, so 5 shows "5".
			global::UnityEngine.GameObject lockedGroup = global::utils.UnityUtils.findGameObject(slotObj, "lockedGroup");
			if (( ((global::UnityEngine.Object) (lockedGroup) ) != null ))
			{
				lockedGroup.SetActive(isLocked);
				global::UILabel levelLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(lockedGroup, "levelField", typeof(global::UILabel))) );
				if (( ((global::UnityEngine.Object) (levelLabel) ) != null ))
				{
					levelLabel.text = global::haxe.lang.Runtime.toString(minUnitLevel);
				}
				
			}
			
			__temp_me.m_button = new global::ngui.Button(slotObj, null, new global::ngui.HarvestSlot_onClick__Fun(__temp_me), null);
			// Disabling the button keeps taps away from a locked slot, and onClick checks
			// m_isLocked again as a second guard.
			__temp_me.m_button.enable(!(isLocked));
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.HarvestSlot(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Loads the atlas of the slot icons of the faction (the retina one when the device uses
		/// retina assets); __return gets a Result with its UIAtlas.
		/// </summary>
		public static void loadAtlas(global::utils.ResourceDomain domain, global::model.Faction faction, global::haxe.lang.Function __return)
		{
			// Creates the client system singleton on first use, so that it can be asked whether
			// retina assets are in use.
			if (( global::model.system.ClientSystem.m_instance == null ))
			{
				global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
			}
			
			bool retina = global::model.system.ClientSystem.m_instance.usingRetinaAssets();
			string id = null;
			if (( faction == global::model.Faction.Human ))
			{
				id = ( retina ) ? "UI/Layouts/characters/slots_humans" : "UI/Layouts/characters/slots_humans_low";
			}
			else
			{
				id = ( retina ) ? "UI/Layouts/characters/slots_zombies" : "UI/Layouts/characters/slots_zombies_low";
			}
			
			// One-element array handed to the inner callback as storage shared across the callback
			// chain.
			global::UnityEngine.GameObject[] atlasObj = new global::UnityEngine.GameObject[]{null};
			// Counts requests for this atlas ID in the domain's loading table. An absent ID counts
			// as 0, so the first load records 1 and a second one records 2 unless something
			// lowered the count in between.
			int count = 0;
			if (domain.m_loadingResources.exists(id))
			{
				count = domain.m_loadingResources.@get(id).@value;
			}
			
			domain.m_loadingResources.@set(id, count + 1);
			// The outer callback keeps the ID and the domain and wraps the inner one, which holds
			// the shared array and __return.
			domain.getResource_<object>(id, typeof(global::UnityEngine.GameObject), null, new global::ngui.HarvestSlot_loadAtlas_88__Fun(id, domain, new global::ngui.HarvestSlot_loadAtlas_88__Fun_0(atlasObj, __return)));
		}
		
		
		public virtual void setSelected(bool selected)
		{
			// The flag changes even when the slot has no selected child to show or hide.
			this.m_isSelected = selected;
			if (( ((global::UnityEngine.Object) (this.m_selectedGroup) ) != null ))
			{
				this.m_selectedGroup.SetActive(selected);
			}
			
		}
		
		
		/// <summary>
		/// The unit working in the slot (null for none): its slot icon shows.
		/// </summary>
		public virtual void setUnit(global::model.entity.ModelEntity unit)
		{
			this.m_unit = unit;
			// Without an icon sprite the unit is still recorded, but nothing is drawn.
			if (( ((global::UnityEngine.Object) (this.m_icon) ) == null ))
			{
				return;
			}
			
			// A null unit, or one without an ItemComponent, disables the icon rather than clearing
			// its sprite name, so the old name stays on the hidden sprite.
			global::model.component.item.ItemComponent item = ( unit != null ) ? ((global::model.component.item.ItemComponent) (unit.getComponent_<object>(typeof(global::model.component.item.ItemComponent))) ) : null;
			if (( item != null ))
			{
				this.m_icon.spriteName = item.getSlotIcon();
				this.m_icon.enabled = true;
			}
			else
			{
				this.m_icon.enabled = false;
			}
			
		}
		
		
		public virtual global::model.Result onClick()
		{
			if (( this.m_isLocked || ( this.m_callback == null ) ))
			{
				return global::model.Nothing.Success;
			}
			
			// The callback receives this slot and the machine's harvest IID, and its Result
			// becomes the result of the tap.
			return ((global::model.Result) (this.m_callback.__hx_invoke2_o(0.0, this, 0.0, this.m_harvIID)) );
		}
		
		
		public global::UnityEngine.GameObject gameObject;
		
		public int index;
		
		public bool m_isLocked;
		
		public int m_minUnitLevel;
		
		public string m_harvIID;
		
		public global::haxe.lang.Function m_callback;
		
		public bool m_isSelected;
		
		public global::model.entity.ModelEntity m_unit;
		
		public global::UISprite m_icon;
		
		public global::UnityEngine.GameObject m_xIcon;
		
		public global::UnityEngine.GameObject m_selectedGroup;
		
		public global::ngui.Button m_button;
		
	}
}


namespace ngui
{
	/// <summary>
	/// A tap on the slot's button.
	/// </summary>
	public class HarvestSlot_onClick__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// Declared with no arguments, to match the button's tap callback.
		/// </summary>
		public HarvestSlot_onClick__Fun(global::ngui.HarvestSlot _g) : base(0, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o()
		{
			return this._g.onClick();
		}
		
		
		public global::ngui.HarvestSlot _g;
		
	}
}
