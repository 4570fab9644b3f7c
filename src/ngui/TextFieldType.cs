/*
 * Text field input kinds, with Default as value zero and default.
 */
using haxe.lang;


namespace ngui {
    public enum TextFieldType{
        Default, Integer, Email, Password, AutoCorrect
    }
    
}
