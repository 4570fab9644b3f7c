/*
 * Handles the outcome of an HTTP request whose JSON reply carries a SequenceNumber or an error
 * "__type". A failed request, or a body that is not valid JSON, is passed to __return as an Error.
 * A parsed reply updates the client's last sequence number on status 200. On other statuses, if
 * the body has "__type", that type and its message are appended to the response's message. Every
 * parsed reply is then returned as Success, so callers must still check the status.
 */
namespace aws {
    using haxe.lang;
    using model;
    public class KinesisClient_PutRecord_33__Fun : Function {
        /// <summary>
        /// A one-element box shared with the code that built this callback, so the response stored
        /// here is visible there as well.
        /// </summary>
        public global::HTTP.Response[] response;
        public KinesisClient _g1;
        public Function __return;
        public KinesisClient_PutRecord_33__Fun(global::HTTP.Response[] response, KinesisClient _g1, Function __return) : base(1, 0){
            this.response = response;
            this._g1 = _g1;
            this.__return = __return;
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The argument arrives in the dynamic slot or, when that is undefined, boxed from the
            // float slot; either way it is cast to Result.
            Result a = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
            switch ((a).index) {
                // Case 0 carries a message: the request itself failed, and the message is
                // forwarded unchanged as an Error.
                case 0:
                {
                    string message = global::haxe.lang.Runtime.toString(a.@params[0]);
                    __return.__hx_invoke1_o(0, global::model.Result.Error(message));
                    break;
                }
                
                case 1:
                {
                    global::HTTP.Response r1 = ( (global::HTTP.Response)(a.@params[0]) );
                    response[0] = r1;
                    string text = response[0].Text;
                    // A body that fails to parse ends the call with the parser's message as an
                    // Error, even when the HTTP status was 200.
                    Result result = global::utils.StringUtils.parseJson(text);
                    switch ((result).index) {
                        case 0:
                        {
                            string message1 = global::haxe.lang.Runtime.toString(result.@params[0]);
                            __return.__hx_invoke1_o(0, global::model.Result.Error(message1));
                            break;
                        }
                        
                        case 1:
                        {
                            object json = result.@params[0];
                            object payload = json;
                            // Only status 200 records the sequence number on the client.
                            if (( response[0].status == 200 )) {
                                string sequenceNumber = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(payload, "SequenceNumber", ( (((int) (1810846730) )) ), false));
                                _g1.m_lastSequenceNumber = sequenceNumber;
                            }
                            else if (global::haxe.root.Reflect.hasField(payload, "__type")) {
                                string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(payload, "__type", ( (((int) (2080462298) )) ), false));
                                string message2 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(payload, "message", ( (((int) (437335495) )) ), false));
                                global::HTTP.Response r3 = response[0];
                                string previousMessage = r3.message;
                                // Example: type "T", message "M" and a previous message "P" give
                                // r3.message = "PT : M", with nothing between the old text and the
                                // type.
                                string detail = ( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(( "" ), type), " : "), message2) );
                                r3.message = ( global::haxe.lang.Runtime.concat(previousMessage, detail) );
                            }
                            // Reached for 200 replies, for error replies and for non-200 bodies
                            // without "__type" alike, so Success here means only that a JSON reply
                            // arrived.
                            __return.__hx_invoke1_o(0, global::model.Result.Success(response[0]));
                            break;
                        }
                        
                    }
                    
                    break;
                }
                
            }
            
            return null;
        }
        
    }
}
