/*
 * Sorts a guild's player array by a chosen MemberSortType. MemberSortType is a ParamEnum whose
 * index selects the ordering, and its Receiving case carries a GiftState. GuildMemberSort.sort
 * reads the guild's GuildComponent and builds comparator closures, of which only the title
 * comparator holds that component. It then writes a priority order of those closures into the
 * static s_comparators array according to the type, and sorts the array in place with a closure
 * that is given only the direction, +1 or -1.
 */
using System;
using haxe.lang;
using haxe.root;
using ngui.guild;
using UnityEngine;

namespace ngui.guild{
	/// <summary>
	/// Each case is identified by its index, and the index order must match __hx_constructs, which
	/// getTag uses to turn an index into a name.
	/// </summary>
	public class MemberSortType : ParamEnum {
		public static readonly string[] __hx_constructs = new string[]{"Default", "GuildXP", "Title", "Name", "Level", "Status", "PvP", "Quest", "Receiving"};

		public static readonly MemberSortType Default = new MemberSortType(0, default(object[]));

		public static readonly MemberSortType GuildXP = new MemberSortType(1, default(object[]));

		public static readonly MemberSortType Title = new MemberSortType(2, default(object[]));

		public static readonly MemberSortType Name = new MemberSortType(3, default(object[]));

		public static readonly MemberSortType Level = new MemberSortType(4, default(object[]));

		public static readonly MemberSortType Status = new MemberSortType(5, default(object[]));

		public static readonly MemberSortType PvP = new MemberSortType(6, default(object[]));

		public static readonly MemberSortType Quest = new MemberSortType(7, default(object[]));

		/// <summary>
		/// Receiving is the only case with a parameter, and each call allocates a new instance that
		/// carries the GiftState in params[0].
		/// </summary>
		public static MemberSortType Receiving(global::ngui.guild.GiftState type) {
			return new MemberSortType(8, new object[]{type});
		}

		public MemberSortType(int index, object[] @params) : base(index, @params) {
		}

		/// <summary>
		/// Example: GuildXP has index 1, so getTag returns "GuildXP".
		/// </summary>
		public override string getTag() {
			return MemberSortType.__hx_constructs[this.index];
		}
	}
}






namespace ngui.guild {
	/// <summary>
	/// Holds only static members; an instance carries no state.
	/// </summary>
	public class GuildMemberSort : HxObject {
		public GuildMemberSort(EmptyObject empty) {
		}

		public GuildMemberSort() {
			unchecked {
				ngui.guild.GuildMemberSort.__hx_ctor_ngui_guild_GuildMemberSort(this);
			}
		}

		public static void __hx_ctor_ngui_guild_GuildMemberSort(ngui.guild.GuildMemberSort __temp_me1162) {
		}

		/// <summary>
		/// Sorts players in place and returns that same array.
		/// </summary>
		public static Array<object> sort(Array<object> players, model.entity.ModelEntity guild, global::ngui.guild.MemberSortType type, global::haxe.lang.Null<bool> reverse) {
			unchecked {
				// A reverse argument without a value counts as false, which gives the normal
				// order.
				bool _reverse = (reverse.hasValue ? ( reverse.value ) : ((bool) (default(bool)) ));
				global::model.component.guild.GuildComponent gc = default(global::model.component.guild.GuildComponent);
				System.Type c = typeof(global::model.component.guild.GuildComponent);
				System.Type componentType = ((System.Type) (c) );
				// The component comes from the guild's type map when it is present there,
				// otherwise from getComponent_.
				gc = ( (( ((guild.m_componentTypeMap.exists(componentType))) ? (((global::model.component.guild.GuildComponent) (((global::model.component.ModelComponent) (guild.m_componentTypeMap.get(componentType).value) )) )) : (((global::model.component.guild.GuildComponent) (guild.getComponent_<global::System.Object>(c)) )) )) );
				// Comparators that capture nothing are cached in their class's static __hx_current
				// and reused across calls. byTitle is built on every call because it holds gc.
				Function byXP = ((Function) (GuildMemberSort_sort_48__Fun.__hx_current = ((global::ngui.guild.GuildMemberSort_sort_48__Fun) (GuildMemberSort_sort_48__Fun.__hx_current ?? (new global::ngui.guild.GuildMemberSort_sort_48__Fun())) )) );
				Function byTitle = new GuildMemberSort_sort_52__Fun(gc);
				Function byStatus = ((Function) (GuildMemberSort_sort_58__Fun.__hx_current = ((global::ngui.guild.GuildMemberSort_sort_58__Fun) (GuildMemberSort_sort_58__Fun.__hx_current ?? (new global::ngui.guild.GuildMemberSort_sort_58__Fun())) )) );
				Function byName = ((Function) (GuildMemberSort_sort_62__Fun.__hx_current = ((global::ngui.guild.GuildMemberSort_sort_62__Fun) (GuildMemberSort_sort_62__Fun.__hx_current ?? (new global::ngui.guild.GuildMemberSort_sort_62__Fun())) )) );
				Function byLevel = ((Function) (GuildMemberSort_sort_66__Fun.__hx_current = ((global::ngui.guild.GuildMemberSort_sort_66__Fun) (GuildMemberSort_sort_66__Fun.__hx_current ?? (new global::ngui.guild.GuildMemberSort_sort_66__Fun())) )) );
				Function byPvP = ((Function) (GuildMemberSort_sort_70__Fun.__hx_current = ((global::ngui.guild.GuildMemberSort_sort_70__Fun) (GuildMemberSort_sort_70__Fun.__hx_current ?? (new global::ngui.guild.GuildMemberSort_sort_70__Fun())) )) );
				Function byReceiving = ((Function) (GuildMemberSort_sort_74__Fun.__hx_current = ((global::ngui.guild.GuildMemberSort_sort_74__Fun) (GuildMemberSort_sort_74__Fun.__hx_current ?? (new global::ngui.guild.GuildMemberSort_sort_74__Fun())) )) );
				// s_comparators is static and shared by every call, so each call overwrites the
				// order the previous call wrote.
				if (( global::ngui.guild.GuildMemberSort.s_comparators == null )) {
					global::ngui.guild.GuildMemberSort.s_comparators = new global::haxe.lang.Function[6];
				}
				
				// A null type sorts as Default.
				if (( type == null )) {
					type = global::ngui.guild.MemberSortType.Default;
				}
				
				if (( type != null )) {
					switch (type.index){
						// Default and GuildXP share one order: XP, title, level, name, status,
						// PvP. The other cases put their own comparator in slot 0. Example: Name
						// (index 3) gives name, XP, title, level, status, PvP.
						case 0:
						case 1:
						{
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (0) )] = byXP;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (1) )] = byTitle;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (2) )] = byLevel;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (3) )] = byName;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (4) )] = byStatus;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (5) )] = byPvP;
							break;
						}
						
						
						case 2:
						{
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (0) )] = byTitle;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (1) )] = byXP;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (2) )] = byLevel;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (3) )] = byName;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (4) )] = byStatus;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (5) )] = byPvP;
							break;
						}
						
						
						case 4:
						{
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (0) )] = byLevel;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (1) )] = byXP;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (2) )] = byTitle;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (3) )] = byName;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (4) )] = byStatus;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (5) )] = byPvP;
							break;
						}
						
						
						case 3:
						{
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (0) )] = byName;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (1) )] = byXP;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (2) )] = byTitle;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (3) )] = byLevel;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (4) )] = byStatus;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (5) )] = byPvP;
							break;
						}
						
						
						case 5:
						{
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (0) )] = byStatus;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (1) )] = byXP;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (2) )] = byTitle;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (3) )] = byLevel;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (4) )] = byName;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (5) )] = byPvP;
							break;
						}
						
						
						// PvP ranks status second, ahead of XP, and name last.
						case 6:
						{
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (0) )] = byPvP;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (1) )] = byStatus;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (2) )] = byXP;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (3) )] = byTitle;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (4) )] = byLevel;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (5) )] = byName;
							break;
						}
						
						
						// Quest writes the same order as Status.
						case 7:
						{
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (0) )] = byStatus;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (1) )] = byXP;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (2) )] = byTitle;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (3) )] = byLevel;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (4) )] = byName;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (5) )] = byPvP;
							break;
						}
						
						
						// Receiving puts byReceiving first; the GiftState held in the type's
						// params is not read here.
						case 8:
						{
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (0) )] = byReceiving;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (1) )] = byXP;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (2) )] = byTitle;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (3) )] = byLevel;
							global::ngui.guild.GuildMemberSort.s_comparators[((int) (4) )] = byName;
							break;
						}
						
						
						// Any index not listed leaves s_comparators as the previous call left it.
						default:
						{
							break;
						}
						
					}
					
				}
				
				// dir is +1 for the normal order and -1 when reversed, and only this value is
				// handed to the sort closure.
				int dir = default(int);
				if (_reverse) {
					dir = -1;
				}
				else {
					dir = 1;
				}
				
				// Sorting mutates players, so every holder of this array sees the new order.
				players.sort(new GuildMemberSort_sort_142__Fun(dir));
				return players;
			}
		}

		
		static GuildMemberSort() {
			unchecked {
				// The array stays null until the first sort call allocates it.
				global::ngui.guild.GuildMemberSort.s_comparators = null;
			}
		}

		
		/// <summary>
		/// Builds an instance without running the constructor body that the parameterless
		/// constructor calls.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				return new global::ngui.guild.GuildMemberSort(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}

		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::ngui.guild.GuildMemberSort();
			}
		}


		/// <summary>
		/// Six comparator slots, filled by sort in priority order, with slot 0 as the primary key.
		/// </summary>
		public static Function[] s_comparators;
	}
}
