/*
 * Entity lifecycle states; Uninitialized is value zero and so the enum's default value.
 */
using haxe.lang;


namespace model.entity {
    public enum EntityState {
        Uninitialized, Initialized, Awake, Asleep
    }
    
}
