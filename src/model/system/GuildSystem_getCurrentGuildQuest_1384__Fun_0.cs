namespace model.system {
	/// <summary>
	/// Write-back callback of the locked quest step: the same as
	/// GuildSystem_getCurrentGuildQuest_1384__Fun, it reports the stored quest once the guild is
	/// written.
	/// </summary>
	public class GuildSystem_getCurrentGuildQuest_1384__Fun_0 : global::model.system.GuildSystem_getCurrentGuildQuest_1384__Fun {
		
		public GuildSystem_getCurrentGuildQuest_1384__Fun_0(model.component.guild.GuildDailyQuestComponent[] gdqCom, haxe.lang.Function __return) : base(gdqCom, __return) {
		}
		
		
	}
}
