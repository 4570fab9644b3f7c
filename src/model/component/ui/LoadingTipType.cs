using haxe.lang;

namespace model.component.ui
{
	/// <summary>
	/// Represents what kind of tips will be shown during the load screen for loading the configs.
	/// </summary>
	public class LoadingTipType : global::haxe.lang.Enum
	{
		/// <summary>
		/// Index 0 to 2 selects the case. getTag reads __hx_constructs by this index, so the order
		/// of that array must match the static instances.
		/// </summary>
		public LoadingTipType(int index) : base(index)
		{
		}
		
		
		/// <summary>
		/// The order must match the indexes below: NoTips 0, NoFactionTips 1, AllTips 2.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"NoTips", "NoFactionTips", "AllTips"};
		public static readonly global::model.component.ui.LoadingTipType NoTips = new global::model.component.ui.LoadingTipType(0);
		
		
		public static readonly global::model.component.ui.LoadingTipType NoFactionTips = new global::model.component.ui.LoadingTipType(1);
		
		
		public static readonly global::model.component.ui.LoadingTipType AllTips = new global::model.component.ui.LoadingTipType(2);
		
		public override string getTag()
		{
			return global::model.component.ui.LoadingTipType.__hx_constructs[this.index];
		}
		
	}
}
