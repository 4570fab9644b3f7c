/*
 * A haxe.lang.Function subclass built with base arguments 1 and 0, holding a static __hx_current
 * field typed as itself.
 */
namespace ngui{
namespace team{
public class TeamManagement_attemptToAutoFill_593__Fun : haxe.lang.Function {
	
	public static ngui.team.TeamManagement_attemptToAutoFill_593__Fun __hx_current;
	public TeamManagement_attemptToAutoFill_593__Fun() : base(1, 0) {
	}
	
	
}


}
} // end namespace
