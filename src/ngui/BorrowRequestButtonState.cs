/*
 * Borrow request button states: full, request, bump, or wait.
 */
using haxe.lang;


namespace ngui {
    public enum BorrowRequestButtonState {
        Full, Request, Bump, Wait
    }
    
}
