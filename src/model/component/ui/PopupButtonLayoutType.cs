namespace model.component.ui
{
	/// <summary>
	/// The buttons of a popup: index 0 a single OK button, index 1 the two buttons (rate us and
	/// send feedback).
	/// </summary>
	public class PopupButtonLayoutType : global::haxe.lang.Enum
	{
		public PopupButtonLayoutType(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Single", "RateFeedback"};
		
		public static readonly global::model.component.ui.PopupButtonLayoutType Single = new global::model.component.ui.PopupButtonLayoutType(0);
		
		public static readonly global::model.component.ui.PopupButtonLayoutType RateFeedback = new global::model.component.ui.PopupButtonLayoutType(1);
		
		public override string getTag()
		{
			return global::model.component.ui.PopupButtonLayoutType.__hx_constructs[this.index];
		}
		
	}
}
