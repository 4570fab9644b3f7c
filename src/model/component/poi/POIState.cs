namespace model.component.poi
{
	/// <summary>
	/// Life of a point of interest: not yet open, open, closed (done; index 2 is what counts as
	/// completed), or held back for the advisor (no timer).
	/// </summary>
	public class POIState : global::haxe.lang.Enum
	{
		public POIState(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"NotYetOpen", "Open", "Closed", "POIRestrictedToAdvisor"};
		
		public static readonly global::model.component.poi.POIState NotYetOpen = new global::model.component.poi.POIState(0);
		
		public static readonly global::model.component.poi.POIState Open = new global::model.component.poi.POIState(1);
		
		public static readonly global::model.component.poi.POIState Closed = new global::model.component.poi.POIState(2);
		
		public static readonly global::model.component.poi.POIState POIRestrictedToAdvisor = new global::model.component.poi.POIState(3);
		
		public override string getTag()
		{
			return global::model.component.poi.POIState.__hx_constructs[this.index];
		}
		
	}
}
