/*
 * Defines nine postcard states as a parameterised enum. Only Postcard carries data, an image
 * string. The other eight are shared static instances with null parameters, created once, while
 * each call to Postcard builds a new instance. getTag maps each index to its entry in
 * __hx_constructs.
 */
namespace model.component.ui {
	public class PostcardState : haxe.lang.ParamEnum {
		
		public PostcardState(int index, object[] @params) : base(index, @params) {
		}
		
		
		new public static readonly string[] __hx_constructs = new string[]{"None", "Postcard", "Human1", "Human2", "Human3", "Zombie1", "Zombie2", "Zombie3", "Deliveryman"};
		
		/// <summary>
		/// Index 0 with no parameters, shared by every user of None.
		/// </summary>
		public static readonly model.component.ui.PostcardState None = new model.component.ui.PostcardState(0, null);
		
		/// <summary>
		/// Index 1; each call yields a separate instance holding the given image string as its only
		/// parameter.
		/// </summary>
		public static model.component.ui.PostcardState Postcard(string postcardImg) {
			unchecked {
				unsafe {
					return new model.component.ui.PostcardState(1, new object[]{postcardImg});
				}
			}
		}
		
		
		public static readonly model.component.ui.PostcardState Human1 = new model.component.ui.PostcardState(2, null);
		
		public static readonly model.component.ui.PostcardState Human2 = new model.component.ui.PostcardState(3, null);
		
		public static readonly model.component.ui.PostcardState Human3 = new model.component.ui.PostcardState(4, null);
		
		public static readonly model.component.ui.PostcardState Zombie1 = new model.component.ui.PostcardState(5, null);
		
		public static readonly model.component.ui.PostcardState Zombie2 = new model.component.ui.PostcardState(6, null);
		
		public static readonly model.component.ui.PostcardState Zombie3 = new model.component.ui.PostcardState(7, null);
		
		public static readonly model.component.ui.PostcardState Deliveryman = new model.component.ui.PostcardState(8, null);
		
		/// <summary>
		/// Looks up the case name by index; entries 0 to 8 line up with the indices given to the
		/// cases above.
		/// </summary>
		public override string getTag() {
			unchecked {
				unsafe {
					return global::model.component.ui.PostcardState.__hx_constructs[this.index];
				}
			}
		}
		
		
	}
}
