namespace model.component.ui
{
	/// <summary>
	/// How a tip spotlight starts: index 0 covering the whole screen and closing in on its
	/// target, index 1 moving on from where the previous spotlight ended.
	/// </summary>
	public class TipSpotlightAnimStartType : global::haxe.lang.Enum
	{
		public TipSpotlightAnimStartType(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"FullScreen", "FromLast"};
		
		public static readonly global::model.component.ui.TipSpotlightAnimStartType FullScreen = new global::model.component.ui.TipSpotlightAnimStartType(0);
		
		public static readonly global::model.component.ui.TipSpotlightAnimStartType FromLast = new global::model.component.ui.TipSpotlightAnimStartType(1);
		
		public override string getTag()
		{
			return global::model.component.ui.TipSpotlightAnimStartType.__hx_constructs[this.index];
		}
		
	}
}
