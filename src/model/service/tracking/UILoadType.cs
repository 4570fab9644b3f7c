/*
 * Two-case enumeration of UI load kinds, with SessionLoad at index 0 and ReturnToWorldMapLoad at
 * index 1. UILoadTracker switches on these indices.
 */
using haxe.lang;
using haxe.root;
using model.service.tracking;

namespace model.service.tracking{
	public class UILoadType : Enum{
		public UILoadType( int index ) : base(index){}
		

		
		public static readonly string[] __hx_constructs = new string[]{"SessionLoad", "ReturnToWorldMapLoad"};
		
		public static readonly UILoadType SessionLoad = new UILoadType(0);
		
		public static readonly UILoadType ReturnToWorldMapLoad = new UILoadType(1);
		
		public override   string getTag(){
			unchecked {
				// The name is looked up by index, so __hx_constructs must stay in the same order
				// as the index values.
				return __hx_constructs[index];
			}

		}

		
	}
}
