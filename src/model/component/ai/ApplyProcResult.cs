/*
 * Implements a three-case result on haxe.lang.ParamEnum. NotApplied is one shared instance with no
 * parameters. NewlyApplied and AlreadyApplied each build a new instance carrying a duration.
 * getTag turns the case index back into its name through __hx_constructs.
 */
#pragma warning disable 109

namespace model.component.ai {
	public class ApplyProcResult : haxe.lang.ParamEnum {
		
		public ApplyProcResult(int index, object[] @params) : base(index, @params) {
		}
		
		public static readonly string[] __hx_constructs = new string[]{"NotApplied", "NewlyApplied", "AlreadyApplied"};
		
		public static readonly ApplyProcResult NotApplied = new ApplyProcResult(0, null);
		
		public static ApplyProcResult NewlyApplied(double duration) {
			return new ApplyProcResult(1, new object[]{duration});
		}
		
		
		public static ApplyProcResult AlreadyApplied(double duration) {
			return new ApplyProcResult(2, new object[]{duration});
		}
		
		
		public override string getTag() {
			return global::model.component.ai.ApplyProcResult.__hx_constructs[this.index];
		}
		
		
	}
}
