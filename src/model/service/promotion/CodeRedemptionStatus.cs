/*
 * Outcome of redeeming a promotion code, as a parameterized enumeration. Redeemed carries the
 * granted RewardsReturn and RequirementFailed carries the failing RequirementCheck. InvalidCode
 * and CodeAlreadyRedeemed carry nothing.
 */
namespace model.service.promotion {
    public class CodeRedemptionStatus : haxe.lang.ParamEnum {
        public CodeRedemptionStatus(int index, object[] @params) : base(index, @params) {
        }

        public static readonly string[] __hx_constructs = new string[]{"Redeemed", "RequirementFailed", "InvalidCode", "CodeAlreadyRedeemed"};

        /// <summary>
        /// The payload-free cases are shared instances with null parameters, so each of them is the
        /// same object wherever it is used.
        /// </summary>
        public readonly static global::model.service.promotion.CodeRedemptionStatus InvalidCode = new global::model.service.promotion.CodeRedemptionStatus(2, null);

        public readonly static global::model.service.promotion.CodeRedemptionStatus CodeAlreadyRedeemed = new global::model.service.promotion.CodeRedemptionStatus(3, null);

        /// <summary>
        /// Each call builds a new instance with the rewards stored at params[0]; index 0 matches
        /// "Redeemed" in __hx_constructs.
        /// </summary>
        public static global::model.service.promotion.CodeRedemptionStatus Redeemed(global::model.system.RewardsReturn rewards) {
            unchecked {
                return ((global::model.service.promotion.CodeRedemptionStatus) (new global::model.service.promotion.CodeRedemptionStatus(0, new object[]{((global::model.system.RewardsReturn) (rewards) )})) );
            }
        }

        public static global::model.service.promotion.CodeRedemptionStatus RequirementFailed(global::model.system.RequirementCheck reqCheck) {
            unchecked {
                return ((global::model.service.promotion.CodeRedemptionStatus) (new global::model.service.promotion.CodeRedemptionStatus(1, new object[]{((global::model.system.RequirementCheck) (reqCheck) )})) );
            }
        }

        /// <summary>
        /// Maps the index to a name, so CodeAlreadyRedeemed at index 3 gives "CodeAlreadyRedeemed".
        /// </summary>
        public override string getTag() {
            unchecked {
                return ((string[]) (global::model.service.promotion.CodeRedemptionStatus.__hx_constructs) )[this.index];
            }
        }
    }
}
