#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui
{
	/// <summary>
	/// What a metagame tab opens on: the upgrade tab on a slot with a unit (index 0: slot index,
	/// unit id), the store in a store mode (index 1), the team tab with a teammate selected
	/// (index 2: instance id). The constructor index selects the tag from __hx_constructs.
	/// </summary>
	public class MetaTabData : global::haxe.lang.ParamEnum
	{
		public MetaTabData(int index, object[] p) : base(index, p)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"UpgradeSlot", "Store", "TeamSelect"};
		
		public static global::ngui.MetaTabData UpgradeSlot(int slotIndex, string uniqueID)
		{
			return new global::ngui.MetaTabData(0, new object[]{slotIndex, uniqueID});
		}
		
		
		public static global::ngui.MetaTabData Store(global::ngui.store.StoreMode mode)
		{
			return new global::ngui.MetaTabData(1, new object[]{mode});
		}
		
		
		public static global::ngui.MetaTabData TeamSelect(string instanceID)
		{
			return new global::ngui.MetaTabData(2, new object[]{instanceID});
		}
		
		
		public override string getTag()
		{
			return global::ngui.MetaTabData.__hx_constructs[this.index];
		}
		
	}
}
