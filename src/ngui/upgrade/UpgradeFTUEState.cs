/*
 * Two-value enum for upgrade FTUE state: Default at index 0, HighlightPerks at index 1.
 */
using System;
using haxe.lang;

namespace ngui.upgrade
{
	public class UpgradeFTUEState : haxe.lang.Enum
	{
		
		public UpgradeFTUEState(int index) : base(index)
		{
		}
		
		public static readonly string[] __hx_constructs = new string[]{"Default", "HighlightPerks"};
		
		public override string getTag()
		{
			// The tag is the name at the same position.
			return __hx_constructs[this.index];
		}
		
		
		public static readonly UpgradeFTUEState Default = new UpgradeFTUEState(0);
		
		public static readonly UpgradeFTUEState HighlightPerks = new UpgradeFTUEState(1);
		
		
		
		
	}
	
	
}
