/*
 * Turns the outcome of an HTTP request into an AuthResult and passes it to the captured __return
 * callback. Transport failures, unparsable bodies and non-200 replies become errors. Only a 200
 * reply with a JSON body becomes a success carrying the parsed value.
 */
using account;
using model;
using utils;
using haxe.lang;
namespace account{
public class QuavavelAccountService_handleRequest_48__Fun : Function {
	public Function __return;
	public QuavavelAccountService_handleRequest_48__Fun(Function __return) : base(1, 0){
		this.__return = __return;
	}
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
		Result o = __fn_dyn1 == Runtime.undefined?((Result) (object) __fn_float1):((Result) (__fn_dyn1));
		Result o1 = o;
		HTTP.Response response = default(HTTP.Response);
		// Result case 0 is a failure that carries a message, which is forwarded with code -1. Case
		// 1 carries the HTTP.Response.
		switch (((int) (o1.index) )) {
		case 0:
			{
				string message = Runtime.toString(o1.@params[0]);
				__return.__hx_invoke1_o(((double) (0) ), AuthResult.Error(message, -1));
			}break;
		
		case 1:
			{
				HTTP.Response response1 = (HTTP.Response) o1.@params[0];
				response = response1;
				// The body is parsed before the status is checked, so a 200 reply whose text is
				// not JSON still ends as an error with code -1.
				Result parsed = StringUtils.parseJson(response.Text);
				switch (((int) (parsed.index) )) {
				case 0:
					{
						string message1 = Runtime.toString(parsed.@params[0]);
						__return.__hx_invoke1_o(((double) (0) ), AuthResult.Error(message1, -1));
					}break;
				
				case 1:
					{
						object value = parsed.@params[0];
						if (response.status == 200) {
							__return.__hx_invoke1_o(((double) (0) ), AuthResult.Success(value));
						}
						else if (global::haxe.root.Reflect.hasField(value, "error")) {
							object error = Runtime.getField(value, "error", 1932118984, true);
							__return.__hx_invoke1_o(((double) (0) ), AuthResult.Error(Runtime.toString(Runtime.getField(error, "message", 437335495, true)), global::haxe.root.Std.parseInt(Runtime.toString(Runtime.getField(error, "code", 1103409453, true))).value));
						}
						else {
							// The fallback joins status and reason, for example status 404 with
							// message "Not Found" gives "404 Not Found", with code -1.
							__return.__hx_invoke1_o(((double) (0) ), AuthResult.Error(Runtime.concat(Runtime.concat(Runtime.concat(((string) (string.Empty) ), Runtime.toString(((object) (response.status) ))), " "), response.message), -1));
						}
					}break;
				
				}
			}break;
		
		}
		return default(object);
	}
	
}
}
