/*
 * Parameterised enum naming what a loading screen is about: Promotion carries a PromotionType at
 * index 0, and Unit carries a template ID string at index 1. getTag reads __hx_constructs at the
 * instance's index, so the names array must keep the same order as the indices the two factory
 * methods pass.
 */
namespace model.component.player
{
	public class MissionLoadingType : global::haxe.lang.ParamEnum
	{
		static MissionLoadingType()
		{
			global::model.component.player.MissionLoadingType.__hx_constructs = new string[]{"Promotion", "Unit"};
		}
		
		
		public MissionLoadingType(int index, object[] @params) : base(((int) (index) ), @params)
		{
			unchecked
			{
			}
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static   global::model.component.player.MissionLoadingType Promotion(global::model.component.player.PromotionType promoType)
		{
			unchecked
			{
				return new global::model.component.player.MissionLoadingType(0, new object[]{promoType});
			}
		}
		
		
		public static   global::model.component.player.MissionLoadingType Unit(string templateID)
		{
			unchecked
			{
				return new global::model.component.player.MissionLoadingType(1, new object[]{templateID});
			}
		}
		
		
		public override string getTag()
		{
			unchecked
			{
				return global::model.component.player.MissionLoadingType.__hx_constructs[this.index];
			}
		}
		
		
	}
}
