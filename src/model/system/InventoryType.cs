using System;
using haxe.lang;


namespace model.system {
    /// <summary>
    /// The numeric values of the members are fixed by this order, as the comment shows, so add new
    /// members only at the end.
    /// </summary>
    public enum InventoryType {
        
         // Consumable Type = 0
        // Currency Type = 1
        // General Type = 2
        Consumable, Currency, General, Unit
        
    }
    
}
