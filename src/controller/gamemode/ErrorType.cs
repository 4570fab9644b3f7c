/*
 * Defines nine kinds of error as enum cases of one class. Each case is known by its index, and
 * getTag turns that index back into the case's name.
 */
using haxe.lang;

namespace controller.gamemode {
	public class ErrorType : ParamEnum {
		public    ErrorType(int index, object[] @params) : base(index, @params){
		}
		
		/// <summary>
		/// Names in index order. getTag depends on each case's index matching its position here;
		/// for example, index 2 gives MaintenanceError.
		/// </summary>
		public readonly static string[] __hx_constructs = new string[]{"UnknownError", "UpdateError", "MaintenanceError", "ServerError", "NetworkRequiredError", "NetworkLostError", "SessionMismatchError", "LogoutError", "IdleError"};
		
		public readonly static ErrorType UnknownError = new ErrorType(0, ((object[]) (null) ));
		
		public readonly static ErrorType UpdateError = new ErrorType(1, ((object[]) (null) ));
		
		public readonly static ErrorType ServerError = new ErrorType(3, ((object[]) (null) ));
		
		public readonly static ErrorType NetworkRequiredError = new ErrorType(4, ((object[]) (null) ));
		
		public readonly static ErrorType NetworkLostError = new ErrorType(5, ((object[]) (null) ));
		
		public readonly static ErrorType SessionMismatchError = new ErrorType(6, ((object[]) (null) ));
		
		public readonly static ErrorType LogoutError = new ErrorType(7, ((object[]) (null) ));
		
		public readonly static ErrorType IdleError = new ErrorType(8, ((object[]) (null) ));
		
		/// <summary>
		/// The only case that takes a parameter, so each call builds a new instance instead of
		/// reusing a shared one.
		/// </summary>
		public static ErrorType MaintenanceError(bool show_twitch){
			return new ErrorType(2, new object[]{show_twitch});
		}
		
		
		public override string getTag(){
			return __hx_constructs[index];
		}
	}
}
