/*
 * Drives one unit slot on the HUD: it shows a unit's icon or an override icon, tracks the unit's
 * deployment cooldown on a slider, and forwards clicks to a caller-supplied callback that returns
 * a Result. The constructor finds the slot's child widgets by path, wires the click button and
 * then calls update once so the icon matches the initial empty state. update sets the icon,
 * updateCooldown sets enablement and the slider, and setDesiredAlpha and updateCooldown share
 * m_deployed to decide whether the unused shine shows. The static loadAtlas picks an atlas prefab
 * by faction and asset resolution and loads it through a ResourceDomain, using the two Function
 * classes below to count in-flight loads and pull the UIAtlas component out of the loaded object.
 * The __hx_ members expose fields and methods to the Haxe runtime's reflection by hash key.
 */
using System;
using hugs;
using haxe.lang;
using ngui.hud;
using utils;
using model;
using model.entity;
using model.component;
using model.component.item;
using model.component.locale;
using model.component.mission;
using UnityEngine;
using model.system;
namespace ngui
{
	public class UnitSlot : global::ngui.hud.SlotBase
	{
		/// <summary>
		/// Leaves every field at its default and does no child lookups; __hx_createEmpty uses it to
		/// make an uninitialised instance.
		/// </summary>
		public UnitSlot(global::haxe.lang.EmptyObject empty):base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UnitSlot(UnityEngine.GameObject ui, string name, UIAtlas atlas, global::haxe.lang.Function clickCallback):base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// All real setup lives in the static __hx_ctor method so that it can also be run on an
			// instance built through the empty constructor.
			global::ngui.UnitSlot.__hx_ctor_ngui_UnitSlot(this, ui, name, atlas, clickCallback);
		}
		
		
		public static   void __hx_ctor_ngui_UnitSlot(global::ngui.UnitSlot __temp_me1058, UnityEngine.GameObject ui, string name, UIAtlas atlas, global::haxe.lang.Function clickCallback)
		{
			// Fields are reset to their defaults before the base-class setup runs, so nothing it
			// triggers sees stale values.
			__temp_me1058.m_deployed = false;
			__temp_me1058.m_iconOverride = default(string);
			__temp_me1058.m_unit = default(global::model.entity.ModelEntity);
			__temp_me1058.m_slotButton = default(global::ngui.Button);
			__temp_me1058.m_clearButton = default(global::ngui.Button);
			// Runs before any of the lookups below that go through gameObject.
			global::ngui.hud.SlotBase.__hx_ctor_ngui_hud_SlotBase(__temp_me1058, ui, name);
			__temp_me1058.m_clickCallback = clickCallback;
			// With no callback no button is created at all, so the slot cannot be clicked.
			if (null != __temp_me1058.m_clickCallback)
			{
				string path = "btnClearUnit";
				// Only one of the two buttons is ever built: a "btnClearUnit" child becomes the
				// click target if the slot has one, otherwise the whole slot object named by ui
				// and name does. Both route to onClick through the hash key that __hx_getField
				// also pairs with onClick.
				if (null != __temp_me1058.gameObject.transform.Find(path))
				{
					__temp_me1058.m_clearButton = new global::ngui.Button(__temp_me1058.gameObject, path, new global::haxe.lang.Closure(__temp_me1058, "onClick", 1587288745), default(global::ngui.ButtonToggleType));
				}
				else
				{
					__temp_me1058.m_slotButton = new global::ngui.Button(ui, name, new global::haxe.lang.Closure(__temp_me1058, "onClick", 1587288745), default(global::ngui.ButtonToggleType));
				}
			}
			__temp_me1058.m_icon = ((global::UISprite) (global::hugs.ComponentMethods.getTypedComponent<object>(__temp_me1058.gameObject.transform.Find("btnGroup/icon_unit_slot"), typeof(global::UISprite))) );
			__temp_me1058.m_icon.atlas = atlas;
			__temp_me1058.m_borrowIconObj = global::utils.UnityUtils.findGameObject(__temp_me1058.gameObject, "btnGroup/icon_borrowed");
			__temp_me1058.m_borrowIconObj.SetActive(false);
			__temp_me1058.m_rarityHeroGroup = global::utils.UnityUtils.findGameObject(__temp_me1058.gameObject, "btnGroup/rarityHeroGroup");
			__temp_me1058.m_rarityMythicFrame = global::utils.UnityUtils.findGameObject(__temp_me1058.gameObject, "btnGroup/mythic_frame");
			__temp_me1058.m_powerIcon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(__temp_me1058.gameObject, "btnGroup/iconPower", typeof(global::UISprite))) );
			global::UnityEngine.GameObject unitAvailableField = global::utils.UnityUtils.findGameObject(__temp_me1058.gameObject, "unitAvailableField");
			// The available-field child is optional; when it exists it always starts hidden.
			if (unitAvailableField != default(global::UnityEngine.GameObject))
			{
				unitAvailableField.SetActive(false);
			}
			__temp_me1058.m_progressCooldown = ((global::UISlider) (global::utils.UnityUtils.findComponent<object>(__temp_me1058.gameObject, "progressCooldown", typeof(global::UISlider))) );
			// The cooldown slider starts empty; updateCooldown fills it later.
			UIUtils.setSliderValue(__temp_me1058.m_progressCooldown, 0f);
			__temp_me1058.m_arrow = global::utils.UnityUtils.findGameObject(__temp_me1058.gameObject, "dragGroup");
			int drag = 0;
			// The locale component is looked up once and cached in Locale.m_template, so later
			// slots reuse it. Result index 1 carries the component in params[0]; index 0 leaves
			// the cache unset.
			if (null == Locale.m_template)
			{
				global::model.Result __temp_mtemplate106 = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent))) );
				switch (__temp_mtemplate106.index)
				{
					case 0:
					{
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent localeComp1 = ((global::model.component.locale.LocaleComponent) (__temp_mtemplate106.@params[0]) );
						Locale.m_template = localeComp1;
						break;
					}
					
					
				}
				
			}
			
			global::model.component.locale.LocaleComponent localeComp2 = Locale.m_template;
			// The drag hint text is a locale key number that LocaleUtils.translate turns into the
			// label text.
			drag = localeComp2.unit_slot_drag;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(__temp_me1058.m_arrow, "arrowPlaceholder/dragField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(drag, null);
			
			__temp_me1058.m_tooltip = __temp_me1058.gameObject.transform.Find("tutorialTip/calloutBottomLeft").gameObject;
			// The tutorial callout's continue button is hidden, so the tip only shows its text.
			__temp_me1058.m_tooltip.transform.Find("btn_continue").gameObject.SetActive(false);
			__temp_me1058.m_unusedShine = global::utils.UnityUtils.findGameObject(__temp_me1058.gameObject, "btnGroup/fx_unused_shine");
			// Sets the icon for the starting state: with no unit and no override the icon sprite
			// ends up disabled.
			__temp_me1058.update();
		}
		
		
		/// <summary>
		/// Chooses the atlas prefab path from the faction and from ClientSystem's retina setting:
		/// faction 0 picks the humans slots and any other faction picks the zombies slots, each
		/// with a "_low" variant when retina assets are off. __return later receives Result.Success
		/// with the UIAtlas or Result.Error with the message.
		/// </summary>
		public static   void loadAtlas(global::utils.ResourceDomain domain, global::model.Faction faction, global::haxe.lang.Function __return)
		{
			string path = default(string);
			if (((int) (faction) == 0 ))
			{
				// ClientSystem is a lazily created singleton; the first caller to reach here
				// builds it.
				if (null == global::model.system.ClientSystem.m_instance)
				{
					global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				global::model.system.ClientSystem instance1 = global::model.system.ClientSystem.m_instance;
				bool retinaAssets = instance1.usingRetinaAssets();
				if (retinaAssets)
				{
					path = "UI/Layouts/characters/slots_humans";
				}
				else
				{
					path = "UI/Layouts/characters/slots_humans_low";
				}
				
			}
			else
			{
				if (null == global::model.system.ClientSystem.m_instance)
				{
					global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				global::model.system.ClientSystem instance2 = global::model.system.ClientSystem.m_instance;
				bool retinaAssets = instance2.usingRetinaAssets();
				if (retinaAssets)
				{
					path = "UI/Layouts/characters/slots_zombies";
				}
				else
				{
					path = "UI/Layouts/characters/slots_zombies_low";
				}
				
			}
			
			// A one-element array, so the completion function can store the loaded GameObject in a
			// slot it shares with this method.
			global::UnityEngine.GameObject[] atlasObj = new global::UnityEngine.GameObject[]{default(global::UnityEngine.GameObject)};
			string id = path;
			global::haxe.lang.Function f = new global::ngui.UnitSlot_loadAtlas_61__Fun_0(atlasObj, __return);
			global::utils.ResourceDomain __temp_stmt1081 = domain;
			int value = 0;
			// Counts loads in flight per resource id in domain.m_loadingResources: an absent id
			// counts as 0, so the first request stores 1 and a second overlapping one stores 2.
			// UnitSlot_loadAtlas_61__Fun lowers the count again when the load finishes.
			if (domain.m_loadingResources.exists(((string) (id) )))
			{
				value = ((global::haxe.lang.Null<int>) (domain.m_loadingResources.get(((string) (id) ))) ).@value;
			}
			
			int value1 = value + 1;
			global::haxe.lang.Null<int> value2 = new global::haxe.lang.Null<int>(value1, true);
			domain.m_loadingResources.set(((string) (id) ), value2.@value);
			// Completion goes through two layers: the outer function adjusts the in-flight count
			// and passes the Result on to f, which extracts the UIAtlas and calls __return.
			domain.getResource_<object>(((string) (id) ), typeof(global::UnityEngine.GameObject), default(global::utils.IProgressObject), ((global::haxe.lang.Function) (new global::ngui.UnitSlot_loadAtlas_61__Fun(((string) (id) ), __temp_stmt1081, f)) ));
		}
		
		
		public static new object __hx_createEmpty()
		{
			// Builds an instance with no widgets found and no button wired, for the runtime to
			// fill in later.
			return new global::ngui.UnitSlot(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Arguments are read by position: GameObject, name (converted to a string), atlas,
			// click callback.
			return new global::ngui.UnitSlot(((global::UnityEngine.GameObject) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), ((global::UIAtlas) (arr[2]) ), ((global::haxe.lang.Function) (arr[3]) ));
		}
		
		
		/// <summary>
		/// Receives this slot on click and returns a Result; when null the constructor creates no
		/// button.
		/// </summary>
		public  global::haxe.lang.Function m_clickCallback;
		
		/// <summary>
		/// Set only when the slot has a "btnClearUnit" child and a click callback; update shows it
		/// only while a unit is assigned.
		/// </summary>
		public  global::ngui.Button m_clearButton;
		
		/// <summary>
		/// Set only when there is a click callback and no clear-button child; it is the one
		/// onPreEnabled toggles.
		/// </summary>
		public  global::ngui.Button m_slotButton;
		
		public  global::UISprite m_icon;
		
		public  global::UnityEngine.GameObject m_borrowIconObj;
		
		public  global::UISprite m_powerIcon;
		
		/// <summary>
		/// The unit shown in the slot; when null, update falls back to m_iconOverride and
		/// updateCooldown disables the slot.
		/// </summary>
		public  global::model.entity.ModelEntity m_unit;
		
		/// <summary>
		/// Sprite name shown only while m_unit is null; null means no icon.
		/// </summary>
		public  string m_iconOverride;
		
		public  global::UnityEngine.GameObject m_tooltip;
		
		public  global::UnityEngine.GameObject m_rarityHeroGroup;
		
		public  global::UnityEngine.GameObject m_rarityMythicFrame;
		
		public  global::UISlider m_progressCooldown;
		
		/// <summary>
		/// Fetched from MissionSystem on the first updateCooldown that has a unit, then reused.
		/// </summary>
		public  global::model.component.mission.MissionComponent m_mission;
		
		/// <summary>
		/// Full cooldown length the slider is scaled against; nothing in this class assigns it
		/// apart from the reflective setters, and a value of 0 or below pins the slider at 1.
		/// </summary>
		public  double m_deploymentCooldown;
		
		/// <summary>
		/// Set to true once a positive cooldown is seen; it then keeps the unused shine hidden in
		/// setDesiredAlpha. Only the constructor and the reflective setter set it back to false.
		/// </summary>
		public  bool m_deployed;
		
		public  global::UnityEngine.GameObject m_unusedShine;
		
		public virtual   void showDrag(bool show)
		{
			this.showSlotArrow(show);
		}
		
		
		/// <summary>
		/// Records the wish to show the arrow even when the slot is disabled, but only displays it
		/// while isEnabled is true; after the slot is destroyed the call does nothing.
		/// </summary>
		public override   void showSlotArrow(bool show)
		{
			if (!this.destroyed)
			{
				this.m_shouldShowArrow = show;
				this.m_arrow.SetActive(((bool) (((bool) (this.m_shouldShowArrow) ) && this.isEnabled )) );
			}
			
		}
		
		
		public override   void onPreSelected(bool selected)
		{
			// Unlike showSlotArrow this ignores isEnabled, so a pre-selected disabled slot still
			// shows its arrow if one was requested.
			this.m_arrow.SetActive(((bool) (this.m_shouldShowArrow) ));
		}
		
		
		public virtual   global::model.Result onClick()
		{
			// The callback gets this slot as its argument. A Result with index 0 is turned back
			// into an Error carrying its message; any other index counts as success.
			global::model.Result __temp_htmp1 = ((global::model.Result) (this.m_clickCallback.__hx_invoke1_o(((double) (0.0) ), ((object) (this) ))) );
			int index = __temp_htmp1.index;
			if (0 == index)
			{
				string error = global::haxe.lang.Runtime.toString(__temp_htmp1.@params[0]);
				return global::model.Result.Error(error);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public override   void onPreEnabled(bool enabled)
		{
			// Base behaviour runs first; only the whole-slot button is enabled or disabled here,
			// never the clear button.
			base.onPreEnabled(enabled);
			if (this.m_slotButton != default(global::ngui.Button))
			{
				this.m_slotButton.enable(enabled);
			}
			
		}
		
		
		/// <summary>
		/// Returns an Error only when the mission cannot be fetched; otherwise it returns success
		/// and updates the slot as a side effect.
		/// </summary>
		public virtual   global::model.Result updateCooldown(double gameTime)
		{
			if (this.m_unit != default(global::model.entity.ModelEntity))
			{
				// The mission is fetched lazily through the MissionSystem singleton, which is
				// created on first use.
				if (this.m_mission == default(global::model.component.mission.MissionComponent))
				{
					if (null == global::model.system.MissionSystem.m_instance)
					{
						global::model.system.MissionSystem.m_instance = new global::model.system.MissionSystem();
					}
					
					global::model.system.MissionSystem instance1 = global::model.system.MissionSystem.m_instance;
					global::model.Result __temp_htmp2 = ((global::model.Result) (instance1.getMission()) );
					int index = __temp_htmp2.index;
					if (0 == index)
					{
						string error = global::haxe.lang.Runtime.toString(__temp_htmp2.@params[0]);
						return global::model.Result.Error(((string) (error) ));
					}
					else if (1 == index)
					{
						global::model.component.mission.MissionComponent mission = ((global::model.component.mission.MissionComponent) (__temp_htmp2.@params[0]) );
						this.m_mission = mission;
					}
					
				}
				
				double cooldown = this.m_mission.getDeployCooldown(this.m_unit.instanceID, ((double) (gameTime) ));
				// The slot is clickable only at a cooldown of exactly 0, and the slider is shown
				// only while the cooldown is not 0.
				this.setEnabled(((bool) (((double) (cooldown) ) == ((double) (0) )) ));
				this.m_progressCooldown.gameObject.SetActive(((bool) (!(((bool) (((double) (cooldown) == ((double) (0) )) ))) )) );
				// A positive cooldown marks the unit as deployed for good and hides the unused
				// shine at once.
				if (cooldown > ((double) (0) ))
				{
					this.m_deployed = true;
					if (this.m_unusedShine != default(global::UnityEngine.GameObject))
					{
						this.m_unusedShine.SetActive(((bool) (false) ));
					}
					
				}
				
				// The slider shows the fraction of cooldown left: for example, 5 left of a 20
				// length gives 0.25.
				if (this.m_deploymentCooldown > ((double) (0) ))
				{
					UIUtils.setSliderValue(this.m_progressCooldown, ((float) (cooldown / this.m_deploymentCooldown) ));
				}
				else
				{
					UIUtils.setSliderValue(this.m_progressCooldown, ((float) (1.0) ));
				}
				
			}
			else
			{
				// With no unit the slot is disabled and the slider is left as it was.
				this.setEnabled(((bool) (false) ));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public virtual   void update()
		{
			// Icon priority: the unit's item component slot icon first, then m_iconOverride,
			// otherwise the icon is hidden.
			if (this.m_unit != default(global::model.entity.ModelEntity))
			{
				this.m_icon.enabled = ((bool) (true) );
				global::model.component.item.ItemComponent iconComp = default(global::model.component.item.ItemComponent);
				global::model.entity.ModelEntity self = this.m_unit;
				System.Type key = typeof(global::model.component.item.ItemComponent);
				global::model.component.item.ItemComponent iconComp1 = default(global::model.component.item.ItemComponent);
				System.Type key1 = key;
				// Checks the entity's type map before falling back to getComponent_, which is the
				// slower lookup.
				if (self.m_componentTypeMap.exists(key1))
				{
					iconComp1 = ((global::model.component.item.ItemComponent) (((object) (((global::model.component.ModelComponent) (self.m_componentTypeMap.get(key1).@value) )) )) );
				}
				else
				{
					iconComp1 = ((global::model.component.item.ItemComponent) (self.getComponent_<object>(((System.Type) (key) ))) );
				}
				
				iconComp = iconComp1;
				this.m_icon.spriteName = iconComp.getSlotIcon();
			}
			else if (!(string.Equals(this.m_iconOverride, ((string) (null) ))))
			{
				this.m_icon.enabled = ((bool) (true) );
				this.m_icon.spriteName = this.m_iconOverride;
			}
			else
			{
				this.m_icon.enabled = ((bool) (false) );
			}
			
			if (this.m_clearButton != default(global::ngui.Button))
			{
				// The clear button is shown only while a unit is in the slot.
				this.m_clearButton.setShowing(((bool) (!(((bool) ((this.m_unit == default(global::model.entity.ModelEntity))) ))) ));
			}
			
		}
		
		
		/// <summary>
		/// text is a locale key; null or 0 leaves the label as it was and only toggles the callout.
		/// </summary>
		public virtual   void showTooltip(bool showing, global::haxe.lang.Null<int> text)
		{
			int text1 = ( ( ! (text.hasValue) ) ? ( 0 ) : (text.@value) );
			// The "tutorialTip" parent is always activated, even when hiding, so that visibility
			// depends only on the callout child set next.
			this.gameObject.transform.Find("tutorialTip").gameObject.SetActive(((bool) (true) ));
			this.m_tooltip.SetActive(((bool) (showing) ));
			if (text1 != 0)
			{
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_tooltip, "Label", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(text1, null);
			}
			
		}
		
		
		public virtual   void setBorrowed(bool isBorrowed)
		{
			// Shows or hides the borrowed marker; nothing else in this class changes it after the
			// constructor hides it.
			this.m_borrowIconObj.SetActive(((bool) (isBorrowed) ));
		}
		
		
		public override   void setDesiredAlpha(double alpha)
		{
			if (this.m_unusedShine != default(global::UnityEngine.GameObject))
			{
				// The shine needs all three: a visible alpha above 0, an enabled slot, and a unit
				// that has not been deployed yet.
				this.m_unusedShine.SetActive(((bool) (((bool) (((bool) (((double) (alpha) > ((double) (0) )) ) && this.isEnabled )) && !(((bool) (this.m_deployed) ))) )) );
			}
			
			base.setDesiredAlpha(((double) (alpha) ));
		}
		
		
		/// <summary>
		/// Float-typed reflective set; only m_deploymentCooldown is handled here, every other key
		/// goes to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (((int) (hash) ))
			{
				case 289717218:
				{
					this.m_deploymentCooldown = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective set by hash key for every field this class declares; unknown keys go to the
		/// base class. Values are cast or converted to each field's type.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (((int) (hash) ))
			{
				case 731658339:
				{
					this.m_unusedShine = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 670128024:
				{
					this.m_deployed = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 289717218:
				{
					this.m_deploymentCooldown = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1040633658:
				{
					this.m_mission = ((global::model.component.mission.MissionComponent) (value) );
					return value;
				}
				
				
				case 2046400458:
				{
					this.m_progressCooldown = ((global::UISlider) (value) );
					return value;
				}
				
				
				case 1486918678:
				{
					this.m_rarityMythicFrame = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 263922728:
				{
					this.m_rarityHeroGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1963899889:
				{
					this.m_tooltip = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 983660855:
				{
					this.m_iconOverride = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 362887894:
				{
					this.m_unit = ((global::model.entity.ModelEntity) (value) );
					return value;
				}
				
				
				case 1536388236:
				{
					this.m_powerIcon = ((global::UISprite) (value) );
					return value;
				}
				
				
				case 400161463:
				{
					this.m_borrowIconObj = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 229267403:
				{
					this.m_icon = ((global::UISprite) (value) );
					return value;
				}
				
				
				case 1667612770:
				{
					this.m_slotButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 114068813:
				{
					this.m_clearButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 525160347:
				{
					this.m_clickCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method keys return a bound Closure, so a caller gets a callable function back; field
		/// keys return the stored value; other keys go to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (((int) (hash) ))
			{
				case 479705190:
				{
					return new global::haxe.lang.Closure(this, "setDesiredAlpha", 479705190);
				}
				
				
				case 529895062:
				{
					return new global::haxe.lang.Closure(this, "setBorrowed", 529895062);
				}
				
				
				case 1193822598:
				{
					return new global::haxe.lang.Closure(this, "showTooltip", 1193822598);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 785137364:
				{
					return new global::haxe.lang.Closure(this, "updateCooldown", 785137364);
				}
				
				
				case 1153566877:
				{
					return new global::haxe.lang.Closure(this, "onPreEnabled", 1153566877);
				}
				
				
				case 1587288745:
				{
					return new global::haxe.lang.Closure(this, "onClick", 1587288745);
				}
				
				
				case 700432063:
				{
					return new global::haxe.lang.Closure(this, "onPreSelected", 700432063);
				}
				
				
				case 1976145454:
				{
					return new global::haxe.lang.Closure(this, "showSlotArrow", 1976145454);
				}
				
				
				case 704049041:
				{
					return new global::haxe.lang.Closure(this, "showDrag", 704049041);
				}
				
				
				case 731658339:
				{
					return this.m_unusedShine;
				}
				
				
				case 670128024:
				{
					return this.m_deployed;
				}
				
				
				case 289717218:
				{
					return this.m_deploymentCooldown;
				}
				
				
				case 1040633658:
				{
					return this.m_mission;
				}
				
				
				case 2046400458:
				{
					return this.m_progressCooldown;
				}
				
				
				case 1486918678:
				{
					return this.m_rarityMythicFrame;
				}
				
				
				case 263922728:
				{
					return this.m_rarityHeroGroup;
				}
				
				
				case 1963899889:
				{
					return this.m_tooltip;
				}
				
				
				case 983660855:
				{
					return this.m_iconOverride;
				}
				
				
				case 362887894:
				{
					return this.m_unit;
				}
				
				
				case 1536388236:
				{
					return this.m_powerIcon;
				}
				
				
				case 400161463:
				{
					return this.m_borrowIconObj;
				}
				
				
				case 229267403:
				{
					return this.m_icon;
				}
				
				
				case 1667612770:
				{
					return this.m_slotButton;
				}
				
				
				case 114068813:
				{
					return this.m_clearButton;
				}
				
				
				case 525160347:
				{
					return this.m_clickCallback;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Float-typed reflective get for the one double field; everything else is delegated.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (((int) (hash) ))
			{
				case 289717218:
				{
					return this.m_deploymentCooldown;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash key with arguments taken from dynargs.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (((int) (hash) ))
			{
				// These four override base-class methods, so they are passed to
				// Runtime.slowCallField, which calls them by field name instead of here.
				case 479705190:
				case 700432063:
				case 1153566877:
				case 1976145454:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 529895062:
				{
					this.setBorrowed(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 1193822598:
				{
					this.showTooltip(global::haxe.lang.Runtime.toBool(dynargs[0]), ((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1])) ));
					break;
				}
				
				
				case 117802505:
				{
					this.update();
					break;
				}
				
				
				case 785137364:
				{
					return ((object) (this.updateCooldown(global::haxe.lang.Runtime.toDouble(dynargs[0]))) );
				}
				
				
				case 1587288745:
				{
					return ((object) (this.onClick()) );
				}
				
				
				case 704049041:
				{
					this.showDrag(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Methods that return void reach this point and answer null.
			return ((object) (null) );
		}
		
		
		/// <summary>
		/// Adds this class's field names to baseArr before the base class appends its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("spriteName");
			baseArr.push("atlas");
			baseArr.push("m_unusedShine");
			baseArr.push("m_deployed");
			baseArr.push("m_deploymentCooldown");
			baseArr.push("m_mission");
			baseArr.push("m_progressCooldown");
			baseArr.push("m_rarityMythicFrame");
			baseArr.push("m_rarityHeroGroup");
			baseArr.push("m_tooltip");
			baseArr.push("m_iconOverride");
			baseArr.push("m_unit");
			baseArr.push("m_powerIcon");
			baseArr.push("m_borrowIconObj");
			baseArr.push("m_icon");
			baseArr.push("m_slotButton");
			baseArr.push("m_clearButton");
			baseArr.push("m_clickCallback");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace ngui
{
	/// <summary>
	/// Final step of loadAtlas: turns the loaded resource Result into a Result holding the UIAtlas
	/// component and hands it to the caller's callback.
	/// </summary>
	public class UnitSlot_loadAtlas_61__Fun_0 : global::haxe.lang.Function
	{
		public UnitSlot_loadAtlas_61__Fun_0(UnityEngine.GameObject[] atlasObj, global::haxe.lang.Function __return):base(1, 0)
		{
			this.atlasObj = atlasObj;
			this.__return = __return;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// A Result may arrive in the float parameter when the dynamic one is undefined, so
			// both parameters are checked.
			global::model.Result __temp_htmp1 = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::model.Result) (((object) (((double) (__fn_float1) )) )) )) : (((global::model.Result) (__fn_dyn1) )) );
			int index = __temp_htmp1.index;
			if (0 == index)
			{
				string error = global::haxe.lang.Runtime.toString(__temp_htmp1.@params[0]);
				// Errors are passed on as a new Error with the same message; the atlas holder
				// stays empty.
				this.__return.__hx_invoke1_o(((double) (0.0) ), global::model.Result.Error(((string) (error) )));
			}
			else if (1 == index)
			{
				global::UnityEngine.GameObject obj = ((global::UnityEngine.GameObject) (__temp_htmp1.@params[0]) );
				// The object is kept in the shared holder before the UIAtlas component is read
				// from it.
				this.atlasObj[0] = obj;
				this.__return.__hx_invoke1_o(((double) (0.0) ), global::model.Result.Success(((global::UIAtlas) (global::hugs.GameObjectMethods.getTypedComponent<object>(this.atlasObj[0], typeof(global::UIAtlas))) )));
			}
			
			return ((object) (null) );
		}
		
		
		public  UnityEngine.GameObject[] atlasObj;
		
		public  global::haxe.lang.Function __return;
		
	}
}


namespace ngui
{
	/// <summary>
	/// Runs when the domain finishes loading and keeps the in-flight count for id correct before
	/// passing the unchanged Result on.
	/// </summary>
	public class UnitSlot_loadAtlas_61__Fun : global::haxe.lang.Function
	{
		public UnitSlot_loadAtlas_61__Fun(string id, global::utils.ResourceDomain _g, global::haxe.lang.Function __return1):base(1, 0)
		{
			this.id = id;
			this._g = _g;
			this.__return1 = __return1;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result __temp_htmp1 = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::model.Result) (((object) (((double) (__fn_float1) )) )) )) : (((global::model.Result) (__fn_dyn1) )) );
			global::model.Result result1 = __temp_htmp1;
			if (this._g.m_loadingResources.exists(this.id))
			{
				global::haxe.lang.Null<int> __temp_stmt1093 = ((global::haxe.lang.Null<int>) (this._g.m_loadingResources.get(((string) (this.id) ))) );
				// For example, a count of 2 drops to 1 and stays listed, while a count of 1
				// removes the id entirely, so no entry is left at 0.
				if (((bool) (((int) (__temp_stmt1093.@value) > 1 )) ))
				{
					int value = __temp_stmt1093.@value - 1;
					global::haxe.lang.Null<int> value1 = new global::haxe.lang.Null<int>(value, true);
					this._g.m_loadingResources.set(((string) (this.id) ), value1.@value);
				}
				else
				{
					this._g.m_loadingResources.remove(((string) (this.id) ));
				}
				
			}
			
			// The Result is forwarded whatever the count was, even if the id had already been
			// removed.
			this.__return1.__hx_invoke1_o(((double) (0.0) ), result1);
			return ((object) (null) );
		}
		
		
		public  string id;
		
		/// <summary>
		/// The ResourceDomain whose m_loadingResources count this function lowers.
		/// </summary>
		public  global::utils.ResourceDomain _g;
		
		public  global::haxe.lang.Function __return1;
		
	}
}
