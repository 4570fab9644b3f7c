/*
 * Plain enum of three promotion kinds, each a shared static instance with a fixed index of 0, 1 or
 * 2. getTag returns the name at that index in __hx_constructs, so the names array and the instance
 * indices must stay in the same order. PlayerMissionLoadingComponent keys its last-seen times by
 * these values.
 */
using System;
namespace model.component.player
{
	public class PromotionType : global::haxe.lang.Enum
	{
		static PromotionType()
		{
			global::model.component.player.PromotionType.__hx_constructs = new string[]{"WZExpertPromo", "ForumsPromo", "PlayBothSidesPromo"};
		}
		
		
		public PromotionType(int index) : base(((int) (index) ))
		{
			unchecked
			{
			}
		}
		
		
		public static readonly global::model.component.player.PromotionType WZExpertPromo = new global::model.component.player.PromotionType(0);
		
		public static readonly global::model.component.player.PromotionType ForumsPromo = new global::model.component.player.PromotionType(1);
		
		public static readonly global::model.component.player.PromotionType PlayBothSidesPromo = new global::model.component.player.PromotionType(2);
		
		public static readonly string[] __hx_constructs;
		
		public override string getTag()
		{
			unchecked
			{
				return global::model.component.player.PromotionType.__hx_constructs[this.index];
			}
		}
		
		
	}
}
