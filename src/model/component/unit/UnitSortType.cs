/*
 * Defines the sort keys for unit lists as an enum-like type whose index selects the case.
 * Parameterless cases are shared static instances. IsTemplate, Unit and Reverse create new
 * instances that carry a template ID, an instance ID or another sort type.
 */
namespace model.component.unit
{
    public class UnitSortType : haxe.lang.ParamEnum
    {
        /// <summary>
        /// Names are ordered by index, and getTag depends on this order, so indices 0 to 8 must
        /// match.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[] { "Rarity", "Level", "Template", "IsTemplate", "Team", "Power", "Unit", "LendCooldown", "Reverse" };

        public static readonly UnitSortType Rarity = new UnitSortType(0, null);
        public static readonly UnitSortType Level = new UnitSortType(1, null);
        public static readonly UnitSortType Template = new UnitSortType(2, null);
        public static readonly UnitSortType Team = new UnitSortType(4, null);
        public static readonly UnitSortType Power = new UnitSortType(5, null);
        public static readonly UnitSortType LendCooldown = new UnitSortType(7, null);

        public UnitSortType(int index, object[] @params) : base(index, @params)
        {
        }

        public static UnitSortType IsTemplate(string tid)
        {
            return new UnitSortType(3, new object[] { tid });
        }

        public static UnitSortType Unit(string iid)
        {
            return new UnitSortType(6, new object[] { iid });
        }

        /// <summary>
        /// Wraps another sort type, which is stored as its only parameter.
        /// </summary>
        public static UnitSortType Reverse(UnitSortType type)
        {
            return new UnitSortType(8, new object[] { type });
        }

        public override string getTag()
        {
            return __hx_constructs[index];
        }
    }
}
