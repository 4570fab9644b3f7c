/*
 * Lists three sound loop modes as a parameterized enum: NoLoop and RefCountLoop are shared
 * instances, while TimedLoop builds a new value carrying an expiration time.
 */
namespace sound {
	public class LoopType : global::haxe.lang.ParamEnum {
		
		public LoopType(int index, object[] @params) : base(index, @params) {
		}
		
		public static readonly   new string[] __hx_constructs = new string[]{"NoLoop", "TimedLoop", "RefCountLoop"};
		
		public static readonly   global::sound.LoopType NoLoop = new global::sound.LoopType(0, null);
		
		public static readonly   global::sound.LoopType RefCountLoop = new global::sound.LoopType(2, null);
		
		public static   global::sound.LoopType TimedLoop(double expirationTime) {
			return new global::sound.LoopType(1, new object[]{expirationTime});
		}
		
		
		public override  string getTag() {
			// Index 0, 1 or 2 must match the order of __hx_constructs.
			return global::sound.LoopType.__hx_constructs[this.index];
		}
		
		
	}
}
