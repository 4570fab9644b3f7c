
/*
 * Static helpers that turn game values into display text or translation ids, using localization
 * components held in two lazily filled static caches. Most methods read m_template, the
 * LocaleComponent taken from the singleton entity named "locale", and load it on first use.
 * loading_downloading_text instead uses m_preload, the PreloadLocaleComponent from
 * "preload_locale". getRarityText returns the component's ids as plain ints, while the other
 * lookups pass the ids with typed StringParams to LocaleUtils.translate, which produces the final
 * string. getOrdinalText builds English ordinal suffixes directly, with no component, and
 * getRankRangeText calls it for both ends of a rank range.
 */
using haxe.lang;

using model;
using model.component.locale;
using model.component.pvp;
using model.entity;
using model.system;

using ngui;

using continuation;
using System;

using UnityEngine;

namespace ngui
{
    /// <summary>
    /// Holds no instance state: the constructors exist for the haxe object model, and every helper
    /// is static.
    /// </summary>
    public class Locale : global::haxe.lang.HxObject, global::continuation.Async
    {
        /// <summary>
        /// Constructor used by __hx_createEmpty; it does nothing.
        /// </summary>
        public Locale(global::haxe.lang.EmptyObject empty)
        {
        }


        public Locale()
        {
            global::ngui.Locale.__hx_ctor_ngui_Locale(this);
        }


        public static void __hx_ctor_ngui_Locale(global::ngui.Locale __temp_me1082)
        {
            // Nothing to set up, because the class's only state is its two static caches.
            ;
        }


        /// <summary>
        /// Helper method to turn the item rarity int into a string key.
        /// </summary>
        public static int getRarityText(int rarity)
        {
            // Rarities 1 to 7 each map to the matching unit_management_rarity_N id. Any other
            // value, including 0 and negatives, falls to the default branch and returns 0.
            switch (((int) (rarity) ))
            {
                case 1:
                {
                    // Lazy load of the shared LocaleComponent. It is fetched from the singleton
                    // entity "locale" only while m_template is null, and a Result with index 1
                    // carries the component in params[0]. If the lookup does not succeed,
                    // m_template stays null and the next access tries again.
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent = global::ngui.Locale.m_template;
                    // The int id stored in the component is returned as is, without passing it
                    // through LocaleUtils.translate.
                    return templateAsPopupComponent.unit_management_rarity_1;
                }


                case 2:
                {
                    // Same lazy load as in case 1; once m_template is set, this check does
                    // nothing.
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult1 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult1.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult1.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent1 = global::ngui.Locale.m_template;
                    // Ids for rarities 2 through 7 are read the same way, each from its own
                    // numbered field.
                    return templateAsPopupComponent1.unit_management_rarity_2;
                }


                case 3:
                {
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult2 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult2.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult2.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent2 = global::ngui.Locale.m_template;
                    return templateAsPopupComponent2.unit_management_rarity_3;
                }


                case 4:
                {
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult3 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult3.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult3.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent3 = global::ngui.Locale.m_template;
                    return templateAsPopupComponent3.unit_management_rarity_4;
                }


                case 5:
                {
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult4 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult4.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult4.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent4 = global::ngui.Locale.m_template;
                    return templateAsPopupComponent4.unit_management_rarity_5;
                }


                case 6:
                {
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult5 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult5.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult5.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent5 = global::ngui.Locale.m_template;
                    return templateAsPopupComponent5.unit_management_rarity_6;
                }


                case 7:
                {
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult6 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult6.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult6.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent6 = global::ngui.Locale.m_template;
                    return templateAsPopupComponent6.unit_management_rarity_7;
                }


                // Out-of-range rarities produce 0, the default value of int.
                default:
                {
                    return default(int);
                }
            }

        }


        /// <summary>
        /// This maps the numeric order to a translatable string i.e. 1ST, 2ND, 3RD, 4TH
        /// </summary>
        public static string getOrdinalText(int num)
        {
            // Numbers 10 to 19 always take TH: 11 gives "11TH", 12 gives "12TH" and 13 gives
            // "13TH", which the last-digit switch below would otherwise turn into ST, ND and RD.
            if ((((num >= 10)) && ((num <= 19))))
            {
                // Concatenating onto string.Empty turns the number into text through
                // Runtime.toString before the suffix is appended.
                return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.toString(((object) (num) ))), "TH");
            }

            // The last decimal digit picks the suffix: 21 has digit 1 and gives "21ST", 42 gives
            // "42ND", 33 gives "33RD". C# % keeps the sign, so a negative input such as -1 has
            // remainder -1 and lands in the default TH branch.
            int num_mod_ten = ((int) (((int) (num % 10) )) );
            switch (((int) (num_mod_ten) ))
            {
                case 1:
                {
                    return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.toString(((object) (num) ))), "ST");
                }


                case 2:
                {
                    return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.toString(((object) (num) ))), "ND");
                }


                case 3:
                {
                    return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.toString(((object) (num) ))), "RD");
                }


                default:
                {
                    // Last digits 0 and 4 to 9, and any negative remainder, take TH; for example
                    // 40 gives "40TH" and 7 gives "7TH".
                    return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.toString(((object) (num) ))), "TH");
                }
            }

        }


        /// <summary>
        /// This maps a value range int to a string i.e. if value range is 3 to 8 then 3rd - 8th
        /// </summary>
        public static string getRankRangeText(int maxRank, global::haxe.lang.Null<int> minRank)
        {
            // A missing minRank is turned into -1, which marks an open-ended range. A minRank
            // given explicitly as -1 is treated the same way.
            int minRange = ( (!(minRank.hasValue)) ? -1 : minRank.value );
            // maxRank is always shown first; minRank, when present, is appended after it.
            string rangeText = global::ngui.Locale.getOrdinalText(((int) (maxRank) ));
            if ((minRange == -1))
            {
                // Open-ended range: maxRank 50 with no minRank gives "50TH+".
                rangeText = global::haxe.lang.Runtime.concat(((string) (rangeText) ), "+");
            }
            else
            {
                // Equal ends collapse to one ordinal, so 1 and 1 give "1ST". Different ends are
                // joined with a spaced dash, so maxRank 3 and minRank 8 give "3RD - 8TH".
                if ((maxRank != minRange))
                {
                    rangeText = global::haxe.lang.Runtime.concat(((string) (rangeText) ), global::haxe.lang.Runtime.concat(" - ", global::ngui.Locale.getOrdinalText(((int) (minRange) ))));
                }

            }

            return rangeText;
        }


        public static string loading_downloading_text(int num, int total)
        {
            // The percentage is computed in doubles and truncated toward zero by the int cast. For
            // example, 1 of 3 gives 33.33 and then 33, while 1 of 200 gives 0.5 and then 0.
            int result = ((int) (( ((double) (num) ) / ((double) (total) ) ) * 100.0) );
            // A 0 percent result shows the loading_connecting text without parameters, so very
            // early progress still reads as connecting rather than as 0 percent.
            if ((result == 0))
            {
                // Same lazy-load pattern as m_template, but for the PreloadLocaleComponent on the
                // singleton entity "preload_locale", cached in m_preload.
                if (global::ngui.Locale.m_preload == null)
                {
                    global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("preload_locale") ), null, typeof(global::model.component.locale.PreloadLocaleComponent));
                    if (preloadResult.index == 1)
                    {
                        global::ngui.Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                    }
                }

                global::model.component.locale.PreloadLocaleComponent templateAsPopupComponent = global::ngui.Locale.m_preload;
                return global::utils.LocaleUtils.translate(templateAsPopupComponent.loading_connecting, default(global::haxe.root.Array<object>));
            }
            else
            {
                // The m_preload check repeats here because this branch is reached independently of
                // the one above.
                if (global::ngui.Locale.m_preload == null)
                {
                    global::model.Result preloadResult1 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("preload_locale") ), null, typeof(global::model.component.locale.PreloadLocaleComponent));
                    if (preloadResult1.index == 1)
                    {
                        global::ngui.Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult1.@params[0]) );
                    }
                }

                global::model.component.locale.PreloadLocaleComponent templateAsPopupComponent1 = global::ngui.Locale.m_preload;
                // Any percentage from 1 upward is passed as the single Integer parameter of
                // loading_updating; for example, 1 of 3 fills it with 33.
                return global::utils.LocaleUtils.translate(templateAsPopupComponent1.loading_updating, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(((int) (result) ))}));
            }

        }


        public static string translateRequirement(global::model.system.RequirementCheck req)
        {
            // Selects on the RequirementCheck variant index. Each case reads its values from
            // req.@params at fixed positions and fills the matching requirement_* template from
            // m_template. Indices 0, 16 and 17, and any index not listed, return null, so callers
            // must handle a null result.
            switch (((int) (req.index) ))
            {
                case 0:
                {
                    return default(string);
                }


                case 1:
                {
                    // In this variant params[0] is the item definition id and params[2] the level;
                    // params[1] is not read. The item id goes into the template first as a String
                    // parameter and the level second as an Integer parameter.
                    int level = ((int) (global::haxe.lang.Runtime.toInt(req.@params[2])) );
                    string itemDefinitionId = global::haxe.lang.Runtime.toString(req.@params[0]);
                    // Every case repeats the m_template lazy load before reading its template id.
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent = global::ngui.Locale.m_template;
                    return global::utils.LocaleUtils.translate(templateAsPopupComponent.requirement_item, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(((string) (itemDefinitionId) )), global::utils.StringParams.Integer(((int) (level) ))}));
                }


                case 2:
                {
                    // Only params[1] is read here, converted with Runtime.toInt, and it fills the
                    // single Integer parameter of requirement_level.
                    int level1 = ((int) (global::haxe.lang.Runtime.toInt(req.@params[1])) );
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult1 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult1.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult1.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent1 = global::ngui.Locale.m_template;
                    return global::utils.LocaleUtils.translate(templateAsPopupComponent1.requirement_level, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(((int) (level1) ))}));
                }


                case 3:
                {
                    // params[1] fills the single Integer parameter of requirement_team_power.
                    int level2 = ((int) (global::haxe.lang.Runtime.toInt(req.@params[1])) );
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult2 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult2.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult2.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent2 = global::ngui.Locale.m_template;
                    return global::utils.LocaleUtils.translate(templateAsPopupComponent2.requirement_team_power, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(((int) (level2) ))}));
                }


                case 4:
                {
                    // params[1] is unboxed straight to int and then cast to Faction, without
                    // Runtime.toInt, so it must already hold a boxed int or the cast throws.
                    global::model.Faction faction = ((global::model.Faction) (((int) (req.@params[1]) )) );
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult3 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult3.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult3.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent3 = global::ngui.Locale.m_template;
                    int factionDisplayId = default(int);
                    // Faction.Human selects faction_human; every other Faction value selects
                    // faction_zombie.
                    if ((faction == global::model.Faction.Human))
                    {
                        if (global::ngui.Locale.m_template == null)
                        {
                            global::model.Result localeResult4 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                            if (localeResult4.index == 1)
                            {
                                global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult4.@params[0]) );
                            }
                        }

                        global::model.component.locale.LocaleComponent templateAsPopupComponent4 = global::ngui.Locale.m_template;
                        factionDisplayId = templateAsPopupComponent4.faction_human;
                    }
                    else
                    {
                        if (global::ngui.Locale.m_template == null)
                        {
                            global::model.Result localeResult5 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                            if (localeResult5.index == 1)
                            {
                                global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult5.@params[0]) );
                            }
                        }

                        global::model.component.locale.LocaleComponent templateAsPopupComponent5 = global::ngui.Locale.m_template;
                        factionDisplayId = templateAsPopupComponent5.faction_zombie;
                    }

                    // The faction id is wrapped as a Translated parameter with no arguments of its
                    // own and becomes the only parameter of requirement_faction.
                    global::utils.StringParams factionName = global::utils.StringParams.Translated(((int) (factionDisplayId) ), default(global::haxe.root.Array<object>));
                    return global::utils.LocaleUtils.translate(templateAsPopupComponent3.requirement_faction, new global::haxe.root.Array<object>(new object[]{factionName}));
                }


                case 5:
                {
                    // params[0] fills the single String parameter of requirement_poi_hidden.
                    string locationId = global::haxe.lang.Runtime.toString(req.@params[0]);
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult6 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult6.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult6.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent6 = global::ngui.Locale.m_template;
                    return global::utils.LocaleUtils.translate(templateAsPopupComponent6.requirement_poi_hidden, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(((string) (locationId) ))}));
                }


                case 6:
                {
                    // params[0] fills the single String parameter of requirement_poi_rewards.
                    string locationId1 = global::haxe.lang.Runtime.toString(req.@params[0]);
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult7 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult7.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult7.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent7 = global::ngui.Locale.m_template;
                    return global::utils.LocaleUtils.translate(templateAsPopupComponent7.requirement_poi_rewards, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(((string) (locationId1) ))}));
                }


                case 7:
                {
                    // This variant uses params[2] as the count and params[0] as the location. In
                    // the template parameters the count comes first as an Integer and the location
                    // second as a String.
                    int count3 = ((int) (global::haxe.lang.Runtime.toInt(req.@params[2])) );
                    string locationId2 = global::haxe.lang.Runtime.toString(req.@params[0]);
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult8 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult8.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult8.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent8 = global::ngui.Locale.m_template;
                    return global::utils.LocaleUtils.translate(templateAsPopupComponent8.requirement_poi_progress, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(((int) (count3) )), global::utils.StringParams.String(((string) (locationId2) ))}));
                }


                case 8:
                {
                    // params[0] fills the single String parameter of requirement_player_flag.
                    string locationId3 = global::haxe.lang.Runtime.toString(req.@params[0]);
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult9 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult9.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult9.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent9 = global::ngui.Locale.m_template;
                    return global::utils.LocaleUtils.translate(templateAsPopupComponent9.requirement_player_flag, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(((string) (locationId3) ))}));
                }


                case 9:
                {
                    // params[0] fills the single String parameter of requirement_player_perk.
                    string locationId4 = global::haxe.lang.Runtime.toString(req.@params[0]);
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult10 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult10.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult10.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent10 = global::ngui.Locale.m_template;
                    return global::utils.LocaleUtils.translate(templateAsPopupComponent10.requirement_player_perk, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(((string) (locationId4) ))}));
                }


                case 10:
                {
                    // params[1] is the name of the singleton entity that holds the
                    // PVPLeagueComponent. Its leagueName id is later passed as a Translated
                    // parameter. Unlike the locale components, this lookup is not cached and runs
                    // on every call.
                    string locationId5 = global::haxe.lang.Runtime.toString(req.@params[1]);
                    global::model.component.pvp.PVPLeagueComponent pvpLeagueComponent = null;
                    global::model.Result leagueResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (locationId5) ), null, typeof(global::model.component.pvp.PVPLeagueComponent));
                    if (leagueResult.index == 1)
                    {
                        pvpLeagueComponent = ((global::model.component.pvp.PVPLeagueComponent) (leagueResult.@params[0]) );
                    }

                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult11 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult11.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult11.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent11 = global::ngui.Locale.m_template;
                    return global::utils.LocaleUtils.translate(templateAsPopupComponent11.requirement_league, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Translated(((int) (pvpLeagueComponent.leagueName) ), default(global::haxe.root.Array<object>))}));
                }


                case 15:
                {
                    // params[0] is itself used as the translation id and translated with no
                    // parameters; this case does not use the LocaleComponent.
                    int level4 = ((int) (global::haxe.lang.Runtime.toInt(req.@params[0])) );
                    return global::utils.LocaleUtils.translate(((int) (level4) ), default(global::haxe.root.Array<object>));
                }


                case 11:
                {
                    // requirement_need_guild, and requirement_guild_size in the next case, are
                    // translated with no parameters.
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult12 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult12.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult12.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent12 = global::ngui.Locale.m_template;
                    return global::utils.LocaleUtils.translate(templateAsPopupComponent12.requirement_need_guild, default(global::haxe.root.Array<object>));
                }


                case 12:
                {
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult13 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult13.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult13.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent13 = global::ngui.Locale.m_template;
                    return global::utils.LocaleUtils.translate(templateAsPopupComponent13.requirement_guild_size, default(global::haxe.root.Array<object>));
                }


                case 14:
                {
                    // params[0] fills the single Integer parameter of requirement_guild_level.
                    int level6 = ((int) (global::haxe.lang.Runtime.toInt(req.@params[0])) );
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult14 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult14.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult14.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent14 = global::ngui.Locale.m_template;
                    return global::utils.LocaleUtils.translate(templateAsPopupComponent14.requirement_guild_level, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(((int) (level6) ))}));
                }


                case 13:
                {
                    // params[0] fills the single String parameter of requirement_guild_raid.
                    string locationId6 = global::haxe.lang.Runtime.toString(req.@params[0]);
                    if (global::ngui.Locale.m_template == null)
                    {
                        global::model.Result localeResult15 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                        if (localeResult15.index == 1)
                        {
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult15.@params[0]) );
                        }
                    }

                    global::model.component.locale.LocaleComponent templateAsPopupComponent15 = global::ngui.Locale.m_template;
                    return global::utils.LocaleUtils.translate(templateAsPopupComponent15.requirement_guild_raid, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(((string) (locationId6) ))}));
                }


                case 16:
                {
                    // Variants 16 and 17 produce no text and return null, the same as variant 0.
                    return default(string);
                }


                case 17:
                {
                    return default(string);
                }


                default:
                {
                    return default(string);
                }
            }

        }


        public static new object __hx_createEmpty()
        {
            // Builds an instance without the setup constructor, which also does nothing here.
            return new global::ngui.Locale(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }


        public static new object __hx_create(global::haxe.root.Array arr)
        {
            // arr is ignored, since the parameterless constructor takes no arguments.
            return new global::ngui.Locale();
        }


        /// <summary>
        /// Stored singleton references to use.
        /// </summary>
        public static global::model.component.locale.LocaleComponent m_template;
        /// <summary>
        /// Cached PreloadLocaleComponent, the counterpart of m_template; it is filled lazily and
        /// only by loading_downloading_text, and nothing in this class clears it.
        /// </summary>
        public static global::model.component.locale.PreloadLocaleComponent m_preload;
    }
}
