/*
 * Defines a two-case enum, And at index 0 and Or at index 1; getTag looks names up by index in
 * __hx_constructs, so array order must match.
 */
namespace model.component.requirement
{
    public class RequirementOperatorType : haxe.lang.Enum
    {
        public RequirementOperatorType(int index) : base(index)
        {
        }

        public static readonly string[] __hx_constructs = new string[] { "And", "Or" };

        public static readonly RequirementOperatorType And = new RequirementOperatorType(0);
        public static readonly RequirementOperatorType Or = new RequirementOperatorType(1);

        public override string getTag()
        {
            return __hx_constructs[index];
        }
    }
}
