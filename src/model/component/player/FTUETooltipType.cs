/*
 * Defines ten one-time tooltip and popup markers as singleton haxe.lang.Enum instances with
 * indices 0 to 9. PlayerFTUEStateComponent turns each marker into its name and uses that name as a
 * key in a string-to-bool map, so these strings become the stored keys.
 */
using System;
using haxe.lang;

namespace model.component.player
{
	
	
	public class FTUETooltipType : haxe.lang.Enum
	{
		public    FTUETooltipType(int index) : base(index)
		{
			unchecked
			{
			}
			
		}
		
		
		/// <summary>
		/// The array order must match the constructor indices, e.g. index 8 yields
		/// "InsaneCampaign_Intro".
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"WorldTab_PrivateSoloEventIntroShown", "WorldTab_PVPIntroShown", "WorldTab_GuildRaidIntroShown", "WorldTab_GuildRaidStartIntroShown", "PlayBothSides_MarketingPopup", "PlayBothSides_LocalNotificationShown", "Evolve_Perks_Viewed", "Evolve_Upgrade_Options_Viewed", "InsaneCampaign_Intro", "Consume_Popup"};
		
		public static readonly FTUETooltipType WorldTab_PrivateSoloEventIntroShown = new FTUETooltipType(0);
		
		public static readonly FTUETooltipType WorldTab_PVPIntroShown = new FTUETooltipType(1);
		
		public static readonly FTUETooltipType WorldTab_GuildRaidIntroShown = new FTUETooltipType(2);
		
		public static readonly FTUETooltipType WorldTab_GuildRaidStartIntroShown = new FTUETooltipType(3);
		
		public static readonly FTUETooltipType PlayBothSides_MarketingPopup = new FTUETooltipType(4);
		
		public static readonly FTUETooltipType PlayBothSides_LocalNotificationShown = new FTUETooltipType(5);
		
		public static readonly FTUETooltipType Evolve_Perks_Viewed = new FTUETooltipType(6);
		
		public static readonly FTUETooltipType Evolve_Upgrade_Options_Viewed = new FTUETooltipType(7);
		
		public static readonly FTUETooltipType InsaneCampaign_Intro = new FTUETooltipType(8);
		
		public static readonly FTUETooltipType Consume_Popup = new FTUETooltipType(9);
		
		public override string getTag()
		{
			unchecked
			{
				// Returns the array entry at this.index, e.g. "Consume_Popup" for index 9.
				return model.component.player.FTUETooltipType.__hx_constructs[this.index];
			}
		}
	}
}
