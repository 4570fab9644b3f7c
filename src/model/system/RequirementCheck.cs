/*
 * Describes the outcome of a requirement check as a tagged value: an index that names the case,
 * plus an object array holding that case's data. Index 0 (Pass) means the requirement is met, and
 * every other case describes why it is not. Factory methods build a new instance with its
 * parameters on each call. The three cases without data (Pass, NeedGuild, HasPlayedBothSides) are
 * shared static instances whose params are null.
 */
using haxe.lang;

namespace model.system {
	public class RequirementCheck : ParamEnum {
		/// <summary>
		/// The position of each name must equal the index its factory passes, because getTag reads
		/// this array by index.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{ "Pass", "MoreItems", "Level", "TeamPower", "Faction", "POIHidden", "POIRewards", "POIProgress", "PlayerFlag", "PlayerPerk", "League", "NeedGuild", "GuildSize", "GuildRaidUnlocked", "GuildLevel", "FailureText", "CurrentPOI", "HasPlayedBothSides" };

		public RequirementCheck(int index, object[ ] @params) : 
				base(index, @params) {
		}
		
		/// <summary>
		/// RequirementSystem counts a check as passed only when its index is 0, so this case must
		/// keep index 0.
		/// </summary>
		public static readonly RequirementCheck Pass = new RequirementCheck(0, null);
		
		
		/// <summary>
		/// The params are stored in the order item, have, need, so MoreItems("ore", 3, 5) holds
		/// {"ore", 3, 5}.
		/// </summary>
		public static RequirementCheck MoreItems(string item, int have, int need) {
			return new RequirementCheck(1, new object[]{item, have, need});
		}
		
		
		public static RequirementCheck Level(int have, int need) {
			return new RequirementCheck(2, new object[]{have, need});
		}
		
		
		public static RequirementCheck TeamPower(int have, int need) {
			return new RequirementCheck(3, new object[]{have, need});
		}
		
		
		public static RequirementCheck Faction(Faction have, Faction need) {
			return new RequirementCheck(4, new object[]{have, need});
		}
		
		
		public static RequirementCheck POIHidden(string poi) {
			return new RequirementCheck(5, new object[]{poi});
		}
		
		
		public static RequirementCheck POIRewards(string poi) {
			return new RequirementCheck(6, new object[]{poi});
		}
		
		
		public static RequirementCheck POIProgress(string poi, int have, int need) {
			return new RequirementCheck(7, new object[]{poi, have, need});
		}
		
		
		public static RequirementCheck PlayerFlag(string flag) {
			return new RequirementCheck(8, new object[]{flag});
		}
		
		
		public static RequirementCheck PlayerPerk(string perk) {
			return new RequirementCheck(9, new object[]{perk});
		}
		
		
		public static RequirementCheck League(string have, string need) {
			return new RequirementCheck(10, new object[]{have, need});
		}
		
		
		public static readonly RequirementCheck NeedGuild = new RequirementCheck(11, null);
		
		
		public static RequirementCheck GuildSize(int size) {
			return new RequirementCheck(12, new object[]{size});
		}
		
		
		public static RequirementCheck GuildRaidUnlocked(string raid) {
			return new RequirementCheck(13, new object[]{raid});
		}
		
		
		public static RequirementCheck GuildLevel(int level) {
			return new RequirementCheck(14, new object[]{level});
		}
		
		
		/// <summary>
		/// The only data is an int, kept as given.
		/// </summary>
		public static RequirementCheck FailureText(int display) {
			return new RequirementCheck(15, new object[]{display});
		}
		
		
		public static RequirementCheck CurrentPOI(string poi) {
			return new RequirementCheck(16, new object[]{poi});
		}
		
		
		public static readonly RequirementCheck HasPlayedBothSides = new RequirementCheck(17, null);

		/// <summary>
		/// Returns the case name for this index, so a value from Faction(a, b) has index 4 and
		/// gives "Faction".
		/// </summary>
		public override string getTag() { return __hx_constructs[index]; }
	}
}
