/*
 * Unit availability: available, no units, or other units busy.
 */
using haxe.lang;


namespace utils {
    public enum UnitAvailabilityStatus {
        
        Available, NoUnits, OtherUnitsBusy
        
    }
    
}
