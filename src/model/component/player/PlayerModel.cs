/*
 * Holds player-side model state: perk records, a component that keeps an ordered list of them,
 * per-popup view counters, a component that maps popup ids to those counters, and win, loss and
 * completion tallies for each solo campaign type. Every class pairs typed methods with dynamic
 * access overrides (__hx_getField, __hx_setField, __hx_invokeField, __hx_getFields). These switch
 * on an integer field hash and fall back to the base class, so reflective reads and writes reach
 * the same fields as typed calls. The no-argument or full constructors first run the EmptyObject
 * constructor and then a static __hx_ctor_ helper. __hx_createEmpty skips that helper, so fields
 * stay unset until they are assigned.
 */
using System;

namespace model.component.player
{
	public class PlayerPerkInstance : haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves perk and attribution null and when at 0; __hx_createEmpty uses it directly, and
		/// the three-argument constructor runs it before assigning the fields.
		/// </summary>
		public PlayerPerkInstance(haxe.lang.EmptyObject empty)
		{
		}
		
		public PlayerPerkInstance(string perk, model.component.perk.PerkAttribution attribution, double when) : this(haxe.lang.EmptyObject.EMPTY)
		{
			model.component.player.PlayerPerkInstance.__hx_ctor_model_component_player_PlayerPerkInstance(this, perk, attribution, when);
		}
		
		/// <summary>
		/// Plain field assignment with no validation, so a null perk or attribution is stored as
		/// given.
		/// </summary>
		public static void __hx_ctor_model_component_player_PlayerPerkInstance(model.component.player.PlayerPerkInstance __temp_me564, string perk, model.component.perk.PerkAttribution attribution, double when)
		{
			__temp_me564.perk = perk;
			__temp_me564.when = when;
			__temp_me564.attribution = attribution;
		}
		
		public static object __hx_createEmpty()
		{
			return new model.component.player.PlayerPerkInstance(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Reads the arguments by position: arr[0] as the perk id, arr[1] cast to PerkAttribution,
		/// arr[2] as the time, which is the constructor's parameter order; a value of another type
		/// in arr[1] throws InvalidCastException.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr)
		{
			return new model.component.player.PlayerPerkInstance(haxe.lang.Runtime.toString(arr[0]), ((model.component.perk.PerkAttribution) (arr[1]) ), haxe.lang.Runtime.toDouble(arr[2]));
		}
		
		/// <summary>
		/// Only when is double-typed, so it is the one hash handled on this fast path; every other
		/// name goes to the base class.
		/// </summary>
		override public double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				int __temp_hash575 = hash;
				if (__temp_hash575 == 1324852922)
				{
					this.when = value;
					return value;
				}
				else
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Converts through the runtime helpers before storing, but returns the caller's original
		/// value rather than the converted one.
		/// </summary>
		override public object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1324852922:
					{
						this.when = haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1812273471:
					{
						this.attribution = ((model.component.perk.PerkAttribution) (value) );
						return value;
					}
					
					
					case 1247079662:
					{
						this.perk = haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// when is returned boxed; the double-only path is __hx_getField_f below.
		/// </summary>
		override public object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1324852922:
					{
						return this.when;
					}
					
					
					case 1812273471:
					{
						return this.attribution;
					}
					
					
					case 1247079662:
					{
						return this.perk;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		override public double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				int __temp_hash576 = hash;
				if (__temp_hash576 == 1324852922)
				{
					return this.when;
				}
				else
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Pushes this class's names before the base class's; the list has to match the cases
		/// handled in the switches above.
		/// </summary>
		override public void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("when");
			baseArr.push("attribution");
			baseArr.push("perk");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Template id of the perk; searches in PlayerPerksComponent compare it with String.Equals,
		/// which is ordinal and case-sensitive.
		/// </summary>
		public string perk;
		
		public model.component.perk.PerkAttribution attribution;
		
		/// <summary>
		/// Time value supplied by the caller of addPerk; nothing here sorts or checks it.
		/// </summary>
		public double when;
	}
}


namespace model.component.player
{
	public sealed class PlayerPerksComponent : model.component.ModelComponent
	{
		/// <summary>
		/// Leaves m_perks null, so an instance from __hx_createEmpty needs m_perks assigned through
		/// __hx_setField before hasPerk or the other list methods run, or m_perks.length throws
		/// NullReferenceException.
		/// </summary>
		public PlayerPerksComponent(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		public PlayerPerksComponent() : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ))
		{
			model.component.player.PlayerPerksComponent.__hx_ctor_model_component_player_PlayerPerksComponent(this);
		}
		
		/// <summary>
		/// Runs the base component initialisation first, then starts with an empty perk list.
		/// </summary>
		public static void __hx_ctor_model_component_player_PlayerPerksComponent(model.component.player.PlayerPerksComponent __temp_me565)
		{
			model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me565);
			__temp_me565.m_perks = new haxe.root.Array<object>(new object[]{});
		}
		
		public static int ___deflatable_version()
		{
			return 0;
		}
		
		public static object __hx_createEmpty()
		{
			return new model.component.player.PlayerPerksComponent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Ignores arr entirely; the result always starts with an empty perk list.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr)
		{
			return new model.component.player.PlayerPerksComponent();
		}
		
		/// <summary>
		/// Linear search from index 0 that stops at the first entry whose perk equals the argument,
		/// giving true unless the index stays -1. With m_perks [A, B], hasPerk("B") finds index 1
		/// and returns true, while "C" leaves -1 and returns false. A null argument matches an
		/// entry whose perk is also null.
		/// </summary>
		public bool hasPerk(string perk)
		{
			int idx = 0;
			{
				string __temp_perk578 = perk;
				haxe.root.Array<object> __temp_arr579 = this.m_perks;
				int __temp_len580 = __temp_arr579.length;
				int __temp_ret581 = -1;
				int __temp_index582 = 0;
				while (__temp_index582 < __temp_len580)
				{
					int i = __temp_index582++;
					if (String.Equals(((model.component.player.PlayerPerkInstance) (__temp_arr579[i]) ).perk, __temp_perk578))
					{
						__temp_ret581 = i;
						break;
					}
				}
				
				idx = __temp_ret581;
			}
			
			return  ! (idx == -1);
		}
		
		
		/// <summary>
		/// Same first-match search as hasPerk, but it returns the index itself, or -1 when no entry
		/// matches.
		/// </summary>
		public int perkIndex(string perk)
		{
			int __temp_hxindex601 = -1;
			{
				haxe.root.Array<object> __temp_arr598 = this.m_perks;
				int __temp_len599 = __temp_arr598.length;
				int __temp_ret600 = -1;
				int __temp_index597 = 0;
				while (__temp_index597 < __temp_len599)
				{
					int i = __temp_index597++;
					if (String.Equals(((model.component.player.PlayerPerkInstance) (__temp_arr598[i]) ).perk, perk))
					{
						__temp_ret600 = i;
						break;
					}
				}
				
				__temp_hxindex601 = __temp_ret600;
			}
			
			return __temp_hxindex601;
		}
		
		
		/// <summary>
		/// Resolves the perk id to a singleton entity and refuses the call unless that entity
		/// carries a PerkComponent. It then either overwrites the existing entry for the id or
		/// appends a new one, so a successful call leaves exactly one entry for the perk.
		/// </summary>
		public Result addPerk(string perk, model.component.perk.PerkAttribution attrib, double when)
		{
			model.entity.ModelEntity perkEntity = ((model.entity.ModelEntity) (null) );
			Result __temp_variable602 = model.entity.ModelEntity.getSingleton(perk, null);
			{
				Result __temp_perkEntity586 = __temp_variable602;
				Result singletonResult = __temp_perkEntity586;
				// Result case 0 carries an error message in params[0], which is passed back
				// wrapped in a new Error; case 1 carries the entity in params[0].
				switch (singletonResult.index)
				{
					case 0:
					{
						object __temp_err587 = ((object) (singletonResult.@params[0]) );
						string err = haxe.lang.Runtime.toString(__temp_err587);
						Result result = Result.Error(err);
						return result;
					}
					
					
					case 1:
					{
						object __temp_we588 = ((object) (singletonResult.@params[0]) );
						model.entity.ModelEntity perkEntity1 = ((model.entity.ModelEntity) (__temp_we588) );
						perkEntity = perkEntity1;
						break;
					}
					
					
				}
			}
			
			// Rejects ids whose entity exists but is not a perk template, so m_perks only gains
			// entries for ids that have a PerkComponent.
			if ( ! (perkEntity.hasComponent(typeof(model.component.perk.PerkComponent))))
			{
				Result result = Result.Error(("Template " + perk + " is not a valid perk template."));
				return result;
			}
			
			int idx = 0;
			{
				string __temp_perk604 = perk;
				haxe.root.Array<object> __temp_arr605 = this.m_perks;
				int __temp_len606 = __temp_arr605.length;
				int __temp_ret607 = -1;
				int __temp_index608 = 0;
				while (__temp_index608 < __temp_len606)
				{
					int i = __temp_index608++;
					if (String.Equals(((model.component.player.PlayerPerkInstance) (__temp_arr605[i]) ).perk, __temp_perk604))
					{
						__temp_ret607 = i;
						break;
					}
				}
				
				idx = __temp_ret607;
			}
			
			// A missing perk gets index length, so the store below appends it. With [A, B], adding
			// C writes index 2; adding A again overwrites index 0 with the new attribution and
			// time and keeps its slot.
			if (idx == -1)
			{
				idx = this.m_perks.length;
			}
			
			// A fresh instance is stored in both cases, so callers holding the old
			// PlayerPerkInstance do not see the new attribution or time.
			this.m_perks[idx] = new model.component.player.PlayerPerkInstance(perk, attrib, when);
			return Nothing.Success;
		}
		
		
		/// <summary>
		/// Returns an Error result naming the perk when it is absent; otherwise removes that single
		/// entry and returns success.
		/// </summary>
		public Result removePerk(string perk)
		{
			int idx = 0;
			{
				string __temp_perk596 = perk;
				haxe.root.Array<object> __temp_arr595 = this.m_perks;
				int __temp_len591 = __temp_arr595.length;
				int __temp_ret592 = -1;
				int __temp_index593 = 0;
				while (__temp_index593 < __temp_len591)
				{
					int i = __temp_index593++;
					if (String.Equals(((model.component.player.PlayerPerkInstance) (__temp_arr595[i]) ).perk, __temp_perk596))
					{
						__temp_ret592 = i;
						break;
					}
				}
				
				idx = __temp_ret592;
			}
			
			if (idx == -1)
			{
				Result result = Result.Error(("Player does not have " + perk + "."));
				return result;
			}
			
			// Removes the exact instance found at idx, and the entries after it move down one
			// place, so indexes taken from perkIndex before this call no longer hold afterwards.
			this.m_perks.@remove(((model.component.player.PlayerPerkInstance) (this.m_perks[idx]) ));
			return Nothing.Success;
		}
		
		
		/// <summary>
		/// The array is copied, so reversing it or editing the result leaves m_perks alone,
		/// although both share the same instances. The order is array order: appended perks are
		/// last, and overwritten ones keep their original slot. Passing asc as false reverses the
		/// copy.
		/// </summary>
		public haxe.root.Array<object> perksByTime(bool asc)
		{
			haxe.root.Array<object> perks = this.m_perks.copy();
			if ( ! (asc))
			{
				perks.reverse();
			}
			
			return perks;
		}
		
		
		/// <summary>
		/// Builds a new array holding only the entries whose attribution is the same object as
		/// attrib; m_perks itself is unchanged.
		/// </summary>
		public haxe.root.Array<object> perksByAttribution(model.component.perk.PerkAttribution attrib)
		{
			return this.m_perks.filter(new model.component.player.PlayerPerksComponent_perksByAttribution_74__Fun(attrib));
		}
		
		
		/// <summary>
		/// m_perks is the only field this class adds; the incoming dynamic Array is cast to
		/// Array&lt;object&gt;.
		/// </summary>
		override public object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				int __temp_hash574 = hash;
				if (__temp_hash574 == 1887779635)
				{
					this.m_perks = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
				else
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Method names resolve to closures bound to this instance and carrying the same hash that
		/// __hx_invokeField switches on, so calling a closure later reaches the matching case
		/// there.
		/// </summary>
		override public object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 28819875:
					{
						return new haxe.lang.Closure(this, "perksByAttribution", 28819875);
					}
					
					
					case 189464361:
					{
						return new haxe.lang.Closure(this, "perksByTime", 189464361);
					}
					
					
					case 1198794578:
					{
						return new haxe.lang.Closure(this, "removePerk", 1198794578);
					}
					
					
					case 110243759:
					{
						return new haxe.lang.Closure(this, "addPerk", 110243759);
					}
					
					
					case 2022014788:
					{
						return new haxe.lang.Closure(this, "perkIndex", 2022014788);
					}
					
					
					case 429460840:
					{
						return new haxe.lang.Closure(this, "hasPerk", 429460840);
					}
					
					
					case 1887779635:
					{
						return this.m_perks;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Converts each dynamic argument by its position to the parameter type before calling the
		/// typed method, and returns that method's result.
		/// </summary>
		override public object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 28819875:
					{
						return this.perksByAttribution(((model.component.perk.PerkAttribution) (dynargs[0]) ));
					}
					
					
					case 189464361:
					{
						return this.perksByTime(haxe.lang.Runtime.toBool(dynargs[0]));
					}
					
					
					case 1198794578:
					{
						return this.removePerk(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 110243759:
					{
						return this.addPerk(haxe.lang.Runtime.toString(dynargs[0]), ((model.component.perk.PerkAttribution) (dynargs[1]) ), haxe.lang.Runtime.toDouble(dynargs[2]));
					}
					
					
					case 2022014788:
					{
						return this.perkIndex(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 429460840:
					{
						return this.hasPerk(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		override public void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_perks");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Holds PlayerPerkInstance objects typed as object, which is why each search casts its
		/// elements; entries added through addPerk are unique by perk id.
		/// </summary>
		public haxe.root.Array<object> m_perks;
	}
}


namespace model.component.player
{
	/// <summary>
	/// Filter predicate for perksByAttribution, holding the attribution to compare against.
	/// </summary>
	public class PlayerPerksComponent_perksByAttribution_74__Fun : haxe.lang.Function
	{
		public PlayerPerksComponent_perksByAttribution_74__Fun(model.component.perk.PerkAttribution attrib) : base(1, 0)
		{
			this.attrib = attrib;
		}
		
		
		override public object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Takes the element from the object argument, or from the double argument when the
			// object argument is the runtime's undefined marker.
			model.component.player.PlayerPerkInstance p = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.component.player.PlayerPerkInstance) (((object) (__fn_float1) )) ) : ((model.component.player.PlayerPerkInstance) (__fn_dyn1) ) );
			unchecked
			{
				// Compares references through object ==, so a different PerkAttribution object
				// with equal contents does not match.
				return ((object) (p.attribution) ) == ((object) (this.attrib) );
			}
		}
		
		
		public model.component.perk.PerkAttribution attrib;
	}
}


namespace model.component.player
{
	/// <summary>
	/// Counter for one popup: how many times it was marked seen and the time of the latest marking.
	/// </summary>
	public class PopupState : haxe.lang.HxObject
	{
		public PopupState(haxe.lang.EmptyObject empty)
		{
		}
		
		public PopupState(int count, double time) : this(haxe.lang.EmptyObject.EMPTY)
		{
			model.component.player.PopupState.__hx_ctor_model_component_player_PopupState(this, count, time);
		}
		
		public static void __hx_ctor_model_component_player_PopupState(model.component.player.PopupState __temp_me566, int count, double time)
		{
			__temp_me566.count = count;
			__temp_me566.time = time;
		}
		
		public static object __hx_createEmpty()
		{
			return new model.component.player.PopupState(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static object __hx_create(haxe.root.Array arr)
		{
			return new model.component.player.PopupState(haxe.lang.Runtime.toInt(arr[0]), haxe.lang.Runtime.toDouble(arr[1]));
		}
		
		/// <summary>
		/// Both fields are accepted on the double path; count is cast to int, which truncates
		/// toward zero, so 2.9 is stored as 2 while 2.9 is still returned.
		/// </summary>
		override public double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1291635725:
					{
						this.time = value;
						return value;
					}
					
					
					case 1248019663:
					{
						this.count = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		override public object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1291635725:
					{
						this.time = haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1248019663:
					{
						this.count = haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		override public object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1291635725:
					{
						return this.time;
					}
					
					
					case 1248019663:
					{
						return this.count;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// count is widened to double here, so an int-typed read of it goes through __hx_getField
		/// instead.
		/// </summary>
		override public double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1291635725:
					{
						return this.time;
					}
					
					
					case 1248019663:
					{
						return this.count;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		override public void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("time");
			baseArr.push("count");
			base.__hx_getFields(baseArr);
		}
		
		
		public int count;
		
		public double time;
	}
}


namespace model.component.player
{
	/// <summary>
	/// Keeps a PopupState for each popup id in a string map and updates it whenever a popup is
	/// marked seen.
	/// </summary>
	public class PlayerPopupComponent : model.component.ModelComponent
	{
		/// <summary>
		/// Builds __meta__ as nested dynamic objects. The middle level is keyed by 621849315, the
		/// same hash __hx_setField uses for validPopups, and the innermost object holds one entry
		/// whose value is null.
		/// </summary>
		static PlayerPopupComponent()
		{
			object validPopupsMeta = null;
			object fieldMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			validPopupsMeta = new haxe.lang.DynamicObject(new int[]{621849315}, new object[]{fieldMeta}, new int[]{}, new double[]{});
			model.component.player.PlayerPopupComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{validPopupsMeta}, new int[]{}, new double[]{});
		}
		
		
		public PlayerPopupComponent(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		public PlayerPopupComponent() : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ))
		{
			model.component.player.PlayerPopupComponent.__hx_ctor_model_component_player_PlayerPopupComponent(this);
		}
		
		/// <summary>
		/// Creates an empty popup map; validPopups is not assigned and stays null.
		/// </summary>
		public static void __hx_ctor_model_component_player_PlayerPopupComponent(model.component.player.PlayerPopupComponent __temp_me567)
		{
			model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me567);
			__temp_me567.m_popupState = new haxe.ds.StringMap<object>();
		}
		
		public static int ___deflatable_version()
		{
			return 0;
		}
		
		public static object __hx_createEmpty()
		{
			return new model.component.player.PlayerPopupComponent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static object __hx_create(haxe.root.Array arr)
		{
			return new model.component.player.PlayerPopupComponent();
		}
		
		/// <summary>
		/// Looks up the state by popup id; setPopupSeen treats a null result from this same lookup
		/// as a popup never seen.
		/// </summary>
		public virtual model.component.player.PopupState getPopupState(string popupTID)
		{
			return ((model.component.player.PopupState) (this.m_popupState.@get(popupTID).value) );
		}
		
		
		/// <summary>
		/// The first call for an id stores a count of 1 with the given time; later calls add 1 and
		/// overwrite the time. Marking at time 10 and then 25 leaves count 2 and time 25.
		/// </summary>
		public virtual void setPopupSeen(string popupTID, double time)
		{
			model.component.player.PopupState state = ((model.component.player.PopupState) (this.m_popupState.@get(popupTID).value) );
			if (state == null)
			{
				model.component.player.PopupState _this = new model.component.player.PopupState(1, time);
				this.m_popupState.@set(popupTID, ((object) (_this) ));
			}
			else
			{
				// Updates the stored object in place, so a PopupState returned earlier by
				// getPopupState shows the new count and time.
				state.count++;
				state.time = time;
			}
		}
		
		
		/// <summary>
		/// Swaps in a new map rather than clearing the old one, so states handed out earlier are no
		/// longer updated by setPopupSeen; validPopups is not touched.
		/// </summary>
		public virtual void resetPopups()
		{
			this.m_popupState = new haxe.ds.StringMap<object>();
		}
		
		
		override public object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1323234839:
					{
						this.m_popupState = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 621849315:
					{
						this.validPopups = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		override public object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 468213750:
					{
						return new haxe.lang.Closure(this, "resetPopups", 468213750);
					}
					
					
					case 1744634309:
					{
						return new haxe.lang.Closure(this, "setPopupSeen", 1744634309);
					}
					
					
					case 1514526843:
					{
						return new haxe.lang.Closure(this, "getPopupState", 1514526843);
					}
					
					
					case 1323234839:
					{
						return this.m_popupState;
					}
					
					
					case 621849315:
					{
						return this.validPopups;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		override public object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					// Void methods break out to the shared return null at the end; only
					// getPopupState returns a value.
					case 468213750:
					{
						this.resetPopups();
						break;
					}
					
					
					case 1744634309:
					{
						this.setPopupSeen(haxe.lang.Runtime.toString(dynargs[0]), haxe.lang.Runtime.toDouble(dynargs[1]));
						break;
					}
					
					
					case 1514526843:
					{
						return this.getPopupState(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
			
			return null;
		}
		
		
		override public void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_popupState");
			baseArr.push("validPopups");
			base.__hx_getFields(baseArr);
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// No typed method in this class reads validPopups; it is reached only through dynamic
		/// field access.
		/// </summary>
		public haxe.root.Array<object> validPopups;
		
		/// <summary>
		/// Maps popup ids to PopupState objects stored as object and cast back on every read.
		/// </summary>
		public haxe.ds.StringMap<object> m_popupState;
	}
}


namespace model.component.player
{
	/// <summary>
	/// Three parallel int arrays indexed by SoloCampaignType.index; the same index in m_wins,
	/// m_losses and m_completions describes the same campaign type.
	/// </summary>
	public class SoloProgressionStats : haxe.lang.HxObject, haxe.lang.IHxObject, serialization.Deflatable
	{
		static SoloProgressionStats()
		{
			// The metadata holds a one-element array containing 2, the same value
			// ___deflatable_version returns.
			object versionMeta = new haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new haxe.root.Array<object>(new object[]{2})}, new int[]{}, new double[]{});
			model.component.player.SoloProgressionStats.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{versionMeta}, new int[]{}, new double[]{});
		}
		
		
		public SoloProgressionStats(haxe.lang.EmptyObject empty)
		{
		}
		
		public SoloProgressionStats() : this(haxe.lang.EmptyObject.EMPTY)
		{
			model.component.player.SoloProgressionStats.__hx_ctor_model_component_player_SoloProgressionStats(this);
		}
		
		public static void __hx_ctor_model_component_player_SoloProgressionStats(model.component.player.SoloProgressionStats __temp_me568)
		{
			__temp_me568.m_wins = new haxe.root.Array<int>(new int[]{});
			__temp_me568.m_losses = new haxe.root.Array<int>(new int[]{});
			__temp_me568.m_completions = new haxe.root.Array<int>(new int[]{});
			// count is the number of SoloCampaignType values, and it sets how many slots each
			// array gets.
			int count = haxe.root.Type.allEnums<object>(typeof(model.SoloCampaignType)).length;
			int last = count - 1;
			// Writes from the highest index down, so the first store sizes each array to count
			// entries and each later store lands inside it. With count 3, the writes go to indexes
			// 2, 1 and 0, and all three slots end at 0.
			for (int i = 0; i < count; i++)
			{
				__temp_me568.m_wins[last - i] = 0;
				__temp_me568.m_losses[last - i] = 0;
				__temp_me568.m_completions[last - i] = 0;
			}
			
		}
		
		/// <summary>
		/// Rewrites a stored field map in place, one step per older version. Steps add up, so a
		/// version-0 map passes through both blocks, and a version-1 map only through the second.
		/// </summary>
		public static void _upgrade_version(object instance, int version, haxe.ds.StringMap fieldsMap)
		{
			if (version < 1)
			{
				// Copies the value stored under collections to completions as an int and drops the
				// old key, so the version-2 step below can read completions.
				int collections = haxe.lang.Runtime.toInt(haxe.lang.Runtime.callField(((object) (fieldsMap) ), "get", 5144726, new haxe.root.Array<object>(new object[]{"collections"})));
				haxe.lang.Runtime.callField(((object) (fieldsMap) ), "set", 5741474, new haxe.root.Array<object>(new object[]{"completions", collections}));
				fieldsMap.@remove("collections");
			}
			
			// Each old scalar becomes a two-element array under its m_ name, with the old value at
			// index 0 and 0 at index 1. A version-0 map with collections 4, wins 7 and losses 2
			// ends with m_wins [7, 0], m_losses [2, 0] and m_completions [4, 0], and no old keys
			// remain.
			if (version < 2)
			{
				// Each value is read before its key is removed; reversing that order would lose
				// the value.
				int wins = haxe.lang.Runtime.toInt(haxe.lang.Runtime.callField(((object) (fieldsMap) ), "get", 5144726, new haxe.root.Array<object>(new object[]{"wins"})));
				fieldsMap.@remove("wins");
				haxe.lang.Runtime.callField(((object) (fieldsMap) ), "set", 5741474, new haxe.root.Array<object>(new object[]{"m_wins", new haxe.root.Array<object>(new object[]{wins, 0})}));
				int losses = haxe.lang.Runtime.toInt(haxe.lang.Runtime.callField(((object) (fieldsMap) ), "get", 5144726, new haxe.root.Array<object>(new object[]{"losses"})));
				fieldsMap.@remove("losses");
				haxe.lang.Runtime.callField(((object) (fieldsMap) ), "set", 5741474, new haxe.root.Array<object>(new object[]{"m_losses", new haxe.root.Array<object>(new object[]{losses, 0})}));
				int completions = haxe.lang.Runtime.toInt(haxe.lang.Runtime.callField(((object) (fieldsMap) ), "get", 5144726, new haxe.root.Array<object>(new object[]{"completions"})));
				fieldsMap.@remove("completions");
				haxe.lang.Runtime.callField(((object) (fieldsMap) ), "set", 5741474, new haxe.root.Array<object>(new object[]{"m_completions", new haxe.root.Array<object>(new object[]{completions, 0})}));
			}
		}
		
		public static int ___deflatable_version()
		{
			return 2;
		}
		
		public static object __hx_createEmpty()
		{
			return new model.component.player.SoloProgressionStats(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static object __hx_create(haxe.root.Array arr)
		{
			return new model.component.player.SoloProgressionStats();
		}
		
		/// <summary>
		/// True once any win or loss is recorded for the type; completions alone do not count as
		/// played.
		/// </summary>
		public bool hasPlayed(model.SoloCampaignType type)
		{
			int index = type.index;
			unchecked
			{
				return this.m_wins[index] > 0 || this.m_losses[index] > 0;
			}
		}
		
		
		public int getWins(model.SoloCampaignType type)
		{
			int index = type.index;
			unchecked
			{
				return this.m_wins[index];
			}
		}
		
		
		public int getLosses(model.SoloCampaignType type)
		{
			int index = type.index;
			unchecked
			{
				return this.m_losses[index];
			}
		}
		
		
		public int getCompletions(model.SoloCampaignType type)
		{
			int index = type.index;
			unchecked
			{
				return this.m_completions[index];
			}
		}
		
		
		/// <summary>
		/// Increments one slot in place; the index comes straight from the enum value, with no
		/// range check.
		/// </summary>
		public virtual void addCompletion(model.SoloCampaignType type)
		{
			int index = type.index;
			unchecked
			{
				this.m_completions[index]++;
			}
		}
		
		
		/// <summary>
		/// Each call records exactly one outcome: a win when didWin is true, a loss otherwise.
		/// </summary>
		public virtual void addMissionResult(model.SoloCampaignType type, bool didWin)
		{
			int index = type.index;
			unchecked
			{
				if (didWin)
				{
					this.m_wins[index]++;
				}
				else
				{
					this.m_losses[index]++;
				}
			}
		}
		
		
		/// <summary>
		/// Overwrites all three counters for the type, without regard to their current values.
		/// </summary>
		public virtual void setStats(model.SoloCampaignType type, int wins, int losses, int completions)
		{
			int index = type.index;
			unchecked
			{
				this.m_wins[index] = wins;
				this.m_losses[index] = losses;
				this.m_completions[index] = completions;
			}
		}
		
		
		/// <summary>
		/// Only raises counters and never lowers them; losses are left alone. With wins 3 and
		/// completions 7, ensureMinStats(type, 5, 2) gives wins 5 and leaves completions at 7.
		/// </summary>
		public virtual void ensureMinStats(model.SoloCampaignType type, int minWins, int minCompletions)
		{
			int index = type.index;
			unchecked
			{
				if (this.m_wins[index] < minWins)
				{
					this.m_wins[index] = minWins;
				}
				
				if (this.m_completions[index] < minCompletions)
				{
					this.m_completions[index] = minCompletions;
				}
			}
		}
		
		
		/// <summary>
		/// Each incoming dynamic Array is cast to Array&lt;int&gt; before it replaces the matching
		/// counter array.
		/// </summary>
		override public object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 595135429:
					{
						this.m_completions = ((haxe.root.Array<int>) (haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 760359395:
					{
						this.m_losses = ((haxe.root.Array<int>) (haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 384819497:
					{
						this.m_wins = ((haxe.root.Array<int>) (haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		override public object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1696170763:
					{
						return new haxe.lang.Closure(this, "ensureMinStats", 1696170763);
					}
					
					
					case 306175773:
					{
						return new haxe.lang.Closure(this, "setStats", 306175773);
					}
					
					
					case 1547418472:
					{
						return new haxe.lang.Closure(this, "addMissionResult", 1547418472);
					}
					
					
					case 1822495901:
					{
						return new haxe.lang.Closure(this, "addCompletion", 1822495901);
					}
					
					
					case 303579361:
					{
						return new haxe.lang.Closure(this, "getCompletions", 303579361);
					}
					
					
					case 1622608455:
					{
						return new haxe.lang.Closure(this, "getLosses", 1622608455);
					}
					
					
					case 561717389:
					{
						return new haxe.lang.Closure(this, "getWins", 561717389);
					}
					
					
					case 2023857741:
					{
						return new haxe.lang.Closure(this, "hasPlayed", 2023857741);
					}
					
					
					case 595135429:
					{
						return this.m_completions;
					}
					
					
					case 760359395:
					{
						return this.m_losses;
					}
					
					
					case 384819497:
					{
						return this.m_wins;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Void methods break to the final return null, while the getters and hasPlayed return
		/// their results boxed.
		/// </summary>
		override public object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 1696170763:
					{
						this.ensureMinStats(((model.SoloCampaignType) (dynargs[0]) ), haxe.lang.Runtime.toInt(dynargs[1]), haxe.lang.Runtime.toInt(dynargs[2]));
						break;
					}
					
					
					case 306175773:
					{
						this.setStats(((model.SoloCampaignType) (dynargs[0]) ), haxe.lang.Runtime.toInt(dynargs[1]), haxe.lang.Runtime.toInt(dynargs[2]), haxe.lang.Runtime.toInt(dynargs[3]));
						break;
					}
					
					
					case 1547418472:
					{
						this.addMissionResult(((model.SoloCampaignType) (dynargs[0]) ), haxe.lang.Runtime.toBool(dynargs[1]));
						break;
					}
					
					
					case 1822495901:
					{
						this.addCompletion(((model.SoloCampaignType) (dynargs[0]) ));
						break;
					}
					
					
					case 303579361:
					{
						return this.getCompletions(((model.SoloCampaignType) (dynargs[0]) ));
					}
					
					
					case 1622608455:
					{
						return this.getLosses(((model.SoloCampaignType) (dynargs[0]) ));
					}
					
					
					case 561717389:
					{
						return this.getWins(((model.SoloCampaignType) (dynargs[0]) ));
					}
					
					
					case 2023857741:
					{
						return this.hasPlayed(((model.SoloCampaignType) (dynargs[0]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
			
			return null;
		}
		
		
		override public void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			// The names pushed here match the three array fields that the switches above read and
			// write.
			baseArr.push("m_completions");
			baseArr.push("m_losses");
			baseArr.push("m_wins");
			base.__hx_getFields(baseArr);
		}
		
		
		public static object __meta__;
		
		public haxe.root.Array<int> m_wins;
		
		public haxe.root.Array<int> m_losses;
		
		public haxe.root.Array<int> m_completions;
	}
}
