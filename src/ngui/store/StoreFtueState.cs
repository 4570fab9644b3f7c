/*
 * Closed set of two StoreFtueState values, each a singleton holding an index. getTag returns the
 * name at that index in __hx_constructs.
 */
using System;
using haxe.lang;
using Enum = haxe.lang.Enum;
namespace ngui.store{
	public class StoreFtueState : Enum{
		public    StoreFtueState(int index):base(index){
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Default", "ForceRecruit"};
		
		/// <summary>
		/// Indexes must match positions in __hx_constructs.
		/// </summary>
		public static readonly StoreFtueState Default = new StoreFtueState(0);
		
		public static readonly StoreFtueState ForceRecruit = new StoreFtueState(1);
		
		public override   string getTag(){
			#line 858 "Store.hx"
			return StoreFtueState.__hx_constructs[this.index];
		}
		
	}
}


#line default
