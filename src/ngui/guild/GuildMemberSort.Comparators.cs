/*
 * Sort comparators for lists of guild member entries, each read through a dynamic `playerInfo`
 * field or, in one case, a `giftAmount` field. Each class is a two-argument runtime `Function`
 * whose `__hx_invoke2_f` returns a negative, zero or positive number, where negative places the
 * first argument before the second. Two comparators capture a `GuildComponent` so they can consult
 * its join requests or member ranks when each comparison runs. The chaining comparator at the end
 * walks `GuildMemberSort.s_comparators` in order, lets the first non-zero result decide, and
 * multiplies by a direction so one comparator list serves both ascending and descending sorts.
 */
namespace ngui.guild {
    using model;
    using model.component.guild;

    using haxe.lang;
    using haxe.root;

    using UnityEngine;

    using Math = System.Math;

    /// <summary>
    /// Puts applicants ahead of everyone else, where an applicant is a member whose player ID
    /// appears in the captured guild's `joinRequests`; two applicants or two non-applicants compare
    /// equal, leaving the decision to later comparators.
    /// </summary>
    public class GuildMemberSort_sort_36__Fun : Function {
        public GuildMemberSort_sort_36__Fun(GuildComponent guildComponent) : base(2, 1) {
            this.guildComponent = guildComponent;
        }

        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            // The runtime passes a numeric argument in the float slot and marks its object slot as
            // `Runtime.undefined`, so each argument is rebuilt from whichever slot is real; `a` is
            // the second argument and `b` the first.
            object a = __fn_dyn2 == Runtime.undefined ? __fn_float2 : __fn_dyn2;
            object b = __fn_dyn1 == Runtime.undefined ? __fn_float1 : __fn_dyn1;
            bool found = false;
            // `joinRequests` is read again on every comparison, so a change to it during a sort
            // changes later results; an empty list makes every pair compare as 0.
            Array<object> requests = guildComponent.joinRequests;
            string playerID = ((PlayerInfo) (Runtime.getField(b, "playerInfo", 679285871, true))).id;
            {
                int requestCount = requests.length;
                bool contains = false;
                int index = 0;
                // Linear scan comparing each request, converted to a string, with the first
                // argument's ID, stopping at the first match.
                while (index < requestCount) {
                    int i = index++;
                    if (string.Equals(Runtime.toString(requests[i]), playerID)) {
                        contains = true;
                        break;
                    }
                }

                found = contains;
            }
            bool isApplicant =
                ((bool) (found));
            bool otherFound = false;
            Array<object> otherRequests = guildComponent.joinRequests;
            string otherPlayerID = ((PlayerInfo) (Runtime.getField(a, "playerInfo", 679285871, true))).id;
            {
                int otherRequestCount = otherRequests.length;
                bool otherContains = false;
                int otherIndex = 0;
                while (otherIndex < otherRequestCount) {
                    int j = otherIndex++;
                    if (string.Equals(Runtime.toString(otherRequests[j]), otherPlayerID)) {
                        otherContains = true;
                        break;
                    }
                }

                otherFound = otherContains;
            }
            bool otherIsApplicant =
                ((bool) (otherFound));
            // Example: the first argument is in `joinRequests` and the second is not, so -1 is
            // returned and the first sorts earlier.
            if (isApplicant && !otherIsApplicant) {
                return -1;
            } else {
                if (!isApplicant && otherIsApplicant) {
                    return 1;
                } else {
                    return 0;

                }

            }

        }

        public GuildComponent guildComponent;
    }

    /// <summary>
    /// Orders by `guildXPEarned`, highest first.
    /// </summary>
    public class GuildMemberSort_sort_48__Fun : Function {
        public GuildMemberSort_sort_48__Fun() : base(2, 1) {
        }

        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            object a = __fn_dyn2 == Runtime.undefined ? __fn_float2 : __fn_dyn2;
            object b = __fn_dyn1 == Runtime.undefined ? __fn_float1 : __fn_dyn1;
            // This is the second argument's XP minus the first's, so the result is positive when
            // the second earned more. Example: 100 against 250 gives 150, so the first argument
            // moves after the second.
            return ((PlayerInfo) (Runtime.getField(a, "playerInfo", 679285871, true))).guildXPEarned - ((PlayerInfo) (Runtime.getField(b, "playerInfo", 679285871, true))).guildXPEarned;
        }

        public static GuildMemberSort_sort_48__Fun __hx_current;
    }

    /// <summary>
    /// Orders by the enum index of each player's `rank` in the captured guild's `members` map,
    /// lowest index first. A player ID missing from the map counts as rank -1, so it sorts before
    /// every listed rank.
    /// </summary>
    public class GuildMemberSort_sort_52__Fun : Function {
        public GuildMemberSort_sort_52__Fun(GuildComponent guildComponent) : base(2, 1) {
            this.guildComponent = guildComponent;
        }

        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            object a = __fn_dyn2 == Runtime.undefined ? __fn_float2 : __fn_dyn2;
            object b = __fn_dyn1 == Runtime.undefined ? __fn_float1 : __fn_dyn1;
            int aRank = 0;
            // Despite its name, `aID` belongs to the first argument (`b`), so `aRank` is the first
            // argument's rank.
            string aID = ((PlayerInfo) (Runtime.getField(b, "playerInfo", 679285871, true))).id;
            if (guildComponent.members.exists(aID)) {
                aRank = ((int) (haxe.root.Type.enumIndex(((GuildMemberInfo) (guildComponent.members.@get(aID).value)).rank)));
            } else {
                aRank = (int) (-1);
            }
            int bRank = 0;
            string bID = ((PlayerInfo) (Runtime.getField(a, "playerInfo", 679285871, true))).id;
            if (guildComponent.members.exists(bID)) {
                bRank = ((int) (haxe.root.Type.enumIndex(((GuildMemberInfo) (guildComponent.members.@get(bID).value)).rank)));
            } else {
                bRank = (int) (-1);
            }
            // Example: the first argument has rank index 2 and the second is missing (-1), so 2 -
            // (-1) = 3, which is positive, and the first argument moves after the second.
            return aRank - bRank;
        }

        public GuildComponent guildComponent;
    }

    /// <summary>
    /// Orders by `lastUpdateTime`, most recent first, returning exactly -1, 0 or 1 instead of a
    /// difference.
    /// </summary>
    public class GuildMemberSort_sort_58__Fun : Function {
        public GuildMemberSort_sort_58__Fun() : base(2, 1) {
        }

        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            object a = __fn_dyn2 == Runtime.undefined ? __fn_float2 : __fn_dyn2;
            object b = __fn_dyn1 == Runtime.undefined ? __fn_float1 : __fn_dyn1;
            double aLoginTime = ((PlayerInfo) (Runtime.getField(a, "playerInfo", 679285871, true))).lastUpdateTime;
            double bLoginTime = ((PlayerInfo) (Runtime.getField(b, "playerInfo", 679285871, true))).lastUpdateTime;
            // `aLoginTime` belongs to the second argument. If the second is older (smaller), -1
            // keeps the first, newer entry ahead; if the second is newer, 1 moves the first after
            // it.
            if (aLoginTime < bLoginTime) {
                return -1;
            } else {
                if (aLoginTime > bLoginTime) {
                    return 1;
                } else {
                    return 0;

                }

            }

        }

        public static GuildMemberSort_sort_58__Fun __hx_current;
    }

    /// <summary>
    /// Orders by name alphabetically, ignoring case, by lowercasing both names with the invariant
    /// culture before the runtime's generic comparison. The first argument's name is passed first,
    /// so the order is ascending.
    /// </summary>
    public class GuildMemberSort_sort_62__Fun : Function {
        public GuildMemberSort_sort_62__Fun() : base(2, 1) {
        }

        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            object a = __fn_dyn2 == Runtime.undefined ? __fn_float2 : __fn_dyn2;
            object b = __fn_dyn1 == Runtime.undefined ? __fn_float1 : __fn_dyn1;
            return Reflect.compare<object>(((PlayerInfo) (Runtime.getField(b, "playerInfo", 679285871, true))).name.ToLowerInvariant(), ((PlayerInfo) (Runtime.getField(a, "playerInfo", 679285871, true))).name.ToLowerInvariant());
        }

        public static GuildMemberSort_sort_62__Fun __hx_current;
    }

    /// <summary>
    /// Orders by player `level`, highest first, using second minus first. Example: levels 12 and 30
    /// give 18, so the level-12 entry moves after the level-30 one.
    /// </summary>
    public class GuildMemberSort_sort_66__Fun : Function {
        public GuildMemberSort_sort_66__Fun() : base(2, 1) {
        }

        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            object a = __fn_dyn2 == Runtime.undefined ? __fn_float2 : __fn_dyn2;
            object b = __fn_dyn1 == Runtime.undefined ? __fn_float1 : __fn_dyn1;
            return ((PlayerInfo) (Runtime.getField(a, "playerInfo", 679285871, true))).level - ((PlayerInfo) (Runtime.getField(b, "playerInfo", 679285871, true))).level;
        }

        public static GuildMemberSort_sort_66__Fun __hx_current;
    }

    /// <summary>
    /// Orders by `arenaPoints`, highest first, using second minus first in the same way as the
    /// level comparator.
    /// </summary>
    public class GuildMemberSort_sort_70__Fun : Function {
        public GuildMemberSort_sort_70__Fun() : base(2, 1) {
        }

        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            object a = __fn_dyn2 == Runtime.undefined ? __fn_float2 : __fn_dyn2;
            object b = __fn_dyn1 == Runtime.undefined ? __fn_float1 : __fn_dyn1;
            return ((PlayerInfo) (Runtime.getField(a, "playerInfo", 679285871, true))).arenaPoints - ((PlayerInfo) (Runtime.getField(b, "playerInfo", 679285871, true))).arenaPoints;
        }

        public static GuildMemberSort_sort_70__Fun __hx_current;
    }

    /// <summary>
    /// Orders by `giftAmount`, highest first. Unlike the other comparators, it reads the field from
    /// the entry itself rather than from its `playerInfo`, and it truncates each value to int
    /// before subtracting.
    /// </summary>
    public class GuildMemberSort_sort_74__Fun : Function {
        public GuildMemberSort_sort_74__Fun() : base(2, 1) {
        }

        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            object a = __fn_dyn2 == Runtime.undefined ? __fn_float2 : __fn_dyn2;
            object b = __fn_dyn1 == Runtime.undefined ? __fn_float1 : __fn_dyn1;
            return ((int) (Runtime.getField_f(a, "giftAmount", 241506792, true))) - ((int) (Runtime.getField_f(b, "giftAmount", 241506792, true)));
        }

        public static GuildMemberSort_sort_74__Fun __hx_current;
    }

    /// <summary>
    /// Combines the comparators in `GuildMemberSort.s_comparators` into one: earlier entries in
    /// that array take priority, and later entries only break ties.
    /// </summary>
    public class GuildMemberSort_sort_142__Fun : Function {
        public GuildMemberSort_sort_142__Fun(int direction) : base(2, 1) {
            // Multiplies every inner result: 1 keeps each comparator's own order and -1 reverses
            // all of them together.
            this.direction = direction;
        }

        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            object a = __fn_dyn2 == Runtime.undefined ? __fn_float2 : __fn_dyn2;
            object b = __fn_dyn1 == Runtime.undefined ? __fn_float1 : __fn_dyn1;
            int result = 0;
            int i = 0;
            Function[] comparators = GuildMemberSort.s_comparators;
            while (i < ((System.Array) (comparators)).Length) {
                Function comparator = comparators[i];
                i++;
                // The inner comparator receives `b` then `a`, which are the original first and
                // second arguments, so it sees them in their original order. Example: with
                // direction -1, an inner result of 150 becomes -150 and ends the loop; a 0 moves
                // on to the next comparator.
                result = ((int) (comparator.__hx_invoke2_f(0, b, 0, a))) * direction;
                if (result != 0) {
                    break;
                }
            }
            // If every comparator returns 0, or the array is empty, the result stays 0.
            return result;
        }

        public int direction;
    }
}
