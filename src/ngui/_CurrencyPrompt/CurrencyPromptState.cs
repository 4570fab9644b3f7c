/*
 * Two currency prompt modes, with BuyC1C2 as value zero and default.
 */
using haxe.lang;


namespace ngui._CurrencyPrompt {
    public enum CurrencyPromptState {
        
        BuyC1C2, BuyC3
        
    }
}
