/*
 * Two-case enumeration, Default and CountUp, whose static instances carry indexes 0 and 1. getTag
 * returns a case's name by looking its index up in __hx_constructs, so that array's order must
 * match the indexes.
 */
using System;


using haxe.lang;
namespace utils{
	public class FormatTimeMinuteType : haxe.lang.Enum
	{
		static FormatTimeMinuteType()
		{
			unchecked
			{
				global::utils.FormatTimeMinuteType.__hx_constructs = new string[]{"Default", "CountUp"};
				global::utils.FormatTimeMinuteType.Default = new global::utils.FormatTimeMinuteType(0);
				global::utils.FormatTimeMinuteType.CountUp =  (new global::utils.FormatTimeMinuteType(1)) ;
			}
		}
		
		
		public FormatTimeMinuteType(int index) : base(index)
		{
			unchecked
			{
			}
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::utils.FormatTimeMinuteType Default;
		
		public static readonly global::utils.FormatTimeMinuteType CountUp;
		
		public override   string getTag()
		{
			unchecked
			{
				return global::utils.FormatTimeMinuteType.__hx_constructs[this.index];
			}
		}
	}
}
