/*
 * Wraps one perk button's game object. The constructor looks up the active, inactive and locked
 * child groups plus a selection marker, hides them all, then shows only the group for the given
 * state and sets that group's icon sprite from the perk entry. Clicks reach the stored callback
 * through onClick, which passes the button itself and rewraps an error result's message in a new
 * Error. setSelected toggles only the marker, so selection is independent of the state look. The
 * reflection overrides let the Haxe runtime read, write and invoke these members by field-name
 * hash.
 */
using model;
using utils;
using model.component.unitadvancement;
using haxe.root;
using haxe.lang;
namespace ngui.unit
{
	/// <summary>
	/// Keeps the perk entry it displays so an owner can read it back after a click, as UnitPerkList
	/// does for its labels and level check.
	/// </summary>
	public sealed class UnitPerkButton : global::haxe.lang.HxObject, global::continuation.Async
	{
		/// <summary>
		/// Leaves every field unset; __hx_createEmpty uses it to obtain a blank instance.
		/// </summary>
		public   UnitPerkButton(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public   UnitPerkButton(global::UnityEngine.GameObject gameObject, global::ngui.unit.PerkButtonState state, global::model.component.unitadvancement.UnitPerkEntry perkEntry, global::haxe.lang.Function onClickCallback)
		{
			// All setup is done by the static helper below.
			global::ngui.unit.UnitPerkButton.__hx_ctor_ngui_unit_UnitPerkButton(this, gameObject, state, perkEntry, onClickCallback);
		}
		
		
		public static   void __hx_ctor_ngui_unit_UnitPerkButton(global::ngui.unit.UnitPerkButton __temp_me1225, global::UnityEngine.GameObject gameObject, global::ngui.unit.PerkButtonState state, global::model.component.unitadvancement.UnitPerkEntry perkEntry, global::haxe.lang.Function onClickCallback)
		{
			__temp_me1225.perkEntry = perkEntry;
			__temp_me1225.m_onClickCallback = onClickCallback;
			// The Button gets a click handler only when a callback was supplied; with a null
			// callback it receives a null function, so clicking never reaches onClick and the null
			// callback is never invoked.
			__temp_me1225.m_button = new global::ngui.Button(gameObject, default(string), ( (global::haxe.lang.Function) (( (__temp_me1225.m_onClickCallback != default(global::haxe.lang.Function) ) ? (new global::haxe.lang.Closure(__temp_me1225, global::haxe.lang.Runtime.toString("onClick"), 1587288745)) : (default(global::haxe.lang.Function)) )) ), default(global::ngui.ButtonToggleType));
			// Child lookups by name under gameObject; the three groups and the marker are used
			// just below without null checks.
			__temp_me1225.m_activeGroup = global::utils.UnityUtils.findGameObject(gameObject, global::haxe.lang.Runtime.toString("activeGroup"));
			__temp_me1225.m_inactiveGroup = global::utils.UnityUtils.findGameObject(gameObject, global::haxe.lang.Runtime.toString("inactiveGroup"));
			__temp_me1225.m_lockedGroup = global::utils.UnityUtils.findGameObject(gameObject, global::haxe.lang.Runtime.toString("lockedGroup"));
			__temp_me1225.m_selected = global::utils.UnityUtils.findGameObject(gameObject, global::haxe.lang.Runtime.toString("selected"));
			// Start from a clean slate, with the marker off and all three state groups hidden, so
			// exactly one group is visible after the switch.
			__temp_me1225.setSelected(false);
			__temp_me1225.m_activeGroup.SetActive(false);
			__temp_me1225.m_inactiveGroup.SetActive(false);
			__temp_me1225.m_lockedGroup.SetActive(false);
			global::UnityEngine.GameObject group = default(global::UnityEngine.GameObject);
			// Maps the state to its group; for example Inactive shows inactiveGroup while
			// activeGroup and lockedGroup stay hidden.
			switch (state)
			{
				case global::ngui.unit.PerkButtonState.Locked:
				{
					group = __temp_me1225.m_lockedGroup;
					break;
				}
				
				
				case global::ngui.unit.PerkButtonState.Inactive:
				{
					group = __temp_me1225.m_inactiveGroup;
					break;
				}
				
				
				case global::ngui.unit.PerkButtonState.Active:
				{
					group = __temp_me1225.m_activeGroup;
					break;
				}
				
				
			}
			
			group.SetActive(true);
			global::UnityEngine.GameObject foundObject = group;
			// The icon is looked up inside the chosen group, so each state group carries its own
			// icon child, and whichever is shown gets the same perk icon name.
			object foundComponent = global::utils.UnityUtils.findComponent<object>(foundObject, global::haxe.lang.Runtime.toString("icon"), typeof(global::UISprite));
			global::UISprite sprite = ((global::UISprite) (foundComponent) );
			sprite.spriteName = global::haxe.lang.Runtime.toString(perkEntry.icon);
		}
		
		
		/// <summary>
		/// Builds an instance through the empty constructor, leaving all fields unset.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new global::ngui.unit.UnitPerkButton(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Expects the arguments in constructor order: game object, state as an integer, perk
		/// entry, callback.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.unit.UnitPerkButton(((global::UnityEngine.GameObject) (arr[0]) ), ((global::ngui.unit.PerkButtonState) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((global::model.component.unitadvancement.UnitPerkEntry) (arr[2]) ), ((global::haxe.lang.Function) (arr[3]) ));
		}
		
		
		/// <summary>
		/// Shows or hides only the selection marker; the state group keeps the look set in the
		/// constructor.
		/// </summary>
		public  void setSelected(bool isSelected)
		{
			this.m_selected.SetActive(isSelected);
		}
		
		
		/// <summary>
		/// Reached through the Button's closure, which the constructor creates only when
		/// m_onClickCallback is non-null.
		/// </summary>
		public  global::model.Result onClick()
		{
			// The callback receives this button as its argument and must return a Result.
			global::model.Result result = ((global::model.Result) (this.m_onClickCallback.__hx_invoke1_o(0.0, this)) );
			// Index 0 is the error case, whose message is rewrapped in a new Error; index 1 is
			// success, whose payload is dropped before this method returns its own Success.
			switch (result.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(result.@params[0]);
					return global::model.Result.Error(message);
				}
				
				
				case 1:
				{
					global::model.Nothing nothing = ((global::model.Nothing) (result.@params[0]) );
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Writes the field matching the name hash; any other hash goes to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 720854180:
				{
					this.perkEntry = ((global::model.component.unitadvancement.UnitPerkEntry) (value) );
					return value;
				}
				
				
				case (int) 638348924:
				{
					this.m_onClickCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case (int) 1488464813:
				{
					this.m_selected = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case (int) 1666824131:
				{
					this.m_lockedGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case (int) 2145598786:
				{
					this.m_inactiveGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case (int) 255381895:
				{
					this.m_activeGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case (int) 584190660:
				{
					this.m_button = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads a field by hash; for onClick and setSelected it returns a new closure bound to
		/// this instance on every call.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 1587288745:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onClick"), 1587288745);
				}
				
				
				case (int) 1640887325:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setSelected"), 1640887325);
				}
				
				
				case (int) 720854180:
				{
					return this.perkEntry;
				}
				
				
				case (int) 638348924:
				{
					return this.m_onClickCallback;
				}
				
				
				case (int) 1488464813:
				{
					return this.m_selected;
				}
				
				
				case (int) 1666824131:
				{
					return this.m_lockedGroup;
				}
				
				
				case (int) 2145598786:
				{
					return this.m_inactiveGroup;
				}
				
				
				case (int) 255381895:
				{
					return this.m_activeGroup;
				}
				
				
				case (int) 584190660:
				{
					return this.m_button;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Invokes a method by hash; onClick returns its Result, while setSelected runs and then
		/// yields null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case (int) 1587288745:
				{
					return this.onClick();
				}
				
				
				case (int) 1640887325:
				{
					this.setSelected(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Appends this class's field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("perkEntry");
			baseArr.push("m_onClickCallback");
			baseArr.push("m_selected");
			baseArr.push("m_lockedGroup");
			baseArr.push("m_inactiveGroup");
			baseArr.push("m_activeGroup");
			baseArr.push("m_button");
			base.__hx_getFields(baseArr);
		}
		
		
		public  global::ngui.Button m_button;
		
		/// <summary>
		/// State groups; after construction exactly one of these three is active.
		/// </summary>
		public  global::UnityEngine.GameObject m_activeGroup;
		
		public  global::UnityEngine.GameObject m_inactiveGroup;
		
		public  global::UnityEngine.GameObject m_lockedGroup;
		
		/// <summary>
		/// Selection marker, switched only by setSelected.
		/// </summary>
		public  global::UnityEngine.GameObject m_selected;
		
		/// <summary>
		/// Called from onClick with this button; when null, clicks are not wired at all.
		/// </summary>
		public  global::haxe.lang.Function m_onClickCallback;
		
		/// <summary>
		/// The perk shown; UnitPerkList reads its level, name and description.
		/// </summary>
		public  global::model.component.unitadvancement.UnitPerkEntry perkEntry;
	}
}
