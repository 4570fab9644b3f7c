/*
 * Outcome of starting a raid, as a parameterless enum with four shared cases at indexes 0 to 3.
 * getTag reads the name from __hx_constructs by index.
 */
using haxe.lang;
namespace model.system
{
	public class RaidStartReturn : global::haxe.lang.Enum
	{
		public RaidStartReturn(int index) : base(index)
		{
			unchecked
			{
			}
		}
		/// <summary>
		/// Reordering this array changes every tag, because getTag indexes it directly with the
		/// case index.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"RaidStarted", "NotAnOfficer", "AlreadyRaiding", "InventoryFull"};
		
		
		#pragma warning restore 109, 1591
		#pragma warning disable 109, 1591
		public static readonly global::model.system.RaidStartReturn RaidStarted = new global::model.system.RaidStartReturn(0);
		
		public static readonly global::model.system.RaidStartReturn NotAnOfficer = new global::model.system.RaidStartReturn(1);
		
		public static readonly global::model.system.RaidStartReturn AlreadyRaiding = new global::model.system.RaidStartReturn(2);
		
		public static readonly global::model.system.RaidStartReturn InventoryFull = new global::model.system.RaidStartReturn(3);
		
		public override   string getTag()
		{
			unchecked
			{
				return ((string) (global::model.system.RaidStartReturn.__hx_constructs[this.index]) );
			}
		}
		
		
	}
}
