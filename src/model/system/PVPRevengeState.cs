/*
 * Revenge states: possible, already taken, or not possible.
 */
using haxe.lang;


namespace model.system {
    public enum PVPRevengeState{
        CanRevenge, GotRevenge, CannotRevenge
    }
    
}
