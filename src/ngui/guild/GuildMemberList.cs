/*
 * Shows a guild's members as a list of sortable rows and keeps each row's gift controls up to
 * date. GuildMemberList builds one MemberSortButton per column tab, choosing gift columns or
 * regular columns from its ListEntryMode. setGuild wraps each member with a giftAmount of 0, sorts
 * by guild XP and marks that tab selected. Each tab click reaches onSort through a closure, which
 * re-sorts m_members and rebuilds every row, while values written onto the member wrappers move
 * with them. All MemberSortButton instances share one static m_currentSort, which decides whether
 * a click reverses the current order or starts a fresh unreversed one.
 */
using System;
using haxe.lang;

namespace ngui.guild
{
	/// <summary>
	/// Holds the list's shared state: the tab buttons, the member wrappers in display order, and
	/// the row entries built from them, where entry i is built from m_members[i].
	/// </summary>
	public class GuildMemberList : haxe.lang.HxObject
	{
		/// <summary>
		/// Allocates without running the constructor body; __hx_createEmpty uses it, and every
		/// field keeps its default until it is set through __hx_setField or other code.
		/// </summary>
		public GuildMemberList(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GuildMemberList(global::ngui.UI parent, global::UnityEngine.GameObject gameObject, global::model.Faction faction, global::ngui.guild.ListEntryMode state, global::haxe.lang.Function selectCallback)
		{
			global::ngui.guild.GuildMemberList.__hx_ctor_ngui_guild_GuildMemberList(this, parent, gameObject, faction, state, selectCallback);
		}
		
		
		/// <summary>
		/// Stores the references, then creates the column tabs. Every tab gets a closure to onSort,
		/// so a click calls onSort(type, reverse) on this list. The level, name, title and guild XP
		/// tabs are built in every mode; the rest depend on m_state.
		/// </summary>
		public static void __hx_ctor_ngui_guild_GuildMemberList(global::ngui.guild.GuildMemberList __temp_me1157, global::ngui.UI parent, global::UnityEngine.GameObject gameObject, global::model.Faction faction, global::ngui.guild.ListEntryMode state, global::haxe.lang.Function selectCallback)
		{
			__temp_me1157.m_parentUI = parent;
			__temp_me1157.m_gameObject = gameObject;
			// A null mode falls back to Default, so the later switches on m_state.index never see
			// null.
			if (state != null)
			{
				__temp_me1157.m_state = state;
			}
			else
			{
				__temp_me1157.m_state = global::ngui.guild.ListEntryMode.Default;
			}
			
			// The member and entry arrays stay empty until setGuild supplies members.
			__temp_me1157.m_guild = null;
			__temp_me1157.m_members = new global::haxe.root.Array<object>(new object[]{});
			__temp_me1157.m_entries = new global::haxe.root.Array<object>(new object[]{});
			__temp_me1157.m_selectCallback = selectCallback;
			// The tab group is switched on before its child tabs are looked up by path.
			global::utils.UnityUtils.findGameObject(gameObject, "tabGroup").SetActive(true);
			// The integer passed with "onSort" is the same key that __hx_getField and
			// __hx_invokeField switch on, so invoking this closure dispatches to onSort.
			__temp_me1157.m_levelButton = new global::ngui.guild.MemberSortButton(global::utils.UnityUtils.findGameObject(gameObject, "tabGroup/tabLevel"), faction, global::ngui.guild.MemberSortType.Level, new global::haxe.lang.Closure(__temp_me1157, "onSort", 1860317213));
			__temp_me1157.m_nameButton = new global::ngui.guild.MemberSortButton(global::utils.UnityUtils.findGameObject(gameObject, "tabGroup/tabName"), faction, global::ngui.guild.MemberSortType.Name, new global::haxe.lang.Closure(__temp_me1157, "onSort", 1860317213));
			__temp_me1157.m_titleButton = new global::ngui.guild.MemberSortButton(global::utils.UnityUtils.findGameObject(gameObject, "tabGroup/tabTitle"), faction, global::ngui.guild.MemberSortType.Title, new global::haxe.lang.Closure(__temp_me1157, "onSort", 1860317213));
			__temp_me1157.m_xpButton = new global::ngui.guild.MemberSortButton(global::utils.UnityUtils.findGameObject(gameObject, "tabGroup/tabGuildXP"), faction, global::ngui.guild.MemberSortType.GuildXP, new global::haxe.lang.Closure(__temp_me1157, "onSort", 1860317213));
			// Gift mode (index 3) carries a GiftState as its only parameter, and that state is
			// forwarded into the Receiving sort type so the receiving tab can pick its label from
			// it.
			global::ngui.guild.ListEntryMode __temp_stmt1182 = __temp_me1157.m_state;
			global::ngui.guild.GiftState __temp_stmt1188;
			switch (__temp_stmt1182.index)
			{
				case 3:
				{
					__temp_stmt1188 = ((global::ngui.guild.GiftState) (__temp_stmt1182.@params[0]) );
					__temp_me1157.m_receivingButton = new global::ngui.guild.MemberSortButton(global::utils.UnityUtils.findGameObject(gameObject, "tabGroup/tabReceiving"), faction, global::ngui.guild.MemberSortType.Receiving(__temp_stmt1188), new global::haxe.lang.Closure(__temp_me1157, "onSort", 1860317213));
					break;
				}
			
				
				// Every other mode gets status, PvP and quest tabs instead. In Gift mode those
				// three fields stay null, and outside Gift mode m_receivingButton stays null.
				default:
				{
					__temp_me1157.m_statusButton = new global::ngui.guild.MemberSortButton(global::utils.UnityUtils.findGameObject(gameObject, "tabGroup/tabStatus"), faction, global::ngui.guild.MemberSortType.Status, new global::haxe.lang.Closure(__temp_me1157, "onSort", 1860317213));
					__temp_me1157.m_pvpButton = new global::ngui.guild.MemberSortButton(global::utils.UnityUtils.findGameObject(gameObject, "tabGroup/tabPVP"), faction, global::ngui.guild.MemberSortType.PvP, new global::haxe.lang.Closure(__temp_me1157, "onSort", 1860317213));
					__temp_me1157.m_questButton = new global::ngui.guild.MemberSortButton(global::utils.UnityUtils.findGameObject(gameObject, "tabGroup/tabAssignment"), faction, global::ngui.guild.MemberSortType.Quest, new global::haxe.lang.Closure(__temp_me1157, "onSort", 1860317213));
					break;
				}
			
			}
			
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::ngui.guild.GuildMemberList(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Builds an instance from a dynamic argument array in constructor order; the faction
		/// arrives boxed as an int and is cast back to the Faction enum.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.guild.GuildMemberList(((global::ngui.UI) (arr[0]) ), ((global::UnityEngine.GameObject) (arr[1]) ), ((global::model.Faction) ((int) (arr[2]) ) ), ((global::ngui.guild.ListEntryMode) (arr[3]) ), ((global::haxe.lang.Function) (arr[4]) ));
		}
		
		
		/// <summary>
		/// Replaces the list's data and shows it sorted by guild XP. Each member becomes a dynamic
		/// object holding the member and a giftAmount of 0. Sorting, getMember and the amount
		/// setters all work on these wrappers, not on the raw members. The caller's array is not
		/// reordered, because sorting works on the mapped copy.
		/// </summary>
		public virtual void setGuild(global::haxe.root.Array<object> members, global::model.entity.ModelEntity guild, global::haxe.lang.Function refreshCallback)
		{
			global::ngui.guild.GuildMemberList_setGuild_75__Fun __temp_fun;
			// The mapping function holds no state, so one instance is cached in a static field and
			// reused on every call.
			if (global::ngui.guild.GuildMemberList_setGuild_75__Fun.__hx_current != null)
			{
				__temp_fun = global::ngui.guild.GuildMemberList_setGuild_75__Fun.__hx_current;
			}
			else
			{
				__temp_fun = new global::ngui.guild.GuildMemberList_setGuild_75__Fun();
				global::ngui.guild.GuildMemberList_setGuild_75__Fun.__hx_current = __temp_fun;
			}
			
			global::haxe.root.Array<object> __temp_members1192 = members.copy().map<object>(((global::haxe.lang.Function) (__temp_fun) ));
			this.m_members = __temp_members1192;
			this.m_guild = guild;
			this.m_refreshCallback = refreshCallback;
			// Sort first, then select the XP tab. select records GuildXP as the shared current
			// sort, so a first click on that tab reverses the order instead of restarting it.
			this.onSort(global::ngui.guild.MemberSortType.GuildXP, false);
			this.m_xpButton.select(true);
		}
		
		
		/// <summary>
		/// Shows or hides the quest tab. The constructor creates m_questButton only when the mode
		/// is not Gift, so this call relies on a non-Gift list.
		/// </summary>
		public virtual void setPlayerInGuild(bool inGuild)
		{
			this.m_questButton.showButton(inGuild);
		}
		
		
		/// <summary>
		/// Called by setGuild and by each tab's click closure. It sorts the wrappers, records the
		/// sort state, then drops the old rows and builds one GuildMemberListEntry per row, giving
		/// each its index, its wrapper, the guild and both callbacks.
		/// </summary>
		public virtual void onSort(global::ngui.guild.MemberSortType type, bool reverse)
		{
			this.m_members = global::ngui.guild.GuildMemberSort.sort(this.m_members, this.m_guild, type, new global::haxe.lang.Null<bool>(reverse, true));
			bool isReceivingSort = false;
			global::ngui.guild.MemberSortType __temp_stmt1192 = type;
			// Index 8 of MemberSortType is the case that carries a GiftState, the one built for
			// the receiving tab; only that sort keeps its reverse flag.
			switch (__temp_stmt1192.index)
			{
				case 8:
				{
					isReceivingSort = true;
					break;
				}
			
				
				default:
				{
					isReceivingSort = false;
					break;
				}
			
			}
			
			// Example: onSort(Receiving(s), true) sets isSortedByReceiving and isReversed to true
			// and true, while onSort(Name, true) sets both to false even though reverse was true.
			if (isReceivingSort)
			{
				this.isSortedByReceiving = true;
				this.isReversed = reverse;
			}
			else
			{
				this.isSortedByReceiving = false;
				this.isReversed = false;
			}
			
			// The old entry objects are dropped here. Amounts written to the wrappers by the
			// setters below stay on the members themselves.
			this.m_entries = new global::haxe.root.Array<object>(new object[]{});
			// setupList is asked for m_members.length children of the listEntry template under
			// membersGroup, laid out vertically. The loop below pairs child i with m_members[i].
			global::haxe.root.Array<object> children = global::ngui.UIUtils.setupList(this.m_gameObject, "membersGroup", "listEntry", this.m_members.length, global::ngui.UIListMovement.Vertical, default(global::haxe.lang.Null<bool>));
			{
				int _g = 0;
				int _g1 = children.length;
				while (_g < _g1)
				{
					int i = _g++;
					global::ngui.guild.GuildMemberListEntry entry = new global::ngui.guild.GuildMemberListEntry(this.m_parentUI, ((global::UnityEngine.GameObject) (children[i]) ), i, ((object) (this.m_members[i]) ), this.m_guild, this.m_refreshCallback, this.m_selectCallback);
					bool isReceivingSort1 = false;
					// Rows are switched into the list's mode only in Gift mode (index 3); in other
					// modes each row keeps the mode it starts in.
					global::ngui.guild.ListEntryMode __temp_stmt1193 = this.m_state;
					switch (__temp_stmt1193.index)
					{
						case 3:
						{
							isReceivingSort1 = true;
							break;
						}
					
						
						default:
						{
							isReceivingSort1 = false;
							break;
						}
					
					}
					
					if (isReceivingSort1)
					{
						entry.switchMode(this.m_state);
					}
					
					this.m_entries.push(entry);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the wrapper, not the raw member, at a display index. The index follows the
		/// current sort order, so an index read before onSort can point to a different member
		/// afterwards.
		/// </summary>
		public virtual object getMember(int index)
		{
			return this.m_members[index];
		}
		
		
		/// <summary>
		/// Shows a currency gift amount on one row. Example: an amount of 0 hides the amount button
		/// and shows the gift button; an amount of 250 shows the amount button labelled with 250 as
		/// formatted by formatInt and hides the gift button. The amount is also stored as
		/// giftAmount on the wrapper.
		/// </summary>
		public virtual void setCurrencyAmount(int index, int amount)
		{
			string currencyAmount = global::ngui.UIUtils.formatInt(amount);
			global::model.component.locale.LocaleComponent locale = null;
			// The locale component is cached in the shared static Locale.m_template. Only a lookup
			// result that carries a component fills the cache, and later calls reuse it.
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result __temp_switch1193 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (__temp_switch1193.index)
				{
					case 0:
					{
						break;
					}
				
					
					case 1:
					{
						global::model.component.locale.LocaleComponent c = ((global::model.component.locale.LocaleComponent) (__temp_switch1193.@params[0]) );
						global::ngui.Locale.m_template = c;
						break;
					}
				
				}
				
			}
			
			// The amount label uses the gift currency text with the formatted number as its single
			// parameter. amountButton and giftButton are then set to opposite showing states from
			// the same amount > 0 test.
			locale = global::ngui.Locale.m_template;
			((global::ngui.guild.GuildMemberListEntry) (this.m_entries[index]) ).amountButton.setLabel(locale.guild_gift_currency_amount, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(currencyAmount)}));
			((global::ngui.guild.GuildMemberListEntry) (this.m_entries[index]) ).amountButton.setShowing(amount > 0);
			((global::ngui.guild.GuildMemberListEntry) (this.m_entries[index]) ).giftButton.setShowing(amount <= 0);
			// giftAmount is written as a double through the runtime field setter, matching the
			// float field the wrapper was created with. It stays with the member when a later sort
			// moves that member to another index.
			global::haxe.lang.Runtime.setField_f(this.m_members[index], "giftAmount", 241506792, ((double) (amount) ));
		}
		
		
		/// <summary>
		/// Works like setCurrencyAmount but for packs: a positive amount shows the check button
		/// instead of an amount label, zero or less shows the gift button, and giftAmount on the
		/// wrapper is updated the same way.
		/// </summary>
		public virtual void setPackAmount(int index, int amount)
		{
			((global::ngui.guild.GuildMemberListEntry) (this.m_entries[index]) ).checkButton.setShowing(amount > 0);
			((global::ngui.guild.GuildMemberListEntry) (this.m_entries[index]) ).giftButton.setShowing(amount <= 0);
			global::haxe.lang.Runtime.setField_f(this.m_members[index], "giftAmount", 241506792, ((double) (amount) ));
		}
		
		
		/// <summary>
		/// Calls enable rather than setShowing on every current row's gift button. Rows created by
		/// a later onSort do not receive this setting.
		/// </summary>
		public virtual void setGiftButtonsShowing(bool showing)
		{
			{
				int _g = 0;
				int _g1 = this.m_entries.length;
				while (_g < _g1)
				{
					int i = _g++;
					((global::ngui.guild.GuildMemberListEntry) (this.m_entries[i]) ).giftButton.enable(showing);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Colours one row's gift name and gift title yellow when highlighted and white otherwise;
		/// both labels always get the same colour.
		/// </summary>
		public virtual void setHighlightedMember(int index, bool highlighted)
		{
			global::UnityEngine.Color c = default(global::UnityEngine.Color);
			if (highlighted)
			{
				c = global::ngui.UIUtils.COLOR_YELLOW;
			}
			else
			{
				c = global::UnityEngine.Color.white;
			}
			
			((global::ngui.guild.GuildMemberListEntry) (this.m_entries[index]) ).giftName.color = c;
			((global::ngui.guild.GuildMemberListEntry) (this.m_entries[index]) ).giftTitle.color = c;
		}
		
		
		/// <summary>
		/// Sets a field by name hash for dynamic access. Each case pairs one hash with one field,
		/// and unknown hashes fall through to the base class. Array values are cast to
		/// Array&lt;object&gt; before they are stored.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 2086983436:
				{
					this.isReversed = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
			
				
				case 1669284226:
				{
					this.isSortedByReceiving = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
			
				
				case 1897568179:
				{
					this.m_selectCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
			
				
				case 688828334:
				{
					this.m_refreshCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
			
				
				case 1282840865:
				{
					this.m_guild = ((global::model.entity.ModelEntity) (value) );
					return value;
				}
			
				
				case 65092670:
				{
					this.m_entries = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) )) );
					return value;
				}
			
				
				case 619854791:
				{
					this.m_members = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) )) );
					return value;
				}
			
				
				case 485192928:
				{
					this.m_receivingButton = ((global::ngui.guild.MemberSortButton) (value) );
					return value;
				}
			
				
				case 776705378:
				{
					this.m_questButton = ((global::ngui.guild.MemberSortButton) (value) );
					return value;
				}
			
				
				case 554531754:
				{
					this.m_pvpButton = ((global::ngui.guild.MemberSortButton) (value) );
					return value;
				}
			
				
				case 105136406:
				{
					this.m_statusButton = ((global::ngui.guild.MemberSortButton) (value) );
					return value;
				}
			
				
				case 919161436:
				{
					this.m_xpButton = ((global::ngui.guild.MemberSortButton) (value) );
					return value;
				}
			
				
				case 158026648:
				{
					this.m_titleButton = ((global::ngui.guild.MemberSortButton) (value) );
					return value;
				}
			
				
				case 795544687:
				{
					this.m_nameButton = ((global::ngui.guild.MemberSortButton) (value) );
					return value;
				}
			
				
				case 971375748:
				{
					this.m_levelButton = ((global::ngui.guild.MemberSortButton) (value) );
					return value;
				}
			
				
				case 882265471:
				{
					this.m_state = ((global::ngui.guild.ListEntryMode) (value) );
					return value;
				}
			
				
				case 683729443:
				{
					this.m_gameObject = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
			
				
				case 1949593424:
				{
					this.m_parentUI = ((global::ngui.UI) (value) );
					return value;
				}
			
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// Reads a member by hash for dynamic access. Method hashes return a new Closure bound to
		/// this instance, field hashes return the current value, and anything else goes to the base
		/// class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1544575051:
				{
					return new global::haxe.lang.Closure(this, "setHighlightedMember", 1544575051);
				}
			
				
				case 1852943382:
				{
					return new global::haxe.lang.Closure(this, "setGiftButtonsShowing", 1852943382);
				}
			
				
				case 957858771:
				{
					return new global::haxe.lang.Closure(this, "setPackAmount", 957858771);
				}
			
				
				case 990373707:
				{
					return new global::haxe.lang.Closure(this, "setCurrencyAmount", 990373707);
				}
			
				
				case 17591184:
				{
					return new global::haxe.lang.Closure(this, "getMember", 17591184);
				}
			
				
				case 1860317213:
				{
					return new global::haxe.lang.Closure(this, "onSort", 1860317213);
				}
			
				
				case 1887701291:
				{
					return new global::haxe.lang.Closure(this, "setPlayerInGuild", 1887701291);
				}
			
				
				case 706751153:
				{
					return new global::haxe.lang.Closure(this, "setGuild", 706751153);
				}
			
				
				case 2086983436:
				{
					return this.isReversed;
				}
			
				
				case 1669284226:
				{
					return this.isSortedByReceiving;
				}
			
				
				case 1897568179:
				{
					return this.m_selectCallback;
				}
			
				
				case 688828334:
				{
					return this.m_refreshCallback;
				}
			
				
				case 1282840865:
				{
					return this.m_guild;
				}
			
				
				case 65092670:
				{
					return this.m_entries;
				}
			
				
				case 619854791:
				{
					return this.m_members;
				}
			
				
				case 485192928:
				{
					return this.m_receivingButton;
				}
			
				
				case 776705378:
				{
					return this.m_questButton;
				}
			
				
				case 554531754:
				{
					return this.m_pvpButton;
				}
			
				
				case 105136406:
				{
					return this.m_statusButton;
				}
			
				
				case 919161436:
				{
					return this.m_xpButton;
				}
			
				
				case 158026648:
				{
					return this.m_titleButton;
				}
			
				
				case 795544687:
				{
					return this.m_nameButton;
				}
			
				
				case 971375748:
				{
					return this.m_levelButton;
				}
			
				
				case 882265471:
				{
					return this.m_state;
				}
			
				
				case 683729443:
				{
					return this.m_gameObject;
				}
			
				
				case 1949593424:
				{
					return this.m_parentUI;
				}
			
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash after converting the dynamic arguments to the declared types. The
		/// void methods break out and return null, while getMember returns its result.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1544575051:
				{
					this.setHighlightedMember(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toBool(dynargs[1]));
					break;
				}
			
				
				case 1852943382:
				{
					this.setGiftButtonsShowing(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
			
				
				case 957858771:
				{
					this.setPackAmount(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
			
				
				case 990373707:
				{
					this.setCurrencyAmount(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
			
				
				case 17591184:
				{
					return this.getMember(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
			
				
				case 1860317213:
				{
					this.onSort(((global::ngui.guild.MemberSortType) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
					break;
				}
			
				
				case 1887701291:
				{
					this.setPlayerInGuild(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
			
				
				case 706751153:
				{
					this.setGuild(((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) )) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
			
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
			
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names ahead of the base class's names so reflection can list the
		/// instance's fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("isReversed");
			baseArr.push("isSortedByReceiving");
			baseArr.push("m_selectCallback");
			baseArr.push("m_refreshCallback");
			baseArr.push("m_guild");
			baseArr.push("m_entries");
			baseArr.push("m_members");
			baseArr.push("m_receivingButton");
			baseArr.push("m_questButton");
			baseArr.push("m_pvpButton");
			baseArr.push("m_statusButton");
			baseArr.push("m_xpButton");
			baseArr.push("m_titleButton");
			baseArr.push("m_nameButton");
			baseArr.push("m_levelButton");
			baseArr.push("m_state");
			baseArr.push("m_gameObject");
			baseArr.push("m_parentUI");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public global::ngui.UI m_parentUI;
		
		public global::UnityEngine.GameObject m_gameObject;
		
		/// <summary>
		/// Row mode, never null after the constructor because null is mapped to Default.
		/// </summary>
		public global::ngui.guild.ListEntryMode m_state;
		
		public global::ngui.guild.MemberSortButton m_levelButton;
		
		public global::ngui.guild.MemberSortButton m_nameButton;
		
		public global::ngui.guild.MemberSortButton m_titleButton;
		
		public global::ngui.guild.MemberSortButton m_xpButton;
		
		public global::ngui.guild.MemberSortButton m_statusButton;
		
		public global::ngui.guild.MemberSortButton m_pvpButton;
		
		public global::ngui.guild.MemberSortButton m_questButton;
		
		/// <summary>
		/// Created only in Gift mode.
		/// </summary>
		public global::ngui.guild.MemberSortButton m_receivingButton;
		
		/// <summary>
		/// Wrappers built by setGuild, kept in the order of the last sort.
		/// </summary>
		public global::haxe.root.Array<object> m_members;
		
		/// <summary>
		/// Rebuilt by each onSort; entry i was built from m_members[i].
		/// </summary>
		public global::haxe.root.Array<object> m_entries;
		
		public global::model.entity.ModelEntity m_guild;
		
		public global::haxe.lang.Function m_refreshCallback;
		
		public global::haxe.lang.Function m_selectCallback;
		
		/// <summary>
		/// True only after onSort ran with the receiving sort type; isReversed can be true only in
		/// that case.
		/// </summary>
		public bool isSortedByReceiving;
		
		public bool isReversed;
	}
}


namespace ngui.guild
{
	/// <summary>
	/// Mapping function that setGuild applies to each member to build its wrapper.
	/// </summary>
	public class GuildMemberList_setGuild_75__Fun : global::haxe.lang.Function
	{
		public GuildMemberList_setGuild_75__Fun() : base(1, 0)
		{
		}
		
		
		/// <summary>
		/// Takes one member, read from the object slot or, when that slot is undefined, from the
		/// float slot. It returns a new dynamic object with the member in one object field and
		/// giftAmount set to 0 in one float field.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.PlayerInfo member = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.PlayerInfo) (((object) (__fn_float1)) )) : ((global::model.PlayerInfo) (__fn_dyn1) );
			return new global::haxe.lang.DynamicObject(new int[]{679285871}, new object[]{((global::model.PlayerInfo) (((object) (member))) )}, new int[]{241506792}, new double[]{((double) (0) )});
		}
		
		
		/// <summary>
		/// Holds the single shared instance, created on first use by setGuild.
		/// </summary>
		public static global::ngui.guild.GuildMemberList_setGuild_75__Fun __hx_current;
	}
}


namespace ngui.guild
{
	/// <summary>
	/// One column tab of the list. It owns an ngui.Button, a sort arrow taken from the tab's
	/// Checkmark child, and its own reverse flag; the static m_currentSort tells each button
	/// whether it is the active sort when clicked.
	/// </summary>
	public class MemberSortButton : haxe.lang.HxObject
	{
		public MemberSortButton(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public MemberSortButton(global::UnityEngine.GameObject gameObject, global::model.Faction faction, global::ngui.guild.MemberSortType sortType, global::haxe.lang.Function onClick)
		{
			global::ngui.guild.MemberSortButton.__hx_ctor_ngui_guild_MemberSortButton(this, gameObject, faction, sortType, onClick);
		}
		
		
		/// <summary>
		/// Stores the arguments and wraps the GameObject in a tab-style Button whose click runs
		/// onButtonClick. It then picks the tab's label id from the locale component by sort type
		/// and sets it. Finally it saves the arrow's initial scale so a click on another tab can
		/// restore it.
		/// </summary>
		public static void __hx_ctor_ngui_guild_MemberSortButton(global::ngui.guild.MemberSortButton __temp_me1158, global::UnityEngine.GameObject gameObject, global::model.Faction faction, global::ngui.guild.MemberSortType sortType, global::haxe.lang.Function onClick)
		{
			__temp_me1158.m_reverseSort = false;
			__temp_me1158.m_gameObject = gameObject;
			__temp_me1158.m_sortType = sortType;
			__temp_me1158.m_onClick = onClick;
			__temp_me1158.m_faction = faction;
			__temp_me1158.m_button = new global::ngui.Button(gameObject, default(string), new global::haxe.lang.Closure(__temp_me1158, "onButtonClick", 2029214231), global::ngui.ButtonToggleType.Tab(1));
			int label = 0;
			global::ngui.guild.MemberSortType __temp_stmt1194 = sortType;
			// Each case reads one label from the locale component and fills the shared
			// Locale.m_template cache first if it is still empty. Index 1 gives the XP text, 2 the
			// title, 3 the name, 4 the level, 5 the status, 6 the PvP text and 7 the quest text;
			// any other index without a case leaves the label at 0.
			switch (__temp_stmt1194.index)
			{
				case 1:
				{
					global::model.component.locale.LocaleComponent locale = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_switch1196 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (__temp_switch1196.index)
						{
							case 0:
							{
								break;
							}
						
							
							case 1:
							{
								global::model.component.locale.LocaleComponent c = ((global::model.component.locale.LocaleComponent) (__temp_switch1196.@params[0]) );
								global::ngui.Locale.m_template = c;
								break;
							}
						
						}
						
					}
					
					locale = global::ngui.Locale.m_template;
					label = locale.guild_members_tab_xp;
					break;
				}
			
				
				case 2:
				{
					global::model.component.locale.LocaleComponent locale1 = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_switch1198 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (__temp_switch1198.index)
						{
							case 0:
							{
								break;
							}
						
							
							case 1:
							{
								global::model.component.locale.LocaleComponent c1 = ((global::model.component.locale.LocaleComponent) (__temp_switch1198.@params[0]) );
								global::ngui.Locale.m_template = c1;
								break;
							}
						
						}
						
					}
					
					locale1 = global::ngui.Locale.m_template;
					label = locale1.guild_members_tab_title;
					break;
				}
			
				
				case 3:
				{
					global::model.component.locale.LocaleComponent locale2 = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_switch1200 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (__temp_switch1200.index)
						{
							case 0:
							{
								break;
							}
						
							
							case 1:
							{
								global::model.component.locale.LocaleComponent c2 = ((global::model.component.locale.LocaleComponent) (__temp_switch1200.@params[0]) );
								global::ngui.Locale.m_template = c2;
								break;
							}
						
						}
						
					}
					
					locale2 = global::ngui.Locale.m_template;
					label = locale2.guild_members_tab_name;
					break;
				}
			
				
				case 4:
				{
					global::model.component.locale.LocaleComponent locale3 = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_switch1202 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (__temp_switch1202.index)
						{
							case 0:
							{
								break;
							}
						
							
							case 1:
							{
								global::model.component.locale.LocaleComponent c3 = ((global::model.component.locale.LocaleComponent) (__temp_switch1202.@params[0]) );
								global::ngui.Locale.m_template = c3;
								break;
							}
						
						}
						
					}
					
					locale3 = global::ngui.Locale.m_template;
					label = locale3.guild_members_tab_level;
					break;
				}
			
				
				case 5:
				{
					global::model.component.locale.LocaleComponent locale4 = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_switch1204 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (__temp_switch1204.index)
						{
							case 0:
							{
								break;
							}
						
							
							case 1:
							{
								global::model.component.locale.LocaleComponent c4 = ((global::model.component.locale.LocaleComponent) (__temp_switch1204.@params[0]) );
								global::ngui.Locale.m_template = c4;
								break;
							}
						
						}
						
					}
					
					locale4 = global::ngui.Locale.m_template;
					label = locale4.guild_members_tab_status;
					break;
				}
			
				
				case 6:
				{
					global::model.component.locale.LocaleComponent locale5 = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_switch1206 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (__temp_switch1206.index)
						{
							case 0:
							{
								break;
							}
						
							
							case 1:
							{
								global::model.component.locale.LocaleComponent c5 = ((global::model.component.locale.LocaleComponent) (__temp_switch1206.@params[0]) );
								global::ngui.Locale.m_template = c5;
								break;
							}
						
						}
						
					}
					
					locale5 = global::ngui.Locale.m_template;
					label = locale5.guild_members_tab_pvp;
					break;
				}
			
				
				case 7:
				{
					// The quest tab label depends on the faction. Humans get one text and every
					// other faction gets the other.
					if (__temp_me1158.m_faction == global::model.Faction.Human)
					{
						global::model.component.locale.LocaleComponent locale6 = null;
						if (global::ngui.Locale.m_template == null)
						{
							global::model.Result __temp_switch1210 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (__temp_switch1210.index)
							{
								case 0:
								{
									break;
								}
							
								
								case 1:
								{
									global::model.component.locale.LocaleComponent c6 = ((global::model.component.locale.LocaleComponent) (__temp_switch1210.@params[0]) );
									global::ngui.Locale.m_template = c6;
									break;
								}
							
							}
							
						}
						
						locale6 = global::ngui.Locale.m_template;
						label = locale6.guild_members_tab_quest_h;
					}
					else
					{
						global::model.component.locale.LocaleComponent locale7 = null;
						if (global::ngui.Locale.m_template == null)
						{
							global::model.Result __temp_switch1216 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (__temp_switch1216.index)
							{
								case 0:
								{
									break;
								}
							
								
								case 1:
								{
									global::model.component.locale.LocaleComponent c7 = ((global::model.component.locale.LocaleComponent) (__temp_switch1216.@params[0]) );
									global::ngui.Locale.m_template = c7;
									break;
								}
							
							}
							
						}
						
						locale7 = global::ngui.Locale.m_template;
						label = locale7.guild_members_tab_quest_z;
					}
					
					break;
				}
			
				
				// The receiving sort carries a GiftState: state index 1 uses the gift amount tab
				// text and state index 0 the receiving tab text. The chosen value passes through
				// an object and is converted back to an int for the label.
				case 8:
				{
					global::ngui.guild.MemberSortType __temp_stmt1220 = sortType;
					object __temp_stmt1219 = null;
					switch (((global::ngui.guild.GiftState) (__temp_stmt1220.@params[0]) ).index)
					{
						case 1:
						{
							global::model.component.locale.LocaleComponent locale8 = null;
							if (global::ngui.Locale.m_template == null)
							{
								global::model.Result __temp_switch1218 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
								switch (__temp_switch1218.index)
								{
									case 0:
									{
										break;
									}
								
									
									case 1:
									{
										global::model.component.locale.LocaleComponent c8 = ((global::model.component.locale.LocaleComponent) (__temp_switch1218.@params[0]) );
										global::ngui.Locale.m_template = c8;
										break;
									}
								
								}
								
							}
							
							locale8 = global::ngui.Locale.m_template;
							__temp_stmt1219 = locale8.guild_gift_tab_amount;
							break;
						}
					
						
						case 0:
						{
							global::model.component.locale.LocaleComponent locale9 = null;
							if (global::ngui.Locale.m_template == null)
							{
								global::model.Result __temp_switch1221 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
								switch (__temp_switch1221.index)
								{
									case 0:
									{
										break;
									}
								
									
									case 1:
									{
										global::model.component.locale.LocaleComponent c9 = ((global::model.component.locale.LocaleComponent) (__temp_switch1221.@params[0]) );
										global::ngui.Locale.m_template = c9;
										break;
									}
								
								}
								
							}
							
							locale9 = global::ngui.Locale.m_template;
							__temp_stmt1219 = locale9.guild_gift_tab_receiving;
							break;
						}
					
					}
					
					label = global::haxe.lang.Runtime.toInt(__temp_stmt1219);
					break;
				}
			
				
				default:
				{
					label = 0;
					break;
				}
			
			}
			
			// setLabel gets no parameters here. The arrow's scale at this point becomes
			// m_startingScale, the unflipped direction that onButtonClick restores.
			__temp_me1158.m_button.setLabel(label, null);
			__temp_me1158.m_sortArrow = global::utils.UnityUtils.findGameObject(gameObject, "Checkmark");
			__temp_me1158.m_startingScale = __temp_me1158.m_sortArrow.transform.localScale;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::ngui.guild.MemberSortButton(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Builds an instance from a dynamic argument array in constructor order; the faction
		/// arrives boxed as an int.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.guild.MemberSortButton(((global::UnityEngine.GameObject) (arr[0]) ), ((global::model.Faction) ((int) (arr[1]) ) ), ((global::ngui.guild.MemberSortType) (arr[2]) ), ((global::haxe.lang.Function) (arr[3]) ));
		}
		
		
		public virtual void showButton(bool show)
		{
			this.m_button.setShowing(show);
		}
		
		
		/// <summary>
		/// Marks this tab pressed or released. Selecting also makes this tab's type the shared
		/// current sort, while deselecting leaves m_currentSort as it was.
		/// </summary>
		public virtual void select(bool selected)
		{
			if (selected)
			{
				global::ngui.guild.MemberSortButton.m_currentSort = this.m_sortType;
			}
			
			this.m_button.setTabPressed(selected);
		}
		
		
		/// <summary>
		/// If this tab already holds the current sort, the click flips m_reverseSort and mirrors
		/// the arrow by negating its y scale. Otherwise the click starts unreversed and restores
		/// the saved scale. Example: with GuildXP current, clicking Name gives reverse false;
		/// clicking Name again gives true with the arrow flipped; a third click gives false and
		/// flips the arrow back.
		/// </summary>
		public virtual global::model.Result onButtonClick()
		{
			// enumEq compares sort types by value, so separately built Receiving types with equal
			// GiftState parameters still count as the same sort.
			if (global::haxe.root.Type.enumEq<object>(global::ngui.guild.MemberSortButton.m_currentSort, this.m_sortType))
			{
				this.m_reverseSort = !this.m_reverseSort;
				global::UnityEngine.Vector3 newScale = this.m_sortArrow.transform.localScale;
				newScale.y *= -1f;
				this.m_sortArrow.transform.localScale = newScale;
			}
			else
			{
				this.m_reverseSort = false;
				this.m_sortArrow.transform.localScale = this.m_startingScale;
			}
			
			// m_currentSort is updated only when a callback exists. The callback receives the sort
			// type and the reverse flag as its two arguments, which for the list's tabs ends up in
			// GuildMemberList.onSort.
			if (this.m_onClick != null)
			{
				global::ngui.guild.MemberSortButton.m_currentSort = this.m_sortType;
				this.m_onClick.__hx_invoke2_o(((double) (0) ), this.m_sortType, ((double) (0) ), ((object) (this.m_reverseSort) ));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Sets a field by hash for dynamic access; m_faction is unboxed as an int before it is
		/// cast to Faction, matching __hx_create.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 844471178:
				{
					this.m_faction = ((global::model.Faction) ((int) (value) ) );
					return value;
				}
			
				
				case 64807822:
				{
					this.m_reverseSort = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
			
				
				case 1730599448:
				{
					this.m_startingScale = ((global::UnityEngine.Vector3) (((object) (value))) );
					return value;
				}
			
				
				case 1750692857:
				{
					this.m_sortArrow = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
			
				
				case 2010074762:
				{
					this.m_sortType = ((global::ngui.guild.MemberSortType) (value) );
					return value;
				}
			
				
				case 1763584407:
				{
					this.m_onClick = ((global::haxe.lang.Function) (value) );
					return value;
				}
			
				
				case 683729443:
				{
					this.m_gameObject = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
			
				
				case 584190660:
				{
					this.m_button = ((global::ngui.Button) (value) );
					return value;
				}
			
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a new Closure bound to this button; field hashes return the stored
		/// value.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 2029214231:
				{
					return new global::haxe.lang.Closure(this, "onButtonClick", 2029214231);
				}
			
				
				case 1781734140:
				{
					return new global::haxe.lang.Closure(this, "select", 1781734140);
				}
			
				
				case 1129645775:
				{
					return new global::haxe.lang.Closure(this, "showButton", 1129645775);
				}
			
				
				case 844471178:
				{
					return this.m_faction;
				}
			
				
				case 64807822:
				{
					return this.m_reverseSort;
				}
			
				
				case 1730599448:
				{
					return this.m_startingScale;
				}
			
				
				case 1750692857:
				{
					return this.m_sortArrow;
				}
			
				
				case 2010074762:
				{
					return this.m_sortType;
				}
			
				
				case 1763584407:
				{
					return this.m_onClick;
				}
			
				
				case 683729443:
				{
					return this.m_gameObject;
				}
			
				
				case 584190660:
				{
					return this.m_button;
				}
			
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
			
			}
			
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 2029214231:
				{
					return this.onButtonClick();
				}
			
				
				case 1781734140:
				{
					this.select(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
			
				
				case 1129645775:
				{
					this.showButton(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
			
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
			
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_faction");
			baseArr.push("m_reverseSort");
			baseArr.push("m_startingScale");
			baseArr.push("m_sortArrow");
			baseArr.push("m_sortType");
			baseArr.push("m_onClick");
			baseArr.push("m_gameObject");
			baseArr.push("m_button");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Shared by every MemberSortButton instance, across all lists. It is set by select and by
		/// onButtonClick when a callback exists.
		/// </summary>
		public static global::ngui.guild.MemberSortType m_currentSort;
		
		public global::ngui.Button m_button;
		
		public global::UnityEngine.GameObject m_gameObject;
		
		public global::haxe.lang.Function m_onClick;
		
		public global::ngui.guild.MemberSortType m_sortType;
		
		public global::UnityEngine.GameObject m_sortArrow;
		
		/// <summary>
		/// Arrow scale at construction, used to undo any flip when another tab becomes the sort.
		/// </summary>
		public global::UnityEngine.Vector3 m_startingScale;
		
		/// <summary>
		/// Reverse flag for this tab only; it resets to false whenever the tab is clicked while
		/// another sort is current.
		/// </summary>
		public bool m_reverseSort;
		
		public global::model.Faction m_faction;
	}
}


namespace ngui.guild
{
	/// <summary>
	/// Row modes for the list: three constant modes plus Gift, which carries a GiftState. Code
	/// switches on the integer index rather than comparing references, because Gift builds a new
	/// instance on every call.
	/// </summary>
	public class ListEntryMode : haxe.lang.ParamEnum
	{
		public ListEntryMode(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		/// <summary>
		/// Names in index order. getTag relies on position i naming the case with index i, so Gift
		/// sits at 3 even though its factory is declared before Menu.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Default", "Applicant", "Menu", "Gift"};
		
		
		public static readonly global::ngui.guild.ListEntryMode Default = new global::ngui.guild.ListEntryMode(0, null);
		
		public static readonly global::ngui.guild.ListEntryMode Applicant = new global::ngui.guild.ListEntryMode(1, null);
		
		/// <summary>
		/// Each call wraps the given GiftState in a new mode with index 3; the constructor and
		/// onSort read the state back from params[0].
		/// </summary>
		public static global::ngui.guild.ListEntryMode Gift(global::ngui.guild.GiftState state)
		{
			return new global::ngui.guild.ListEntryMode(3, new object[]{state});
		}
		
		
		public static readonly global::ngui.guild.ListEntryMode Menu = new global::ngui.guild.ListEntryMode(2, null);
		
		/// <summary>
		/// Returns the case name by looking up the index in __hx_constructs; for example, Gift(s)
		/// gives "Gift".
		/// </summary>
		public override string getTag()
		{
			return global::ngui.guild.ListEntryMode.__hx_constructs[this.index];
		}
		
		
	}
}
