/*
 * Borrow slot states: no slot, join guild, selected, or empty.
 */
using haxe.lang;

namespace ngui.team {
public enum BorrowSlotState {
	NoBorrowSlot, JoinGuild, Selected, Empty
}

}
