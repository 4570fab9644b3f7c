
/*
 * Maps text keys to numeric ids for the locale component and exposes them to the Haxe runtime's
 * dynamic field access. Each key is a public int field on LocaleComponent. A caller that knows
 * only a key's hash calls __hx_getField_f, which switches on that hash, reads the matching field
 * and passes its int through ToNumber to return it as a double. A hash that matches no case goes
 * to ModelComponent with all four arguments unchanged, so the base decides what an unknown key
 * yields. The lookup needs no particular call order: it reads whatever the fields hold at that
 * moment, which is 0 for any field never assigned.
 */
namespace model.component.locale
{
    public sealed partial class LocaleComponent : ModelComponent
    {
        #pragma warning disable
        /// <summary>
        /// Each public int field holds the id of one localized text in the string table, and the field name is its key.
        /// Renaming a field also means changing its case label in __hx_getField_f, or the numeric
        /// lookup stops finding it and falls through to the base class.
        /// </summary>
        public int world_hud_chat_preview_system_msg_format;

        /// <summary>
        /// The _format suffix is part of the key. The case that reads this field compares against
        /// 781278395, the hash of the full name, so adding or dropping a suffix here means putting
        /// the hash of the new name into that case as well.
        /// </summary>
        public int world_hud_chat_preview_motd_format;

        /// <summary>
        /// This field shares every word but one with world_hud_chat_preview_motd_format, yet their
        /// cases, 1538065312 and 781278395, are far apart. Close names do not generally get close
        /// hashes; adjacent values show up where two names differ only in their last character.
        /// </summary>
        public int world_hud_chat_preview_format;

        public int world_hud_chat_preview_borrow_extended_msg_format;

        /// <summary>
        /// The world_poi fields are declared before the world_tab group but read after it in the
        /// switch. Declaration order and case order are independent, so a new field can go anywhere
        /// in this block as long as its case is added.
        /// </summary>
        public int world_poi_view_button;

        public int world_poi_notyetopen;

        public int world_poi_new;

        public int world_poi_completed;

        public int world_poi_collect_button;

        /// <summary>
        /// world_poi_collect is a prefix of world_poi_collect_button, but the two keys have their
        /// own hashes, 1230335496 and 2050971273. The lookup compares whole hashes, so one name
        /// containing another has no effect.
        /// </summary>
        public int world_poi_collect;

        /// <summary>
        /// The fields are public and writable, so any holder of a LocaleComponent can replace an
        /// id. The switch reads the current value on every call and keeps no copy, so a later
        /// lookup sees the new id at once.
        /// </summary>
        public int world_tab_worldshortcut_one_attack;

        public int world_tab_worldshortcut_num_attacks;

        public int world_tab_worldshortcut_defense_log;

        public int world_tab_shortcut_pvp;

        public int world_tab_shortcut_guild_raid;

        public int world_tab_shortcut_event;

        public int world_tab_shortcut_campaign;

        /// <summary>
        /// Its partner world_tab_quest_h follows on the next declaration. The switch comment about
        /// pairs uses this field's hash, 760292294, as its example.
        /// </summary>
        public int world_tab_quest_z;

        public int world_tab_quest_h;

        public int world_tab_pvp_header;

        public int world_tab_no_rank;

        public int world_tab_guild_start;

        public int world_tab_guild_request;

        /// <summary>
        /// Short keys get no special handling: world_tab_go is found by hash 1374503583 exactly
        /// like the long keys, and it needs its own case like any other.
        /// </summary>
        public int world_tab_go;

        public int world_tab_ftue_pvp_intro;

        public int world_tab_ftue_guild_raid_intro;

        public int world_tab_ftue_guild_intro;

        public int world_tab_ftue_event_intro;

        /// <summary>
        /// world_tab_ftue_campaign_intro and world_tab_ftue_campaign_go differ only after their
        /// shared prefix, yet their hashes, 106942887 and 1099321357, show no relation. Each case
        /// constant has to come from its own name, never from a neighbour's.
        /// </summary>
        public int world_tab_ftue_campaign_intro;

        public int world_tab_ftue_campaign_go;

        public int world_tab_event_starts_in;

        public int world_tab_event_rank;

        public int world_tab_event_ends_in;

        public int world_tab_event_ended;

        public int world_tab_campaign_progress;

        /// <summary>
        /// world_tab_campaign_patrol and manage_team_campaign_patrol hold separate ids. Their
        /// shared ending does not link them, and their cases, 1465259588 and 1944821139, are
        /// unrelated numbers.
        /// </summary>
        public int world_tab_campaign_patrol;

        /// <summary>
        /// The stat_format and date_format fields are format patterns, not finished text. They are
        /// probably filled with numbers elsewhere, so changing one of these strings may also mean
        /// changing whatever supplies its arguments.
        /// </summary>
        public int stat_format_seconds;

        /// <summary>
        /// Every int converts to double exactly, so an id such as this one leaves the lookup with
        /// no rounding. Converting the double back to int gives the same number.
        /// </summary>
        public int stat_format_percentage;

        public int stat_format_multiplier;

        public int chat_title;

        /// <summary>
        /// chat_timestamp_format and the other chat_ keys sit in the switch's chat run near the
        /// bottom, between collect_rewards_borrowed_by and borrow_request_self_message_extended.
        /// </summary>
        public int chat_timestamp_format;

        public int chat_tab_name_world;

        public int chat_tab_name_guild;

        public int chat_message_system_format;

        public int chat_message_motd_format;

        public int chat_message_format;

        public int chat_message_entry_default;

        public int chat_message_date_today;

        /// <summary>
        /// chat_lend_no_units_title and chat_lend_no_units_msg are two separate keys. Assigning one
        /// leaves the other at its own value, which is 0 until something sets it.
        /// </summary>
        public int chat_lend_no_units_title;

        public int chat_lend_no_units_msg;

        public int chat_guild_rewards_msg;

        public int chat_confirm_report_title;

        public int chat_confirm_report_ok;

        public int chat_confirm_report_message;

        public int chat_confirm_mute_title;

        public int chat_confirm_mute_ok;

        public int chat_confirm_mute_message;

        /// <summary>
        /// chat_channel_name_world and chat_tab_name_world differ in their middle word only and are
        /// unrelated in the switch, at 215462817 and 1388253135. A rename that swaps the middle
        /// word needs the new hash.
        /// </summary>
        public int chat_channel_name_world;

        public int chat_channel_name_guild;

        public int chat_button_send;

        public int chat_button_report;

        public int chat_button_mute;

        public int chat_button_help;

        public int chat_button_guild;

        public int chat_borrow_extended_format;

        public int chat_borrow_simple_format;

        public int ftue_tooltip_zombie_skill;

        public int ftue_tooltip_squad_indicator;

        public int ftue_tooltip_special;

        public int ftue_tooltip_rallypoint;

        public int ftue_tooltip_infector;

        public int ftue_tooltip_drones;

        public int ftue_tooltip_camera;

        /// <summary>
        /// quest_rewards_title_z and quest_rewards_title_h are declared next to each other. Their
        /// cases show the faction gap: 422327515 minus 422327497 is 18.
        /// </summary>
        public int quest_rewards_title_z;

        public int quest_rewards_title_h;

        public int quest_log_title_z;

        public int quest_log_title_h;

        public int quest_log_quest_timer_tomorrow_z;

        public int quest_log_quest_timer_tomorrow_h;

        public int quest_log_quest_timer_z;

        public int quest_log_quest_timer_h;

        /// <summary>
        /// quest_log_next has no _z or _h partner, so it is a single key and none of the pair
        /// checks apply to it.
        /// </summary>
        public int quest_log_next;

        public int quest_log_join_guild_z;

        public int quest_log_join_guild_h;

        public int quest_log_description_new_prefix;

        public int quest_toaster_completed_z;

        public int quest_toaster_completed_h;

        /// <summary>
        /// Many keys come in pairs ending in _z and _h, one for each faction, with the same text
        /// slot. Adding one side of a pair without the other leaves that faction's field unset.
        /// </summary>
        public int faction_zombie;

        /// <summary>
        /// faction_human and faction_zombie are not a _z/_h pair, because their names differ in
        /// more than one final letter. Their cases, 123045514 and 562426921, are 439381407 apart,
        /// so the 18-gap check does not fit them.
        /// </summary>
        public int faction_human;

        public int settings_support;

        public int settings_swedish_chef;

        public int settings_spanish;

        public int settings_sounds_on;

        public int settings_sounds_off;

        public int settings_select_faction_create_account_title;

        public int settings_select_faction_create_account_message;

        /// <summary>
        /// The settings_ keys for language names are ordinary fields like the rest. The lookup
        /// knows nothing about languages and returns each one's int as it is.
        /// </summary>
        public int settings_russian;

        public int settings_reverse;

        public int settings_redeem_enter;

        public int settings_redeem;

        public int settings_quavavel_account_required;

        /// <summary>
        /// settings_power_save_mode_on, settings_power_save_mode_off and settings_power_save_mode
        /// are three independent keys. The shorter name being a prefix of the other two has no
        /// effect on their hashes, 526153295, 1368066111 and 1642421327.
        /// </summary>
        public int settings_power_save_mode_on;

        public int settings_power_save_mode_off;

        public int settings_power_save_mode;

        public int settings_portuguese_brazil;

        public int settings_pig_latin;

        public int settings_need_help;

        /// <summary>
        /// The on and off variants are not paired by hash either. settings_music_on is 242295253
        /// and settings_music_off is 344748537, so each suffix needs its own exact constant.
        /// </summary>
        public int settings_music_on;

        public int settings_music_off;

        public int settings_main;

        public int settings_logout;

        public int settings_language_select;

        public int settings_language;

        public int settings_korean;

        public int settings_japanese;

        public int settings_italian;

        public int settings_german;

        public int settings_french;

        public int settings_forums;

        public int settings_faqs;

        /// <summary>
        /// The settings_faction_start and settings_faction_play keys end in _z and _h, so the gap
        /// holds for them too: 1781988254 minus 1781988236 is 18, and 1044789710 minus 1044789692
        /// is 18.
        /// </summary>
        public int settings_faction_start_z;

        public int settings_faction_start_h;

        public int settings_faction_play_z;

        public int settings_faction_play_h;

        public int settings_english;

        public int settings_double_u;

        public int settings_create_account_description;

        public int settings_create_account;

        public int settings_chinese_traditional;

        public int settings_chinese_simplified;

        public int settings_change_language;

        public int settings_audio;

        public int settings_account_tooltip;

        public int settings_account;

        public int settings_about;

        /// <summary>
        /// reward_display_amount stands alone under its prefix. Its case, 686360453, sits between
        /// select_faction_account and the research_tab run.
        /// </summary>
        public int reward_display_amount;

        /// <summary>
        /// The requirement_ fields are all single keys without faction suffixes. In the switch they
        /// form one unbroken run, from 1211474463 for requirement_team_power to 375973024 for
        /// requirement_faction.
        /// </summary>
        public int requirement_team_power;

        public int requirement_guild_size;

        public int requirement_guild_raid;

        public int requirement_guild_level;

        public int requirement_need_guild;

        public int requirement_poi_rewards;

        public int requirement_poi_progress;

        public int requirement_poi_hidden;

        public int requirement_player_perk;

        public int requirement_player_flag;

        public int requirement_level;

        public int requirement_league;

        public int requirement_item;

        public int requirement_faction;

        /// <summary>
        /// poi_card_view_results uses the poi_ prefix, but its case is read after
        /// poi_info_attack_button_completed, at 602706358. Similar prefixes do not mean
        /// neighbouring hashes.
        /// </summary>
        public int poi_card_view_results;

        public int popup_generic_button_send_feedback;

        public int popup_generic_button_rate_us;

        public int popup_generic_button_maybe_later;

        public int popup_generic_button_goto_store;

        public int quit_notification_message;

        public int quit_notification_title;

        /// <summary>
        /// push_notification_prompt_message and local_notification_prompt_message share their
        /// ending but not their hashes, 447593435 and 836106988. Their cases also sit in different
        /// runs of the switch.
        /// </summary>
        public int push_notification_prompt_message;

        public int local_notification_prompt_message;

        public int notification_prompt_title;

        public int notification_prompt_confirm;

        public int notification_prompt_cancel;

        public int notification_event_ended_title;

        public int notification_event_ended_message;

        /// <summary>
        /// The papi_error fields are plain keys. Their cases run from 394531227 for
        /// papi_error_unknown_email to 1570951333 for papi_error_create_email.
        /// </summary>
        public int papi_error_unknown_email;

        public int papi_error_unauthorized;

        public int papi_error_login_password;

        public int papi_error_login_email;

        public int papi_error_default;

        public int papi_error_create_password;

        public int papi_error_create_email_in_use;

        public int papi_error_create_email;

        public int login_error_title;

        public int login_email_title;

        public int login_email_password_default;

        public int login_email_login_button;

        public int login_email_forgot_password_button;

        public int login_email_error_default;

        public int login_email_error;

        public int login_email_email_default;

        public int login_email_create_button;

        public int login_client_waitlist_title;

        public int login_client_waitlist_msg;

        public int login_client_banned_until_msg;

        public int login_client_banned_title;

        public int login_client_banned_indefinite_msg;

        public int login_client_banned_contact_us;

        public int select_playername_title;

        public int select_playername_playername_default;

        public int select_playername_error;

        /// <summary>
        /// select_playername_error_title has one of the smallest labels in the switch, 6477041.
        /// Only equality matters, so a small value is as valid as a large one.
        /// </summary>
        public int select_playername_error_title;

        public int select_playername_description;

        public int select_faction_username;

        public int select_faction_survivor_description;

        public int select_faction_survivor_button;

        public int select_faction_login;

        public int select_faction_infected_description;

        public int select_faction_infected_button;

        public int select_faction_guildname_none;

        public int select_faction_guildname;

        public int select_faction_choose;

        public int select_faction_account;

        public int loading_promotion_wzexpert_headline;

        public int loading_promotion_wzexpert_description;

        /// <summary>
        /// The faction letter in loading_promotion_playbothsides_z_description is not at the end of
        /// the name. Its hash, 413097664, is not 18 above its h partner at 823561134, so the pair
        /// gap only helps when _z or _h is the final suffix.
        /// </summary>
        public int loading_promotion_playbothsides_z_description;

        public int loading_promotion_playbothsides_headline;

        public int loading_promotion_playbothsides_h_description;

        public int loading_promotion_forums_headline;

        public int loading_promotion_forums_description;

        /// <summary>
        /// description2 is declared before description1 here. That order has no effect; in the
        /// switch the two are adjacent, 602898543 and 602898542.
        /// </summary>
        public int loading_tutorial_d_description2;

        public int loading_tutorial_d_description1;

        public int loading_tutorial_d_headline;

        public int loading_tutorial_z3_description2;

        public int loading_tutorial_z3_description1;

        public int loading_tutorial_z3_headline;

        public int loading_tutorial_z2_description2;

        public int loading_tutorial_z2_description1;

        public int loading_tutorial_z2_headline;

        /// <summary>
        /// Only the z1 loading_tutorial group has a description3. Its three description keys run
        /// 900111167, 900111168 and 900111169, so a fourth in that group would be expected to
        /// continue the run.
        /// </summary>
        public int loading_tutorial_z1_description3;

        public int loading_tutorial_z1_description2;

        public int loading_tutorial_z1_description1;

        public int loading_tutorial_z1_headline;

        public int loading_tutorial_h3_description2;

        public int loading_tutorial_h3_description1;

        public int loading_tutorial_h3_headline;

        public int loading_tutorial_h2_description2;

        public int loading_tutorial_h2_description1;

        public int loading_tutorial_h2_headline;

        public int loading_tutorial_h1_description2;

        public int loading_tutorial_h1_description1;

        public int loading_tutorial_h1_headline;

        public int hud_wave;

        /// <summary>
        /// hud_time_bonus_plus extends hud_time_bonus by a suffix, and the hashes, 2027640740 and
        /// 348609397, have nothing in common. Each needs its own case.
        /// </summary>
        public int hud_time_bonus_plus;

        public int hud_time_bonus;

        public int hud_start_waves;

        public int hud_start_time;

        public int hud_pause_mission;

        public int hud_final_wave;

        public int hud_end_mission;

        public int harvest_units_only;

        public int harvest_add_a_unit;

        public int harvest_tap_above_to_collect;

        public int harvest_stats_rate;

        public int harvest_stats_cap;

        public int harvest_confirm;

        public int harvest_cancel_warn_title;

        public int harvest_cancel_warn;

        public int harvest_cancel;

        public int harvest_accept_warn_title;

        public int harvest_accept_warn;

        /// <summary>
        /// The guild_ fields make up the largest group here. In the switch they sit together from
        /// guild_title at 743892684 down through the guild_activity run, with
        /// guild_currency_confirm_bank_title as the exception at the very top.
        /// </summary>
        public int guild_title;

        public int guild_type_open;

        public int guild_type_invite;

        public int guild_type_application;

        /// <summary>
        /// guild_settings_type_open_desc and guild_settings_type_open differ only by a trailing
        /// word, yet the lookup treats them as unrelated keys, at 1283868273 and 537303903.
        /// </summary>
        public int guild_settings_type_open_desc;

        public int guild_settings_type_open;

        public int guild_settings_type_invite_desc;

        public int guild_settings_type_invite;

        public int guild_settings_type_application_desc;

        public int guild_settings_type_application;

        public int guild_settings_type;

        public int guild_settings_sub_title;

        public int guild_settings_status;

        public int guild_settings_save;

        public int guild_settings_name;

        public int guild_settings_motd_display_text;

        public int guild_settings_motd;

        public int guild_settings_level;

        public int guild_settings_language;

        public int guild_settings_error_title;

        public int guild_settings_error_recruitment;

        public int guild_settings_error_name;

        public int guild_settings_error_min_level;

        public int guild_settings_description_display_text;

        public int guild_settings_description;

        public int guild_settings_create;

        public int guild_perks_title;

        public int guild_nonmembers_report;

        public int guild_nonmembers_perks;

        public int guild_nonmembers_join;

        public int guild_nonmembers_back;

        public int guild_members_tab_xp;

        public int guild_members_tab_title;

        public int guild_members_tab_status;

        /// <summary>
        /// guild_members_tab_quest_z and guild_members_tab_quest_h follow the faction gap:
        /// 365686017 minus 365685999 is 18.
        /// </summary>
        public int guild_members_tab_quest_z;

        public int guild_members_tab_quest_h;

        public int guild_members_tab_pvp;

        public int guild_members_tab_name;

        public int guild_members_tab_level;

        public int guild_members_min_level;

        public int guild_members_leave;

        public int guild_members_invite;

        public int guild_members_donate;

        /// <summary>
        /// guild_members is a prefix of many other keys such as guild_members_leave. It still has
        /// its own case, 1376367373, which nothing else shares.
        /// </summary>
        public int guild_members;

        public int guild_member_report;

        public int guild_member_promote;

        public int guild_member_kick;

        public int guild_member_deny;

        public int guild_member_demote;

        public int guild_member_approve;

        public int guild_member_approve_fail_message;

        public int guild_member_approve_fail_title;

        public int guild_leave_warning;

        public int guild_leave_title;

        public int guild_invite_title;

        public int guild_invite_message;

        public int guild_invite_fail_dialog_title;

        public int guild_invite_fail_dialog_message;

        public int guild_invite_fail_dialog_confirm;

        public int guild_invite_fail_dialog_cancel;

        public int guild_invite_button_confirm;

        /// <summary>
        /// The guild_inventory fields are read in one run of five cases, from 734169769 for
        /// guild_inventory_title to 1423924161 for guild_inventory_button.
        /// </summary>
        public int guild_inventory_title;

        public int guild_inventory_pack_count;

        public int guild_inventory_description;

        public int guild_inventory_currency_count;

        public int guild_inventory_button;

        public int guild_gift_tab_receiving;

        public int guild_gift_tab_amount;

        public int guild_gift_success_title;

        public int guild_gift_success_some_not_in_guild;

        public int guild_gift_remaining;

        public int guild_gift_packs;

        public int guild_gift_error_title;

        public int guild_gift_error_not_in_guild;

        public int guild_gift_error_bad_rank;

        public int guild_gift_error_amount_mismatch;

        public int guild_gift_currency_amount;

        public int guild_gift_currency;

        public int guild_gift_confirm_tab_receiving;

        public int guild_gift_confirm_tab_player;

        public int guild_gift_confirm_tab_amount;

        public int guild_gift_confirm_give;

        public int guild_gift_confirm_description;

        public int guild_gift_confirm;

        public int guild_gift_btn_give;

        public int guild_gift_btn_confirm;

        public int guild_gift_btn_clear;

        /// <summary>
        /// guild_gift_bad_rank_title and guild_gift_error_bad_rank carry the same words in a
        /// different order. They are separate keys, at 1996555746 and 22829856.
        /// </summary>
        public int guild_gift_bad_rank_title;

        public int guild_gift_bad_rank;

        public int guild_find_tab_recruitment;

        public int guild_find_tab_name;

        public int guild_find_tab_min_level;

        public int guild_find_tab_level;

        public int guild_find_tab_language;

        public int guild_find_search_results_empty;

        public int guild_find_search_results;

        public int guild_find_join;

        public int guild_find_search;

        public int guild_find_recommended;

        public int guild_find_message;

        public int guild_find_instructions;

        public int guild_find_default_search_text;

        public int guild_find_create;

        public int guild_create_not_unique;

        public int guild_create_invalid_name;

        public int guild_create_name_display_text;

        public int guild_change_leader_confirm_title;

        public int guild_change_leader_confirm_msg;

        public int guild_application_message;

        public int guild_application_title;

        /// <summary>
        /// store_title_guild_bars, store_title_guild and store_title each extend the next shorter
        /// one. Their cases, 719754353, 1147727854 and 1759907706, are unrelated, so renaming any
        /// of them touches only its own case.
        /// </summary>
        public int store_title_guild_bars;

        public int store_title_guild;

        public int store_title;

        public int store_tap;

        public int store_summary;

        public int store_recruit_button;

        public int store_price_label;

        public int store_pack_info_possible_units;

        public int store_pack_info_guaranteed_field;

        public int store_pack_info_pack_contents;

        public int store_pack_info_featured_text;

        public int store_pack_time_left;

        public int store_pack_error_title;

        public int store_pack_error_description;

        public int store_pack_buy_error_inventory_full_title;

        public int store_pack_buy_error_inventory_full_message;

        public int store_inventory_title;

        public int store_inventory_button;

        public int store_item_label;

        public int store_iap_disabled_google;

        public int store_iap_disabled_generic;

        public int store_guild_description;

        public int store_guild_error_purchase_title;

        public int store_guild_error_purchase_description;

        public int store_guild_error_officer_title;

        public int store_guild_error_officer_description;

        public int store_guild_error_officer_currency_title;

        public int store_guild_error_officer_currency_description;

        public int store_guild_error_not_in_guild_title;

        public int store_guild_error_not_in_guild_description;

        public int store_guild_error_full_title;

        public int store_guild_error_full_description;

        public int store_guild_error_currency_title;

        public int store_guild_error_currency_description;

        public int store_featured_unit_text;

        public int store_featured_text;

        public int store_done;

        public int store_buy_button;

        public int store_ad_title;

        public int store_ad_description;

        public int currency_prompt_title_c3;

        public int currency_prompt_title_guild_currency;

        /// <summary>
        /// The currency_prompt_title_c2 pair follows the faction gap, 674123006 minus 674122988
        /// being 18. The c1 pair sits close by, with c2_z exactly 49729 above c1_z.
        /// </summary>
        public int currency_prompt_title_c2_z;

        public int currency_prompt_title_c2_h;

        public int currency_prompt_title_c1_z;

        public int currency_prompt_title_c1_h;

        public int currency_prompt_store;

        public int currency_prompt_message_c3;

        /// <summary>
        /// currency_prompt_message_c1c2 is a single key with no faction suffix, unlike the title
        /// keys around it.
        /// </summary>
        public int currency_prompt_message_c1c2;

        public int currency_prompt_buy;

        public int collect_rewards_title;

        public int collect_rewards_guild_purchased_by;

        public int collect_rewards_collect_button;

        public int collect_rewards_borrowed_by;

        public int borrow_request_self_message_extended;

        public int borrow_request_self_message_simple;

        public int borrow_request_message_extended;

        public int borrow_request_message_simple;

        public int borrow_request_cancel_self_message;

        public int borrow_title;

        public int borrow_request_timer_header;

        public int borrow_request_description;

        public int borrow_remove_confirmation_msg_no_time_left;

        public int borrow_remove_discard_button;

        /// <summary>
        /// borrow_remove_confirmation_title has the smallest label in its part of the switch,
        /// 310239. The other borrow_remove keys are in the hundreds of millions or above.
        /// </summary>
        public int borrow_remove_confirmation_title;

        public int borrow_remove_confirmation_msg;

        public int borrow_from;

        public int borrow_duration_title;

        public int borrow_cannot_request_because_full;

        public int borrow_button_request;

        public int borrow_button_choose;

        public int borrow_button_bump;

        public int borrow_bump_no_longer_in_guild_title;

        public int borrow_bump_no_longer_in_guild_msg;

        public int borrow_add_message_dialog_title;

        public int borrow_add_message_dialog_starting_text;

        public int borrow_add_message_dialog_description;

        public int borrow_add_message_button;

        /// <summary>
        /// meta_ and metagame_ are separate prefixes. meta_update_team_button is read at 514031256
        /// and has no link to the metagame_ keys.
        /// </summary>
        public int meta_update_team_button;

        public int meta_join_guild;

        public int meta_exhausted_team_title;

        public int meta_exhausted_team_description;

        public int meta_borrowable_expired_title;

        public int meta_borrowable_expired_message;

        public int manage_team_required_units_title;

        public int manage_team_required_units_description;

        public int manage_team_required_units_confirm;

        public int manage_team_required_units_cancel;

        /// <summary>
        /// manage_team_required_units is a prefix of four other keys. Its case, 1915578839, comes
        /// after theirs in the switch, and that order has no effect on the result.
        /// </summary>
        public int manage_team_required_units;

        public int manage_team_recharge_all;

        /// <summary>
        /// manage_team_power_ratio and manage_team_power_range differ by three letters and sit
        /// fairly close: 676585097 minus 676286267 is 298830. They are not neighbours, and each
        /// needs its own exact constant.
        /// </summary>
        public int manage_team_power_ratio;

        public int manage_team_power_range;

        public int manage_team_ftue_remove_unit;

        /// <summary>
        /// manage_team_ftue_intro_zombie and manage_team_ftue_intro_human spell out whole words
        /// rather than using _z and _h. Their hashes, 1519142866 and 108075777, do not follow the
        /// 18 gap.
        /// </summary>
        public int manage_team_ftue_intro_zombie;

        public int manage_team_ftue_intro_human;

        public int manage_team_ftue_fill_team;

        public int manage_team_ftue_change_team;

        public int manage_team_ftue_autoresolve_team_stats;

        public int manage_team_ftue_autoresolve_start;

        public int manage_team_ftue_autoresolve_intro;

        public int manage_team_ftue_autoresolve_explanation;

        public int manage_team_ftue_add_unit_zombie;

        public int manage_team_ftue_add_unit_human;

        public int manage_team_change_team;

        public int manage_team_campaign_patrol;

        public int manage_team_campaign_day;

        public int manage_team_autoresolve_fail_teampower;

        public int manage_team_autoresolve_fail_story;

        public int manage_team_autofill;

        public int redeem_error_req_fail_message;

        public int redeem_error_redeemed_message;

        public int redeem_error_invalid_message;

        public int redeem_success_message;

        public int redeem_success_title;

        public int redeem_title;

        public int mission_tooltip_use_skill;

        public int mission_tooltip_tap_hold;

        public int mission_tooltip_tap_a_drone;

        public int mission_tooltip_spawn_all_drones;

        public int mission_tooltip_select_unit;

        public int mission_tooltip_reinforce;

        public int mission_tooltip_rally_tap;

        public int mission_tooltip_rally_set;

        public int mission_tooltip_place_unit;

        /// <summary>
        /// help_squad_2 is declared before help_squad_1. The digit is their only difference, which
        /// is why their hashes are adjacent.
        /// </summary>
        public int mission_tooltip_help_squad_2;

        public int mission_tooltip_help_squad_1;

        public int mission_tooltip_deploy_units;

        public int squad_widget_full;

        public int spawn_widget_tap;

        public int spawn_widget_preview;

        public int spawn_info_widget_incoming_waves;

        public int spawn_info_widget_first_wave;

        /// <summary>
        /// settings_twitter, settings_twitch, settings_instagram and settings_facebook are declared
        /// here, away from the other settings_ fields. Their cases still sit in the settings run of
        /// the switch, since a field can be declared anywhere in this block.
        /// </summary>
        public int settings_twitter;

        public int settings_twitch;

        public int settings_instagram;

        public int settings_facebook;

        public int defense_log_title;

        public int defense_log_revenge;

        public int defense_log_cannot_avenge;

        public int defense_log_avenged;

        /// <summary>
        /// upgrade_time_required and upgrade_time_remaining open the upgrade_ cases in the switch,
        /// at 1941328110 and 599106695, right after the world_hud run.
        /// </summary>
        public int upgrade_time_required;

        public int upgrade_time_remaining;

        public int upgrade_tab_unlock_slot_title;

        /// <summary>
        /// upgrade_tab_unlock_slot_message_z and its h partner are 18 apart: 1649155855 minus
        /// 1649155837.
        /// </summary>
        public int upgrade_tab_unlock_slot_message_z;

        public int upgrade_tab_unlock_slot_message_h;

        public int upgrade_tab_unlock_slot_confirm;

        public int upgrade_tab_unlock_slot_cancel;

        public int upgrade_tab_tap_to_skip;

        public int upgrade_tab_start_upgrade_z;

        public int upgrade_tab_start_upgrade_h;

        public int upgrade_tab_start_next_upgrade_z;

        public int upgrade_tab_start_next_upgrade_h;

        public int upgrade_tab_perk;

        public int upgrade_tab_level_up;

        public int upgrade_tab_ftue_select_unit_z;

        public int upgrade_tab_ftue_select_unit_h;

        public int upgrade_tab_finish_upgrade_z;

        public int upgrade_tab_finish_upgrade_h;

        public int upgrade_tab_choose_perk;

        public int upgrade_start_z;

        public int upgrade_start_h;

        public int upgrade_stamina_full;

        /// <summary>
        /// There are four upgrade_slot_level_up variants. The longest,
        /// upgrade_slot_level_up_nested_negative, hashes to 1556437874, while upgrade_slot_level_up
        /// hashes to 762058996. A shared prefix gives no ordering among them.
        /// </summary>
        public int upgrade_slot_level_up_nested_negative;

        public int upgrade_slot_level_up_nested;

        public int upgrade_slot_level_up_negative;

        public int upgrade_slot_level_up;

        public int upgrade_slot_completed;

        public int upgrade_slot_buy;

        public int upgrade_slot_add_unit;

        public int upgrade_perk_or;

        public int upgrade_perk_choose;

        public int upgrade_finish_now;

        /// <summary>
        /// Each upgrade_evolve key ending in _z has its _h partner on the next line. The title,
        /// description_header and button pairs all differ by 18 in the switch.
        /// </summary>
        public int upgrade_evolve_title_z;

        public int upgrade_evolve_title_h;

        public int upgrade_evolve_empty;

        public int upgrade_evolve_description_header_z;

        public int upgrade_evolve_description_header_h;

        public int upgrade_evolve_description;

        public int upgrade_evolve_confirmation_title;

        public int upgrade_evolve_confirmation_description;

        public int upgrade_evolve_button_z;

        public int upgrade_evolve_button_h;

        public int upgrade_complete_z;

        public int upgrade_complete_h;

        public int upgrade_back;

        /// <summary>
        /// The rarity fields run from _1 to _7. Their hash labels in the switch are consecutive
        /// integers, 797563997 for _1 through 797564003 for _7, so a gap or a misnumbered label in
        /// that run is easy to spot.
        /// </summary>
        public int unit_name_with_rarity_7;

        /// <summary>
        /// This field's label, 797564002, is one below _7 and one above _5.
        /// </summary>
        public int unit_name_with_rarity_6;

        public int unit_name_with_rarity_5;

        public int unit_name_with_rarity_4;

        public int unit_name_with_rarity_3;

        public int unit_name_with_rarity_2;

        /// <summary>
        /// _1 has the lowest label of the rarity run, 797563997. 797564003 minus 797563997 is 6,
        /// one step for each of the six rarities above it.
        /// </summary>
        public int unit_name_with_rarity_1;

        public int unit_slot_drag;

        public int unit_slot_deployment_size;

        public int unit_selection_rewards;

        public int unit_selection_autoresolve;

        public int unit_selection_cancel;

        public int unit_selection_accept;

        public int unit_management_increase_size_title;

        public int unit_management_increase_size_message;

        public int unit_management_increase_size_full;

        public int unit_management_increase_size_above_button_text;

        /// <summary>
        /// unit_management_rarity_7 through _1 form a second run of seven consecutive labels, from
        /// 1813817316 down to 1813817310, separate from the unit_name_with_rarity run.
        /// </summary>
        public int unit_management_rarity_7;

        public int unit_management_rarity_6;

        public int unit_management_rarity_5;

        public int unit_management_rarity_4;

        public int unit_management_rarity_3;

        public int unit_management_rarity_2;

        public int unit_management_rarity_1;

        /// <summary>
        /// The rank3, rank2 and rank1 titles differ in one middle digit, and their hashes step
        /// evenly: 1911444415 minus 1213783294 and 1213783294 minus 516122173 are both 697661121.
        /// </summary>
        public int unit_management_rank3_title;

        public int unit_management_rank2_title;

        public int unit_management_rank1_title;

        public int unit_management_ftue_force_consume_z;

        public int unit_management_ftue_force_consume_h;

        /// <summary>
        /// unit_management_consume_z and unit_management_consume_h are not declared next to each
        /// other; consume_warn_title and consume_warn sit between them. The pair still keeps the
        /// gap, 1447808214 minus 1447808196 being 18.
        /// </summary>
        public int unit_management_consume_z;

        public int unit_management_consume_warn_title;

        public int unit_management_consume_warn;

        public int unit_management_consume_h;

        public int unit_management_consume_fail_upgrade;

        public int unit_management_consume_fail_units;

        public int unit_management_consume_fail_title;

        public int unit_management_consume_fail_team;

        public int unit_management_consume_fail_harvest;

        /// <summary>
        /// The unit_limit_prompt keys are read in one run of six cases starting at 1396811868. None
        /// of them has a faction suffix.
        /// </summary>
        public int unit_limit_prompt_title;

        public int unit_limit_prompt_no_units_title;

        public int unit_limit_prompt_no_units_message_busy;

        public int unit_limit_prompt_message;

        public int unit_limit_prompt_confirm;

        public int unit_limit_prompt_cancel;

        public int unit_info_new_encounter;

        public int unit_heal_prompt_heal_all_title;

        public int unit_heal_prompt_heal;

        public int unit_heal_prompt_do_if_healed_title;

        public int unit_heal_prompt_description_one;

        public int unit_heal_prompt_description_multi;

        public int unit_detail_button_stats;

        public int unit_detail_button_perks;

        /// <summary>
        /// The unit_card_lock keys differ only in their last word, and their hashes, such as
        /// 1335366877 for _team and 978678084 for _level, are unrelated. Each variant needs its own
        /// case.
        /// </summary>
        public int unit_card_new;

        public int unit_card_lock_team;

        public int unit_card_lock_level;

        public int unit_card_lock_lend;

        public int unit_card_lock_hero;

        public int unit_card_lock_harvest;

        public int unit_card_harvest;

        public int tooltip_continue;

        /// <summary>
        /// tip_unit, tip_enemy, tip_callout, tip_new and tip_battle are short keys with unrelated
        /// hashes. tooltip_continue is a separate prefix, not part of this set.
        /// </summary>
        public int tip_unit;

        public int tip_enemy;

        public int tip_callout;

        public int tip_new;

        public int tip_battle;

        /// <summary>
        /// pvpinfo_ and pvp_ are distinct prefixes. pvpinfo_revenge_button is read at 360464814,
        /// and pvp_revenge_fail_title is read at 2001844129.
        /// </summary>
        public int pvpinfo_revenge_button;

        public int pvpinfo_league_prev_title;

        public int pvpinfo_league_next_title;

        public int pvp_season_rewards_title;

        public int pvp_stamina_fail_title;

        public int pvp_stamina_fail_message;

        public int pvp_revenge_fail_title;

        public int pvp_revenge_fail_message;

        public int pvp_loading_guild_display;

        public int pvp_loading_rewards;

        public int pvp_loading_team_power;

        public int pvp_loading_finding_opponent;

        public int pvp_loading_arena_points;

        public int pvp_league_turnover_text;

        public int poi_widget_season_completed;

        public int poi_shortcut_pvp_season_complete;

        public int poi_shortcut_campaign_complete;

        /// <summary>
        /// The cancel_raid and extend_raid keys mirror each other word for word. Their hashes share
        /// nothing: cancel_raid_cancel is 1372724486 and extend_raid_cancel is 967709030.
        /// </summary>
        public int poi_info_cancel_raid_cancel;

        public int poi_info_cancel_raid_confirm;

        public int poi_info_cancel_raid_message;

        public int poi_info_cancel_raid_title;

        public int poi_info_extend_raid_cancel;

        public int poi_info_extend_raid_confirm;

        public int poi_info_extend_raid_message;

        public int poi_info_extend_raid_title;

        public int poi_info_raid_trophies_title;

        public int poi_info_raid_first_place_rewards;

        public int poi_info_raid_recommended_title;

        public int poi_info_raid_recommended;

        public int poi_info_raid_no_recommended;

        public int poi_info_raid_duration_title;

        public int poi_info_raid_duration;

        public int poi_info_world_event_complete_title;

        public int poi_info_world_event_complete_info;

        public int poi_info_view_all;

        public int poi_info_team_power_header;

        /// <summary>
        /// In the solo_ftue keys the faction letter sits in the middle of the name.
        /// poi_info_solo_ftue_z_point_to_start is 738962799 and its h counterpart is 715704641,
        /// which are 23258158 apart, so the 18 gap gives no check here.
        /// </summary>
        public int poi_info_solo_ftue_z_point_to_start;

        public int poi_info_solo_ftue_z_point_to_reward;

        public int poi_info_solo_ftue_z_point_to_goal;

        public int poi_info_solo_ftue_z_point_to_fight;

        public int poi_info_solo_ftue_h_point_to_start;

        public int poi_info_solo_ftue_h_point_to_reward;

        public int poi_info_solo_ftue_h_point_to_goal;

        public int poi_info_solo_ftue_h_point_to_fight;

        public int poi_info_reward_arena_points;

        public int poi_info_reward;

        public int poi_info_pvp_title;

        public int poi_info_pvp_stamina_next;

        public int poi_info_pvp_stamina_title;

        public int poi_info_pvp_description;

        public int poi_info_pack_reward;

        public int poi_info_next_reward_title;

        public int poi_info_next_reward_rank;

        public int poi_info_next_league;

        /// <summary>
        /// poi_info_locked_insane and poi_info_difficulty_insane share only their last word. They
        /// are unrelated keys, at 279915139 and 518400882.
        /// </summary>
        public int poi_info_locked_insane;

        public int poi_info_guild_rewards;

        public int poi_info_guild_reward_reminder;

        public int poi_info_guild_raid_cooldown;

        public int poi_info_guild_raid_unlock_previous;

        public int poi_info_guild_raid_unlock_officer;

        public int poi_info_guild_raid_unlock_confirm;

        public int poi_info_guild_raid_unlock_message;

        public int poi_info_guild_raid_unlock_title;

        public int poi_info_guild_raid_start_title;

        public int poi_info_guild_raid_start_request_info;

        public int poi_info_guild_raid_start_request;

        public int poi_info_guild_raid_start_info;

        public int poi_info_guild_raid_start;

        public int poi_info_guild_raid_request_title;

        public int poi_info_guild_raid_request_message;

        public int poi_info_guild_raid_find_guild_info;

        public int poi_info_guild_raid_find_guild;

        public int poi_info_guild_not_an_officer_title;

        public int poi_info_guild_unlock_not_an_officer_message;

        public int poi_info_guild_not_an_officer_message;

        public int poi_info_guild_inventory_full_title;

        public int poi_info_guild_inventory_full_message;

        public int poi_info_guild_already_raiding_title;

        public int poi_info_guild_already_raiding_message;

        public int poi_info_difficulty_medium;

        public int poi_info_difficulty_insane;

        public int poi_info_difficulty_hard;

        public int poi_info_difficulty_easy;

        public int poi_info_day_count;

        public int poi_info_currency_reward;

        public int poi_info_location_neighborhood;

        public int poi_info_back_button;

        public int poi_info_attack_button_unlock;

        public int poi_info_attack_button_locked;

        public int poi_info_attack_button_fight;

        public int poi_info_attack_button_completed;

        public int play_both_title_play_survivors;

        public int play_both_title_play_infected;

        public int play_both_description_play_survivors;

        public int play_both_description_play_infected;

        public int play_both_button_start_survivors;

        public int play_both_button_start_infected;

        public int play_both_button_sides_no_thanks;

        /// <summary>
        /// The mission_ keys split into mission_start, mission_select, mission_results and
        /// mission_tooltip runs. In the switch, mission_tooltip comes first and mission_results
        /// last.
        /// </summary>
        public int mission_start_failed_description;

        public int mission_start_failed_title;

        public int mission_select_min_team_power_title;

        public int mission_select_min_team_power_continue;

        public int mission_select_min_team_power_cancel;

        public int mission_select_min_team_power_body;

        public int mission_select_max_team_power_title;

        public int mission_select_max_team_power_body;

        public int mission_select_borrow_no_guild_title;

        public int mission_select_borrow_no_guild_description;

        public int mission_results_mission_objective;

        public int mission_results_total_trophies;

        public int mission_results_wounded;

        public int mission_results_view_rewards;

        public int mission_results_total;

        public int mission_results_tooltip_tap_unit;

        public int mission_results_tooltip_stamina_loss;

        public int mission_results_tooltip;

        public int mission_results_time;

        public int mission_results_special_killed;

        public int mission_results_special_alive;

        public int mission_results_out_of_time;

        /// <summary>
        /// mission_results_objective_z and _h are 18 apart: 570335032 minus 570335014.
        /// </summary>
        public int mission_results_objective_z;

        public int mission_results_objective_h;

        public int metagame_train_z;

        public int metagame_train_h;

        public int metagame_team;

        public int metagame_store;

        public int metagame_resources;

        public int metagame_research;

        public int metagame_attack_z;

        public int metagame_attack_h;

        public int ftue_upgrade_next_mission_z;

        public int ftue_upgrade_next_mission_h;

        /// <summary>
        /// In ftue_upgrade_next_mission_2_z the digit comes before the faction letter, so _z is
        /// still last. The pair keeps the gap, 148554610 minus 148554592 being 18.
        /// </summary>
        public int ftue_upgrade_next_mission_2_z;

        public int ftue_upgrade_next_mission_2_h;

        public int ftue_unit_description_spitter;

        public int ftue_unit_description_sniper_cooldown;

        public int ftue_unit_description_sniper;

        public int ftue_unit_description_paramedic;

        public int ftue_unit_description_infector;

        /// <summary>
        /// gunfighter_2 and gunfighter_1 differ only in their final digit and get adjacent hashes,
        /// 1033979021 and 1033979020. firefighter_2 and _1 do the same at 907847869 and 907847868.
        /// </summary>
        public int ftue_unit_description_gunfighter_2;

        public int ftue_unit_description_gunfighter_1;

        public int ftue_unit_description_firefighter_2;

        public int ftue_unit_description_firefighter_1;

        public int ftue_unit_description_drones;

        public int ftue_unit_description_brute_cooldown;

        public int ftue_unit_description_brute;

        public int ftue_quest_attack_tab_z;

        public int ftue_quest_attack_tab_h;

        public int ftue_mission_title_medium_z;

        public int ftue_mission_title_medium_h;

        public int ftue_mission_title_hard_z;

        public int ftue_mission_title_hard_h;

        public int ftue_mission_title_easy_z;

        public int ftue_mission_title_easy_h;

        /// <summary>
        /// ftue_mission_reward_hero shares its prefix with the reward_z/reward_h pair but has no
        /// partner. Its case, 1559617398, is unrelated to theirs.
        /// </summary>
        public int ftue_mission_reward_hero;

        public int ftue_mission_reward_z;

        public int ftue_mission_reward_h;

        public int ftue_mission_description_medium_z;

        public int ftue_mission_description_medium_h;

        public int ftue_mission_description_hard_z;

        public int ftue_mission_description_hard_h;

        public int ftue_mission_description_easy_z;

        public int ftue_mission_description_easy_h;

        public int ftue_mission_char_name_z;

        public int ftue_mission_char_name_h;

        public int ftue_mission_callout_medium_z;

        public int ftue_mission_callout_medium_h;

        public int ftue_mission_callout_hard_z;

        public int ftue_mission_callout_hard_h;

        public int ftue_mission_callout_easy_z;

        public int ftue_mission_callout_easy_h;

        public int ftue_mission_attack_z;

        public int ftue_mission_attack_h;

        public int ftue_harvest_harvest_tab_z;

        public int ftue_harvest_harvest_tab_h;

        public int ftue_harvest_go_upgrade_z;

        public int ftue_harvest_go_upgrade_h;

        /// <summary>
        /// Here the digit comes after the faction letter. collect_z_2 and collect_z_1 are adjacent,
        /// at 1169945505 and 1169945504, so the final digit decides adjacency rather than the
        /// letter.
        /// </summary>
        public int ftue_harvest_collect_z_2;

        public int ftue_harvest_collect_z_1;

        /// <summary>
        /// collect_h_2 is not 18 below collect_z_2: 1169945505 minus 1169050383 is 895122. The
        /// faction gap only holds when _z or _h is the very end of the name.
        /// </summary>
        public int ftue_harvest_collect_h_2;

        public int ftue_harvest_collect_h_1;

        public int ftue_harvest_add_unit_title;

        public int ftue_harvest_add_unit_select_unit;

        public int ftue_harvest_add_unit_harvest_tab_z;

        public int ftue_harvest_add_unit_harvest_tab_h;

        public int ftue_harvest_add_unit_accept;

        public int ftue_go_upgrade_z;

        public int ftue_go_upgrade_h;

        public int ftue_go_store_z;

        public int ftue_go_store_h;

        public int ftue_go_research_z;

        public int ftue_go_research_h;

        /// <summary>
        /// free is the shortest key in the block. Its case, 1136827564, sits between
        /// ftue_go_research_h and forgot_password_title.
        /// </summary>
        public int free;

        public int forgot_password_title;

        public int forgot_password_success_title;

        public int forgot_password_success_message;

        public int forgot_password_error_default;

        public int forgot_password_error;

        public int forgot_password_description;

        /// <summary>
        /// The date_format keys are ten separate ids. Their hashes run from 52314232 for
        /// date_format_hours to 2131554574 for date_format_days, with no pattern that could stand
        /// in for a missing case.
        /// </summary>
        public int date_format_seconds;

        public int date_format_minutes_seconds;

        public int date_format_minutes;

        public int date_format_just_now;

        public int date_format_hours_minutes_seconds;

        public int date_format_hours_minutes;

        public int date_format_hours;

        public int date_format_days_hours_minutes;

        public int date_format_days_hours;

        public int date_format_days;

        public int create_account_title;

        public int create_account_password_default;

        public int create_account_mailing_list_description;

        public int create_account_error_default;

        public int create_account_error;

        public int create_account_email_default;

        public int create_account_description;

        public int create_account_create_button;

        public int activity_feed_mission_complete;

        public int activity_feed_pvp_opponent_defeated;

        public int activity_feed_raid_requested;

        public int activity_feed_raid_started;

        public int activity_feed_mythic_unit;

        public int activity_feed_legendary_unit;

        public int activity_feed_epic_unit;

        public int activity_feed_rare_unit;

        /// <summary>
        /// Although it is declared here, near the end of the block,
        /// guild_currency_confirm_bank_title is the first case in the switch. Searching for the
        /// field name finds its case faster than relying on position.
        /// </summary>
        public int guild_currency_confirm_bank_title;

        public int quickfight_prompt_cancel;

        public int quickfight_prompt_confirm;

        public int quickfight_prompt_message;

        public int quickfight_prompt_title;

        public int team_tab_team_power;

        public int team_tab_recharge;

        public int team_tab_new_unit;

        public int team_tab_ftue_world;

        /// <summary>
        /// team_tab_ftue_force_consume_z has the same ending as
        /// unit_management_ftue_force_consume_z but a different prefix. The hashes are 1612213134
        /// and 1857947779, and each keeps its own 18 gap to its _h partner.
        /// </summary>
        public int team_tab_ftue_force_consume_z;

        public int team_tab_ftue_force_consume_h;

        public int team_tab_change_team;

        public int team_tab_all_units;

        public int team_management_stats_title;

        public int team_management_empty_borrow_title;

        public int team_management_empty_borrow_message;

        public int team_management_empty_borrow_button;

        public int team_group_total_team_power;

        public int team_group_recommended_team;

        public int team_group_current_team;

        public int team_group_choose_borrowable_button;

        public int team_group_borrowed_from;

        public int start_mission_too_many_packs_title;

        public int start_mission_too_many_packs_message;

        /// <summary>
        /// settings_blog is declared here, alone among other prefixes, and read in the settings run
        /// at 260982142.
        /// </summary>
        public int settings_blog;

        public int research_tab_time_required;

        public int research_tab_start_research;

        public int research_tab_skill_upgraded;

        public int research_tab_skill_unlocked;

        public int research_tab_ready_to_complete;

        public int research_tab_buy_instant_research;

        public int postcard_rewards_results_leaderboard_title;

        public int postcard_rewards_results_completed;

        public int player_pvp_lock_title;

        public int player_pvp_lock_msg;

        /// <summary>
        /// logout_notification_title has a small label, 10215897, while its partner
        /// logout_notification_message is 2104382536. Both are plain equality keys.
        /// </summary>
        public int logout_notification_title;

        public int logout_notification_message;

        public int lend_unit_title;

        public int lend_unit_error_title;

        public int lend_unit_error_lender_not_in_guild_msg;

        public int lend_unit_error_lender_already_lent_msg;

        public int lend_unit_error_borrower_request_ended_msg;

        public int lend_unit_error_borrower_not_in_guild_msg;

        public int lend_unit_error_borrower_no_room_msg;

        public int lend_unit_description;

        public int lend_unit_accept_button;

        /// <summary>
        /// The guild_activity fields form the last guild run in the switch.
        /// guild_activity_raid_request there has one of the largest labels, 2147091710.
        /// </summary>
        public int guild_activity_raid_mythic;

        public int guild_activity_raid_legendary;

        public int guild_activity_raid_expert;

        public int guild_activity_raid_hard;

        public int guild_activity_raid_normal;

        public int guild_activity_unit_mythic;

        public int guild_activity_unit_legendary;

        public int guild_activity_unit_epic;

        public int guild_activity_raid_tier_unlocked;

        public int guild_activity_raid_tier_complete;

        public int guild_activity_raid_request;

        public int guild_activity_raid_canceled;

        public int guild_activity_raid_start;

        public int guild_activity_promoted;

        public int guild_activity_level_up_perk;

        public int guild_activity_level_up;

        public int guild_activity_leave;

        public int guild_activity_kicked;

        public int guild_activity_join;

        /// <summary>
        /// guild_activity_guild_give_one and guild_activity_guild_give_many are separate keys, at
        /// 724613864 and 504794589. Assigning one has no effect on the other.
        /// </summary>
        public int guild_activity_guild_give_one;

        public int guild_activity_guild_give_many;

        public int guild_activity_guild_currency_buy;

        public int guild_activity_guild_buy;

        public int guild_activity_demoted;

        public int autoresolve_fight;

        public int autoresolve_complete;

        public int alert_starter_pack_human_units;

        public int alert_starter_pack_zombie_units;

        public int alert_pack_human_units;

        public int alert_pack_zombie_units;

        /// <summary>
        /// alert_pack_human_default and alert_pack_zombie_default use whole words, not _h and _z.
        /// Their hashes, 2067063820 and 934575659, do not follow the 18 gap.
        /// </summary>
        public int alert_pack_human_default;

        /// <summary>
        /// alert_pack_zombie_default is the last field in the block. A new field added below it
        /// still needs a case in the switch before the numeric lookup can find it.
        /// </summary>
        public int alert_pack_zombie_default;
        #pragma warning restore

        /// <summary>
        /// This override is the numeric field-lookup hook for the Haxe runtime. It chooses a field
        /// by the precomputed hash of its name, not by comparing the field string. Every case must
        /// use the hash of exactly the field it returns. A wrong constant makes the lookup return a
        /// different text, or miss and fall through to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            // C# rejects duplicate case labels at compile time, so two names that hashed to the
            // same value could not both sit in this switch. The order of the cases does not affect
            // the result.
            switch (hash)
            {
                // The switch opens with this key even though its field comes near the end of the
                // block. Case position has no effect, so a new case can be placed wherever its
                // prefix group sits.
                case 252531030: return ToNumber(guild_currency_confirm_bank_title);
                // Each case both tests a hash and names a field. A copied line that updates one of
                // them but not the other still compiles, and the lookup then returns another key's
                // id for that hash.
                case 1954422073: return ToNumber(quickfight_prompt_cancel);
                case 349779041: return ToNumber(quickfight_prompt_confirm);
                case 514903336: return ToNumber(quickfight_prompt_message);
                case 1913938617: return ToNumber(quickfight_prompt_title);
                case 715604671: return ToNumber(world_tab_worldshortcut_one_attack);
                // 6899892 is among the smallest labels here. Every label is a non-negative int,
                // and the switch matches on exact equality with the caller's hash.
                case 6899892: return ToNumber(world_tab_worldshortcut_num_attacks);
                case 395561543: return ToNumber(world_tab_worldshortcut_defense_log);
                // The world_tab_shortcut keys differ in their last word only, and their hashes,
                // from 1840061800 for _pvp to 120675474 for _campaign, are scattered.
                case 1840061800: return ToNumber(world_tab_shortcut_pvp);
                case 618771608: return ToNumber(world_tab_shortcut_guild_raid);
                case 869068120: return ToNumber(world_tab_shortcut_event);
                case 120675474: return ToNumber(world_tab_shortcut_campaign);
                // Faction pairs show up in the table as hashes 18 apart, with the _z hash larger.
                // Here 760292294 - 760292276 = 18. The same gap holds for every _z/_h pair in this
                // switch, which makes a mistyped pair constant noticeable.
                case 760292294: return ToNumber(world_tab_quest_z);
                case 760292276: return ToNumber(world_tab_quest_h);
                case 1085315129: return ToNumber(world_tab_pvp_header);
                case 1431143891: return ToNumber(world_tab_no_rank);
                case 268113471: return ToNumber(world_tab_guild_start);
                case 1694921324: return ToNumber(world_tab_guild_request);
                // world_tab_go is matched by 1374503583. The field string argument is never
                // consulted on a matched case, so a caller passing this hash gets this field's id
                // whatever string it sends along.
                case 1374503583: return ToNumber(world_tab_go);
                case 1620429869: return ToNumber(world_tab_ftue_pvp_intro);
                case 940522541: return ToNumber(world_tab_ftue_guild_raid_intro);
                case 1045289078: return ToNumber(world_tab_ftue_guild_intro);
                case 1020405277: return ToNumber(world_tab_ftue_event_intro);
                case 106942887: return ToNumber(world_tab_ftue_campaign_intro);
                case 1099321357: return ToNumber(world_tab_ftue_campaign_go);
                case 534923863: return ToNumber(world_tab_event_starts_in);
                case 1529854632: return ToNumber(world_tab_event_rank);
                case 1183408464: return ToNumber(world_tab_event_ends_in);
                case 2062432382: return ToNumber(world_tab_event_ended);
                case 1500355429: return ToNumber(world_tab_campaign_progress);
                case 1465259588: return ToNumber(world_tab_campaign_patrol);
                // The world_poi cases run from 113039146 to 1230335496. They come between the
                // world_tab and world_hud runs, following field prefix rather than number.
                case 113039146: return ToNumber(world_poi_view_button);
                case 616687265: return ToNumber(world_poi_notyetopen);
                case 1479119294: return ToNumber(world_poi_new);
                case 674676073: return ToNumber(world_poi_completed);
                case 2050971273: return ToNumber(world_poi_collect_button);
                case 1230335496: return ToNumber(world_poi_collect);
                // The world_hud_chat_preview run ends the world_ cases. Its first entry is
                // 1948586364 and its last is 989508954.
                case 1948586364: return ToNumber(world_hud_chat_preview_system_msg_format);
                case 781278395: return ToNumber(world_hud_chat_preview_motd_format);
                case 1538065312: return ToNumber(world_hud_chat_preview_format);
                case 989508954: return ToNumber(world_hud_chat_preview_borrow_extended_msg_format);
                case 1941328110: return ToNumber(upgrade_time_required);
                case 599106695: return ToNumber(upgrade_time_remaining);
                case 1467023717: return ToNumber(upgrade_tab_unlock_slot_title);
                // This _z label is 18 above the _h on the next line: 1649155855 minus 1649155837.
                case 1649155855: return ToNumber(upgrade_tab_unlock_slot_message_z);
                case 1649155837: return ToNumber(upgrade_tab_unlock_slot_message_h);
                // upgrade_tab_unlock_slot_confirm and _cancel differ in one word but hash to
                // 26990093 and 1076647181. Only the _z/_h endings show a fixed gap.
                case 26990093: return ToNumber(upgrade_tab_unlock_slot_confirm);
                case 1076647181: return ToNumber(upgrade_tab_unlock_slot_cancel);
                case 415957210: return ToNumber(upgrade_tab_tap_to_skip);
                // The start_upgrade pair keeps the gap, 188284397 minus 188284379 being 18. The
                // start_next_upgrade pair does the same at 281685621 and 281685603.
                case 188284397: return ToNumber(upgrade_tab_start_upgrade_z);
                case 188284379: return ToNumber(upgrade_tab_start_upgrade_h);
                case 281685621: return ToNumber(upgrade_tab_start_next_upgrade_z);
                case 281685603: return ToNumber(upgrade_tab_start_next_upgrade_h);
                case 1489758619: return ToNumber(upgrade_tab_perk);
                case 1048053923: return ToNumber(upgrade_tab_level_up);
                // The ftue_select_unit pair is 446848558 and 446848540, 18 apart. The
                // finish_upgrade pair two lines down is 1516352728 and 1516352710.
                case 446848558: return ToNumber(upgrade_tab_ftue_select_unit_z);
                case 446848540: return ToNumber(upgrade_tab_ftue_select_unit_h);
                case 1516352728: return ToNumber(upgrade_tab_finish_upgrade_z);
                case 1516352710: return ToNumber(upgrade_tab_finish_upgrade_h);
                case 1629332873: return ToNumber(upgrade_tab_choose_perk);
                // upgrade_start_z is 871706170 and upgrade_start_h is 871706152. A mismatch from
                // 18 on a pair like this points to a mistyped constant.
                case 871706170: return ToNumber(upgrade_start_z);
                case 871706152: return ToNumber(upgrade_start_h);
                case 1124139170: return ToNumber(upgrade_stamina_full);
                // Four level_up variants are read here. Their labels, 1556437874, 879291938,
                // 539182688 and 762058996, are in no particular order, so each must be copied
                // exactly.
                case 1556437874: return ToNumber(upgrade_slot_level_up_nested_negative);
                case 879291938: return ToNumber(upgrade_slot_level_up_nested);
                case 539182688: return ToNumber(upgrade_slot_level_up_negative);
                case 762058996: return ToNumber(upgrade_slot_level_up);
                case 1447544909: return ToNumber(upgrade_slot_completed);
                case 668241032: return ToNumber(upgrade_slot_buy);
                case 1842742304: return ToNumber(upgrade_slot_add_unit);
                // upgrade_perk_or and upgrade_perk_choose share a prefix but not a hash
                // neighbourhood: 2096749873 and 1840772581.
                case 2096749873: return ToNumber(upgrade_perk_or);
                case 1840772581: return ToNumber(upgrade_perk_choose);
                case 1429465581: return ToNumber(upgrade_finish_now);
                // The upgrade_evolve title, description_header and button pairs all keep the 18
                // gap: 858500948 and 858500930, 383835082 and 383835064, and 576673292 and
                // 576673274.
                case 858500948: return ToNumber(upgrade_evolve_title_z);
                case 858500930: return ToNumber(upgrade_evolve_title_h);
                case 2063800526: return ToNumber(upgrade_evolve_empty);
                case 383835082: return ToNumber(upgrade_evolve_description_header_z);
                case 383835064: return ToNumber(upgrade_evolve_description_header_h);
                case 1681100285: return ToNumber(upgrade_evolve_description);
                case 1225520493: return ToNumber(upgrade_evolve_confirmation_title);
                case 1606088337: return ToNumber(upgrade_evolve_confirmation_description);
                case 576673292: return ToNumber(upgrade_evolve_button_z);
                case 576673274: return ToNumber(upgrade_evolve_button_h);
                // upgrade_complete_z and _h are 1997019703 and 1997019685. upgrade_back on the
                // line after closes the upgrade run.
                case 1997019703: return ToNumber(upgrade_complete_z);
                case 1997019685: return ToNumber(upgrade_complete_h);
                case 2079329258: return ToNumber(upgrade_back);
                // These seven labels step by one from _7 down to _1. unit_management_rarity_7
                // through _1 below follow the same pattern, running from 1813817316 down to
                // 1813817310.
                case 797564003: return ToNumber(unit_name_with_rarity_7);
                // _6 is 797564002, exactly one below _7. Reordering these lines would not matter,
                // but the number on each must stay tied to its digit.
                case 797564002: return ToNumber(unit_name_with_rarity_6);
                case 797564001: return ToNumber(unit_name_with_rarity_5);
                case 797564000: return ToNumber(unit_name_with_rarity_4);
                case 797563999: return ToNumber(unit_name_with_rarity_3);
                case 797563998: return ToNumber(unit_name_with_rarity_2);
                // _1 ends the run at 797563997. A label for a new rarity above _7 would be
                // expected at 797564004, continuing the pattern, and should still be checked
                // rather than assumed.
                case 797563997: return ToNumber(unit_name_with_rarity_1);
                // unit_slot_drag and unit_slot_deployment_size begin the remaining unit_ cases, at
                // 1816921178 and 449170581.
                case 1816921178: return ToNumber(unit_slot_drag);
                case 449170581: return ToNumber(unit_slot_deployment_size);
                case 1185727542: return ToNumber(unit_selection_rewards);
                case 2078203503: return ToNumber(unit_selection_autoresolve);
                case 2081290152: return ToNumber(unit_selection_cancel);
                case 1323343158: return ToNumber(unit_selection_accept);
                case 1308724886: return ToNumber(unit_management_increase_size_title);
                case 824601157: return ToNumber(unit_management_increase_size_message);
                case 766057041: return ToNumber(unit_management_increase_size_full);
                case 401304566: return ToNumber(unit_management_increase_size_above_button_text);
                // The unit_management rarity run steps down by one from 1813817316 for _7 to
                // 1813817310 for _1 over the next seven lines.
                case 1813817316: return ToNumber(unit_management_rarity_7);
                case 1813817315: return ToNumber(unit_management_rarity_6);
                case 1813817314: return ToNumber(unit_management_rarity_5);
                case 1813817313: return ToNumber(unit_management_rarity_4);
                case 1813817312: return ToNumber(unit_management_rarity_3);
                case 1813817311: return ToNumber(unit_management_rarity_2);
                case 1813817310: return ToNumber(unit_management_rarity_1);
                // The rank titles step evenly: 1911444415, 1213783294 and 516122173 are each
                // 697661121 apart, because the names differ only in one middle digit.
                case 1911444415: return ToNumber(unit_management_rank3_title);
                case 1213783294: return ToNumber(unit_management_rank2_title);
                case 516122173: return ToNumber(unit_management_rank1_title);
                // unit_management_ftue_force_consume_z and _h are 1857947779 and 1857947761, 18
                // apart.
                case 1857947779: return ToNumber(unit_management_ftue_force_consume_z);
                case 1857947761: return ToNumber(unit_management_ftue_force_consume_h);
                // consume_z is 1447808214. Its partner consume_h is three cases down at
                // 1447808196, with consume_warn_title and consume_warn between them.
                case 1447808214: return ToNumber(unit_management_consume_z);
                case 763789251: return ToNumber(unit_management_consume_warn_title);
                case 1306376042: return ToNumber(unit_management_consume_warn);
                // consume_h is 18 below consume_z even though it is not the next case. The gap
                // depends on the names, not on where the cases are placed.
                case 1447808196: return ToNumber(unit_management_consume_h);
                case 865398559: return ToNumber(unit_management_consume_fail_upgrade);
                case 693103922: return ToNumber(unit_management_consume_fail_units);
                case 312711515: return ToNumber(unit_management_consume_fail_title);
                case 1021976122: return ToNumber(unit_management_consume_fail_team);
                case 1874055148: return ToNumber(unit_management_consume_fail_harvest);
                // The unit_limit_prompt cases start at 1396811868 and end with
                // unit_limit_prompt_cancel at 451790390.
                case 1396811868: return ToNumber(unit_limit_prompt_title);
                case 1482810374: return ToNumber(unit_limit_prompt_no_units_title);
                case 197174595: return ToNumber(unit_limit_prompt_no_units_message_busy);
                case 435487115: return ToNumber(unit_limit_prompt_message);
                case 270362820: return ToNumber(unit_limit_prompt_confirm);
                case 451790390: return ToNumber(unit_limit_prompt_cancel);
                case 813781790: return ToNumber(unit_info_new_encounter);
                case 435112610: return ToNumber(unit_heal_prompt_heal_all_title);
                case 1526498151: return ToNumber(unit_heal_prompt_heal);
                case 219837197: return ToNumber(unit_heal_prompt_do_if_healed_title);
                case 1991243396: return ToNumber(unit_heal_prompt_description_one);
                case 1498851863: return ToNumber(unit_heal_prompt_description_multi);
                case 1860634117: return ToNumber(unit_detail_button_stats);
                case 718664619: return ToNumber(unit_detail_button_perks);
                // The unit_card cases include the lock variants. Their last words alone separate
                // them, and each has its own unrelated hash.
                case 768415628: return ToNumber(unit_card_new);
                case 1335366877: return ToNumber(unit_card_lock_team);
                case 978678084: return ToNumber(unit_card_lock_level);
                case 1246653231: return ToNumber(unit_card_lock_lend);
                case 1202295866: return ToNumber(unit_card_lock_hero);
                case 224485673: return ToNumber(unit_card_lock_harvest);
                case 1176167061: return ToNumber(unit_card_harvest);
                // tooltip_continue is 1899229795. The tip_ keys after it are a different prefix
                // with scattered values from 254984252 to 1898456796.
                case 1899229795: return ToNumber(tooltip_continue);
                case 1104984872: return ToNumber(tip_unit);
                case 685420836: return ToNumber(tip_enemy);
                case 454249612: return ToNumber(tip_callout);
                case 254984252: return ToNumber(tip_new);
                case 1898456796: return ToNumber(tip_battle);
                case 1663631663: return ToNumber(team_tab_team_power);
                case 1091464435: return ToNumber(team_tab_recharge);
                case 973201551: return ToNumber(team_tab_new_unit);
                case 1850415293: return ToNumber(team_tab_ftue_world);
                // team_tab_ftue_force_consume_z and _h are 1612213134 and 1612213116, 18 apart,
                // distinct from the unit_management force_consume pair earlier in the switch.
                case 1612213134: return ToNumber(team_tab_ftue_force_consume_z);
                case 1612213116: return ToNumber(team_tab_ftue_force_consume_h);
                case 2053015040: return ToNumber(team_tab_change_team);
                case 408243333: return ToNumber(team_tab_all_units);
                case 1595193310: return ToNumber(team_management_stats_title);
                case 770246938: return ToNumber(team_management_empty_borrow_title);
                case 1975815625: return ToNumber(team_management_empty_borrow_message);
                case 879198256: return ToNumber(team_management_empty_borrow_button);
                case 654394976: return ToNumber(team_group_total_team_power);
                case 905901859: return ToNumber(team_group_recommended_team);
                case 1113821061: return ToNumber(team_group_current_team);
                case 434584668: return ToNumber(team_group_choose_borrowable_button);
                case 1040440275: return ToNumber(team_group_borrowed_from);
                // store_title_guild_bars, store_title_guild and store_title are read in that
                // order. Each label belongs to its full name, so shortening a name does not leave
                // its old case valid.
                case 719754353: return ToNumber(store_title_guild_bars);
                case 1147727854: return ToNumber(store_title_guild);
                case 1759907706: return ToNumber(store_title);
                case 812103621: return ToNumber(store_tap);
                case 363839880: return ToNumber(store_summary);
                case 316639601: return ToNumber(store_recruit_button);
                case 1143685088: return ToNumber(store_price_label);
                // store_pack_info_possible_units at 1285481866 and store_pack_info_featured_text
                // at 1285078357 happen to be close, but they are not adjacent and differ by more
                // than a final character.
                case 1285481866: return ToNumber(store_pack_info_possible_units);
                case 934817856: return ToNumber(store_pack_info_guaranteed_field);
                case 1887036151: return ToNumber(store_pack_info_pack_contents);
                case 1285078357: return ToNumber(store_pack_info_featured_text);
                case 1314193009: return ToNumber(store_pack_time_left);
                case 1696498265: return ToNumber(store_pack_error_title);
                case 1745353853: return ToNumber(store_pack_error_description);
                // The inventory_full title and message keys are 451542435 and 1548908178. A title
                // and its message never share a label.
                case 451542435: return ToNumber(store_pack_buy_error_inventory_full_title);
                case 1548908178: return ToNumber(store_pack_buy_error_inventory_full_message);
                case 687904983: return ToNumber(store_inventory_title);
                case 1844295123: return ToNumber(store_inventory_button);
                case 1571134822: return ToNumber(store_item_label);
                case 314290391: return ToNumber(store_iap_disabled_google);
                case 1027145529: return ToNumber(store_iap_disabled_generic);
                case 2004024850: return ToNumber(store_guild_description);
                // The store_guild_error run pairs each _title key with a _description key. None of
                // these pairs has a fixed gap, so each number must be checked on its own.
                case 1984548187: return ToNumber(store_guild_error_purchase_title);
                case 1214805247: return ToNumber(store_guild_error_purchase_description);
                case 1877582894: return ToNumber(store_guild_error_officer_title);
                case 2059250706: return ToNumber(store_guild_error_officer_description);
                case 1550001556: return ToNumber(store_guild_error_officer_currency_title);
                case 1784364536: return ToNumber(store_guild_error_officer_currency_description);
                case 1203739551: return ToNumber(store_guild_error_not_in_guild_title);
                case 1893748291: return ToNumber(store_guild_error_not_in_guild_description);
                // store_guild_error_full_title has a small label, 79740201. The size of a label
                // plays no part in matching.
                case 79740201: return ToNumber(store_guild_error_full_title);
                case 327299917: return ToNumber(store_guild_error_full_description);
                case 1114500331: return ToNumber(store_guild_error_currency_title);
                case 1157669007: return ToNumber(store_guild_error_currency_description);
                case 154279573: return ToNumber(store_featured_unit_text);
                case 279349440: return ToNumber(store_featured_text);
                case 533743840: return ToNumber(store_done);
                case 245118953: return ToNumber(store_buy_button);
                case 263904602: return ToNumber(store_ad_title);
                case 980422206: return ToNumber(store_ad_description);
                // The three stat_format cases are read in the store-to-settings stretch of the
                // switch, away from the date_format cases near the bottom.
                case 1058472322: return ToNumber(stat_format_seconds);
                case 1480575991: return ToNumber(stat_format_percentage);
                case 1831608414: return ToNumber(stat_format_multiplier);
                case 1365773198: return ToNumber(start_mission_too_many_packs_title);
                case 954209597: return ToNumber(start_mission_too_many_packs_message);
                // squad_widget_full, spawn_widget_tap and spawn_widget_preview are single keys, at
                // 795638501, 1372435436 and 2002137617.
                case 795638501: return ToNumber(squad_widget_full);
                case 1372435436: return ToNumber(spawn_widget_tap);
                case 2002137617: return ToNumber(spawn_widget_preview);
                case 883284367: return ToNumber(spawn_info_widget_incoming_waves);
                case 1429643446: return ToNumber(spawn_info_widget_first_wave);
                // settings_twitter is declared among the mission_tooltip fields but read here
                // inside the settings run. Case placement can follow prefix even when declaration
                // does not.
                case 1932244951: return ToNumber(settings_twitter);
                case 1202777455: return ToNumber(settings_twitch);
                case 1257773382: return ToNumber(settings_swedish_chef);
                // settings_support has a small label, 33881459, next to settings_swedish_chef's
                // 1257773382. Matching depends only on equality.
                case 33881459: return ToNumber(settings_support);
                case 1575125528: return ToNumber(settings_spanish);
                // The sounds_on and sounds_off labels, 579646302 and 412104784, are unrelated.
                // Only _z and _h endings show a fixed gap in this switch.
                case 579646302: return ToNumber(settings_sounds_on);
                case 412104784: return ToNumber(settings_sounds_off);
                case 1835598093: return ToNumber(settings_select_faction_create_account_title);
                case 254322812: return ToNumber(settings_select_faction_create_account_message);
                case 345656247: return ToNumber(settings_russian);
                case 1608395398: return ToNumber(settings_reverse);
                case 275853521: return ToNumber(settings_redeem_enter);
                case 443175544: return ToNumber(settings_redeem);
                case 849841039: return ToNumber(settings_quavavel_account_required);
                case 526153295: return ToNumber(settings_power_save_mode_on);
                case 1368066111: return ToNumber(settings_power_save_mode_off);
                // settings_power_save_mode is 1642421327, and its _on and _off variants two and
                // one lines up are 526153295 and 1368066111.
                case 1642421327: return ToNumber(settings_power_save_mode);
                case 1712906010: return ToNumber(settings_portuguese_brazil);
                case 476158583: return ToNumber(settings_pig_latin);
                case 1186100462: return ToNumber(settings_need_help);
                case 242295253: return ToNumber(settings_music_on);
                case 344748537: return ToNumber(settings_music_off);
                case 382419029: return ToNumber(settings_main);
                case 2018196902: return ToNumber(settings_logout);
                case 1294458023: return ToNumber(settings_language_select);
                case 2061682292: return ToNumber(settings_language);
                case 422416928: return ToNumber(settings_korean);
                case 1546630413: return ToNumber(settings_japanese);
                case 1445384996: return ToNumber(settings_italian);
                case 2094101910: return ToNumber(settings_instagram);
                case 1036281250: return ToNumber(settings_german);
                case 1258787254: return ToNumber(settings_french);
                case 426832590: return ToNumber(settings_forums);
                case 304793849: return ToNumber(settings_faqs);
                // settings_faction_start_z and _h are 1781988254 and 1781988236, 18 apart. The
                // faction_play pair two lines down is 1044789710 and 1044789692.
                case 1781988254: return ToNumber(settings_faction_start_z);
                case 1781988236: return ToNumber(settings_faction_start_h);
                case 1044789710: return ToNumber(settings_faction_play_z);
                case 1044789692: return ToNumber(settings_faction_play_h);
                case 175477090: return ToNumber(settings_facebook);
                case 1041520788: return ToNumber(settings_english);
                case 1560963747: return ToNumber(settings_double_u);
                case 2099307587: return ToNumber(settings_create_account_description);
                case 838720582: return ToNumber(settings_create_account);
                case 1623793337: return ToNumber(settings_chinese_traditional);
                case 1088759366: return ToNumber(settings_chinese_simplified);
                case 309800363: return ToNumber(settings_change_language);
                // settings_blog is declared away from the other settings fields but is read inside
                // this run, at 260982142.
                case 260982142: return ToNumber(settings_blog);
                case 2138212666: return ToNumber(settings_audio);
                case 791080341: return ToNumber(settings_account_tooltip);
                case 1715203601: return ToNumber(settings_account);
                case 1928060593: return ToNumber(settings_about);
                case 805969896: return ToNumber(select_playername_title);
                case 370222110: return ToNumber(select_playername_playername_default);
                case 318297624: return ToNumber(select_playername_error);
                // select_playername_error_title is 6477041, far smaller than
                // select_playername_error at 318297624 on the line above.
                case 6477041: return ToNumber(select_playername_error_title);
                case 428126028: return ToNumber(select_playername_description);
                case 1523004732: return ToNumber(select_faction_username);
                case 2123264601: return ToNumber(select_faction_survivor_description);
                case 2051110325: return ToNumber(select_faction_survivor_button);
                // select_faction_login is 44291715. The select_faction run ends at
                // select_faction_account, 1960244295.
                case 44291715: return ToNumber(select_faction_login);
                case 201325783: return ToNumber(select_faction_infected_description);
                case 1324874743: return ToNumber(select_faction_infected_button);
                case 1916865535: return ToNumber(select_faction_guildname_none);
                case 58137496: return ToNumber(select_faction_guildname);
                case 822203517: return ToNumber(select_faction_choose);
                case 1960244295: return ToNumber(select_faction_account);
                // reward_display_amount, 686360453, is the only reward_ key and sits between the
                // select_faction and research_tab runs.
                case 686360453: return ToNumber(reward_display_amount);
                // The research_tab cases run from 1740311363 to 334673440. None has a faction
                // suffix.
                case 1740311363: return ToNumber(research_tab_time_required);
                case 2081727910: return ToNumber(research_tab_start_research);
                case 866611076: return ToNumber(research_tab_skill_upgraded);
                case 661213023: return ToNumber(research_tab_skill_unlocked);
                case 734731091: return ToNumber(research_tab_ready_to_complete);
                case 334673440: return ToNumber(research_tab_buy_instant_research);
                // The requirement_ run covers fourteen keys in a row, ending at
                // requirement_faction, 375973024.
                case 1211474463: return ToNumber(requirement_team_power);
                case 202732681: return ToNumber(requirement_guild_size);
                case 191241490: return ToNumber(requirement_guild_raid);
                case 2084212924: return ToNumber(requirement_guild_level);
                case 173073478: return ToNumber(requirement_need_guild);
                case 432988467: return ToNumber(requirement_poi_rewards);
                case 1727375806: return ToNumber(requirement_poi_progress);
                case 301292347: return ToNumber(requirement_poi_hidden);
                case 1590880208: return ToNumber(requirement_player_perk);
                case 1480328846: return ToNumber(requirement_player_flag);
                case 1349756040: return ToNumber(requirement_level);
                case 115106859: return ToNumber(requirement_league);
                case 474284687: return ToNumber(requirement_item);
                case 375973024: return ToNumber(requirement_faction);
                // The redeem_ keys are read together, from 1335742273 for
                // redeem_error_req_fail_message to 1191269685 for redeem_title.
                case 1335742273: return ToNumber(redeem_error_req_fail_message);
                case 1061942877: return ToNumber(redeem_error_redeemed_message);
                case 1634656549: return ToNumber(redeem_error_invalid_message);
                case 188380648: return ToNumber(redeem_success_message);
                case 1839094649: return ToNumber(redeem_success_title);
                case 1191269685: return ToNumber(redeem_title);
                case 323122915: return ToNumber(quit_notification_message);
                case 1257412532: return ToNumber(quit_notification_title);
                // quest_toaster_completed_z and _h are 578220606 and 578220588. The
                // quest_rewards_title and quest_log_title pairs that follow keep the same 18 gap.
                case 578220606: return ToNumber(quest_toaster_completed_z);
                case 578220588: return ToNumber(quest_toaster_completed_h);
                case 422327515: return ToNumber(quest_rewards_title_z);
                case 422327497: return ToNumber(quest_rewards_title_h);
                case 1331582395: return ToNumber(quest_log_title_z);
                case 1331582377: return ToNumber(quest_log_title_h);
                // The quest_log_quest_timer_tomorrow pair is 1443552079 and 1443552061. The
                // shorter quest_log_quest_timer pair is 118905483 and 118905465; both keep the
                // gap.
                case 1443552079: return ToNumber(quest_log_quest_timer_tomorrow_z);
                case 1443552061: return ToNumber(quest_log_quest_timer_tomorrow_h);
                case 118905483: return ToNumber(quest_log_quest_timer_z);
                case 118905465: return ToNumber(quest_log_quest_timer_h);
                case 1630293259: return ToNumber(quest_log_next);
                // quest_log_join_guild_z and _h are 1596739377 and 1596739359.
                // quest_log_description_new_prefix after them has no pair.
                case 1596739377: return ToNumber(quest_log_join_guild_z);
                case 1596739359: return ToNumber(quest_log_join_guild_h);
                case 113132172: return ToNumber(quest_log_description_new_prefix);
                // pvpinfo_ and pvp_ cases are adjacent here but have unrelated hashes, such as
                // 360464814 for pvpinfo_revenge_button and 2001844129 for pvp_revenge_fail_title.
                case 360464814: return ToNumber(pvpinfo_revenge_button);
                case 822879669: return ToNumber(pvpinfo_league_prev_title);
                case 1707633589: return ToNumber(pvpinfo_league_next_title);
                case 1901187990: return ToNumber(pvp_season_rewards_title);
                case 449555004: return ToNumber(pvp_stamina_fail_title);
                case 1500199787: return ToNumber(pvp_stamina_fail_message);
                case 2001844129: return ToNumber(pvp_revenge_fail_title);
                case 1838885904: return ToNumber(pvp_revenge_fail_message);
                case 680844446: return ToNumber(pvp_loading_guild_display);
                case 86639692: return ToNumber(pvp_loading_rewards);
                case 1059736187: return ToNumber(pvp_loading_team_power);
                case 841848427: return ToNumber(pvp_loading_finding_opponent);
                case 295741427: return ToNumber(pvp_loading_arena_points);
                case 628531648: return ToNumber(pvp_league_turnover_text);
                // push_notification_prompt_message is 447593435. local_notification_prompt_message
                // is read much further down, at 836106988.
                case 447593435: return ToNumber(push_notification_prompt_message);
                case 1605229731: return ToNumber(postcard_rewards_results_leaderboard_title);
                case 1998816664: return ToNumber(postcard_rewards_results_completed);
                case 148032597: return ToNumber(poi_widget_season_completed);
                case 203390812: return ToNumber(poi_shortcut_pvp_season_complete);
                case 822904228: return ToNumber(poi_shortcut_campaign_complete);
                // The cancel_raid and extend_raid runs both list cancel, confirm, message and
                // title. Matching words at the end give no hash relation between the runs.
                case 1372724486: return ToNumber(poi_info_cancel_raid_cancel);
                case 1627719668: return ToNumber(poi_info_cancel_raid_confirm);
                case 1792843963: return ToNumber(poi_info_cancel_raid_message);
                case 1824660364: return ToNumber(poi_info_cancel_raid_title);
                case 967709030: return ToNumber(poi_info_extend_raid_cancel);
                case 1503586196: return ToNumber(poi_info_extend_raid_confirm);
                case 1668710491: return ToNumber(poi_info_extend_raid_message);
                case 1090966316: return ToNumber(poi_info_extend_raid_title);
                case 1366740544: return ToNumber(poi_info_raid_trophies_title);
                case 1119671716: return ToNumber(poi_info_raid_first_place_rewards);
                case 1049574267: return ToNumber(poi_info_raid_recommended_title);
                // poi_info_raid_recommended is 46815522, while poi_info_raid_recommended_title on
                // the line above is 1049574267.
                case 46815522: return ToNumber(poi_info_raid_recommended);
                case 530830022: return ToNumber(poi_info_raid_duration_title);
                case 482809389: return ToNumber(poi_info_raid_duration);
                case 735354336: return ToNumber(poi_info_world_event_complete_title);
                case 112677158: return ToNumber(poi_info_world_event_complete_info);
                case 1881502595: return ToNumber(poi_info_view_all);
                case 1761978861: return ToNumber(poi_info_team_power_header);
                // In this _z key the faction letter is in the middle. Its label, 738962799, is
                // 23258158 above the h counterpart at 715704641, not 18.
                case 738962799: return ToNumber(poi_info_solo_ftue_z_point_to_start);
                case 1665912258: return ToNumber(poi_info_solo_ftue_z_point_to_reward);
                case 1401155750: return ToNumber(poi_info_solo_ftue_z_point_to_goal);
                case 680873693: return ToNumber(poi_info_solo_ftue_z_point_to_fight);
                // The h-side solo_ftue keys start here. They are matched only by their own
                // numbers, not by an offset from the z side.
                case 715704641: return ToNumber(poi_info_solo_ftue_h_point_to_start);
                case 774310320: return ToNumber(poi_info_solo_ftue_h_point_to_reward);
                case 1506981140: return ToNumber(poi_info_solo_ftue_h_point_to_goal);
                case 657615535: return ToNumber(poi_info_solo_ftue_h_point_to_fight);
                case 856359471: return ToNumber(poi_info_reward_arena_points);
                case 1729376491: return ToNumber(poi_info_reward);
                case 1948015623: return ToNumber(poi_info_pvp_title);
                case 364274868: return ToNumber(poi_info_pvp_stamina_next);
                case 1626013367: return ToNumber(poi_info_pvp_stamina_title);
                case 1208306859: return ToNumber(poi_info_pvp_description);
                case 1059282009: return ToNumber(poi_info_pack_reward);
                case 448662424: return ToNumber(poi_info_next_reward_title);
                case 489822124: return ToNumber(poi_info_next_reward_rank);
                // poi_info_next_league is 444185023. The poi_info_next_reward keys just above are
                // 448662424 and 489822124, so nearby numbers do not mean related keys.
                case 444185023: return ToNumber(poi_info_next_league);
                case 279915139: return ToNumber(poi_info_locked_insane);
                case 845758044: return ToNumber(poi_info_guild_rewards);
                case 1109811642: return ToNumber(poi_info_guild_reward_reminder);
                // poi_info_guild_raid_cooldown is 87610040, and
                // poi_info_guild_raid_unlock_previous on the next line is 33668325. Both are small
                // but valid labels.
                case 87610040: return ToNumber(poi_info_guild_raid_cooldown);
                case 33668325: return ToNumber(poi_info_guild_raid_unlock_previous);
                case 1872725192: return ToNumber(poi_info_guild_raid_unlock_officer);
                case 789695506: return ToNumber(poi_info_guild_raid_unlock_confirm);
                case 954819801: return ToNumber(poi_info_guild_raid_unlock_message);
                case 828308522: return ToNumber(poi_info_guild_raid_unlock_title);
                case 1778640334: return ToNumber(poi_info_guild_raid_start_title);
                case 2114312488: return ToNumber(poi_info_guild_raid_start_request_info);
                case 1045080325: return ToNumber(poi_info_guild_raid_start_request);
                case 88465656: return ToNumber(poi_info_guild_raid_start_info);
                case 1218949941: return ToNumber(poi_info_guild_raid_start);
                case 675015483: return ToNumber(poi_info_guild_raid_request_title);
                case 1412233770: return ToNumber(poi_info_guild_raid_request_message);
                case 533599187: return ToNumber(poi_info_guild_raid_find_guild_info);
                case 270691898: return ToNumber(poi_info_guild_raid_find_guild);
                case 1262460337: return ToNumber(poi_info_guild_not_an_officer_title);
                case 356452075: return ToNumber(poi_info_guild_unlock_not_an_officer_message);
                case 89830944: return ToNumber(poi_info_guild_not_an_officer_message);
                case 440607859: return ToNumber(poi_info_guild_inventory_full_title);
                case 1096741218: return ToNumber(poi_info_guild_inventory_full_message);
                case 1065511106: return ToNumber(poi_info_guild_already_raiding_title);
                case 674441073: return ToNumber(poi_info_guild_already_raiding_message);
                // The four difficulty keys are 2144618813, 518400882, 262922675 and 229654218.
                // Their order in the switch follows the fields, not the numbers.
                case 2144618813: return ToNumber(poi_info_difficulty_medium);
                case 518400882: return ToNumber(poi_info_difficulty_insane);
                case 262922675: return ToNumber(poi_info_difficulty_hard);
                case 229654218: return ToNumber(poi_info_difficulty_easy);
                case 269578096: return ToNumber(poi_info_day_count);
                case 263093473: return ToNumber(poi_info_currency_reward);
                case 1423490908: return ToNumber(poi_info_location_neighborhood);
                // poi_info_back_button is 29345102, one of the smaller labels in the poi_info run.
                case 29345102: return ToNumber(poi_info_back_button);
                case 627017014: return ToNumber(poi_info_attack_button_unlock);
                case 429516668: return ToNumber(poi_info_attack_button_locked);
                case 274581406: return ToNumber(poi_info_attack_button_fight);
                case 1815695961: return ToNumber(poi_info_attack_button_completed);
                // poi_card_view_results, 602706358, follows the poi_info run but is a different
                // prefix.
                case 602706358: return ToNumber(poi_card_view_results);
                case 2143138026: return ToNumber(popup_generic_button_send_feedback);
                case 1919825515: return ToNumber(popup_generic_button_rate_us);
                case 1438105411: return ToNumber(popup_generic_button_maybe_later);
                case 2123973879: return ToNumber(popup_generic_button_goto_store);
                case 984851223: return ToNumber(player_pvp_lock_title);
                case 1120205312: return ToNumber(player_pvp_lock_msg);
                // The play_both title, description and button keys use whole words at the end
                // rather than _z and _h. Their labels show no fixed gap.
                case 1905751724: return ToNumber(play_both_title_play_survivors);
                case 528365925: return ToNumber(play_both_title_play_infected);
                case 735398920: return ToNumber(play_both_description_play_survivors);
                case 1659454345: return ToNumber(play_both_description_play_infected);
                case 1844215750: return ToNumber(play_both_button_start_survivors);
                case 1799246219: return ToNumber(play_both_button_start_infected);
                case 271010858: return ToNumber(play_both_button_sides_no_thanks);
                // The papi_error run lists eight keys from 394531227 to 1570951333. None is
                // derived from another.
                case 394531227: return ToNumber(papi_error_unknown_email);
                case 1332411520: return ToNumber(papi_error_unauthorized);
                case 955737405: return ToNumber(papi_error_login_password);
                case 1462223802: return ToNumber(papi_error_login_email);
                case 2100727285: return ToNumber(papi_error_default);
                case 994114866: return ToNumber(papi_error_create_password);
                case 1409479495: return ToNumber(papi_error_create_email_in_use);
                case 1570951333: return ToNumber(papi_error_create_email);
                case 1294657169: return ToNumber(notification_prompt_title);
                case 1165647417: return ToNumber(notification_prompt_confirm);
                case 1293612641: return ToNumber(notification_prompt_cancel);
                case 1358398682: return ToNumber(notification_event_ended_title);
                case 1446607241: return ToNumber(notification_event_ended_message);
                // The mission_tooltip run starts at 1089276650 for mission_tooltip_use_skill.
                case 1089276650: return ToNumber(mission_tooltip_use_skill);
                case 1162751594: return ToNumber(mission_tooltip_tap_hold);
                case 317201839: return ToNumber(mission_tooltip_tap_a_drone);
                case 1532078284: return ToNumber(mission_tooltip_spawn_all_drones);
                case 2017465016: return ToNumber(mission_tooltip_select_unit);
                case 1400697636: return ToNumber(mission_tooltip_reinforce);
                // rally_tap is 80213151 and rally_set is 80164318, 48833 apart. They are close but
                // not adjacent, so neither label can be worked out from the other.
                case 80213151: return ToNumber(mission_tooltip_rally_tap);
                case 80164318: return ToNumber(mission_tooltip_rally_set);
                case 1344040075: return ToNumber(mission_tooltip_place_unit);
                // Names that differ only in a final digit get adjacent hashes. Here help_squad_2
                // is 409450366 and help_squad_1 is 409450365.
                case 409450366: return ToNumber(mission_tooltip_help_squad_2);
                case 409450365: return ToNumber(mission_tooltip_help_squad_1);
                // mission_tooltip_deploy_units, 698698790, ends the tooltip run.
                case 698698790: return ToNumber(mission_tooltip_deploy_units);
                case 1516543178: return ToNumber(mission_start_failed_description);
                case 305052390: return ToNumber(mission_start_failed_title);
                // The min_team_power keys run title, continue, cancel and body. The max_team_power
                // pair after them is 1409270695 and 67011443.
                case 1149309177: return ToNumber(mission_select_min_team_power_title);
                case 1599043494: return ToNumber(mission_select_min_team_power_continue);
                case 1093265145: return ToNumber(mission_select_min_team_power_cancel);
                case 2039989857: return ToNumber(mission_select_min_team_power_body);
                case 1409270695: return ToNumber(mission_select_max_team_power_title);
                case 67011443: return ToNumber(mission_select_max_team_power_body);
                case 290931688: return ToNumber(mission_select_borrow_no_guild_title);
                case 2000999244: return ToNumber(mission_select_borrow_no_guild_description);
                // The mission_results run holds sixteen cases, ending with the objective_z and
                // objective_h pair.
                case 125655498: return ToNumber(mission_results_mission_objective);
                case 1447926693: return ToNumber(mission_results_total_trophies);
                case 90424630: return ToNumber(mission_results_wounded);
                case 1108383046: return ToNumber(mission_results_view_rewards);
                case 1887251976: return ToNumber(mission_results_total);
                case 46439256: return ToNumber(mission_results_tooltip_tap_unit);
                case 1587521131: return ToNumber(mission_results_tooltip_stamina_loss);
                case 318087239: return ToNumber(mission_results_tooltip);
                case 1934157385: return ToNumber(mission_results_time);
                case 1739184447: return ToNumber(mission_results_special_killed);
                case 2034357323: return ToNumber(mission_results_special_alive);
                case 1685475528: return ToNumber(mission_results_out_of_time);
                // mission_results_objective_z and _h are 570335032 and 570335014, 18 apart.
                case 570335032: return ToNumber(mission_results_objective_z);
                case 570335014: return ToNumber(mission_results_objective_h);
                // metagame_train_z and _h are 1648023227 and 1648023209. metagame_attack_z and _h
                // further down are 470049867 and 470049849; both keep the gap.
                case 1648023227: return ToNumber(metagame_train_z);
                case 1648023209: return ToNumber(metagame_train_h);
                case 108267493: return ToNumber(metagame_team);
                case 362881945: return ToNumber(metagame_store);
                case 1630151581: return ToNumber(metagame_resources);
                case 1586355875: return ToNumber(metagame_research);
                case 470049867: return ToNumber(metagame_attack_z);
                case 470049849: return ToNumber(metagame_attack_h);
                // The meta_ run follows the metagame_ run but is a separate prefix, starting at
                // 514031256.
                case 514031256: return ToNumber(meta_update_team_button);
                case 370091736: return ToNumber(meta_join_guild);
                case 149564262: return ToNumber(meta_exhausted_team_title);
                case 1041198410: return ToNumber(meta_exhausted_team_description);
                case 859759624: return ToNumber(meta_borrowable_expired_title);
                case 1618575415: return ToNumber(meta_borrowable_expired_message);
                // The manage_team_required_units keys are read together. The bare
                // manage_team_required_units comes last, at 1915578839.
                case 407585264: return ToNumber(manage_team_required_units_title);
                case 1324812116: return ToNumber(manage_team_required_units_description);
                case 1575980888: return ToNumber(manage_team_required_units_confirm);
                case 1045073442: return ToNumber(manage_team_required_units_cancel);
                case 1915578839: return ToNumber(manage_team_required_units);
                case 845441169: return ToNumber(manage_team_recharge_all);
                // manage_team_power_ratio and manage_team_power_range are 676585097 and 676286267,
                // 298830 apart. Being close does not make them interchangeable.
                case 676585097: return ToNumber(manage_team_power_ratio);
                case 676286267: return ToNumber(manage_team_power_range);
                case 907243078: return ToNumber(manage_team_ftue_remove_unit);
                // intro_zombie and intro_human are 1519142866 and 108075777. Whole-word endings do
                // not give the 18 gap.
                case 1519142866: return ToNumber(manage_team_ftue_intro_zombie);
                case 108075777: return ToNumber(manage_team_ftue_intro_human);
                case 946789888: return ToNumber(manage_team_ftue_fill_team);
                case 1559570355: return ToNumber(manage_team_ftue_change_team);
                case 1212113752: return ToNumber(manage_team_ftue_autoresolve_team_stats);
                case 1013498023: return ToNumber(manage_team_ftue_autoresolve_start);
                case 1987974833: return ToNumber(manage_team_ftue_autoresolve_intro);
                case 972334942: return ToNumber(manage_team_ftue_autoresolve_explanation);
                // add_unit_zombie and add_unit_human are 1878100746 and 360064713, again with no
                // fixed gap.
                case 1878100746: return ToNumber(manage_team_ftue_add_unit_zombie);
                case 360064713: return ToNumber(manage_team_ftue_add_unit_human);
                case 1973735812: return ToNumber(manage_team_change_team);
                case 1944821139: return ToNumber(manage_team_campaign_patrol);
                case 662933237: return ToNumber(manage_team_campaign_day);
                case 616250833: return ToNumber(manage_team_autoresolve_fail_teampower);
                case 2093440766: return ToNumber(manage_team_autoresolve_fail_story);
                case 1970524666: return ToNumber(manage_team_autofill);
                // logout_notification_title is 10215897. Its message on the next line is
                // 2104382536.
                case 10215897: return ToNumber(logout_notification_title);
                case 2104382536: return ToNumber(logout_notification_message);
                // The login_ cases cover login_error, login_email and login_client keys in one
                // run.
                case 198029195: return ToNumber(login_error_title);
                case 2007099871: return ToNumber(login_email_title);
                case 408320886: return ToNumber(login_email_password_default);
                case 1896537057: return ToNumber(login_email_login_button);
                case 85732371: return ToNumber(login_email_forgot_password_button);
                case 2110912849: return ToNumber(login_email_error_default);
                case 1519427599: return ToNumber(login_email_error);
                case 854093989: return ToNumber(login_email_email_default);
                case 211294044: return ToNumber(login_email_create_button);
                case 260195978: return ToNumber(login_client_waitlist_title);
                case 414698163: return ToNumber(login_client_waitlist_msg);
                // The login_client_banned keys are four separate ids: 808418717, 721514965,
                // 1447582266 and 630164608.
                case 808418717: return ToNumber(login_client_banned_until_msg);
                case 721514965: return ToNumber(login_client_banned_title);
                case 1447582266: return ToNumber(login_client_banned_indefinite_msg);
                case 630164608: return ToNumber(login_client_banned_contact_us);
                // local_notification_prompt_message, 836106988, sits between the login and loading
                // runs.
                case 836106988: return ToNumber(local_notification_prompt_message);
                // The loading_promotion run starts at 239032231 for the wzexpert headline.
                case 239032231: return ToNumber(loading_promotion_wzexpert_headline);
                case 1441341513: return ToNumber(loading_promotion_wzexpert_description);
                // playbothsides_z_description is 413097664 and playbothsides_h_description is
                // 823561134. With the faction letter inside the name there is no 18 gap.
                case 413097664: return ToNumber(loading_promotion_playbothsides_z_description);
                case 570252651: return ToNumber(loading_promotion_playbothsides_headline);
                case 823561134: return ToNumber(loading_promotion_playbothsides_h_description);
                case 760749154: return ToNumber(loading_promotion_forums_headline);
                case 1061012078: return ToNumber(loading_promotion_forums_description);
                // The loading_tutorial description1, description2 and description3 keys within
                // each group also differ by exactly one. An example is 900111167, 900111168 and
                // 900111169 for z1.
                case 602898543: return ToNumber(loading_tutorial_d_description2);
                // d_description1, 602898542, is one below d_description2 on the line above.
                case 602898542: return ToNumber(loading_tutorial_d_description1);
                case 715713869: return ToNumber(loading_tutorial_d_headline);
                // The z3, z2, h3, h2 and h1 groups each have two description keys one apart, for
                // example 989938174 and 989938173 for z3.
                case 989938174: return ToNumber(loading_tutorial_z3_description2);
                case 989938173: return ToNumber(loading_tutorial_z3_description1);
                case 1251539804: return ToNumber(loading_tutorial_z3_headline);
                case 2018766495: return ToNumber(loading_tutorial_z2_description2);
                case 2018766494: return ToNumber(loading_tutorial_z2_description1);
                case 172917629: return ToNumber(loading_tutorial_z2_headline);
                // z1_description3 is 900111169, the top of the only three-step description run.
                case 900111169: return ToNumber(loading_tutorial_z1_description3);
                case 900111168: return ToNumber(loading_tutorial_z1_description2);
                case 900111167: return ToNumber(loading_tutorial_z1_description1);
                case 1241779102: return ToNumber(loading_tutorial_z1_headline);
                case 1095763564: return ToNumber(loading_tutorial_h3_description2);
                case 1095763563: return ToNumber(loading_tutorial_h3_description1);
                case 989163722: return ToNumber(loading_tutorial_h3_headline);
                case 2124591885: return ToNumber(loading_tutorial_h2_description2);
                case 2124591884: return ToNumber(loading_tutorial_h2_description1);
                case 2058025195: return ToNumber(loading_tutorial_h2_headline);
                case 1005936558: return ToNumber(loading_tutorial_h1_description2);
                case 1005936557: return ToNumber(loading_tutorial_h1_description1);
                case 979403020: return ToNumber(loading_tutorial_h1_headline);
                // lend_unit_title is 31504621. The lend_unit run ends with lend_unit_accept_button
                // at 1775587806.
                case 31504621: return ToNumber(lend_unit_title);
                case 2057142198: return ToNumber(lend_unit_error_title);
                case 1642938280: return ToNumber(lend_unit_error_lender_not_in_guild_msg);
                case 1443757545: return ToNumber(lend_unit_error_lender_already_lent_msg);
                case 74332241: return ToNumber(lend_unit_error_borrower_request_ended_msg);
                case 243351714: return ToNumber(lend_unit_error_borrower_not_in_guild_msg);
                case 250405728: return ToNumber(lend_unit_error_borrower_no_room_msg);
                case 331307537: return ToNumber(lend_unit_description);
                case 1775587806: return ToNumber(lend_unit_accept_button);
                // hud_wave, 998324609, starts the hud_ run. hud_time_bonus_plus and hud_time_bonus
                // follow at 2027640740 and 348609397.
                case 998324609: return ToNumber(hud_wave);
                case 2027640740: return ToNumber(hud_time_bonus_plus);
                case 348609397: return ToNumber(hud_time_bonus);
                case 688554741: return ToNumber(hud_start_waves);
                case 27994642: return ToNumber(hud_start_time);
                case 134367739: return ToNumber(hud_pause_mission);
                case 557920298: return ToNumber(hud_final_wave);
                case 1878304224: return ToNumber(hud_end_mission);
                // The harvest_ run holds eleven cases from 42464210 to 1283205895.
                case 42464210: return ToNumber(harvest_units_only);
                case 160713302: return ToNumber(harvest_add_a_unit);
                case 1249585978: return ToNumber(harvest_tap_above_to_collect);
                case 737785494: return ToNumber(harvest_stats_rate);
                case 1427798300: return ToNumber(harvest_stats_cap);
                case 1080270058: return ToNumber(harvest_confirm);
                case 1734524398: return ToNumber(harvest_cancel_warn_title);
                case 1868018517: return ToNumber(harvest_cancel_warn);
                case 1668798672: return ToNumber(harvest_cancel);
                case 463931168: return ToNumber(harvest_accept_warn_title);
                case 1283205895: return ToNumber(harvest_accept_warn);
                case 743892684: return ToNumber(guild_title);
                // guild_type_open is 605980131 and guild_settings_type_open is 537303903. Their
                // shared ending gives no relation between them.
                case 605980131: return ToNumber(guild_type_open);
                case 1266543650: return ToNumber(guild_type_invite);
                case 83201623: return ToNumber(guild_type_application);
                case 1283868273: return ToNumber(guild_settings_type_open_desc);
                case 537303903: return ToNumber(guild_settings_type_open);
                case 1594369234: return ToNumber(guild_settings_type_invite_desc);
                case 565401758: return ToNumber(guild_settings_type_invite);
                case 438038517: return ToNumber(guild_settings_type_application_desc);
                case 769220699: return ToNumber(guild_settings_type_application);
                case 979116042: return ToNumber(guild_settings_type);
                case 1332786953: return ToNumber(guild_settings_sub_title);
                case 1349585026: return ToNumber(guild_settings_status);
                case 966834317: return ToNumber(guild_settings_save);
                case 911384475: return ToNumber(guild_settings_name);
                case 1370412551: return ToNumber(guild_settings_motd_display_text);
                case 900992674: return ToNumber(guild_settings_motd);
                case 769101364: return ToNumber(guild_settings_level);
                case 621647272: return ToNumber(guild_settings_language);
                case 920341329: return ToNumber(guild_settings_error_title);
                case 957676245: return ToNumber(guild_settings_error_recruitment);
                case 1343166130: return ToNumber(guild_settings_error_name);
                case 1266544144: return ToNumber(guild_settings_error_min_level);
                case 1795727549: return ToNumber(guild_settings_description_display_text);
                case 1341990316: return ToNumber(guild_settings_description);
                case 1183090764: return ToNumber(guild_settings_create);
                case 1798836882: return ToNumber(guild_perks_title);
                // guild_nonmembers_report is 14345115. The nonmembers run continues with perks,
                // join and back.
                case 14345115: return ToNumber(guild_nonmembers_report);
                case 668489406: return ToNumber(guild_nonmembers_perks);
                case 351044369: return ToNumber(guild_nonmembers_join);
                case 261630286: return ToNumber(guild_nonmembers_back);
                case 154997268: return ToNumber(guild_members_tab_xp);
                case 1007683068: return ToNumber(guild_members_tab_title);
                case 880365134: return ToNumber(guild_members_tab_status);
                // guild_members_tab_quest_z and _h are 365686017 and 365685999, 18 apart.
                case 365686017: return ToNumber(guild_members_tab_quest_z);
                case 365685999: return ToNumber(guild_members_tab_quest_h);
                case 204256014: return ToNumber(guild_members_tab_pvp);
                case 428710503: return ToNumber(guild_members_tab_name);
                case 506988008: return ToNumber(guild_members_tab_level);
                case 372459749: return ToNumber(guild_members_min_level);
                case 195262213: return ToNumber(guild_members_leave);
                case 751139835: return ToNumber(guild_members_invite);
                case 991132577: return ToNumber(guild_members_donate);
                // guild_members, 1376367373, is read after the guild_members_tab and other
                // guild_members keys. Its position has no effect on matching.
                case 1376367373: return ToNumber(guild_members);
                case 1681911917: return ToNumber(guild_member_report);
                case 510650919: return ToNumber(guild_member_promote);
                // The guild_member cases cover one member's actions. They are separate from the
                // guild_members cases, at 60488511 for guild_member_kick.
                case 60488511: return ToNumber(guild_member_kick);
                case 2130148741: return ToNumber(guild_member_deny);
                case 1229275405: return ToNumber(guild_member_demote);
                case 2024530804: return ToNumber(guild_member_approve);
                case 957607441: return ToNumber(guild_member_approve_fail_message);
                case 884361058: return ToNumber(guild_member_approve_fail_title);
                case 1878383880: return ToNumber(guild_leave_warning);
                case 347395396: return ToNumber(guild_leave_title);
                case 403884206: return ToNumber(guild_invite_title);
                case 227301981: return ToNumber(guild_invite_message);
                // The guild_invite_fail_dialog keys are 1107274232, 896246311, 731122016 and
                // 309407002, each tied to its own last word.
                case 1107274232: return ToNumber(guild_invite_fail_dialog_title);
                case 896246311: return ToNumber(guild_invite_fail_dialog_message);
                case 731122016: return ToNumber(guild_invite_fail_dialog_confirm);
                case 309407002: return ToNumber(guild_invite_fail_dialog_cancel);
                case 1112593565: return ToNumber(guild_invite_button_confirm);
                case 734169769: return ToNumber(guild_inventory_title);
                case 481564920: return ToNumber(guild_inventory_pack_count);
                case 1813455053: return ToNumber(guild_inventory_description);
                case 1798129392: return ToNumber(guild_inventory_currency_count);
                case 1423924161: return ToNumber(guild_inventory_button);
                case 1697820339: return ToNumber(guild_gift_tab_receiving);
                case 417839909: return ToNumber(guild_gift_tab_amount);
                case 788212057: return ToNumber(guild_gift_success_title);
                case 1699650353: return ToNumber(guild_gift_success_some_not_in_guild);
                // guild_gift_remaining has a small label, 27588339.
                case 27588339: return ToNumber(guild_gift_remaining);
                case 1090278647: return ToNumber(guild_gift_packs);
                case 789059550: return ToNumber(guild_gift_error_title);
                case 54867199: return ToNumber(guild_gift_error_not_in_guild);
                // guild_gift_error_bad_rank is 22829856, while guild_gift_bad_rank further down is
                // 169790537. Reordering the words in a name gives a different hash.
                case 22829856: return ToNumber(guild_gift_error_bad_rank);
                case 1286132891: return ToNumber(guild_gift_error_amount_mismatch);
                case 546366467: return ToNumber(guild_gift_currency_amount);
                case 67937780: return ToNumber(guild_gift_currency);
                case 1981366516: return ToNumber(guild_gift_confirm_tab_receiving);
                case 1194950605: return ToNumber(guild_gift_confirm_tab_player);
                case 1686349380: return ToNumber(guild_gift_confirm_tab_amount);
                // guild_gift_confirm_give is 42113235. guild_gift_confirm two lines down is
                // 116384701; one name being a prefix of the other does not relate them.
                case 42113235: return ToNumber(guild_gift_confirm_give);
                case 620479034: return ToNumber(guild_gift_confirm_description);
                case 116384701: return ToNumber(guild_gift_confirm);
                case 411629687: return ToNumber(guild_gift_btn_give);
                case 1302158874: return ToNumber(guild_gift_btn_confirm);
                case 329570343: return ToNumber(guild_gift_btn_clear);
                case 1996555746: return ToNumber(guild_gift_bad_rank_title);
                case 169790537: return ToNumber(guild_gift_bad_rank);
                // The guild_find run holds fourteen cases from 342582840 to 936034742.
                case 342582840: return ToNumber(guild_find_tab_recruitment);
                case 2094701807: return ToNumber(guild_find_tab_name);
                case 351382195: return ToNumber(guild_find_tab_min_level);
                case 508377696: return ToNumber(guild_find_tab_level);
                case 2038484220: return ToNumber(guild_find_tab_language);
                case 1018992935: return ToNumber(guild_find_search_results_empty);
                case 173842073: return ToNumber(guild_find_search_results);
                case 1257147428: return ToNumber(guild_find_join);
                case 515045922: return ToNumber(guild_find_search);
                case 904648033: return ToNumber(guild_find_recommended);
                case 574963149: return ToNumber(guild_find_message);
                case 1771223263: return ToNumber(guild_find_instructions);
                case 404983148: return ToNumber(guild_find_default_search_text);
                case 936034742: return ToNumber(guild_find_create);
                // The guild_create, guild_change_leader and guild_application cases follow the
                // guild_find run.
                case 1052000980: return ToNumber(guild_create_not_unique);
                case 787617386: return ToNumber(guild_create_invalid_name);
                case 1017140935: return ToNumber(guild_create_name_display_text);
                case 736345478: return ToNumber(guild_change_leader_confirm_title);
                case 989612719: return ToNumber(guild_change_leader_confirm_msg);
                case 1048579788: return ToNumber(guild_application_message);
                case 2014524253: return ToNumber(guild_application_title);
                // The guild_activity run starts here and is the last group of guild cases.
                case 1692528875: return ToNumber(guild_activity_raid_mythic);
                case 598859562: return ToNumber(guild_activity_raid_legendary);
                case 469327899: return ToNumber(guild_activity_raid_expert);
                case 965162460: return ToNumber(guild_activity_raid_hard);
                case 132962136: return ToNumber(guild_activity_raid_normal);
                case 1047292657: return ToNumber(guild_activity_unit_mythic);
                case 73854180: return ToNumber(guild_activity_unit_legendary);
                case 2108733564: return ToNumber(guild_activity_unit_epic);
                case 2010498319: return ToNumber(guild_activity_raid_tier_unlocked);
                case 462393765: return ToNumber(guild_activity_raid_tier_complete);
                // guild_activity_raid_request is 2147091710, just 391937 below int.MaxValue,
                // 2147483647. Every label still fits in the int type of the hash parameter.
                case 2147091710: return ToNumber(guild_activity_raid_request);
                case 1781656522: return ToNumber(guild_activity_raid_canceled);
                case 2125627473: return ToNumber(guild_activity_raid_start);
                case 1371147080: return ToNumber(guild_activity_promoted);
                case 834988595: return ToNumber(guild_activity_level_up_perk);
                case 2140706906: return ToNumber(guild_activity_level_up);
                case 1856624531: return ToNumber(guild_activity_leave);
                case 1316737929: return ToNumber(guild_activity_kicked);
                case 545183950: return ToNumber(guild_activity_join);
                // guild_give_one and guild_give_many are 724613864 and 504794589.
                case 724613864: return ToNumber(guild_activity_guild_give_one);
                case 504794589: return ToNumber(guild_activity_guild_give_many);
                case 1666839880: return ToNumber(guild_activity_guild_currency_buy);
                case 788676630: return ToNumber(guild_activity_guild_buy);
                case 1712037420: return ToNumber(guild_activity_demoted);
                // ftue_upgrade_next_mission_z and _h are 1936663743 and 1936663725. The _2_z and
                // _2_h pair on the next two lines is 148554610 and 148554592; both keep the 18
                // gap.
                case 1936663743: return ToNumber(ftue_upgrade_next_mission_z);
                case 1936663725: return ToNumber(ftue_upgrade_next_mission_h);
                case 148554610: return ToNumber(ftue_upgrade_next_mission_2_z);
                case 148554592: return ToNumber(ftue_upgrade_next_mission_2_h);
                case 1691158940: return ToNumber(ftue_unit_description_spitter);
                case 2109273726: return ToNumber(ftue_unit_description_sniper_cooldown);
                case 666077964: return ToNumber(ftue_unit_description_sniper);
                case 2083503177: return ToNumber(ftue_unit_description_paramedic);
                case 1580331669: return ToNumber(ftue_unit_description_infector);
                // gunfighter_2 and gunfighter_1 are 1033979021 and 1033979020. firefighter_2 and
                // _1 two lines down are 907847869 and 907847868.
                case 1033979021: return ToNumber(ftue_unit_description_gunfighter_2);
                case 1033979020: return ToNumber(ftue_unit_description_gunfighter_1);
                case 907847869: return ToNumber(ftue_unit_description_firefighter_2);
                case 907847868: return ToNumber(ftue_unit_description_firefighter_1);
                case 2045327032: return ToNumber(ftue_unit_description_drones);
                case 498152657: return ToNumber(ftue_unit_description_brute_cooldown);
                case 841507609: return ToNumber(ftue_unit_description_brute);
                // The ftue_tooltip run lists seven keys with no faction suffix.
                case 73757429: return ToNumber(ftue_tooltip_zombie_skill);
                case 611936493: return ToNumber(ftue_tooltip_squad_indicator);
                case 522701148: return ToNumber(ftue_tooltip_special);
                case 555896611: return ToNumber(ftue_tooltip_rallypoint);
                case 499429365: return ToNumber(ftue_tooltip_infector);
                case 1786764312: return ToNumber(ftue_tooltip_drones);
                case 956001506: return ToNumber(ftue_tooltip_camera);
                // ftue_quest_attack_tab_z and _h are 2020980567 and 2020980549.
                case 2020980567: return ToNumber(ftue_quest_attack_tab_z);
                case 2020980549: return ToNumber(ftue_quest_attack_tab_h);
                // The ftue_mission title, description and callout keys each come in medium, hard
                // and easy pairs. Every _z/_h pair among them is 18 apart, such as 809635787 and
                // 809635769 for title_medium.
                case 809635787: return ToNumber(ftue_mission_title_medium_z);
                case 809635769: return ToNumber(ftue_mission_title_medium_h);
                case 857765633: return ToNumber(ftue_mission_title_hard_z);
                case 857765615: return ToNumber(ftue_mission_title_hard_h);
                case 13076440: return ToNumber(ftue_mission_title_easy_z);
                case 13076422: return ToNumber(ftue_mission_title_easy_h);
                // ftue_mission_reward_hero is 1559617398 and has no partner. The reward_z and
                // reward_h pair after it is 1724388222 and 1724388204.
                case 1559617398: return ToNumber(ftue_mission_reward_hero);
                case 1724388222: return ToNumber(ftue_mission_reward_z);
                case 1724388204: return ToNumber(ftue_mission_reward_h);
                case 671045351: return ToNumber(ftue_mission_description_medium_z);
                case 671045333: return ToNumber(ftue_mission_description_medium_h);
                case 1932951325: return ToNumber(ftue_mission_description_hard_z);
                case 1932951307: return ToNumber(ftue_mission_description_hard_h);
                case 1088262132: return ToNumber(ftue_mission_description_easy_z);
                case 1088262114: return ToNumber(ftue_mission_description_easy_h);
                // ftue_mission_char_name_z and _h are 1341948219 and 1341948201.
                case 1341948219: return ToNumber(ftue_mission_char_name_z);
                case 1341948201: return ToNumber(ftue_mission_char_name_h);
                case 528593075: return ToNumber(ftue_mission_callout_medium_z);
                case 528593057: return ToNumber(ftue_mission_callout_medium_h);
                case 1031704041: return ToNumber(ftue_mission_callout_hard_z);
                case 1031704023: return ToNumber(ftue_mission_callout_hard_h);
                case 187014848: return ToNumber(ftue_mission_callout_easy_z);
                case 187014830: return ToNumber(ftue_mission_callout_easy_h);
                case 1295612951: return ToNumber(ftue_mission_attack_z);
                case 1295612933: return ToNumber(ftue_mission_attack_h);
                case 267999363: return ToNumber(ftue_harvest_harvest_tab_z);
                case 267999345: return ToNumber(ftue_harvest_harvest_tab_h);
                case 1400684695: return ToNumber(ftue_harvest_go_upgrade_z);
                case 1400684677: return ToNumber(ftue_harvest_go_upgrade_h);
                // collect_z_2 and collect_z_1 are 1169945505 and 1169945504. The final digit makes
                // them adjacent.
                case 1169945505: return ToNumber(ftue_harvest_collect_z_2);
                case 1169945504: return ToNumber(ftue_harvest_collect_z_1);
                // collect_h_2 and collect_h_1 are 1169050383 and 1169050382. They are adjacent to
                // each other, but 895122 below the z side, because the faction letter is not last.
                case 1169050383: return ToNumber(ftue_harvest_collect_h_2);
                case 1169050382: return ToNumber(ftue_harvest_collect_h_1);
                case 639354002: return ToNumber(ftue_harvest_add_unit_title);
                case 931504225: return ToNumber(ftue_harvest_add_unit_select_unit);
                case 428226356: return ToNumber(ftue_harvest_add_unit_harvest_tab_z);
                case 428226338: return ToNumber(ftue_harvest_add_unit_harvest_tab_h);
                case 431947470: return ToNumber(ftue_harvest_add_unit_accept);
                // ftue_go_upgrade, ftue_go_store and ftue_go_research each form a _z/_h pair 18
                // apart, such as 1096697793 and 1096697775.
                case 1096697793: return ToNumber(ftue_go_upgrade_z);
                case 1096697775: return ToNumber(ftue_go_upgrade_h);
                case 165401542: return ToNumber(ftue_go_store_z);
                case 165401524: return ToNumber(ftue_go_store_h);
                case 1073239852: return ToNumber(ftue_go_research_z);
                case 1073239834: return ToNumber(ftue_go_research_h);
                // free is 1136827564 and is matched like any other key.
                case 1136827564: return ToNumber(free);
                case 1272158288: return ToNumber(forgot_password_title);
                case 39956884: return ToNumber(forgot_password_success_title);
                case 1477691587: return ToNumber(forgot_password_success_message);
                case 485556418: return ToNumber(forgot_password_error_default);
                case 784486016: return ToNumber(forgot_password_error);
                case 644900276: return ToNumber(forgot_password_description);
                // faction_zombie is 562426921, and faction_human on the next line is 123045514.
                // These do not follow the pair gap.
                case 562426921: return ToNumber(faction_zombie);
                case 123045514: return ToNumber(faction_human);
                // The defense_log run holds four keys from 787853726 to 400116782.
                case 787853726: return ToNumber(defense_log_title);
                case 1385647920: return ToNumber(defense_log_revenge);
                case 635821374: return ToNumber(defense_log_cannot_avenge);
                case 400116782: return ToNumber(defense_log_avenged);
                // The ten date_format cases are read in one run. Their labels follow no order, so
                // a new format key needs its exact hash.
                case 573457512: return ToNumber(date_format_seconds);
                case 1115520264: return ToNumber(date_format_minutes_seconds);
                case 461317384: return ToNumber(date_format_minutes);
                case 431164474: return ToNumber(date_format_just_now);
                case 1192710424: return ToNumber(date_format_hours_minutes_seconds);
                case 438200600: return ToNumber(date_format_hours_minutes);
                case 52314232: return ToNumber(date_format_hours);
                case 814900286: return ToNumber(date_format_days_hours_minutes);
                case 1917822366: return ToNumber(date_format_days_hours);
                case 2131554574: return ToNumber(date_format_days);
                // currency_prompt_title_c3 is 1841885956. currency_prompt_title_guild_currency on
                // the next line is 596384049.
                case 1841885956: return ToNumber(currency_prompt_title_c3);
                case 596384049: return ToNumber(currency_prompt_title_guild_currency);
                // c2_z and c2_h are 674123006 and 674122988, 18 apart.
                case 674123006: return ToNumber(currency_prompt_title_c2_z);
                case 674122988: return ToNumber(currency_prompt_title_c2_h);
                // c1_z and c1_h are 674073277 and 674073259. c2_z on the line above is 49729
                // higher than c1_z.
                case 674073277: return ToNumber(currency_prompt_title_c1_z);
                case 674073259: return ToNumber(currency_prompt_title_c1_h);
                case 1808862388: return ToNumber(currency_prompt_store);
                case 125761397: return ToNumber(currency_prompt_message_c3);
                case 516051106: return ToNumber(currency_prompt_message_c1c2);
                case 269996377: return ToNumber(currency_prompt_buy);
                // The create_account run holds eight keys from 1897640323 to 1918378752.
                case 1897640323: return ToNumber(create_account_title);
                case 2086030930: return ToNumber(create_account_password_default);
                case 471649348: return ToNumber(create_account_mailing_list_description);
                case 1670513909: return ToNumber(create_account_error_default);
                case 1409968051: return ToNumber(create_account_error);
                case 413695049: return ToNumber(create_account_email_default);
                case 1394075431: return ToNumber(create_account_description);
                case 1918378752: return ToNumber(create_account_create_button);
                // The collect_rewards keys are four separate ids, from 907469160 to 1849551730.
                case 907469160: return ToNumber(collect_rewards_title);
                case 651540943: return ToNumber(collect_rewards_guild_purchased_by);
                case 1448702295: return ToNumber(collect_rewards_collect_button);
                case 1849551730: return ToNumber(collect_rewards_borrowed_by);
                // The chat_ run starts with chat_title at 517500337 and ends with
                // chat_borrow_simple_format at 1951714081.
                case 517500337: return ToNumber(chat_title);
                case 2022182727: return ToNumber(chat_timestamp_format);
                case 1388253135: return ToNumber(chat_tab_name_world);
                case 541473584: return ToNumber(chat_tab_name_guild);
                case 1019626536: return ToNumber(chat_message_system_format);
                case 321737189: return ToNumber(chat_message_motd_format);
                case 606674614: return ToNumber(chat_message_format);
                case 589781781: return ToNumber(chat_message_entry_default);
                case 1440898735: return ToNumber(chat_message_date_today);
                case 1300709299: return ToNumber(chat_lend_no_units_title);
                case 644413340: return ToNumber(chat_lend_no_units_msg);
                case 216822067: return ToNumber(chat_guild_rewards_msg);
                case 757308019: return ToNumber(chat_confirm_report_title);
                case 972821857: return ToNumber(chat_confirm_report_ok);
                case 633923426: return ToNumber(chat_confirm_report_message);
                case 587469016: return ToNumber(chat_confirm_mute_title);
                case 565566940: return ToNumber(chat_confirm_mute_ok);
                case 763330823: return ToNumber(chat_confirm_mute_message);
                case 215462817: return ToNumber(chat_channel_name_world);
                case 1516166914: return ToNumber(chat_channel_name_guild);
                // The chat_button keys are 212265678, 1330743226, 146525279, 90280007 and
                // 656882029, one case each.
                case 212265678: return ToNumber(chat_button_send);
                case 1330743226: return ToNumber(chat_button_report);
                case 146525279: return ToNumber(chat_button_mute);
                case 90280007: return ToNumber(chat_button_help);
                case 656882029: return ToNumber(chat_button_guild);
                // chat_borrow_extended_format and chat_borrow_simple_format end the chat run. The
                // borrow_ keys that follow are a separate prefix.
                case 805335738: return ToNumber(chat_borrow_extended_format);
                case 1951714081: return ToNumber(chat_borrow_simple_format);
                // The borrow_request message keys come in extended and simple forms, each with its
                // own unrelated label.
                case 727874250: return ToNumber(borrow_request_self_message_extended);
                case 1102730243: return ToNumber(borrow_request_self_message_simple);
                case 430732075: return ToNumber(borrow_request_message_extended);
                case 204718628: return ToNumber(borrow_request_message_simple);
                case 1886014079: return ToNumber(borrow_request_cancel_self_message);
                case 1239328718: return ToNumber(borrow_title);
                case 1589212865: return ToNumber(borrow_request_timer_header);
                case 309826946: return ToNumber(borrow_request_description);
                // borrow_remove_confirmation_msg_no_time_left is 1804698898, while
                // borrow_remove_confirmation_msg is 1365037256. The longer name has its own case.
                case 1804698898: return ToNumber(borrow_remove_confirmation_msg_no_time_left);
                case 1861611588: return ToNumber(borrow_remove_discard_button);
                // This hash, 310239, is much smaller than its neighbours, but it is still a valid
                // key. Only equality with the caller's hash matters, not its size.
                case 310239: return ToNumber(borrow_remove_confirmation_title);
                // borrow_remove_confirmation_msg follows the small 310239 label for its title.
                case 1365037256: return ToNumber(borrow_remove_confirmation_msg);
                case 813747188: return ToNumber(borrow_from);
                case 1749031479: return ToNumber(borrow_duration_title);
                case 180164298: return ToNumber(borrow_cannot_request_because_full);
                case 455824332: return ToNumber(borrow_button_request);
                case 1101710586: return ToNumber(borrow_button_choose);
                case 1204984665: return ToNumber(borrow_button_bump);
                case 267675433: return ToNumber(borrow_bump_no_longer_in_guild_title);
                case 1569863058: return ToNumber(borrow_bump_no_longer_in_guild_msg);
                case 1818429953: return ToNumber(borrow_add_message_dialog_title);
                case 637572149: return ToNumber(borrow_add_message_dialog_starting_text);
                case 1442951717: return ToNumber(borrow_add_message_dialog_description);
                case 1210203218: return ToNumber(borrow_add_message_button);
                // autoresolve_fight and autoresolve_complete are 378556462 and 758060315.
                case 378556462: return ToNumber(autoresolve_fight);
                case 758060315: return ToNumber(autoresolve_complete);
                // The alert_ keys end in human or zombie words rather than _h and _z, so none of
                // them shows the 18 gap.
                case 1691259690: return ToNumber(alert_starter_pack_human_units);
                case 1474376489: return ToNumber(alert_starter_pack_zombie_units);
                case 310803450: return ToNumber(alert_pack_human_units);
                case 722796633: return ToNumber(alert_pack_zombie_units);
                case 2067063820: return ToNumber(alert_pack_human_default);
                case 934575659: return ToNumber(alert_pack_zombie_default);
                // The activity_feed run holds the last eight cases before the fallback to the base
                // class.
                case 329493981: return ToNumber(activity_feed_mission_complete);
                case 1300943598: return ToNumber(activity_feed_pvp_opponent_defeated);
                case 1540036682: return ToNumber(activity_feed_raid_requested);
                case 925542685: return ToNumber(activity_feed_raid_started);
                case 1787617912: return ToNumber(activity_feed_mythic_unit);
                case 107313689: return ToNumber(activity_feed_legendary_unit);
                case 1070794637: return ToNumber(activity_feed_epic_unit);
                // activity_feed_rare_unit is the last case. A hash that passes it without a match
                // falls to the default branch.
                case 1595445840: return ToNumber(activity_feed_rare_unit);
                // Any hash not listed here goes to the base ModelComponent implementation,
                // together with the original field name and flags. Fields declared in other parts
                // of this partial class, or in the base, are only reachable through that path
                // unless a case is added here.
                default: return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
        }

        private static double ToNumber(object value)
        {
            // The argument is always a boxed int read from a field, never null, so the conversion
            // has no missing-value case to handle here. Every matched case uses this one path,
            // which keeps the int-to-double step in a single place.
            return global::haxe.lang.Runtime.toDouble(value);
        }
    }

}
