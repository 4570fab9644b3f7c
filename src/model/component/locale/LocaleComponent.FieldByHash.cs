/*
 * Serves LocaleComponent's text keys to Haxe's dynamic field reads. Each text key is a member
 * field declared in another part of this sealed partial class. This part maps the runtime hash of
 * each key name to that field and leaves every other hash to ModelComponent. Because only the hash
 * is compared, renaming a field changes the hash its case needs. A key added as a field without a
 * case here is looked up by the base class instead.
 */
using System;
using haxe.lang;

namespace model.component.locale {
	
	public sealed partial class LocaleComponent : ModelComponent {
		#region Fields

		/// <summary>
		/// Resolves a field by the hash that the Haxe runtime computes from the field name, not by
		/// comparing the name string. Each case returns the localized text field whose name
		/// produced that hash. Any key that is not listed goes to the base ModelComponent lookup,
		/// so this override adds keys on top of the base ones and does not replace them. When
		/// adding a text field, its case must carry the exact hash of its name. With a wrong
		/// number, the lookup falls through to the base class, as if the key were unknown.
		/// </summary>
		override public Object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) { 
			// Only the hash decides which case is taken. The field string is only passed on to the
			// base call, so it has no effect for any hash listed here. C# rejects duplicate case
			// labels at compile time, so two names in this class that hash to the same value
			// cannot both be added. That check does not cover collisions with keys handled in the
			// base class. Case order has no effect on the result.
			switch (hash) { 
				// The flag arguments (throwErrors, isCheck, handleProperties) are ignored whenever
				// a listed hash matches. They only influence behaviour on the default path.
				case 252531030:
				{
					// The field is returned as it currently stands, with no copy or fallback, so a
					// text that was never loaded comes back as the field's default value.
					return this.guild_currency_confirm_bank_title;
				}
				
				case 1954422073:
				{
					// A listed hash always wins over the base lookup, because ModelComponent is
					// only reached from the default branch. A base key with the same hash would
					// never be reached through this method.
					return this.quickfight_prompt_cancel;
				}
				
				case 349779041:
				{
					// Every case ends in its own return, so no case can run on into the next.
					return this.quickfight_prompt_confirm;
				}
				
				case 514903336:
				{
					return this.quickfight_prompt_message;
				}
				
				case 1913938617:
				{
					return this.quickfight_prompt_title;
				}
				
				case 715604671:
				{
					return this.world_tab_worldshortcut_one_attack;
				}
				
				case 6899892:
				{
					return this.world_tab_worldshortcut_num_attacks;
				}
				
				case 395561543:
				{
					return this.world_tab_worldshortcut_defense_log;
				}
				
				case 1840061800:
				{
					return this.world_tab_shortcut_pvp;
				}
				
				case 618771608:
				{
					return this.world_tab_shortcut_guild_raid;
				}
				
				case 869068120:
				{
					return this.world_tab_shortcut_event;
				}
				
				case 120675474:
				{
					return this.world_tab_shortcut_campaign;
				}
				
				// The _z and _h variants of a key differ only in their last character, and their
				// hashes differ by exactly the gap between 'z' and 'h'. For example, 760292294 −
				// 760292276 = 18 = 'z'(122) − 'h'(104). Use this as a quick check when adding a
				// new faction pair: the _z hash should be the _h hash plus 18.
				case 760292294:
				{
					return this.world_tab_quest_z;
				}
				
				case 760292276:
				{
					return this.world_tab_quest_h;
				}
				
				case 1085315129:
				{
					return this.world_tab_pvp_header;
				}
				
				case 1431143891:
				{
					return this.world_tab_no_rank;
				}
				
				case 268113471:
				{
					return this.world_tab_guild_start;
				}
				
				case 1694921324:
				{
					return this.world_tab_guild_request;
				}
				
				case 1374503583:
				{
					return this.world_tab_go;
				}
				
				case 1620429869:
				{
					return this.world_tab_ftue_pvp_intro;
				}
				
				case 940522541:
				{
					return this.world_tab_ftue_guild_raid_intro;
				}
				
				case 1045289078:
				{
					return this.world_tab_ftue_guild_intro;
				}
				
				case 1020405277:
				{
					return this.world_tab_ftue_event_intro;
				}
				
				case 106942887:
				{
					return this.world_tab_ftue_campaign_intro;
				}
				
				case 1099321357:
				{
					return this.world_tab_ftue_campaign_go;
				}
				
				case 534923863:
				{
					return this.world_tab_event_starts_in;
				}
				
				case 1529854632:
				{
					return this.world_tab_event_rank;
				}
				
				case 1183408464:
				{
					return this.world_tab_event_ends_in;
				}
				
				case 2062432382:
				{
					return this.world_tab_event_ended;
				}
				
				case 1500355429:
				{
					return this.world_tab_campaign_progress;
				}
				
				case 1465259588:
				{
					return this.world_tab_campaign_patrol;
				}
				
				case 113039146:
				{
					return this.world_poi_view_button;
				}
				
				case 616687265:
				{
					return this.world_poi_notyetopen;
				}
				
				case 1479119294:
				{
					return this.world_poi_new;
				}
				
				case 674676073:
				{
					return this.world_poi_completed;
				}
				
				case 2050971273:
				{
					return this.world_poi_collect_button;
				}
				
				case 1230335496:
				{
					return this.world_poi_collect;
				}
				
				case 1948586364:
				{
					return this.world_hud_chat_preview_system_msg_format;
				}
				
				case 781278395:
				{
					return this.world_hud_chat_preview_motd_format;
				}
				
				case 1538065312:
				{
					return this.world_hud_chat_preview_format;
				}
				
				case 989508954:
				{
					return this.world_hud_chat_preview_borrow_extended_msg_format;
				}
				
				case 1941328110:
				{
					return this.upgrade_time_required;
				}
				
				case 599106695:
				{
					return this.upgrade_time_remaining;
				}
				
				case 1467023717:
				{
					return this.upgrade_tab_unlock_slot_title;
				}
				
				// Same _z/_h pattern as the other faction pairs: 1649155855 − 1649155837 = 18.
				case 1649155855:
				{
					return this.upgrade_tab_unlock_slot_message_z;
				}
				
				case 1649155837:
				{
					return this.upgrade_tab_unlock_slot_message_h;
				}
				
				case 26990093:
				{
					return this.upgrade_tab_unlock_slot_confirm;
				}
				
				case 1076647181:
				{
					return this.upgrade_tab_unlock_slot_cancel;
				}
				
				case 415957210:
				{
					return this.upgrade_tab_tap_to_skip;
				}
				
				case 188284397:
				{
					// This pair also follows the _z/_h gap: 188284397 − 188284379 = 18.
					return this.upgrade_tab_start_upgrade_z;
				}
				
				case 188284379:
				{
					return this.upgrade_tab_start_upgrade_h;
				}
				
				case 281685621:
				{
					// 281685621 − 281685603 = 18, so this pair matches too.
					return this.upgrade_tab_start_next_upgrade_z;
				}
				
				case 281685603:
				{
					return this.upgrade_tab_start_next_upgrade_h;
				}
				
				case 1489758619:
				{
					return this.upgrade_tab_perk;
				}
				
				case 1048053923:
				{
					return this.upgrade_tab_level_up;
				}
				
				case 446848558:
				{
					return this.upgrade_tab_ftue_select_unit_z;
				}
				
				case 446848540:
				{
					return this.upgrade_tab_ftue_select_unit_h;
				}
				
				case 1516352728:
				{
					return this.upgrade_tab_finish_upgrade_z;
				}
				
				case 1516352710:
				{
					return this.upgrade_tab_finish_upgrade_h;
				}
				
				case 1629332873:
				{
					return this.upgrade_tab_choose_perk;
				}
				
				case 871706170:
				{
					return this.upgrade_start_z;
				}
				
				case 871706152:
				{
					return this.upgrade_start_h;
				}
				
				case 1124139170:
				{
					return this.upgrade_stamina_full;
				}
				
				case 1556437874:
				{
					return this.upgrade_slot_level_up_nested_negative;
				}
				
				case 879291938:
				{
					return this.upgrade_slot_level_up_nested;
				}
				
				case 539182688:
				{
					return this.upgrade_slot_level_up_negative;
				}
				
				case 762058996:
				{
					return this.upgrade_slot_level_up;
				}
				
				case 1447544909:
				{
					return this.upgrade_slot_completed;
				}
				
				case 668241032:
				{
					return this.upgrade_slot_buy;
				}
				
				case 1842742304:
				{
					return this.upgrade_slot_add_unit;
				}
				
				case 2096749873:
				{
					return this.upgrade_perk_or;
				}
				
				case 1840772581:
				{
					return this.upgrade_perk_choose;
				}
				
				case 1429465581:
				{
					return this.upgrade_finish_now;
				}
				
				case 858500948:
				{
					return this.upgrade_evolve_title_z;
				}
				
				case 858500930:
				{
					return this.upgrade_evolve_title_h;
				}
				
				case 2063800526:
				{
					return this.upgrade_evolve_empty;
				}
				
				case 383835082:
				{
					return this.upgrade_evolve_description_header_z;
				}
				
				case 383835064:
				{
					return this.upgrade_evolve_description_header_h;
				}
				
				case 1681100285:
				{
					return this.upgrade_evolve_description;
				}
				
				case 1225520493:
				{
					return this.upgrade_evolve_confirmation_title;
				}
				
				case 1606088337:
				{
					return this.upgrade_evolve_confirmation_description;
				}
				
				case 576673292:
				{
					return this.upgrade_evolve_button_z;
				}
				
				case 576673274:
				{
					return this.upgrade_evolve_button_h;
				}
				
				case 1997019703:
				{
					return this.upgrade_complete_z;
				}
				
				case 1997019685:
				{
					return this.upgrade_complete_h;
				}
				
				case 2079329258:
				{
					return this.upgrade_back;
				}
				
				// Names that differ only in a trailing digit get consecutive hashes. Here rarity_1
				// through rarity_7 run from 797563997 to 797564003, one apart per step. A rarity_8
				// key following this pattern would therefore hash to 797564004.
				case 797564003:
				{
					return this.unit_name_with_rarity_7;
				}
				
				case 797564002:
				{
					return this.unit_name_with_rarity_6;
				}
				
				case 797564001:
				{
					return this.unit_name_with_rarity_5;
				}
				
				case 797564000:
				{
					return this.unit_name_with_rarity_4;
				}
				
				case 797563999:
				{
					return this.unit_name_with_rarity_3;
				}
				
				case 797563998:
				{
					return this.unit_name_with_rarity_2;
				}
				
				case 797563997:
				{
					return this.unit_name_with_rarity_1;
				}
				
				case 1816921178:
				{
					return this.unit_slot_drag;
				}
				
				case 449170581:
				{
					return this.unit_slot_deployment_size;
				}
				
				case 1185727542:
				{
					return this.unit_selection_rewards;
				}
				
				case 2078203503:
				{
					return this.unit_selection_autoresolve;
				}
				
				case 2081290152:
				{
					return this.unit_selection_cancel;
				}
				
				case 1323343158:
				{
					return this.unit_selection_accept;
				}
				
				case 1308724886:
				{
					return this.unit_management_increase_size_title;
				}
				
				case 824601157:
				{
					return this.unit_management_increase_size_message;
				}
				
				case 766057041:
				{
					return this.unit_management_increase_size_full;
				}
				
				case 401304566:
				{
					return this.unit_management_increase_size_above_button_text;
				}
				
				// Same trailing-digit pattern: unit_management_rarity_1 through _7 are 1813817310
				// through 1813817316.
				case 1813817316:
				{
					return this.unit_management_rarity_7;
				}
				
				case 1813817315:
				{
					return this.unit_management_rarity_6;
				}
				
				case 1813817314:
				{
					return this.unit_management_rarity_5;
				}
				
				case 1813817313:
				{
					return this.unit_management_rarity_4;
				}
				
				case 1813817312:
				{
					return this.unit_management_rarity_3;
				}
				
				case 1813817311:
				{
					return this.unit_management_rarity_2;
				}
				
				case 1813817310:
				{
					return this.unit_management_rarity_1;
				}
				
				// The rank titles carry their digit in the middle of the name, not at the end.
				// Their hashes are therefore far apart and do not follow the consecutive pattern
				// of the rarity keys.
				case 1911444415:
				{
					return this.unit_management_rank3_title;
				}
				
				case 1213783294:
				{
					return this.unit_management_rank2_title;
				}
				
				case 516122173:
				{
					return this.unit_management_rank1_title;
				}
				
				case 1857947779:
				{
					return this.unit_management_ftue_force_consume_z;
				}
				
				case 1857947761:
				{
					return this.unit_management_ftue_force_consume_h;
				}
				
				case 1447808214:
				{
					// The _z key of this pair is here, while its _h partner, 1447808196, sits
					// further down. Pairs need not be adjacent, and 1447808214 − 1447808196 = 18
					// still holds.
					return this.unit_management_consume_z;
				}
				
				case 763789251:
				{
					return this.unit_management_consume_warn_title;
				}
				
				case 1306376042:
				{
					return this.unit_management_consume_warn;
				}
				
				case 1447808196:
				{
					return this.unit_management_consume_h;
				}
				
				case 865398559:
				{
					return this.unit_management_consume_fail_upgrade;
				}
				
				case 693103922:
				{
					return this.unit_management_consume_fail_units;
				}
				
				case 312711515:
				{
					return this.unit_management_consume_fail_title;
				}
				
				case 1021976122:
				{
					return this.unit_management_consume_fail_team;
				}
				
				case 1874055148:
				{
					return this.unit_management_consume_fail_harvest;
				}
				
				case 1396811868:
				{
					return this.unit_limit_prompt_title;
				}
				
				case 1482810374:
				{
					return this.unit_limit_prompt_no_units_title;
				}
				
				case 197174595:
				{
					return this.unit_limit_prompt_no_units_message_busy;
				}
				
				case 435487115:
				{
					return this.unit_limit_prompt_message;
				}
				
				case 270362820:
				{
					return this.unit_limit_prompt_confirm;
				}
				
				case 451790390:
				{
					return this.unit_limit_prompt_cancel;
				}
				
				case 813781790:
				{
					return this.unit_info_new_encounter;
				}
				
				case 435112610:
				{
					return this.unit_heal_prompt_heal_all_title;
				}
				
				case 1526498151:
				{
					return this.unit_heal_prompt_heal;
				}
				
				case 219837197:
				{
					return this.unit_heal_prompt_do_if_healed_title;
				}
				
				case 1991243396:
				{
					return this.unit_heal_prompt_description_one;
				}
				
				case 1498851863:
				{
					return this.unit_heal_prompt_description_multi;
				}
				
				case 1860634117:
				{
					return this.unit_detail_button_stats;
				}
				
				case 718664619:
				{
					return this.unit_detail_button_perks;
				}
				
				case 768415628:
				{
					return this.unit_card_new;
				}
				
				case 1335366877:
				{
					return this.unit_card_lock_team;
				}
				
				case 978678084:
				{
					return this.unit_card_lock_level;
				}
				
				case 1246653231:
				{
					return this.unit_card_lock_lend;
				}
				
				case 1202295866:
				{
					return this.unit_card_lock_hero;
				}
				
				case 224485673:
				{
					return this.unit_card_lock_harvest;
				}
				
				case 1176167061:
				{
					return this.unit_card_harvest;
				}
				
				case 1899229795:
				{
					return this.tooltip_continue;
				}
				
				case 1104984872:
				{
					return this.tip_unit;
				}
				
				case 685420836:
				{
					return this.tip_enemy;
				}
				
				case 454249612:
				{
					return this.tip_callout;
				}
				
				case 254984252:
				{
					return this.tip_new;
				}
				
				case 1898456796:
				{
					return this.tip_battle;
				}
				
				case 1663631663:
				{
					return this.team_tab_team_power;
				}
				
				case 1091464435:
				{
					return this.team_tab_recharge;
				}
				
				case 973201551:
				{
					return this.team_tab_new_unit;
				}
				
				case 1850415293:
				{
					return this.team_tab_ftue_world;
				}
				
				case 1612213134:
				{
					// 1612213134 − 1612213116 = 18 for this pair.
					return this.team_tab_ftue_force_consume_z;
				}
				
				case 1612213116:
				{
					return this.team_tab_ftue_force_consume_h;
				}
				
				case 2053015040:
				{
					return this.team_tab_change_team;
				}
				
				case 408243333:
				{
					return this.team_tab_all_units;
				}
				
				case 1595193310:
				{
					return this.team_management_stats_title;
				}
				
				case 770246938:
				{
					return this.team_management_empty_borrow_title;
				}
				
				case 1975815625:
				{
					return this.team_management_empty_borrow_message;
				}
				
				case 879198256:
				{
					return this.team_management_empty_borrow_button;
				}
				
				case 654394976:
				{
					return this.team_group_total_team_power;
				}
				
				case 905901859:
				{
					return this.team_group_recommended_team;
				}
				
				case 1113821061:
				{
					return this.team_group_current_team;
				}
				
				case 434584668:
				{
					return this.team_group_choose_borrowable_button;
				}
				
				case 1040440275:
				{
					return this.team_group_borrowed_from;
				}
				
				case 719754353:
				{
					return this.store_title_guild_bars;
				}
				
				case 1147727854:
				{
					return this.store_title_guild;
				}
				
				case 1759907706:
				{
					return this.store_title;
				}
				
				case 812103621:
				{
					return this.store_tap;
				}
				
				case 363839880:
				{
					return this.store_summary;
				}
				
				case 316639601:
				{
					return this.store_recruit_button;
				}
				
				case 1143685088:
				{
					return this.store_price_label;
				}
				
				case 1285481866:
				{
					return this.store_pack_info_possible_units;
				}
				
				case 934817856:
				{
					return this.store_pack_info_guaranteed_field;
				}
				
				case 1887036151:
				{
					return this.store_pack_info_pack_contents;
				}
				
				case 1285078357:
				{
					return this.store_pack_info_featured_text;
				}
				
				case 1314193009:
				{
					return this.store_pack_time_left;
				}
				
				case 1696498265:
				{
					return this.store_pack_error_title;
				}
				
				case 1745353853:
				{
					return this.store_pack_error_description;
				}
				
				case 451542435:
				{
					return this.store_pack_buy_error_inventory_full_title;
				}
				
				case 1548908178:
				{
					return this.store_pack_buy_error_inventory_full_message;
				}
				
				case 687904983:
				{
					return this.store_inventory_title;
				}
				
				case 1844295123:
				{
					return this.store_inventory_button;
				}
				
				case 1571134822:
				{
					return this.store_item_label;
				}
				
				case 314290391:
				{
					return this.store_iap_disabled_google;
				}
				
				case 1027145529:
				{
					return this.store_iap_disabled_generic;
				}
				
				case 2004024850:
				{
					return this.store_guild_description;
				}
				
				case 1984548187:
				{
					return this.store_guild_error_purchase_title;
				}
				
				case 1214805247:
				{
					return this.store_guild_error_purchase_description;
				}
				
				case 1877582894:
				{
					return this.store_guild_error_officer_title;
				}
				
				case 2059250706:
				{
					return this.store_guild_error_officer_description;
				}
				
				case 1550001556:
				{
					return this.store_guild_error_officer_currency_title;
				}
				
				case 1784364536:
				{
					return this.store_guild_error_officer_currency_description;
				}
				
				case 1203739551:
				{
					return this.store_guild_error_not_in_guild_title;
				}
				
				case 1893748291:
				{
					return this.store_guild_error_not_in_guild_description;
				}
				
				case 79740201:
				{
					return this.store_guild_error_full_title;
				}
				
				case 327299917:
				{
					return this.store_guild_error_full_description;
				}
				
				case 1114500331:
				{
					return this.store_guild_error_currency_title;
				}
				
				case 1157669007:
				{
					return this.store_guild_error_currency_description;
				}
				
				case 154279573:
				{
					return this.store_featured_unit_text;
				}
				
				case 279349440:
				{
					return this.store_featured_text;
				}
				
				case 533743840:
				{
					return this.store_done;
				}
				
				case 245118953:
				{
					return this.store_buy_button;
				}
				
				case 263904602:
				{
					return this.store_ad_title;
				}
				
				case 980422206:
				{
					return this.store_ad_description;
				}
				
				case 1058472322:
				{
					return this.stat_format_seconds;
				}
				
				case 1480575991:
				{
					return this.stat_format_percentage;
				}
				
				case 1831608414:
				{
					return this.stat_format_multiplier;
				}
				
				case 1365773198:
				{
					return this.start_mission_too_many_packs_title;
				}
				
				case 954209597:
				{
					return this.start_mission_too_many_packs_message;
				}
				
				case 795638501:
				{
					return this.squad_widget_full;
				}
				
				case 1372435436:
				{
					return this.spawn_widget_tap;
				}
				
				case 2002137617:
				{
					return this.spawn_widget_preview;
				}
				
				case 883284367:
				{
					return this.spawn_info_widget_incoming_waves;
				}
				
				case 1429643446:
				{
					return this.spawn_info_widget_first_wave;
				}
				
				case 1932244951:
				{
					return this.settings_twitter;
				}
				
				case 1202777455:
				{
					return this.settings_twitch;
				}
				
				case 1257773382:
				{
					return this.settings_swedish_chef;
				}
				
				case 33881459:
				{
					return this.settings_support;
				}
				
				case 1575125528:
				{
					return this.settings_spanish;
				}
				
				case 579646302:
				{
					return this.settings_sounds_on;
				}
				
				case 412104784:
				{
					return this.settings_sounds_off;
				}
				
				case 1835598093:
				{
					return this.settings_select_faction_create_account_title;
				}
				
				case 254322812:
				{
					return this.settings_select_faction_create_account_message;
				}
				
				case 345656247:
				{
					return this.settings_russian;
				}
				
				case 1608395398:
				{
					return this.settings_reverse;
				}
				
				case 275853521:
				{
					return this.settings_redeem_enter;
				}
				
				case 443175544:
				{
					return this.settings_redeem;
				}
				
				case 849841039:
				{
					return this.settings_quavavel_account_required;
				}
				
				case 526153295:
				{
					return this.settings_power_save_mode_on;
				}
				
				case 1368066111:
				{
					return this.settings_power_save_mode_off;
				}
				
				case 1642421327:
				{
					return this.settings_power_save_mode;
				}
				
				case 1712906010:
				{
					return this.settings_portuguese_brazil;
				}
				
				case 476158583:
				{
					return this.settings_pig_latin;
				}
				
				case 1186100462:
				{
					return this.settings_need_help;
				}
				
				case 242295253:
				{
					return this.settings_music_on;
				}
				
				case 344748537:
				{
					return this.settings_music_off;
				}
				
				case 382419029:
				{
					return this.settings_main;
				}
				
				case 2018196902:
				{
					return this.settings_logout;
				}
				
				case 1294458023:
				{
					return this.settings_language_select;
				}
				
				case 2061682292:
				{
					return this.settings_language;
				}
				
				case 422416928:
				{
					return this.settings_korean;
				}
				
				case 1546630413:
				{
					return this.settings_japanese;
				}
				
				case 1445384996:
				{
					return this.settings_italian;
				}
				
				case 2094101910:
				{
					return this.settings_instagram;
				}
				
				case 1036281250:
				{
					return this.settings_german;
				}
				
				case 1258787254:
				{
					return this.settings_french;
				}
				
				case 426832590:
				{
					return this.settings_forums;
				}
				
				case 304793849:
				{
					return this.settings_faqs;
				}
				
				case 1781988254:
				{
					// Both settings_faction pairs keep the gap: 1781988254 − 1781988236 and
					// 1044789710 − 1044789692 are each 18.
					return this.settings_faction_start_z;
				}
				
				case 1781988236:
				{
					return this.settings_faction_start_h;
				}
				
				case 1044789710:
				{
					return this.settings_faction_play_z;
				}
				
				case 1044789692:
				{
					return this.settings_faction_play_h;
				}
				
				case 175477090:
				{
					return this.settings_facebook;
				}
				
				case 1041520788:
				{
					return this.settings_english;
				}
				
				case 1560963747:
				{
					return this.settings_double_u;
				}
				
				case 2099307587:
				{
					return this.settings_create_account_description;
				}
				
				case 838720582:
				{
					return this.settings_create_account;
				}
				
				case 1623793337:
				{
					return this.settings_chinese_traditional;
				}
				
				case 1088759366:
				{
					return this.settings_chinese_simplified;
				}
				
				case 309800363:
				{
					return this.settings_change_language;
				}
				
				case 260982142:
				{
					return this.settings_blog;
				}
				
				case 2138212666:
				{
					return this.settings_audio;
				}
				
				case 791080341:
				{
					return this.settings_account_tooltip;
				}
				
				case 1715203601:
				{
					return this.settings_account;
				}
				
				case 1928060593:
				{
					return this.settings_about;
				}
				
				case 805969896:
				{
					return this.select_playername_title;
				}
				
				case 370222110:
				{
					return this.select_playername_playername_default;
				}
				
				case 318297624:
				{
					return this.select_playername_error;
				}
				
				case 6477041:
				{
					return this.select_playername_error_title;
				}
				
				case 428126028:
				{
					return this.select_playername_description;
				}
				
				case 1523004732:
				{
					return this.select_faction_username;
				}
				
				case 2123264601:
				{
					return this.select_faction_survivor_description;
				}
				
				case 2051110325:
				{
					return this.select_faction_survivor_button;
				}
				
				case 44291715:
				{
					return this.select_faction_login;
				}
				
				case 201325783:
				{
					return this.select_faction_infected_description;
				}
				
				case 1324874743:
				{
					return this.select_faction_infected_button;
				}
				
				case 1916865535:
				{
					return this.select_faction_guildname_none;
				}
				
				case 58137496:
				{
					return this.select_faction_guildname;
				}
				
				case 822203517:
				{
					return this.select_faction_choose;
				}
				
				case 1960244295:
				{
					return this.select_faction_account;
				}
				
				case 686360453:
				{
					return this.reward_display_amount;
				}
				
				case 1740311363:
				{
					return this.research_tab_time_required;
				}
				
				case 2081727910:
				{
					return this.research_tab_start_research;
				}
				
				case 866611076:
				{
					return this.research_tab_skill_upgraded;
				}
				
				case 661213023:
				{
					return this.research_tab_skill_unlocked;
				}
				
				case 734731091:
				{
					return this.research_tab_ready_to_complete;
				}
				
				case 334673440:
				{
					return this.research_tab_buy_instant_research;
				}
				
				case 1211474463:
				{
					return this.requirement_team_power;
				}
				
				case 202732681:
				{
					return this.requirement_guild_size;
				}
				
				case 191241490:
				{
					return this.requirement_guild_raid;
				}
				
				case 2084212924:
				{
					return this.requirement_guild_level;
				}
				
				case 173073478:
				{
					return this.requirement_need_guild;
				}
				
				case 432988467:
				{
					return this.requirement_poi_rewards;
				}
				
				case 1727375806:
				{
					return this.requirement_poi_progress;
				}
				
				case 301292347:
				{
					return this.requirement_poi_hidden;
				}
				
				case 1590880208:
				{
					return this.requirement_player_perk;
				}
				
				case 1480328846:
				{
					return this.requirement_player_flag;
				}
				
				case 1349756040:
				{
					return this.requirement_level;
				}
				
				case 115106859:
				{
					return this.requirement_league;
				}
				
				case 474284687:
				{
					return this.requirement_item;
				}
				
				case 375973024:
				{
					return this.requirement_faction;
				}
				
				case 1335742273:
				{
					return this.redeem_error_req_fail_message;
				}
				
				case 1061942877:
				{
					return this.redeem_error_redeemed_message;
				}
				
				case 1634656549:
				{
					return this.redeem_error_invalid_message;
				}
				
				case 188380648:
				{
					return this.redeem_success_message;
				}
				
				case 1839094649:
				{
					return this.redeem_success_title;
				}
				
				case 1191269685:
				{
					return this.redeem_title;
				}
				
				case 323122915:
				{
					return this.quit_notification_message;
				}
				
				case 1257412532:
				{
					return this.quit_notification_title;
				}
				
				case 578220606:
				{
					return this.quest_toaster_completed_z;
				}
				
				case 578220588:
				{
					return this.quest_toaster_completed_h;
				}
				
				case 422327515:
				{
					return this.quest_rewards_title_z;
				}
				
				case 422327497:
				{
					return this.quest_rewards_title_h;
				}
				
				case 1331582395:
				{
					return this.quest_log_title_z;
				}
				
				case 1331582377:
				{
					return this.quest_log_title_h;
				}
				
				case 1443552079:
				{
					return this.quest_log_quest_timer_tomorrow_z;
				}
				
				case 1443552061:
				{
					return this.quest_log_quest_timer_tomorrow_h;
				}
				
				case 118905483:
				{
					return this.quest_log_quest_timer_z;
				}
				
				case 118905465:
				{
					return this.quest_log_quest_timer_h;
				}
				
				case 1630293259:
				{
					return this.quest_log_next;
				}
				
				case 1596739377:
				{
					// 1596739377 − 1596739359 = 18 for this pair.
					return this.quest_log_join_guild_z;
				}
				
				case 1596739359:
				{
					return this.quest_log_join_guild_h;
				}
				
				case 113132172:
				{
					return this.quest_log_description_new_prefix;
				}
				
				case 360464814:
				{
					return this.pvpinfo_revenge_button;
				}
				
				case 822879669:
				{
					return this.pvpinfo_league_prev_title;
				}
				
				case 1707633589:
				{
					return this.pvpinfo_league_next_title;
				}
				
				case 1901187990:
				{
					return this.pvp_season_rewards_title;
				}
				
				case 449555004:
				{
					return this.pvp_stamina_fail_title;
				}
				
				case 1500199787:
				{
					return this.pvp_stamina_fail_message;
				}
				
				case 2001844129:
				{
					return this.pvp_revenge_fail_title;
				}
				
				case 1838885904:
				{
					return this.pvp_revenge_fail_message;
				}
				
				case 680844446:
				{
					return this.pvp_loading_guild_display;
				}
				
				case 86639692:
				{
					return this.pvp_loading_rewards;
				}
				
				case 1059736187:
				{
					return this.pvp_loading_team_power;
				}
				
				case 841848427:
				{
					return this.pvp_loading_finding_opponent;
				}
				
				case 295741427:
				{
					return this.pvp_loading_arena_points;
				}
				
				case 628531648:
				{
					return this.pvp_league_turnover_text;
				}
				
				case 447593435:
				{
					return this.push_notification_prompt_message;
				}
				
				case 1605229731:
				{
					return this.postcard_rewards_results_leaderboard_title;
				}
				
				case 1998816664:
				{
					return this.postcard_rewards_results_completed;
				}
				
				case 148032597:
				{
					return this.poi_widget_season_completed;
				}
				
				case 203390812:
				{
					return this.poi_shortcut_pvp_season_complete;
				}
				
				case 822904228:
				{
					return this.poi_shortcut_campaign_complete;
				}
				
				case 1372724486:
				{
					return this.poi_info_cancel_raid_cancel;
				}
				
				case 1627719668:
				{
					return this.poi_info_cancel_raid_confirm;
				}
				
				case 1792843963:
				{
					return this.poi_info_cancel_raid_message;
				}
				
				case 1824660364:
				{
					return this.poi_info_cancel_raid_title;
				}
				
				case 967709030:
				{
					return this.poi_info_extend_raid_cancel;
				}
				
				case 1503586196:
				{
					return this.poi_info_extend_raid_confirm;
				}
				
				case 1668710491:
				{
					return this.poi_info_extend_raid_message;
				}
				
				case 1090966316:
				{
					return this.poi_info_extend_raid_title;
				}
				
				case 1366740544:
				{
					return this.poi_info_raid_trophies_title;
				}
				
				case 1119671716:
				{
					return this.poi_info_raid_first_place_rewards;
				}
				
				case 1049574267:
				{
					return this.poi_info_raid_recommended_title;
				}
				
				case 46815522:
				{
					return this.poi_info_raid_recommended;
				}
				
				case 530830022:
				{
					return this.poi_info_raid_duration_title;
				}
				
				case 482809389:
				{
					return this.poi_info_raid_duration;
				}
				
				case 735354336:
				{
					return this.poi_info_world_event_complete_title;
				}
				
				case 112677158:
				{
					return this.poi_info_world_event_complete_info;
				}
				
				case 1881502595:
				{
					return this.poi_info_view_all;
				}
				
				case 1761978861:
				{
					return this.poi_info_team_power_header;
				}
				
				case 738962799:
				{
					// In these names the z or h sits in the middle, so the pairs do not differ by
					// 18: point_to_start is 738962799 for z and 715704641 for h.
					return this.poi_info_solo_ftue_z_point_to_start;
				}
				
				case 1665912258:
				{
					return this.poi_info_solo_ftue_z_point_to_reward;
				}
				
				case 1401155750:
				{
					return this.poi_info_solo_ftue_z_point_to_goal;
				}
				
				case 680873693:
				{
					return this.poi_info_solo_ftue_z_point_to_fight;
				}
				
				case 715704641:
				{
					return this.poi_info_solo_ftue_h_point_to_start;
				}
				
				case 774310320:
				{
					return this.poi_info_solo_ftue_h_point_to_reward;
				}
				
				case 1506981140:
				{
					return this.poi_info_solo_ftue_h_point_to_goal;
				}
				
				case 657615535:
				{
					return this.poi_info_solo_ftue_h_point_to_fight;
				}
				
				case 856359471:
				{
					return this.poi_info_reward_arena_points;
				}
				
				case 1729376491:
				{
					return this.poi_info_reward;
				}
				
				case 1948015623:
				{
					return this.poi_info_pvp_title;
				}
				
				case 364274868:
				{
					return this.poi_info_pvp_stamina_next;
				}
				
				case 1626013367:
				{
					return this.poi_info_pvp_stamina_title;
				}
				
				case 1208306859:
				{
					return this.poi_info_pvp_description;
				}
				
				case 1059282009:
				{
					return this.poi_info_pack_reward;
				}
				
				case 448662424:
				{
					return this.poi_info_next_reward_title;
				}
				
				case 489822124:
				{
					return this.poi_info_next_reward_rank;
				}
				
				case 444185023:
				{
					return this.poi_info_next_league;
				}
				
				case 279915139:
				{
					return this.poi_info_locked_insane;
				}
				
				case 845758044:
				{
					return this.poi_info_guild_rewards;
				}
				
				case 1109811642:
				{
					return this.poi_info_guild_reward_reminder;
				}
				
				case 87610040:
				{
					return this.poi_info_guild_raid_cooldown;
				}
				
				case 33668325:
				{
					return this.poi_info_guild_raid_unlock_previous;
				}
				
				case 1872725192:
				{
					return this.poi_info_guild_raid_unlock_officer;
				}
				
				case 789695506:
				{
					return this.poi_info_guild_raid_unlock_confirm;
				}
				
				case 954819801:
				{
					return this.poi_info_guild_raid_unlock_message;
				}
				
				case 828308522:
				{
					return this.poi_info_guild_raid_unlock_title;
				}
				
				case 1778640334:
				{
					return this.poi_info_guild_raid_start_title;
				}
				
				case 2114312488:
				{
					return this.poi_info_guild_raid_start_request_info;
				}
				
				case 1045080325:
				{
					return this.poi_info_guild_raid_start_request;
				}
				
				case 88465656:
				{
					return this.poi_info_guild_raid_start_info;
				}
				
				case 1218949941:
				{
					return this.poi_info_guild_raid_start;
				}
				
				case 675015483:
				{
					return this.poi_info_guild_raid_request_title;
				}
				
				case 1412233770:
				{
					return this.poi_info_guild_raid_request_message;
				}
				
				case 533599187:
				{
					return this.poi_info_guild_raid_find_guild_info;
				}
				
				case 270691898:
				{
					return this.poi_info_guild_raid_find_guild;
				}
				
				case 1262460337:
				{
					return this.poi_info_guild_not_an_officer_title;
				}
				
				case 356452075:
				{
					// This key and the two not_an_officer keys around it have unrelated hashes
					// despite their shared words, so each needs its own case.
					return this.poi_info_guild_unlock_not_an_officer_message;
				}
				
				case 89830944:
				{
					return this.poi_info_guild_not_an_officer_message;
				}
				
				case 440607859:
				{
					return this.poi_info_guild_inventory_full_title;
				}
				
				case 1096741218:
				{
					return this.poi_info_guild_inventory_full_message;
				}
				
				case 1065511106:
				{
					return this.poi_info_guild_already_raiding_title;
				}
				
				case 674441073:
				{
					return this.poi_info_guild_already_raiding_message;
				}
				
				case 2144618813:
				{
					return this.poi_info_difficulty_medium;
				}
				
				case 518400882:
				{
					return this.poi_info_difficulty_insane;
				}
				
				case 262922675:
				{
					return this.poi_info_difficulty_hard;
				}
				
				case 229654218:
				{
					return this.poi_info_difficulty_easy;
				}
				
				case 269578096:
				{
					return this.poi_info_day_count;
				}
				
				case 263093473:
				{
					return this.poi_info_currency_reward;
				}
				
				case 1423490908:
				{
					return this.poi_info_location_neighborhood;
				}
				
				case 29345102:
				{
					return this.poi_info_back_button;
				}
				
				case 627017014:
				{
					return this.poi_info_attack_button_unlock;
				}
				
				case 429516668:
				{
					return this.poi_info_attack_button_locked;
				}
				
				case 274581406:
				{
					return this.poi_info_attack_button_fight;
				}
				
				case 1815695961:
				{
					return this.poi_info_attack_button_completed;
				}
				
				case 602706358:
				{
					return this.poi_card_view_results;
				}
				
				case 2143138026:
				{
					return this.popup_generic_button_send_feedback;
				}
				
				case 1919825515:
				{
					return this.popup_generic_button_rate_us;
				}
				
				case 1438105411:
				{
					return this.popup_generic_button_maybe_later;
				}
				
				case 2123973879:
				{
					return this.popup_generic_button_goto_store;
				}
				
				case 984851223:
				{
					return this.player_pvp_lock_title;
				}
				
				case 1120205312:
				{
					return this.player_pvp_lock_msg;
				}
				
				case 1905751724:
				{
					return this.play_both_title_play_survivors;
				}
				
				case 528365925:
				{
					return this.play_both_title_play_infected;
				}
				
				case 735398920:
				{
					return this.play_both_description_play_survivors;
				}
				
				case 1659454345:
				{
					return this.play_both_description_play_infected;
				}
				
				case 1844215750:
				{
					return this.play_both_button_start_survivors;
				}
				
				case 1799246219:
				{
					return this.play_both_button_start_infected;
				}
				
				case 271010858:
				{
					return this.play_both_button_sides_no_thanks;
				}
				
				case 394531227:
				{
					return this.papi_error_unknown_email;
				}
				
				case 1332411520:
				{
					return this.papi_error_unauthorized;
				}
				
				case 955737405:
				{
					return this.papi_error_login_password;
				}
				
				case 1462223802:
				{
					return this.papi_error_login_email;
				}
				
				case 2100727285:
				{
					return this.papi_error_default;
				}
				
				case 994114866:
				{
					return this.papi_error_create_password;
				}
				
				case 1409479495:
				{
					return this.papi_error_create_email_in_use;
				}
				
				case 1570951333:
				{
					return this.papi_error_create_email;
				}
				
				case 1294657169:
				{
					return this.notification_prompt_title;
				}
				
				case 1165647417:
				{
					return this.notification_prompt_confirm;
				}
				
				case 1293612641:
				{
					return this.notification_prompt_cancel;
				}
				
				case 1358398682:
				{
					return this.notification_event_ended_title;
				}
				
				case 1446607241:
				{
					return this.notification_event_ended_message;
				}
				
				case 1089276650:
				{
					return this.mission_tooltip_use_skill;
				}
				
				case 1162751594:
				{
					return this.mission_tooltip_tap_hold;
				}
				
				case 317201839:
				{
					return this.mission_tooltip_tap_a_drone;
				}
				
				case 1532078284:
				{
					return this.mission_tooltip_spawn_all_drones;
				}
				
				case 2017465016:
				{
					return this.mission_tooltip_select_unit;
				}
				
				case 1400697636:
				{
					return this.mission_tooltip_reinforce;
				}
				
				case 80213151:
				{
					return this.mission_tooltip_rally_tap;
				}
				
				case 80164318:
				{
					return this.mission_tooltip_rally_set;
				}
				
				case 1344040075:
				{
					return this.mission_tooltip_place_unit;
				}
				
				// help_squad_2 is exactly one more than help_squad_1 because only the final digit
				// differs.
				case 409450366:
				{
					return this.mission_tooltip_help_squad_2;
				}
				
				case 409450365:
				{
					return this.mission_tooltip_help_squad_1;
				}
				
				case 698698790:
				{
					return this.mission_tooltip_deploy_units;
				}
				
				case 1516543178:
				{
					return this.mission_start_failed_description;
				}
				
				case 305052390:
				{
					return this.mission_start_failed_title;
				}
				
				case 1149309177:
				{
					return this.mission_select_min_team_power_title;
				}
				
				case 1599043494:
				{
					return this.mission_select_min_team_power_continue;
				}
				
				case 1093265145:
				{
					return this.mission_select_min_team_power_cancel;
				}
				
				case 2039989857:
				{
					return this.mission_select_min_team_power_body;
				}
				
				case 1409270695:
				{
					return this.mission_select_max_team_power_title;
				}
				
				case 67011443:
				{
					return this.mission_select_max_team_power_body;
				}
				
				case 290931688:
				{
					return this.mission_select_borrow_no_guild_title;
				}
				
				case 2000999244:
				{
					return this.mission_select_borrow_no_guild_description;
				}
				
				case 125655498:
				{
					return this.mission_results_mission_objective;
				}
				
				case 1447926693:
				{
					return this.mission_results_total_trophies;
				}
				
				case 90424630:
				{
					return this.mission_results_wounded;
				}
				
				case 1108383046:
				{
					return this.mission_results_view_rewards;
				}
				
				case 1887251976:
				{
					return this.mission_results_total;
				}
				
				case 46439256:
				{
					return this.mission_results_tooltip_tap_unit;
				}
				
				case 1587521131:
				{
					return this.mission_results_tooltip_stamina_loss;
				}
				
				case 318087239:
				{
					return this.mission_results_tooltip;
				}
				
				case 1934157385:
				{
					return this.mission_results_time;
				}
				
				case 1739184447:
				{
					return this.mission_results_special_killed;
				}
				
				case 2034357323:
				{
					return this.mission_results_special_alive;
				}
				
				case 1685475528:
				{
					return this.mission_results_out_of_time;
				}
				
				case 570335032:
				{
					return this.mission_results_objective_z;
				}
				
				case 570335014:
				{
					return this.mission_results_objective_h;
				}
				
				case 1648023227:
				{
					// 1648023227 − 1648023209 = 18 for this pair.
					return this.metagame_train_z;
				}
				
				case 1648023209:
				{
					return this.metagame_train_h;
				}
				
				case 108267493:
				{
					return this.metagame_team;
				}
				
				case 362881945:
				{
					return this.metagame_store;
				}
				
				case 1630151581:
				{
					return this.metagame_resources;
				}
				
				case 1586355875:
				{
					return this.metagame_research;
				}
				
				case 470049867:
				{
					return this.metagame_attack_z;
				}
				
				case 470049849:
				{
					return this.metagame_attack_h;
				}
				
				case 514031256:
				{
					return this.meta_update_team_button;
				}
				
				case 370091736:
				{
					return this.meta_join_guild;
				}
				
				case 149564262:
				{
					return this.meta_exhausted_team_title;
				}
				
				case 1041198410:
				{
					return this.meta_exhausted_team_description;
				}
				
				case 859759624:
				{
					return this.meta_borrowable_expired_title;
				}
				
				case 1618575415:
				{
					return this.meta_borrowable_expired_message;
				}
				
				case 407585264:
				{
					return this.manage_team_required_units_title;
				}
				
				case 1324812116:
				{
					return this.manage_team_required_units_description;
				}
				
				case 1575980888:
				{
					return this.manage_team_required_units_confirm;
				}
				
				case 1045073442:
				{
					return this.manage_team_required_units_cancel;
				}
				
				case 1915578839:
				{
					return this.manage_team_required_units;
				}
				
				case 845441169:
				{
					return this.manage_team_recharge_all;
				}
				
				case 676585097:
				{
					return this.manage_team_power_ratio;
				}
				
				case 676286267:
				{
					return this.manage_team_power_range;
				}
				
				case 907243078:
				{
					return this.manage_team_ftue_remove_unit;
				}
				
				case 1519142866:
				{
					// These pairs spell out zombie and human instead of ending in _z or _h, so the
					// 18 check does not apply to them.
					return this.manage_team_ftue_intro_zombie;
				}
				
				case 108075777:
				{
					return this.manage_team_ftue_intro_human;
				}
				
				case 946789888:
				{
					return this.manage_team_ftue_fill_team;
				}
				
				case 1559570355:
				{
					return this.manage_team_ftue_change_team;
				}
				
				case 1212113752:
				{
					return this.manage_team_ftue_autoresolve_team_stats;
				}
				
				case 1013498023:
				{
					return this.manage_team_ftue_autoresolve_start;
				}
				
				case 1987974833:
				{
					return this.manage_team_ftue_autoresolve_intro;
				}
				
				case 972334942:
				{
					return this.manage_team_ftue_autoresolve_explanation;
				}
				
				case 1878100746:
				{
					return this.manage_team_ftue_add_unit_zombie;
				}
				
				case 360064713:
				{
					return this.manage_team_ftue_add_unit_human;
				}
				
				case 1973735812:
				{
					return this.manage_team_change_team;
				}
				
				case 1944821139:
				{
					return this.manage_team_campaign_patrol;
				}
				
				case 662933237:
				{
					return this.manage_team_campaign_day;
				}
				
				case 616250833:
				{
					return this.manage_team_autoresolve_fail_teampower;
				}
				
				case 2093440766:
				{
					return this.manage_team_autoresolve_fail_story;
				}
				
				case 1970524666:
				{
					return this.manage_team_autofill;
				}
				
				case 10215897:
				{
					return this.logout_notification_title;
				}
				
				case 2104382536:
				{
					return this.logout_notification_message;
				}
				
				case 198029195:
				{
					return this.login_error_title;
				}
				
				case 2007099871:
				{
					return this.login_email_title;
				}
				
				case 408320886:
				{
					return this.login_email_password_default;
				}
				
				case 1896537057:
				{
					return this.login_email_login_button;
				}
				
				case 85732371:
				{
					return this.login_email_forgot_password_button;
				}
				
				case 2110912849:
				{
					return this.login_email_error_default;
				}
				
				case 1519427599:
				{
					return this.login_email_error;
				}
				
				case 854093989:
				{
					return this.login_email_email_default;
				}
				
				case 211294044:
				{
					return this.login_email_create_button;
				}
				
				case 260195978:
				{
					return this.login_client_waitlist_title;
				}
				
				case 414698163:
				{
					return this.login_client_waitlist_msg;
				}
				
				case 808418717:
				{
					return this.login_client_banned_until_msg;
				}
				
				case 721514965:
				{
					return this.login_client_banned_title;
				}
				
				case 1447582266:
				{
					return this.login_client_banned_indefinite_msg;
				}
				
				case 630164608:
				{
					return this.login_client_banned_contact_us;
				}
				
				case 836106988:
				{
					return this.local_notification_prompt_message;
				}
				
				case 239032231:
				{
					return this.loading_promotion_wzexpert_headline;
				}
				
				case 1441341513:
				{
					return this.loading_promotion_wzexpert_description;
				}
				
				case 413097664:
				{
					return this.loading_promotion_playbothsides_z_description;
				}
				
				case 570252651:
				{
					return this.loading_promotion_playbothsides_headline;
				}
				
				case 823561134:
				{
					return this.loading_promotion_playbothsides_h_description;
				}
				
				case 760749154:
				{
					return this.loading_promotion_forums_headline;
				}
				
				case 1061012078:
				{
					return this.loading_promotion_forums_description;
				}
				
				// The numbered description keys of each loading tutorial sit one apart:
				// description1 and description2 here are 602898542 and 602898543.
				case 602898543:
				{
					return this.loading_tutorial_d_description2;
				}
				
				case 602898542:
				{
					return this.loading_tutorial_d_description1;
				}
				
				case 715713869:
				{
					return this.loading_tutorial_d_headline;
				}
				
				case 989938174:
				{
					return this.loading_tutorial_z3_description2;
				}
				
				case 989938173:
				{
					return this.loading_tutorial_z3_description1;
				}
				
				case 1251539804:
				{
					return this.loading_tutorial_z3_headline;
				}
				
				case 2018766495:
				{
					return this.loading_tutorial_z2_description2;
				}
				
				case 2018766494:
				{
					return this.loading_tutorial_z2_description1;
				}
				
				case 172917629:
				{
					return this.loading_tutorial_z2_headline;
				}
				
				// This tutorial has three description keys, so its hashes run 900111167, 900111168
				// and 900111169.
				case 900111169:
				{
					return this.loading_tutorial_z1_description3;
				}
				
				case 900111168:
				{
					return this.loading_tutorial_z1_description2;
				}
				
				case 900111167:
				{
					return this.loading_tutorial_z1_description1;
				}
				
				case 1241779102:
				{
					return this.loading_tutorial_z1_headline;
				}
				
				case 1095763564:
				{
					return this.loading_tutorial_h3_description2;
				}
				
				case 1095763563:
				{
					return this.loading_tutorial_h3_description1;
				}
				
				case 989163722:
				{
					return this.loading_tutorial_h3_headline;
				}
				
				case 2124591885:
				{
					return this.loading_tutorial_h2_description2;
				}
				
				case 2124591884:
				{
					return this.loading_tutorial_h2_description1;
				}
				
				case 2058025195:
				{
					return this.loading_tutorial_h2_headline;
				}
				
				case 1005936558:
				{
					return this.loading_tutorial_h1_description2;
				}
				
				case 1005936557:
				{
					return this.loading_tutorial_h1_description1;
				}
				
				case 979403020:
				{
					return this.loading_tutorial_h1_headline;
				}
				
				case 31504621:
				{
					return this.lend_unit_title;
				}
				
				case 2057142198:
				{
					return this.lend_unit_error_title;
				}
				
				case 1642938280:
				{
					return this.lend_unit_error_lender_not_in_guild_msg;
				}
				
				case 1443757545:
				{
					return this.lend_unit_error_lender_already_lent_msg;
				}
				
				case 74332241:
				{
					return this.lend_unit_error_borrower_request_ended_msg;
				}
				
				case 243351714:
				{
					return this.lend_unit_error_borrower_not_in_guild_msg;
				}
				
				case 250405728:
				{
					return this.lend_unit_error_borrower_no_room_msg;
				}
				
				case 331307537:
				{
					return this.lend_unit_description;
				}
				
				case 1775587806:
				{
					return this.lend_unit_accept_button;
				}
				
				case 998324609:
				{
					return this.hud_wave;
				}
				
				case 2027640740:
				{
					return this.hud_time_bonus_plus;
				}
				
				case 348609397:
				{
					return this.hud_time_bonus;
				}
				
				case 688554741:
				{
					return this.hud_start_waves;
				}
				
				case 27994642:
				{
					return this.hud_start_time;
				}
				
				case 134367739:
				{
					return this.hud_pause_mission;
				}
				
				case 557920298:
				{
					return this.hud_final_wave;
				}
				
				case 1878304224:
				{
					return this.hud_end_mission;
				}
				
				case 42464210:
				{
					return this.harvest_units_only;
				}
				
				case 160713302:
				{
					return this.harvest_add_a_unit;
				}
				
				case 1249585978:
				{
					return this.harvest_tap_above_to_collect;
				}
				
				case 737785494:
				{
					return this.harvest_stats_rate;
				}
				
				case 1427798300:
				{
					return this.harvest_stats_cap;
				}
				
				case 1080270058:
				{
					return this.harvest_confirm;
				}
				
				case 1734524398:
				{
					return this.harvest_cancel_warn_title;
				}
				
				case 1868018517:
				{
					return this.harvest_cancel_warn;
				}
				
				case 1668798672:
				{
					return this.harvest_cancel;
				}
				
				case 463931168:
				{
					return this.harvest_accept_warn_title;
				}
				
				case 1283205895:
				{
					return this.harvest_accept_warn;
				}
				
				case 743892684:
				{
					return this.guild_title;
				}
				
				case 605980131:
				{
					return this.guild_type_open;
				}
				
				case 1266543650:
				{
					return this.guild_type_invite;
				}
				
				case 83201623:
				{
					return this.guild_type_application;
				}
				
				case 1283868273:
				{
					return this.guild_settings_type_open_desc;
				}
				
				case 537303903:
				{
					return this.guild_settings_type_open;
				}
				
				case 1594369234:
				{
					return this.guild_settings_type_invite_desc;
				}
				
				case 565401758:
				{
					return this.guild_settings_type_invite;
				}
				
				case 438038517:
				{
					return this.guild_settings_type_application_desc;
				}
				
				case 769220699:
				{
					return this.guild_settings_type_application;
				}
				
				case 979116042:
				{
					return this.guild_settings_type;
				}
				
				case 1332786953:
				{
					return this.guild_settings_sub_title;
				}
				
				case 1349585026:
				{
					return this.guild_settings_status;
				}
				
				case 966834317:
				{
					return this.guild_settings_save;
				}
				
				case 911384475:
				{
					return this.guild_settings_name;
				}
				
				case 1370412551:
				{
					return this.guild_settings_motd_display_text;
				}
				
				case 900992674:
				{
					return this.guild_settings_motd;
				}
				
				case 769101364:
				{
					return this.guild_settings_level;
				}
				
				case 621647272:
				{
					return this.guild_settings_language;
				}
				
				case 920341329:
				{
					return this.guild_settings_error_title;
				}
				
				case 957676245:
				{
					return this.guild_settings_error_recruitment;
				}
				
				case 1343166130:
				{
					return this.guild_settings_error_name;
				}
				
				case 1266544144:
				{
					return this.guild_settings_error_min_level;
				}
				
				case 1795727549:
				{
					return this.guild_settings_description_display_text;
				}
				
				case 1341990316:
				{
					return this.guild_settings_description;
				}
				
				case 1183090764:
				{
					return this.guild_settings_create;
				}
				
				case 1798836882:
				{
					return this.guild_perks_title;
				}
				
				case 14345115:
				{
					return this.guild_nonmembers_report;
				}
				
				case 668489406:
				{
					return this.guild_nonmembers_perks;
				}
				
				case 351044369:
				{
					return this.guild_nonmembers_join;
				}
				
				case 261630286:
				{
					return this.guild_nonmembers_back;
				}
				
				case 154997268:
				{
					return this.guild_members_tab_xp;
				}
				
				case 1007683068:
				{
					return this.guild_members_tab_title;
				}
				
				case 880365134:
				{
					return this.guild_members_tab_status;
				}
				
				case 365686017:
				{
					return this.guild_members_tab_quest_z;
				}
				
				case 365685999:
				{
					return this.guild_members_tab_quest_h;
				}
				
				case 204256014:
				{
					return this.guild_members_tab_pvp;
				}
				
				case 428710503:
				{
					return this.guild_members_tab_name;
				}
				
				case 506988008:
				{
					return this.guild_members_tab_level;
				}
				
				case 372459749:
				{
					return this.guild_members_min_level;
				}
				
				case 195262213:
				{
					return this.guild_members_leave;
				}
				
				case 751139835:
				{
					return this.guild_members_invite;
				}
				
				case 991132577:
				{
					return this.guild_members_donate;
				}
				
				case 1376367373:
				{
					return this.guild_members;
				}
				
				case 1681911917:
				{
					return this.guild_member_report;
				}
				
				case 510650919:
				{
					return this.guild_member_promote;
				}
				
				case 60488511:
				{
					return this.guild_member_kick;
				}
				
				case 2130148741:
				{
					return this.guild_member_deny;
				}
				
				case 1229275405:
				{
					return this.guild_member_demote;
				}
				
				case 2024530804:
				{
					return this.guild_member_approve;
				}
				
				case 957607441:
				{
					return this.guild_member_approve_fail_message;
				}
				
				case 884361058:
				{
					return this.guild_member_approve_fail_title;
				}
				
				case 1878383880:
				{
					return this.guild_leave_warning;
				}
				
				case 347395396:
				{
					return this.guild_leave_title;
				}
				
				case 403884206:
				{
					return this.guild_invite_title;
				}
				
				case 227301981:
				{
					return this.guild_invite_message;
				}
				
				case 1107274232:
				{
					return this.guild_invite_fail_dialog_title;
				}
				
				case 896246311:
				{
					return this.guild_invite_fail_dialog_message;
				}
				
				case 731122016:
				{
					return this.guild_invite_fail_dialog_confirm;
				}
				
				case 309407002:
				{
					return this.guild_invite_fail_dialog_cancel;
				}
				
				case 1112593565:
				{
					return this.guild_invite_button_confirm;
				}
				
				case 734169769:
				{
					return this.guild_inventory_title;
				}
				
				case 481564920:
				{
					return this.guild_inventory_pack_count;
				}
				
				case 1813455053:
				{
					return this.guild_inventory_description;
				}
				
				case 1798129392:
				{
					return this.guild_inventory_currency_count;
				}
				
				case 1423924161:
				{
					return this.guild_inventory_button;
				}
				
				case 1697820339:
				{
					return this.guild_gift_tab_receiving;
				}
				
				case 417839909:
				{
					return this.guild_gift_tab_amount;
				}
				
				case 788212057:
				{
					return this.guild_gift_success_title;
				}
				
				case 1699650353:
				{
					return this.guild_gift_success_some_not_in_guild;
				}
				
				case 27588339:
				{
					return this.guild_gift_remaining;
				}
				
				case 1090278647:
				{
					return this.guild_gift_packs;
				}
				
				case 789059550:
				{
					return this.guild_gift_error_title;
				}
				
				case 54867199:
				{
					return this.guild_gift_error_not_in_guild;
				}
				
				case 22829856:
				{
					return this.guild_gift_error_bad_rank;
				}
				
				case 1286132891:
				{
					return this.guild_gift_error_amount_mismatch;
				}
				
				case 546366467:
				{
					return this.guild_gift_currency_amount;
				}
				
				case 67937780:
				{
					return this.guild_gift_currency;
				}
				
				case 1981366516:
				{
					return this.guild_gift_confirm_tab_receiving;
				}
				
				case 1194950605:
				{
					return this.guild_gift_confirm_tab_player;
				}
				
				case 1686349380:
				{
					return this.guild_gift_confirm_tab_amount;
				}
				
				case 42113235:
				{
					return this.guild_gift_confirm_give;
				}
				
				case 620479034:
				{
					return this.guild_gift_confirm_description;
				}
				
				case 116384701:
				{
					return this.guild_gift_confirm;
				}
				
				case 411629687:
				{
					return this.guild_gift_btn_give;
				}
				
				case 1302158874:
				{
					return this.guild_gift_btn_confirm;
				}
				
				case 329570343:
				{
					return this.guild_gift_btn_clear;
				}
				
				case 1996555746:
				{
					return this.guild_gift_bad_rank_title;
				}
				
				case 169790537:
				{
					return this.guild_gift_bad_rank;
				}
				
				case 342582840:
				{
					return this.guild_find_tab_recruitment;
				}
				
				case 2094701807:
				{
					return this.guild_find_tab_name;
				}
				
				case 351382195:
				{
					return this.guild_find_tab_min_level;
				}
				
				case 508377696:
				{
					return this.guild_find_tab_level;
				}
				
				case 2038484220:
				{
					return this.guild_find_tab_language;
				}
				
				case 1018992935:
				{
					return this.guild_find_search_results_empty;
				}
				
				case 173842073:
				{
					return this.guild_find_search_results;
				}
				
				case 1257147428:
				{
					return this.guild_find_join;
				}
				
				case 515045922:
				{
					return this.guild_find_search;
				}
				
				case 904648033:
				{
					return this.guild_find_recommended;
				}
				
				case 574963149:
				{
					return this.guild_find_message;
				}
				
				case 1771223263:
				{
					return this.guild_find_instructions;
				}
				
				case 404983148:
				{
					return this.guild_find_default_search_text;
				}
				
				case 936034742:
				{
					return this.guild_find_create;
				}
				
				case 1052000980:
				{
					return this.guild_create_not_unique;
				}
				
				case 787617386:
				{
					return this.guild_create_invalid_name;
				}
				
				case 1017140935:
				{
					return this.guild_create_name_display_text;
				}
				
				case 736345478:
				{
					return this.guild_change_leader_confirm_title;
				}
				
				case 989612719:
				{
					return this.guild_change_leader_confirm_msg;
				}
				
				case 1048579788:
				{
					return this.guild_application_message;
				}
				
				case 2014524253:
				{
					return this.guild_application_title;
				}
				
				case 1692528875:
				{
					return this.guild_activity_raid_mythic;
				}
				
				case 598859562:
				{
					return this.guild_activity_raid_legendary;
				}
				
				case 469327899:
				{
					return this.guild_activity_raid_expert;
				}
				
				case 965162460:
				{
					return this.guild_activity_raid_hard;
				}
				
				case 132962136:
				{
					return this.guild_activity_raid_normal;
				}
				
				case 1047292657:
				{
					return this.guild_activity_unit_mythic;
				}
				
				case 73854180:
				{
					return this.guild_activity_unit_legendary;
				}
				
				case 2108733564:
				{
					return this.guild_activity_unit_epic;
				}
				
				case 2010498319:
				{
					return this.guild_activity_raid_tier_unlocked;
				}
				
				case 462393765:
				{
					return this.guild_activity_raid_tier_complete;
				}
				
				case 2147091710:
				{
					// Case labels are int, and every listed hash is a positive value below
					// int.MaxValue (2147483647). This one, 2147091710, is the largest in the
					// switch.
					return this.guild_activity_raid_request;
				}
				
				case 1781656522:
				{
					return this.guild_activity_raid_canceled;
				}
				
				case 2125627473:
				{
					return this.guild_activity_raid_start;
				}
				
				case 1371147080:
				{
					return this.guild_activity_promoted;
				}
				
				case 834988595:
				{
					return this.guild_activity_level_up_perk;
				}
				
				case 2140706906:
				{
					return this.guild_activity_level_up;
				}
				
				case 1856624531:
				{
					return this.guild_activity_leave;
				}
				
				case 1316737929:
				{
					return this.guild_activity_kicked;
				}
				
				case 545183950:
				{
					return this.guild_activity_join;
				}
				
				case 724613864:
				{
					return this.guild_activity_guild_give_one;
				}
				
				case 504794589:
				{
					return this.guild_activity_guild_give_many;
				}
				
				case 1666839880:
				{
					return this.guild_activity_guild_currency_buy;
				}
				
				case 788676630:
				{
					return this.guild_activity_guild_buy;
				}
				
				case 1712037420:
				{
					return this.guild_activity_demoted;
				}
				
				case 1936663743:
				{
					return this.ftue_upgrade_next_mission_z;
				}
				
				case 1936663725:
				{
					return this.ftue_upgrade_next_mission_h;
				}
				
				case 148554610:
				{
					// Here the digit is not last, so 148554610 is unrelated to
					// ftue_upgrade_next_mission_z's 1936663743; the _2_z/_2_h pair itself still
					// differs by 18.
					return this.ftue_upgrade_next_mission_2_z;
				}
				
				case 148554592:
				{
					return this.ftue_upgrade_next_mission_2_h;
				}
				
				case 1691158940:
				{
					return this.ftue_unit_description_spitter;
				}
				
				case 2109273726:
				{
					return this.ftue_unit_description_sniper_cooldown;
				}
				
				case 666077964:
				{
					return this.ftue_unit_description_sniper;
				}
				
				case 2083503177:
				{
					return this.ftue_unit_description_paramedic;
				}
				
				case 1580331669:
				{
					return this.ftue_unit_description_infector;
				}
				
				case 1033979021:
				{
					// gunfighter_2 and gunfighter_1 are 1033979021 and 1033979020, and the
					// firefighter pair below follows the same one-apart step.
					return this.ftue_unit_description_gunfighter_2;
				}
				
				case 1033979020:
				{
					return this.ftue_unit_description_gunfighter_1;
				}
				
				case 907847869:
				{
					return this.ftue_unit_description_firefighter_2;
				}
				
				case 907847868:
				{
					return this.ftue_unit_description_firefighter_1;
				}
				
				case 2045327032:
				{
					return this.ftue_unit_description_drones;
				}
				
				case 498152657:
				{
					return this.ftue_unit_description_brute_cooldown;
				}
				
				case 841507609:
				{
					return this.ftue_unit_description_brute;
				}
				
				case 73757429:
				{
					return this.ftue_tooltip_zombie_skill;
				}
				
				case 611936493:
				{
					return this.ftue_tooltip_squad_indicator;
				}
				
				case 522701148:
				{
					return this.ftue_tooltip_special;
				}
				
				case 555896611:
				{
					return this.ftue_tooltip_rallypoint;
				}
				
				case 499429365:
				{
					return this.ftue_tooltip_infector;
				}
				
				case 1786764312:
				{
					return this.ftue_tooltip_drones;
				}
				
				case 956001506:
				{
					return this.ftue_tooltip_camera;
				}
				
				case 2020980567:
				{
					return this.ftue_quest_attack_tab_z;
				}
				
				case 2020980549:
				{
					return this.ftue_quest_attack_tab_h;
				}
				
				case 809635787:
				{
					return this.ftue_mission_title_medium_z;
				}
				
				case 809635769:
				{
					return this.ftue_mission_title_medium_h;
				}
				
				case 857765633:
				{
					return this.ftue_mission_title_hard_z;
				}
				
				case 857765615:
				{
					return this.ftue_mission_title_hard_h;
				}
				
				case 13076440:
				{
					return this.ftue_mission_title_easy_z;
				}
				
				case 13076422:
				{
					return this.ftue_mission_title_easy_h;
				}
				
				case 1559617398:
				{
					return this.ftue_mission_reward_hero;
				}
				
				case 1724388222:
				{
					return this.ftue_mission_reward_z;
				}
				
				case 1724388204:
				{
					return this.ftue_mission_reward_h;
				}
				
				case 671045351:
				{
					return this.ftue_mission_description_medium_z;
				}
				
				case 671045333:
				{
					return this.ftue_mission_description_medium_h;
				}
				
				case 1932951325:
				{
					return this.ftue_mission_description_hard_z;
				}
				
				case 1932951307:
				{
					return this.ftue_mission_description_hard_h;
				}
				
				case 1088262132:
				{
					return this.ftue_mission_description_easy_z;
				}
				
				case 1088262114:
				{
					return this.ftue_mission_description_easy_h;
				}
				
				case 1341948219:
				{
					return this.ftue_mission_char_name_z;
				}
				
				case 1341948201:
				{
					return this.ftue_mission_char_name_h;
				}
				
				case 528593075:
				{
					return this.ftue_mission_callout_medium_z;
				}
				
				case 528593057:
				{
					return this.ftue_mission_callout_medium_h;
				}
				
				case 1031704041:
				{
					return this.ftue_mission_callout_hard_z;
				}
				
				case 1031704023:
				{
					return this.ftue_mission_callout_hard_h;
				}
				
				case 187014848:
				{
					return this.ftue_mission_callout_easy_z;
				}
				
				case 187014830:
				{
					return this.ftue_mission_callout_easy_h;
				}
				
				case 1295612951:
				{
					return this.ftue_mission_attack_z;
				}
				
				case 1295612933:
				{
					return this.ftue_mission_attack_h;
				}
				
				case 267999363:
				{
					return this.ftue_harvest_harvest_tab_z;
				}
				
				case 267999345:
				{
					return this.ftue_harvest_harvest_tab_h;
				}
				
				case 1400684695:
				{
					return this.ftue_harvest_go_upgrade_z;
				}
				
				case 1400684677:
				{
					return this.ftue_harvest_go_upgrade_h;
				}
				
				// Here the suffix is _1/_2 after z or h, so the digit comes last. The _z_2 and
				// _z_1 hashes differ by 1, while _z_1 and _h_1 differ by much more than 18 because
				// the letter is no longer the final character.
				case 1169945505:
				{
					return this.ftue_harvest_collect_z_2;
				}
				
				case 1169945504:
				{
					return this.ftue_harvest_collect_z_1;
				}
				
				case 1169050383:
				{
					return this.ftue_harvest_collect_h_2;
				}
				
				case 1169050382:
				{
					return this.ftue_harvest_collect_h_1;
				}
				
				case 639354002:
				{
					return this.ftue_harvest_add_unit_title;
				}
				
				case 931504225:
				{
					return this.ftue_harvest_add_unit_select_unit;
				}
				
				case 428226356:
				{
					return this.ftue_harvest_add_unit_harvest_tab_z;
				}
				
				case 428226338:
				{
					return this.ftue_harvest_add_unit_harvest_tab_h;
				}
				
				case 431947470:
				{
					return this.ftue_harvest_add_unit_accept;
				}
				
				case 1096697793:
				{
					return this.ftue_go_upgrade_z;
				}
				
				case 1096697775:
				{
					return this.ftue_go_upgrade_h;
				}
				
				case 165401542:
				{
					return this.ftue_go_store_z;
				}
				
				case 165401524:
				{
					return this.ftue_go_store_h;
				}
				
				case 1073239852:
				{
					return this.ftue_go_research_z;
				}
				
				case 1073239834:
				{
					return this.ftue_go_research_h;
				}
				
				case 1136827564:
				{
					// A one-word key is handled like any other; only its hash matters.
					return this.free;
				}
				
				case 1272158288:
				{
					return this.forgot_password_title;
				}
				
				case 39956884:
				{
					return this.forgot_password_success_title;
				}
				
				case 1477691587:
				{
					return this.forgot_password_success_message;
				}
				
				case 485556418:
				{
					return this.forgot_password_error_default;
				}
				
				case 784486016:
				{
					return this.forgot_password_error;
				}
				
				case 644900276:
				{
					return this.forgot_password_description;
				}
				
				case 562426921:
				{
					return this.faction_zombie;
				}
				
				case 123045514:
				{
					return this.faction_human;
				}
				
				case 787853726:
				{
					return this.defense_log_title;
				}
				
				case 1385647920:
				{
					return this.defense_log_revenge;
				}
				
				case 635821374:
				{
					return this.defense_log_cannot_avenge;
				}
				
				case 400116782:
				{
					return this.defense_log_avenged;
				}
				
				case 573457512:
				{
					return this.date_format_seconds;
				}
				
				case 1115520264:
				{
					return this.date_format_minutes_seconds;
				}
				
				case 461317384:
				{
					return this.date_format_minutes;
				}
				
				case 431164474:
				{
					return this.date_format_just_now;
				}
				
				case 1192710424:
				{
					return this.date_format_hours_minutes_seconds;
				}
				
				case 438200600:
				{
					return this.date_format_hours_minutes;
				}
				
				case 52314232:
				{
					return this.date_format_hours;
				}
				
				case 814900286:
				{
					return this.date_format_days_hours_minutes;
				}
				
				case 1917822366:
				{
					return this.date_format_days_hours;
				}
				
				case 2131554574:
				{
					return this.date_format_days;
				}
				
				case 1841885956:
				{
					return this.currency_prompt_title_c3;
				}
				
				case 596384049:
				{
					return this.currency_prompt_title_guild_currency;
				}
				
				case 674123006:
				{
					// c2_z and c2_h differ by 18, as do c1_z and c1_h. c1 and c2 are not one
					// apart, because their digit is not the last character.
					return this.currency_prompt_title_c2_z;
				}
				
				case 674122988:
				{
					return this.currency_prompt_title_c2_h;
				}
				
				case 674073277:
				{
					return this.currency_prompt_title_c1_z;
				}
				
				case 674073259:
				{
					return this.currency_prompt_title_c1_h;
				}
				
				case 1808862388:
				{
					return this.currency_prompt_store;
				}
				
				case 125761397:
				{
					return this.currency_prompt_message_c3;
				}
				
				case 516051106:
				{
					return this.currency_prompt_message_c1c2;
				}
				
				case 269996377:
				{
					return this.currency_prompt_buy;
				}
				
				case 1897640323:
				{
					return this.create_account_title;
				}
				
				case 2086030930:
				{
					return this.create_account_password_default;
				}
				
				case 471649348:
				{
					return this.create_account_mailing_list_description;
				}
				
				case 1670513909:
				{
					return this.create_account_error_default;
				}
				
				case 1409968051:
				{
					return this.create_account_error;
				}
				
				case 413695049:
				{
					return this.create_account_email_default;
				}
				
				case 1394075431:
				{
					return this.create_account_description;
				}
				
				case 1918378752:
				{
					return this.create_account_create_button;
				}
				
				case 907469160:
				{
					return this.collect_rewards_title;
				}
				
				case 651540943:
				{
					return this.collect_rewards_guild_purchased_by;
				}
				
				case 1448702295:
				{
					return this.collect_rewards_collect_button;
				}
				
				case 1849551730:
				{
					return this.collect_rewards_borrowed_by;
				}
				
				case 517500337:
				{
					return this.chat_title;
				}
				
				case 2022182727:
				{
					return this.chat_timestamp_format;
				}
				
				case 1388253135:
				{
					return this.chat_tab_name_world;
				}
				
				case 541473584:
				{
					return this.chat_tab_name_guild;
				}
				
				case 1019626536:
				{
					return this.chat_message_system_format;
				}
				
				case 321737189:
				{
					return this.chat_message_motd_format;
				}
				
				case 606674614:
				{
					return this.chat_message_format;
				}
				
				case 589781781:
				{
					return this.chat_message_entry_default;
				}
				
				case 1440898735:
				{
					return this.chat_message_date_today;
				}
				
				case 1300709299:
				{
					return this.chat_lend_no_units_title;
				}
				
				case 644413340:
				{
					return this.chat_lend_no_units_msg;
				}
				
				case 216822067:
				{
					return this.chat_guild_rewards_msg;
				}
				
				case 757308019:
				{
					return this.chat_confirm_report_title;
				}
				
				case 972821857:
				{
					return this.chat_confirm_report_ok;
				}
				
				case 633923426:
				{
					return this.chat_confirm_report_message;
				}
				
				case 587469016:
				{
					return this.chat_confirm_mute_title;
				}
				
				case 565566940:
				{
					return this.chat_confirm_mute_ok;
				}
				
				case 763330823:
				{
					return this.chat_confirm_mute_message;
				}
				
				case 215462817:
				{
					return this.chat_channel_name_world;
				}
				
				case 1516166914:
				{
					return this.chat_channel_name_guild;
				}
				
				case 212265678:
				{
					return this.chat_button_send;
				}
				
				case 1330743226:
				{
					return this.chat_button_report;
				}
				
				case 146525279:
				{
					return this.chat_button_mute;
				}
				
				case 90280007:
				{
					return this.chat_button_help;
				}
				
				case 656882029:
				{
					return this.chat_button_guild;
				}
				
				case 805335738:
				{
					return this.chat_borrow_extended_format;
				}
				
				case 1951714081:
				{
					return this.chat_borrow_simple_format;
				}
				
				case 727874250:
				{
					return this.borrow_request_self_message_extended;
				}
				
				case 1102730243:
				{
					return this.borrow_request_self_message_simple;
				}
				
				case 430732075:
				{
					return this.borrow_request_message_extended;
				}
				
				case 204718628:
				{
					return this.borrow_request_message_simple;
				}
				
				case 1886014079:
				{
					return this.borrow_request_cancel_self_message;
				}
				
				case 1239328718:
				{
					return this.borrow_title;
				}
				
				case 1589212865:
				{
					return this.borrow_request_timer_header;
				}
				
				case 309826946:
				{
					return this.borrow_request_description;
				}
				
				case 1804698898:
				{
					return this.borrow_remove_confirmation_msg_no_time_left;
				}
				
				case 1861611588:
				{
					return this.borrow_remove_discard_button;
				}
				
				// Hashes can be small. This one has only six digits, so do not assume every key
				// hashes to a large value.
				case 310239:
				{
					return this.borrow_remove_confirmation_title;
				}
				
				case 1365037256:
				{
					return this.borrow_remove_confirmation_msg;
				}
				
				case 813747188:
				{
					// borrow_from and borrow_request_* share a prefix but have unrelated hashes,
					// so a shared prefix gives no hint about a key's case value.
					return this.borrow_from;
				}
				
				case 1749031479:
				{
					return this.borrow_duration_title;
				}
				
				case 180164298:
				{
					return this.borrow_cannot_request_because_full;
				}
				
				case 455824332:
				{
					return this.borrow_button_request;
				}
				
				case 1101710586:
				{
					return this.borrow_button_choose;
				}
				
				case 1204984665:
				{
					return this.borrow_button_bump;
				}
				
				case 267675433:
				{
					return this.borrow_bump_no_longer_in_guild_title;
				}
				
				case 1569863058:
				{
					return this.borrow_bump_no_longer_in_guild_msg;
				}
				
				case 1818429953:
				{
					return this.borrow_add_message_dialog_title;
				}
				
				case 637572149:
				{
					return this.borrow_add_message_dialog_starting_text;
				}
				
				case 1442951717:
				{
					return this.borrow_add_message_dialog_description;
				}
				
				case 1210203218:
				{
					return this.borrow_add_message_button;
				}
				
				case 378556462:
				{
					return this.autoresolve_fight;
				}
				
				case 758060315:
				{
					return this.autoresolve_complete;
				}
				
				case 1691259690:
				{
					return this.alert_starter_pack_human_units;
				}
				
				case 1474376489:
				{
					return this.alert_starter_pack_zombie_units;
				}
				
				case 310803450:
				{
					return this.alert_pack_human_units;
				}
				
				case 722796633:
				{
					return this.alert_pack_zombie_units;
				}
				
				case 2067063820:
				{
					return this.alert_pack_human_default;
				}
				
				case 934575659:
				{
					return this.alert_pack_zombie_default;
				}
				
				case 329493981:
				{
					return this.activity_feed_mission_complete;
				}
				
				case 1300943598:
				{
					return this.activity_feed_pvp_opponent_defeated;
				}
				
				case 1540036682:
				{
					return this.activity_feed_raid_requested;
				}
				
				case 925542685:
				{
					return this.activity_feed_raid_started;
				}
				
				case 1787617912:
				{
					return this.activity_feed_mythic_unit;
				}
				
				case 107313689:
				{
					return this.activity_feed_legendary_unit;
				}
				
				case 1070794637:
				{
					return this.activity_feed_epic_unit;
				}
				
				case 1595445840:
				{
					return this.activity_feed_rare_unit;
				}
				
				// Anything that reaches this branch is resolved by ModelComponent with all
				// original arguments unchanged. What happens to a name that no class knows, such
				// as throwing or returning a default, depends on throwErrors and isCheck as the
				// base class handles them.
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		#endregion
	}
}
