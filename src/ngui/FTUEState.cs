/*
 * Three difficulty levels, with Easy as value zero and the default.
 */
using haxe.lang;


namespace ngui {
    public enum FTUEState{
        Easy, Medium, Hard
    }
    
}
