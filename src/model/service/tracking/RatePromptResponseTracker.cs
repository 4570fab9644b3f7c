/*
 * Records how the user answered a rating prompt in the installs table. The constructor turns the
 * RateUsResponse into a label for action_2. It then adds one row of "rate_prompt_response", that
 * label and the number of times the prompt has been asked, matching getColumnNames in order.
 */
namespace model.service.tracking {
    public sealed class RatePromptResponseTracker : global::model.service.tracking.InstallsDataTracker {
        public RatePromptResponseTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public RatePromptResponseTracker(int timesAsked, global::model.service.tracking.RateUsResponse response) : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.RatePromptResponseTracker.__hx_ctor_model_service_tracking_RatePromptResponseTracker(this, timesAsked, response);
        }
        public static void __hx_ctor_model_service_tracking_RatePromptResponseTracker(global::model.service.tracking.RatePromptResponseTracker __temp_me900, int timesAsked, global::model.service.tracking.RateUsResponse response) {
            global::model.service.tracking.InstallsDataTracker.__hx_ctor_model_service_tracking_InstallsDataTracker(__temp_me900);
            string action_2 = default(string);
            global::model.service.tracking.RateUsResponse rateResponse = response;
            // Maps by index: 0 Rate to "rate", 1 Feedback to "feedback", 2 Close to "close", 3
            // Fail to "fail"; with no default case, any other index leaves action_2 null.
            switch (rateResponse.index) {
                case 0:
                {
                    action_2 = "rate";
                    break;
                }
                
                
                case 1:
                {
                    action_2 = "feedback";
                    break;
                }
                
                
                case 2:
                {
                    action_2 = "close";
                    break;
                }
                
                
                case 3:
                {
                    action_2 = "fail";
                    break;
                }
                
                
            }
            
            // timesAsked is stored as an int, not a string; for example, the third showing
            // answered with Close gives "rate_prompt_response", "close", 3.
            __temp_me900.addParams(new haxe.root.Array<object>(new object[]{"rate_prompt_response", action_2, timesAsked}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            return new haxe.root.Array<object>(new object[]{"action", "action_2", "action_3"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.RatePromptResponseTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            // arr[0] is timesAsked, converted with Runtime.toInt, and arr[1] is the response,
            // which is cast directly.
            return new global::model.service.tracking.RatePromptResponseTracker(global::haxe.lang.Runtime.toInt(arr[0]), ((global::model.service.tracking.RateUsResponse) (arr[1]) ));
        }
    }
}
