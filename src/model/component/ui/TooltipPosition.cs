namespace model.component.ui
{
	/// <summary>
	/// Where a spotlight's tooltip sits around its target: 0 to 2 on the left side (top, middle,
	/// bottom), 3 on the centre, 4 to 6 on the right side (top, middle, bottom).
	/// </summary>
	public class TooltipPosition : global::haxe.lang.Enum
	{
		public TooltipPosition(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"TopLeft", "Left", "BottomLeft", "Center", "TopRight", "Right", "BottomRight"};
		
		public static readonly global::model.component.ui.TooltipPosition TopLeft = new global::model.component.ui.TooltipPosition(0);
		
		public static readonly global::model.component.ui.TooltipPosition Left = new global::model.component.ui.TooltipPosition(1);
		
		public static readonly global::model.component.ui.TooltipPosition BottomLeft = new global::model.component.ui.TooltipPosition(2);
		
		public static readonly global::model.component.ui.TooltipPosition Center = new global::model.component.ui.TooltipPosition(3);
		
		public static readonly global::model.component.ui.TooltipPosition TopRight = new global::model.component.ui.TooltipPosition(4);
		
		public static readonly global::model.component.ui.TooltipPosition Right = new global::model.component.ui.TooltipPosition(5);
		
		public static readonly global::model.component.ui.TooltipPosition BottomRight = new global::model.component.ui.TooltipPosition(6);
		
		public override string getTag()
		{
			return global::model.component.ui.TooltipPosition.__hx_constructs[this.index];
		}
		
	}
}
