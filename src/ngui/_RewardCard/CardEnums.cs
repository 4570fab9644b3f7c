/*
 * Card content state starting at None, and display kind: unit, hero, or currency.
 */
using haxe.lang;


namespace ngui._RewardCard {
    public enum CardState{
        
        None, Unit, Currency, Reward
        
    }
    
    public enum CardDisplay {
        
        Unit, Hero, Currency
        
    }
}
