/*
 * Characters for a talking-head tooltip, with Zeta as value zero.
 */
using haxe.lang;


namespace ngui {
    public enum TalkingHeadTooltipCharacter {
        Zeta, DrZHuman, DrZZombie
    }
    
}
