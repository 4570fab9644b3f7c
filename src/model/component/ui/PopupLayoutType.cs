namespace model.component.ui
{
	/// <summary>
	/// Which popup prefab a PopupComponent uses: index 0 the normal layout, index 1 the large one.
	/// </summary>
	public class PopupLayoutType : global::haxe.lang.Enum
	{
		public PopupLayoutType(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Normal", "Large"};
		
		public static readonly global::model.component.ui.PopupLayoutType Normal = new global::model.component.ui.PopupLayoutType(0);
		
		public static readonly global::model.component.ui.PopupLayoutType Large = new global::model.component.ui.PopupLayoutType(1);
		
		public override string getTag()
		{
			return global::model.component.ui.PopupLayoutType.__hx_constructs[this.index];
		}
		
	}
}
