/*
 * Enumerates seven display modes for a point of interest. Six are shared static instances, and
 * GuildRaidActive builds a new instance each call that carries a raid entity. getTag maps an
 * instance's index back to its name.
 */
using haxe.lang;
using utils;
namespace ngui.poi
{
	public class POIDisplayMode : haxe.lang.ParamEnum
	{
		public POIDisplayMode(int index, object[] @params) : base(index, @params)
		{
		}

		/// <summary>
		/// Names are listed in index order 0..6, matching the indices passed to each instance, so
		/// getTag can index this array directly.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"SoloProgression", "SoloPatrol", "SoloProgressionInsane", "WorldEvent", "GuildRaidActive", "GuildRaidInactive", "PVPArena"};

		public static readonly ngui.poi.POIDisplayMode SoloProgression = ((ngui.poi.POIDisplayMode)(new ngui.poi.POIDisplayMode(0, null)));

		public static readonly ngui.poi.POIDisplayMode SoloPatrol = ((ngui.poi.POIDisplayMode)(new ngui.poi.POIDisplayMode(1, null)));

		public static readonly ngui.poi.POIDisplayMode SoloProgressionInsane = ((ngui.poi.POIDisplayMode)(new ngui.poi.POIDisplayMode(2, null)));

		public static readonly ngui.poi.POIDisplayMode WorldEvent = ((ngui.poi.POIDisplayMode)(new ngui.poi.POIDisplayMode(3, null)));

		/// <summary>
		/// Returns a new instance each call; its single parameter is the raid entity.
		/// </summary>
		public static ngui.poi.POIDisplayMode GuildRaidActive(model.entity.ModelEntity raidData)
		{
			return new ngui.poi.POIDisplayMode(4, new object[]{raidData});
		}

		public static readonly ngui.poi.POIDisplayMode GuildRaidInactive = ((ngui.poi.POIDisplayMode)(new ngui.poi.POIDisplayMode(5, null)));

		public static readonly ngui.poi.POIDisplayMode PVPArena = ((ngui.poi.POIDisplayMode)(new ngui.poi.POIDisplayMode(6, null)));

		public override string getTag()
		{
			return ngui.poi.POIDisplayMode.__hx_constructs[this.index];
		}
	}
}
