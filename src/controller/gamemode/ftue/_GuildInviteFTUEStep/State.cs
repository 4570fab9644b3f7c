/*
 * Lists the three states of the guild invite tutorial step as Haxe runtime enum values. Each value
 * holds its index, and getTag returns the name at that index in __hx_constructs.
 */
using System;

namespace controller.gamemode.ftue._GuildInviteFTUEStep
{
	public class State : global::haxe.lang.Enum {
		
		public   State(int index) : base(index) {
		}
		
		
		/// <summary>
		/// The order must match the indices below, because getTag looks up names by index.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"WaitForMode", "RequestGuild", "ShowPopup"};
		
		public static readonly controller.gamemode.ftue._GuildInviteFTUEStep.State WaitForMode = new controller.gamemode.ftue._GuildInviteFTUEStep.State(0);
		
		public static readonly controller.gamemode.ftue._GuildInviteFTUEStep.State RequestGuild = new controller.gamemode.ftue._GuildInviteFTUEStep.State(1);
		
		public static readonly controller.gamemode.ftue._GuildInviteFTUEStep.State ShowPopup = new controller.gamemode.ftue._GuildInviteFTUEStep.State(2);
		
		public override string getTag() {
			return controller.gamemode.ftue._GuildInviteFTUEStep.State.__hx_constructs[this.index];
		}
		
	}
	
}
