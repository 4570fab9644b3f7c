/*
 * A two-value enumeration built on the Haxe runtime's Enum base: Normal has index 0 and Insane has
 * index 1. Its tag is looked up by that index in the constructs name array.
 */
using System;
namespace model
{
	public class SoloCampaignType : global::haxe.lang.Enum
	{
		public SoloCampaignType(int index) : base(index)
		{
		}
		
		public static readonly string[] __hx_constructs = new string[]{"Normal", "Insane"};
		
		public static readonly global::model.SoloCampaignType Normal = new global::model.SoloCampaignType(0);
		
		public static readonly global::model.SoloCampaignType Insane = new global::model.SoloCampaignType(1);
		
		public override string getTag()
		{
			return global::model.SoloCampaignType.__hx_constructs[this.index];
		}
		
	}
}
