/*
 * Describes which tooltip a highlighter shows once its animation ends. The value is one of two
 * cases, System at index 0 or TalkingHead at index 1, and each carries a single
 * TooltipArrowPosition in params[0]. TipHighlighter switches on this index both to add the tooltip
 * and to remove it.
 */
namespace ngui.tip {
    public class HighlighterTooltipType : haxe.lang.ParamEnum {
        
        public HighlighterTooltipType(int index, object[] @params) : base(index, @params) {
        }
        
        public static readonly string[] __hx_constructs = new string[]{"System", "TalkingHead"};
        
        public static global::ngui.tip.HighlighterTooltipType System(global::model.TooltipArrowPosition type) {
            unchecked {
                return new global::ngui.tip.HighlighterTooltipType(0, new object[]{type});
            }
        }
        
        public static global::ngui.tip.HighlighterTooltipType TalkingHead(global::model.TooltipArrowPosition type) {
            unchecked {
                return new global::ngui.tip.HighlighterTooltipType(1, new object[]{type});
            }
        }
        
        /// <summary>
        /// Maps the case index back to its name: 0 gives "System" and 1 gives "TalkingHead".
        /// </summary>
        public override string getTag() {
            #line 267 "TipHighlighter.hx"
            return global::ngui.tip.HighlighterTooltipType.__hx_constructs[this.index];
        }
    }
}
