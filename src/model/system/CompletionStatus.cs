/*
 * Outcome of a combat. Only Won is built per call, carrying a CombatEndReason, while Incomplete,
 * Lost and Quit are shared instances without parameters. Each index matches its position in
 * __hx_constructs, so getTag returns the case name.
 */
namespace model.system
{
	public class CompletionStatus : haxe.lang.ParamEnum
	{
		public CompletionStatus(int index, object[] @params) : base(index, @params) {
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Incomplete", "Won", "Lost", "Quit"};
		
		public static model.system.CompletionStatus Won(model.system.CombatEndReason reason) {
			return new model.system.CompletionStatus(1, new object[]{reason});
		}
		
		
		public static readonly model.system.CompletionStatus Incomplete = new model.system.CompletionStatus(0, null);
		
		public static readonly model.system.CompletionStatus Lost = new model.system.CompletionStatus(2, null);
		
		public static readonly model.system.CompletionStatus Quit = new model.system.CompletionStatus(3, null);
		
		
		public override string getTag() {
			return __hx_constructs[this.index];
		}
		
		
	}
}
