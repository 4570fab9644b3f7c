/*
 * Popup button actions: dismiss, rate us, or send feedback.
 */
using haxe.lang;


namespace ngui {
    public enum PopupButtonAction {
        
        Dismiss, RateUs, SendFeedback
        
    }
}
