namespace model.component.ui
{
	/// <summary>
	/// The tooltip a tip spotlight shows: index 0 a plain system tooltip, index 1 a talking head.
	/// </summary>
	public class TipSpotlightDisplayType : global::haxe.lang.Enum
	{
		public TipSpotlightDisplayType(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"System", "TalkingHead"};
		
		public static readonly global::model.component.ui.TipSpotlightDisplayType System = new global::model.component.ui.TipSpotlightDisplayType(0);
		
		public static readonly global::model.component.ui.TipSpotlightDisplayType TalkingHead = new global::model.component.ui.TipSpotlightDisplayType(1);
		
		public override string getTag()
		{
			return global::model.component.ui.TipSpotlightDisplayType.__hx_constructs[this.index];
		}
		
	}
}
