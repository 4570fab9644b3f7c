/*
 * Three-case enumeration, Three, Two and OneOrTwo, built once in the static constructor with
 * indexes 0 to 2. getTag maps an index back to its name through __hx_constructs, so adding a case
 * means keeping the names array and the indexes in the same order.
 */
using System;


using haxe.lang;
namespace utils{
	public class FormatTimeSigFigsType : haxe.lang.Enum
	{
		static FormatTimeSigFigsType()
		{
			unchecked
			{
				global::utils.FormatTimeSigFigsType.__hx_constructs = new string[]{"Three", "Two", "OneOrTwo"};
				global::utils.FormatTimeSigFigsType.Three = new global::utils.FormatTimeSigFigsType(0);
				global::utils.FormatTimeSigFigsType.Two = new global::utils.FormatTimeSigFigsType(1);
				global::utils.FormatTimeSigFigsType.OneOrTwo =  (new global::utils.FormatTimeSigFigsType(2)) ;
			}
		}
		
		
		public FormatTimeSigFigsType(int index) : base(index)
		{
			unchecked
			{
			}
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::utils.FormatTimeSigFigsType Three;
		
		public static readonly global::utils.FormatTimeSigFigsType Two;
		
		public static readonly global::utils.FormatTimeSigFigsType OneOrTwo;
		
		public override   string getTag()
		{
			unchecked
			{
				return global::utils.FormatTimeSigFigsType.__hx_constructs[this.index];
			}
		}
	}
}
