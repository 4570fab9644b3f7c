/*
 * Orders a list of unit entities by chaining per-key comparators. sort looks up the session's
 * player and hands off to sortForPlayer. sortForPlayer turns each sort key into a comparator
 * through a self-referencing lookup function, wraps every unit for sorting, and unwraps the
 * result. The chosen comparators are published in the static s_comparators while the sort runs,
 * because the combined comparator reads them from there and is given only their count. The outcome
 * is a fresh array in a Success, or an Error saying why sorting could not start.
 */
namespace model.component.unit {
    /// <summary>
    /// Sorts unit entities by a list of UnitSortType keys: the first key that tells two units apart
    /// decides, and units it cannot tell apart keep their order. Each unit's keys are read once
    /// into a UnitInfo before sorting. Team puts units of the player's current loadout first.
    /// </summary>
    public class UnitSort : haxe.lang.HxObject {
        /// <summary>
        /// Does nothing; every member used in this class is static.
        /// </summary>
        public UnitSort(haxe.lang.EmptyObject empty) {
        }

        static UnitSort() {
            // Used when sortForPlayer receives null sort types. It is one shared public array, so
            // changing its contents changes every later default sort.
            global::model.component.unit.UnitSort.DEFAULT_SORT = new haxe.root.Array<object>(new object[]{global::model.component.unit.UnitSortType.Team, global::model.component.unit.UnitSortType.Level, global::model.component.unit.UnitSortType.Rarity, global::model.component.unit.UnitSortType.Template});
            // Reverse wraps only the Team key, so loadout units move to the end while Level,
            // Rarity and Template keep their direction. The reverse argument of sortForPlayer
            // instead flips the whole result.
            global::model.component.unit.UnitSort.TEAM_LAST_SORT = new haxe.root.Array<object>(new object[]{global::model.component.unit.UnitSortType.Reverse(global::model.component.unit.UnitSortType.Team), global::model.component.unit.UnitSortType.Level, global::model.component.unit.UnitSortType.Rarity, global::model.component.unit.UnitSortType.Template});
            // Starts as an empty array, not null. sortForPlayer puts back whatever was here once
            // each sort ends.
            global::model.component.unit.UnitSort.s_comparators = new haxe.lang.Function[0];
        }

        public static haxe.root.Array<object> DEFAULT_SORT;

        /// <summary>
        /// DEFAULT_SORT with the loadout's units last instead of first.
        /// </summary>
        public static haxe.root.Array<object> TEAM_LAST_SORT;

        /// <summary>
        /// The comparators of the sort that runs now, one per sort key, read by the combined
        /// comparator.
        /// </summary>
        public static haxe.lang.Function[] s_comparators;

        /// <summary>
        /// Sorts for the session's player (whose loadout the Team key reads).
        /// </summary>
        public static global::model.Result sort(haxe.root.Array<object> units, haxe.root.Array<object> sortTypes, haxe.lang.Null<bool> reverse) {
            // The player comes from the ISessionService registered with ServiceLocator. The cast
            // throws InvalidCastException if the registered object is some other type.
            global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
            switch (result.index) {
                // A Result with index 0 is treated as a failure, and its first parameter becomes
                // the message of a new Error.
                case 0:
                {
                    return global::model.Result.Error(haxe.lang.Runtime.toString(result.@params[0]));
                }
                default:
                {
                    // Any other index is taken to carry the player entity as its first parameter.
                    return global::model.component.unit.UnitSort.sortForPlayer(((global::model.entity.ModelEntity) (result.@params[0]) ), units, sortTypes, reverse);
                }
            }
        }

        /// <summary>
        /// Returns Success with a new array of the units in order (reversed at the end when reverse
        /// is true); the given array is left as it is. No sort types means DEFAULT_SORT.
        /// </summary>
        public static global::model.Result sortForPlayer(global::model.entity.ModelEntity player, haxe.root.Array<object> units, haxe.root.Array<object> sortTypes, haxe.lang.Null<bool> reverse) {
            // A null reverse counts as false, so only an explicit true reverses the output.
            bool reversed = ( reverse.hasValue && reverse.value );
            // Only null falls back to DEFAULT_SORT; an empty array gives zero comparators.
            if (( sortTypes == null )) {
                sortTypes = global::model.component.unit.UnitSort.DEFAULT_SORT;
            }
            // Null units is an Error rather than an empty Success. An empty array passes and
            // yields an empty Success array.
            if (( units == null )) {
                return global::model.Result.Error("No units to sort");
            }
            // Stays empty when there is no player, no PlayerComponent or no current loadout;
            // onTeam is built from it below.
            haxe.root.Array<object> team = new haxe.root.Array<object>(new object[]{});
            if (( player != null )) {
                global::System.Type t = typeof(global::model.component.player.PlayerComponent);
                global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
                // The component map is tried first, with getComponent_ as the fallback when the
                // type is not in it.
                if (player.m_componentTypeMap.exists(t)) {
                    playerComponent = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(t).value) )) );
                }
                else {
                    playerComponent = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(t)) );
                }
                // A player with a component but no loadout keeps the empty team instead of
                // failing.
                if (( playerComponent != null && playerComponent.currentLoadout != null )) {
                    team = playerComponent.currentLoadout;
                }
            }
            // These comparators capture no values, so each is made once and kept in its class's
            // static __hx_current. Later calls reuse that instance.
            haxe.lang.Function compareIndividual = ( global::model.component.unit.UnitSort_sortForPlayer_66__Fun.__hx_current != null ) ? global::model.component.unit.UnitSort_sortForPlayer_66__Fun.__hx_current : ( global::model.component.unit.UnitSort_sortForPlayer_66__Fun.__hx_current = new global::model.component.unit.UnitSort_sortForPlayer_66__Fun() );
            haxe.lang.Function compareIsTemplate = ( global::model.component.unit.UnitSort_sortForPlayer_72__Fun.__hx_current != null ) ? global::model.component.unit.UnitSort_sortForPlayer_72__Fun.__hx_current : ( global::model.component.unit.UnitSort_sortForPlayer_72__Fun.__hx_current = new global::model.component.unit.UnitSort_sortForPlayer_72__Fun() );
            haxe.lang.Function compareLevel = ( global::model.component.unit.UnitSort_sortForPlayer_78__Fun.__hx_current != null ) ? global::model.component.unit.UnitSort_sortForPlayer_78__Fun.__hx_current : ( global::model.component.unit.UnitSort_sortForPlayer_78__Fun.__hx_current = new global::model.component.unit.UnitSort_sortForPlayer_78__Fun() );
            haxe.lang.Function compareRarity = ( global::model.component.unit.UnitSort_sortForPlayer_82__Fun.__hx_current != null ) ? global::model.component.unit.UnitSort_sortForPlayer_82__Fun.__hx_current : ( global::model.component.unit.UnitSort_sortForPlayer_82__Fun.__hx_current = new global::model.component.unit.UnitSort_sortForPlayer_82__Fun() );
            haxe.lang.Function compareTemplate = ( global::model.component.unit.UnitSort_sortForPlayer_86__Fun.__hx_current != null ) ? global::model.component.unit.UnitSort_sortForPlayer_86__Fun.__hx_current : ( global::model.component.unit.UnitSort_sortForPlayer_86__Fun.__hx_current = new global::model.component.unit.UnitSort_sortForPlayer_86__Fun() );
            haxe.lang.Function comparePower = ( global::model.component.unit.UnitSort_sortForPlayer_90__Fun.__hx_current != null ) ? global::model.component.unit.UnitSort_sortForPlayer_90__Fun.__hx_current : ( global::model.component.unit.UnitSort_sortForPlayer_90__Fun.__hx_current = new global::model.component.unit.UnitSort_sortForPlayer_90__Fun() );
            haxe.lang.Function compareOnTeam = ( global::model.component.unit.UnitSort_sortForPlayer_94__Fun.__hx_current != null ) ? global::model.component.unit.UnitSort_sortForPlayer_94__Fun.__hx_current : ( global::model.component.unit.UnitSort_sortForPlayer_94__Fun.__hx_current = new global::model.component.unit.UnitSort_sortForPlayer_94__Fun() );
            haxe.lang.Function compareLendCooldown = ( global::model.component.unit.UnitSort_sortForPlayer_100__Fun.__hx_current != null ) ? global::model.component.unit.UnitSort_sortForPlayer_100__Fun.__hx_current : ( global::model.component.unit.UnitSort_sortForPlayer_100__Fun.__hx_current = new global::model.component.unit.UnitSort_sortForPlayer_100__Fun() );
            // The type-to-comparator function reaches itself through this box, for Reverse.
            haxe.lang.Function[] typeToComparator = new haxe.lang.Function[]{null};
            // The lookup function is built after the box exists and then stored into it. It must
            // not be invoked before this assignment.
            typeToComparator[0] = new global::model.component.unit.UnitSort_sortForPlayer_104__Fun(typeToComparator, compareTemplate, compareRarity, comparePower, compareOnTeam, compareLevel, compareLendCooldown, compareIsTemplate, compareIndividual);
            // An unknown key returns early, so numComparators always ends equal to
            // sortTypes.length, for example 4 for DEFAULT_SORT.
            haxe.lang.Function[] comparators = new haxe.lang.Function[sortTypes.length];
            int numComparators = 0;
            for (int i = 0; i < sortTypes.length; i++) {
                global::model.component.unit.UnitSortType type = ((global::model.component.unit.UnitSortType) (sortTypes[i]) );
                // Keys are resolved in list order. An unknown key is therefore reported before any
                // sorting starts, and s_comparators is never touched.
                haxe.lang.Function comparator = ((haxe.lang.Function) (typeToComparator[0].__hx_invoke1_o(default(double), type)) );
                if (( comparator == null )) {
                    return global::model.Result.Error(haxe.lang.Runtime.concat("Unknown unit sort type ", haxe.lang.Runtime.toString(type)));
                }
                comparators[numComparators++] = comparator;
            }
            // onTeam closes over the team array, and each UnitInfo is built with it.
            haxe.lang.Function onTeam = new global::model.component.unit.UnitSort_sortForPlayer_138__Fun(team);
            // map keeps positions, so infos[i] wraps units[i] until the sort reorders infos.
            haxe.root.Array<object> infos = units.map<object>(new global::model.component.unit.UnitSort_sortForPlayer_142__Fun(onTeam));
            // The previous value is kept so it can be put back after this sort.
            haxe.lang.Function[] previous = global::model.component.unit.UnitSort.s_comparators;
            global::model.component.unit.UnitSort.s_comparators = comparators;
            try {
                infos.sort(new global::model.component.unit.UnitSort_sortForPlayer_144__Fun(numComparators));
            }
            finally {
                // Restored in finally, so an exception from a comparator, or a sort started while
                // another is running, leaves the outer sort's comparators in place.
                global::model.component.unit.UnitSort.s_comparators = previous;
            }
            // Unwrapping reads only UnitInfo.unit, giving back the same entity objects in sorted
            // order.
            haxe.root.Array<object> sorted = new haxe.root.Array<object>(new object[]{});
            for (int i = 0; i < infos.length; i++) {
                sorted.push(((global::model.component.unit._UnitSort.UnitInfo) (infos[i]) ).unit);
            }
            // Reversing happens after sorting and flips ties too. If every key ties A and B in
            // that order, a reversed result lists B before A.
            if (reversed) {
                sorted.reverse();
            }
            return global::model.Result.Success(((object) (sorted) ));
        }
    }
}
