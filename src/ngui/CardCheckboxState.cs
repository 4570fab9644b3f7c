/*
 * Card checkbox display: hidden, or shown unchecked or checked.
 */
using haxe.lang;


namespace ngui {
    public enum CardCheckboxState{
        Hidden, Unchecked, Checked
    }
    
}
