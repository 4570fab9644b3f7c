/*
 * Defines four alert priorities as shared singleton instances, each holding an index from 0
 * (Highest) to 3 (Low), which getTag maps back to the case name.
 */
using System;
using haxe.root;

namespace model.activity
{
	public class AlertPriority : global::haxe.lang.Enum
	{
		public AlertPriority(int index) : 
				base(index)
		{
		}
		
		public static readonly string[] __hx_constructs = new string[]{"Highest", "High", "Normal", "Low"};
		
		public static readonly AlertPriority Highest = new AlertPriority(0);
		
		public static readonly AlertPriority High = new AlertPriority(1);
		
		public static readonly AlertPriority Normal = new AlertPriority(2);
		
		public static readonly AlertPriority Low = new AlertPriority(3);
		
		public override string getTag()
		{
			// The array order must match the indices given below, so Normal (index 2) yields
			// "Normal".
			return global::model.activity.AlertPriority.__hx_constructs[this.index];
		}
		
	}
}
