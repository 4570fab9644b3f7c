/*
 * Two-value enum for UpgradeEvolveEntry: index 0 Single gives one slot, and index 1 Double gives
 * two.
 */
using haxe.lang;
using System;
using UnityEngine;

namespace ngui.upgrade {
	public class UpgradeEvolveEntryType : haxe.lang.Enum {
		
		public UpgradeEvolveEntryType( int index ) : base( index ){}
		
		public static readonly string[] __hx_constructs = new string[] { "Single", "Double" };
		
		
		public static readonly UpgradeEvolveEntryType Single = new UpgradeEvolveEntryType( 0 );
		
		public static readonly UpgradeEvolveEntryType Double = new UpgradeEvolveEntryType( 1 );
		
		
		/// <summary>
		/// The tag is the name at this index in __hx_constructs.
		/// </summary>
		public override string getTag(){
			return __hx_constructs[ this.index ];
		}
		
	}

}
