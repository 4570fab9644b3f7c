/*
 * Runs the combat heads-up display: it reports its layout prefab and resources, wires the loaded
 * widgets in onLoaded, and then relays player input from buttons, skill slots and unit slots to
 * the CombatGameMode. The game mode calls back in to push state such as time, VPs, wave count,
 * horde size, cooldowns and tooltip visibility, and each onUpdate animates the slots, damage
 * alerts, tip bar and the VP counter. Unit tip records are built once in the static constructor as
 * dynamic objects and turned into UnitInfoTip instances by startTips. The Haxe runtime reaches
 * fields and methods by name hash through the __hx_ tables at the end, so they must stay in step
 * with the members above.
 */
using haxe.lang;
using haxe.root;
using model;
using System;
using UnityEngine;

namespace ngui
{
	/// <summary>
	/// HUD GUI Layout.
	/// </summary>
	public sealed class HUD : UI
	{
		/// <summary>
		/// Tips placed ahead of UNIT_TIPS by startTips when CombatGameMode.faction is Zombie; its
		/// single entry is a Human unit.
		/// </summary>
		public static Array<object> ZOMBIE_UNIT_TIPS;
		/// <summary>
		/// Tips placed ahead of UNIT_TIPS by startTips for any faction other than Zombie; its
		/// single entry is a Zombie unit.
		/// </summary>
		public static Array<object> HUMAN_UNIT_TIPS;
		/// <summary>
		/// Shared tail of every tip list. Each record pairs an item id with a world id, and several
		/// item ids reuse another unit's world id, for example item_unit_z_harbinger with
		/// world_unit_z_deliveryman.
		/// </summary>
		public static Array<object> UNIT_TIPS;
		/// <summary>
		/// Returned by get_instance; the static constructor and onDestroy set it to null.
		/// </summary>
		public static HUD s_instance;

		/// <summary>
		/// Built in the constructor with two callbacks. Both drag-start handlers push it and both
		/// drag-end handlers pop it, whether or not the slot is enabled, so its count stays
		/// balanced across each drag.
		/// </summary>
		public utils.Semaphore dragCounter;
		public controller.gamemode.CombatGameMode gameMode;
		/// <summary>
		/// Skill chosen by clicking a slot, or null when none is selected; onClickSkill sets it and
		/// deselectSkill clears it.
		/// </summary>
		public string selectedSkillID;
		public model.Faction m_faction;
		public string m_missionID;
		public model.component.mission.MissionComponent m_mission;
		public model.CombatType m_combatType;
		public GameObject m_zombieGroup;
		public GameObject m_playControlsGroup;
		public GameObject m_gameTimeGroup;
		public UILabel m_hordeLeftText;
		/// <summary>
		/// Horde units still to spawn; onHordeUnitsSpawned subtracts from it and redraws the zombie
		/// group's label and icons from it.
		/// </summary>
		public int m_hordeLeft;
		public GameObject m_hordeFullIcon;
		public GameObject m_hordeEmptyIcon;
		/// <summary>
		/// Holds DraggableUnitSlot entries; onLoaded replaces it with an empty array before the
		/// unit atlas loads.
		/// </summary>
		public Array<object> m_unitSlots;
		/// <summary>
		/// Holds DraggableSkillSlot entries, walked by selection, cooldown, fade and update code.
		/// </summary>
		public Array<object> m_skillSlots;
		public UILabel m_gameTimeLabel;
		public UILabel m_introTimeLabel;
		public Button m_fastForwardButton;
		/// <summary>
		/// Tracks which icon the fast-forward button shows; onFastForward flips it together with
		/// the game mode's own flag.
		/// </summary>
		public bool m_fastForwarding;
		public Button m_quitButton;
		public GameObject m_waveGroup;
		public UILabel m_waveCount;
		public Button m_startWavesButton;
		public ngui.tip.TipBar m_tipBar;
		/// <summary>
		/// Guards hideUI and showUI so the UIManager hide semaphore gets exactly one push per hide
		/// and one pop per show.
		/// </summary>
		public bool m_uiHidden;
		public GameObject m_fakeRallyPointButton;
		public GameObject m_skillGroup;
		public UILabel m_vpField;
		/// <summary>
		/// Minimum score from the map's scoring component; a value above zero selects the finale VP
		/// group and turns on the red/green VP coloring in onUpdate.
		/// </summary>
		public int m_minVps;
		/// <summary>
		/// Value currently drawn in m_vpField; onUpdate moves it a step toward m_targetVPs each
		/// frame.
		/// </summary>
		public int m_displayedVPs;
		/// <summary>
		/// Score the counter is heading to; only setVPs changes it after construction.
		/// </summary>
		public int m_targetVPs;
		public GameObject m_timeBonusGroup;
		public UILabel m_timeBonusVPs;
		public GameObject m_tooltipSelectUnit;
		public GameObject m_tooltipStartWaves;
		public GameObject m_tooltipDeployUnits;
		public QuitDialog m_dialog;
		/// <summary>
		/// Four alerts, one per screen edge, added by onLoaded in the order top, right, bottom,
		/// left.
		/// </summary>
		public Array<object> m_damageAlerts;
		/// <summary>
		/// Unit of the slot being dragged, set in onDragUnitStart and cleared in onDragUnitEnd,
		/// only for enabled slots.
		/// </summary>
		public model.entity.ModelEntity unitBeingDragged;
		/// <summary>
		/// Skill id being dragged, set and cleared the same way as unitBeingDragged.
		/// </summary>
		public string skillBeingDragged;

		/// <summary>
		/// Fills the three tip tables once per process and clears the singleton.
		/// </summary>
		static HUD()
		{
			// One-entry list used when the player's faction is Zombie.
			ZOMBIE_UNIT_TIPS = new Array<object>(new object[] {
				unitTip("item_unit_h_sniper", "world_unit_h_sniper", model.Faction.Human, ngui.tip.TipShowState.Show)
			});

			// One-entry list used when the player's faction is not Zombie.
			HUMAN_UNIT_TIPS = new Array<object>(new object[] {
				unitTip("item_unit_z_deliveryman", "world_unit_z_deliveryman", model.Faction.Zombie, ngui.tip.TipShowState.ShowWithFlag)
			});

			// Every record here is flagged Show except the mortician, machine gunner and surgeon,
			// which use ShowWithFlag.
			UNIT_TIPS = new Array<object>(new object[] {
				unitTip("item_unit_z_colossus",         "world_unit_z_colossus",         model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_titan",            "world_unit_z_titan",            model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_foreman",          "world_unit_z_foreman",          model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_sprayer",          "world_unit_z_sprayer",          model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_puddler",          "world_unit_z_puddler",          model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_stuntman",         "world_unit_z_stuntman",         model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_shade",            "world_unit_z_shade",            model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_mortician",        "world_unit_z_mortician",        model.Faction.Zombie, ngui.tip.TipShowState.ShowWithFlag),
				unitTip("item_unit_z_biohazard",        "world_unit_z_biohazard",        model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_reanimator",       "world_unit_z_reanimator",       model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_undertaker",       "world_unit_z_undertaker",       model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_patient_zero",     "world_unit_z_patient_zero",     model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_sprinter",         "world_unit_z_sprinter",         model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_harbinger",        "world_unit_z_deliveryman",      model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_daredevil",        "world_unit_z_stuntman",         model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_assassin",         "world_unit_z_assassin",         model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_defiler",          "world_unit_z_sprinter",         model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_foulmouth",        "world_unit_z_sprayer",          model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_cess_pool",        "world_unit_z_puddler",          model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_goliath",          "world_unit_z_brute",            model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_behemoth",         "world_unit_z_colossus",         model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_dreadnought",      "world_unit_z_titan",            model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_pit_boss",         "world_unit_z_foreman",          model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_killaton",         "world_unit_z_killaton",         model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_doomsday",         "world_unit_z_doomsday",         model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_farmer",           "world_unit_z_farmer",           model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_rancher",          "world_unit_z_rancher",          model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_chef",             "world_unit_z_chef",             model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_gormandizer",      "world_unit_z_gormandizer",      model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_wildfire",         "world_unit_z_wildfire",         model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_hellion",          "world_unit_z_hellion",          model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_squidfingers",     "world_unit_z_squidfingers",     model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_fracker",          "world_unit_z_fracker",          model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_rainmaker",        "world_unit_z_rainmaker",        model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_maelstrom",        "world_unit_z_maelstrom",        model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_mistress",         "world_unit_z_mistress",         model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_domina",           "world_unit_z_domina",           model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_delinquents",      "world_unit_z_delinquents",      model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_punks",            "world_unit_z_punks",            model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_scouts",           "world_unit_z_scouts",           model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_troopers",         "world_unit_z_troopers",         model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_demerits",         "world_unit_z_demerits",         model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_z_hazers",           "world_unit_z_hazers",           model.Faction.Zombie, ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_mercenary",        "world_unit_h_mercenary",        model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_personal_trainer", "world_unit_h_personal_trainer", model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_lumberjack",       "world_unit_h_lumberjack",       model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_outlaw",           "world_unit_h_outlaw",           model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_machine_gunner",   "world_unit_h_machine_gunner",   model.Faction.Human,  ngui.tip.TipShowState.ShowWithFlag),
				unitTip("item_unit_h_handyman",         "world_unit_h_handyman",         model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_spec_ops",         "world_unit_h_spec_ops",         model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_surgeon",          "world_unit_h_surgeon",          model.Faction.Human,  ngui.tip.TipShowState.ShowWithFlag),
				unitTip("item_unit_h_commando",         "world_unit_h_commando",         model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_dead_shot",        "world_unit_h_dead_shot",        model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_researcher",       "world_unit_h_researcher",       model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_timber_beast",     "world_unit_h_lumberjack",       model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_fire_chief",       "world_unit_h_firefighter",      model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_contractor",       "world_unit_h_handyman",         model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_emt",              "world_unit_h_paramedic",        model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_field_medic",      "world_unit_h_field_medic",      model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_combat_medic",     "world_unit_h_field_medic",      model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_scientist",        "world_unit_h_researcher",       model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_sports_doctor",    "world_unit_h_personal_trainer", model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_sawbones",         "world_unit_h_surgeon",          model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_gunslinger",       "world_unit_h_gunfighter",       model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_desperado",        "world_unit_h_outlaw",           model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_scattershot",      "world_unit_h_mercenary",        model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_professional",     "world_unit_h_commando",         model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_sharpshooter",     "world_unit_h_sniper",           model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_buzzsaw",          "world_unit_h_machine_gunner",   model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_overwatch",        "world_unit_h_spec_ops",         model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_lone_wolf",        "world_unit_h_dead_shot",        model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_musketeer",        "world_unit_h_musketeer",        model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_colonel",          "world_unit_h_colonel",          model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_black_belt",       "world_unit_h_black_belt",       model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_sensei",           "world_unit_h_sensei",           model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_slugger",          "world_unit_h_slugger",          model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_grand_slam",       "world_unit_h_grand_slam",       model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_minigunner",       "world_unit_h_minigunner",       model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_chaingunner",      "world_unit_h_chaingunner",      model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_brain_freeze",     "world_unit_h_brain_freeze",     model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_cold_snap",        "world_unit_h_cold_snap",        model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_blowout",          "world_unit_h_blowout",          model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_gasman",           "world_unit_h_gasman",           model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_flash_point",      "world_unit_h_flash_point",      model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_flamethrower",     "world_unit_h_flamethrower",     model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_gunsmith",         "world_unit_h_gunsmith",         model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_hacker",           "world_unit_h_hacker",           model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_mechanic",         "world_unit_h_mechanic",         model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_operator",         "world_unit_h_operator",         model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_distractor",       "world_unit_h_distractor",       model.Faction.Human,  ngui.tip.TipShowState.Show),
				unitTip("item_unit_h_crash_test",       "world_unit_h_crash_test",       model.Faction.Human,  ngui.tip.TipShowState.Show)
			});

			// No HUD is registered until something assigns s_instance.
			s_instance = null;
		}

		// Builds one dynamic tip record with the fields id, wid, faction and show.
		private static DynamicObject unitTip(string id, string wid, model.Faction faction, ngui.tip.TipShowState show)
		{
			// The int array holds the field hashes for id, wid, faction and show, in the same
			// order as the values; startTips reads them back with Runtime.getField using the same
			// names and hashes, so both places must change together. The two empty arrays mean the
			// record has no extra fields.
			return new DynamicObject(new int[] { 23515, 5941266, 668175516, 1280496893 }, new object[] { id, wid, faction, show }, new int[0], new double[0]);
		}

		// Shared locale template, loaded on first use.
		private static model.component.locale.LocaleComponent getLocale()
		{
			// Loaded on first call and kept in Locale.m_template for later calls.
			if (Locale.m_template == null)
			{
				Result result = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
				// Only a Result with index 1 carries the component in params[0]; any other outcome
				// leaves the template null, so this returns null and the next call tries the
				// lookup again.
				if (result.index == 1)
				{
					Locale.m_template = (model.component.locale.LocaleComponent)result.@params[0];
				}
			}
			// May be null if the singleton lookup has not succeeded yet; callers dereference it
			// directly.
			return Locale.m_template;
		}

		// Constructor.
		public HUD(controller.gamemode.CombatGameMode gameMode,
		           model.Faction faction,
		           model.CombatType combatType) : base(EmptyObject.EMPTY)
		{
			// Passes the real set up to the static initializer, which the runtime's dynamic
			// creation path also reaches through __hx_create.
			__hx_ctor_ngui_HUD(this, gameMode, faction, combatType);
		}

		/// <summary>
		/// Sets the HUD's own defaults, then runs the base UI initializer, then builds the drag
		/// semaphore.
		/// </summary>
		public static void __hx_ctor_ngui_HUD(HUD self,
		                                      controller.gamemode.CombatGameMode gameMode,
		                                      model.Faction faction,
		                                      model.CombatType combatType)
		{
			// The VP counter starts at zero shown and zero target, so no animation runs until
			// setVPs raises the target.
			self.m_targetVPs      = 0;
			self.m_displayedVPs   = 0;
			self.m_fastForwarding = false;
			self.m_faction        = faction;
			self.gameMode         = gameMode;
			// Starts empty; onLoaded adds the four edge alerts.
			self.m_damageAlerts   = new Array<object>(new object[] {});
			self.m_uiHidden       = false;
			self.m_combatType     = combatType;
			// The base UI initializer runs after this HUD's fields are set and before dragCounter
			// exists.
			UI.__hx_ctor_ngui_UI(self);
			// This callback has no per-HUD state, so one instance is cached in a static field and
			// shared by every HUD.
			if (HUD___hx_ctor_ngui_HUD_244__Fun.__hx_current == null)
			{
				HUD___hx_ctor_ngui_HUD_244__Fun.__hx_current = new HUD___hx_ctor_ngui_HUD_244__Fun();
			}
			// The first callback captures this HUD, so each HUD gets its own; the second is the
			// shared cached instance.
			self.dragCounter      = new utils.Semaphore(
				new HUD___hx_ctor_ngui_HUD_241__Fun(self),
				HUD___hx_ctor_ngui_HUD_244__Fun.__hx_current
			);
		}

		/// <summary>
		/// Path of the HUD layout prefab.
		/// </summary>
		public override string getPrefabName() { return "UI/Layouts/layout_HUD"; }

		/// <summary>
		/// Collects the resources of the HUD and of its quit dialog.
		/// </summary>
		public override Result getResourceDependencies(utils.StringSet deps)
		{
			// The base UI's dependencies go into deps first; a Result with index 0 is an error and
			// its message is passed straight back.
			Result result = base.getResourceDependencies(deps);
			switch (result.index)
			{
			case 0:
				{
					string error = Runtime.toString(result.@params[0]);
					return Result.Error(error);
				}
			}

			// A QuitDialog is built here only to add its resources to the same deps set as the
			// HUD's. It is not stored, and the loop runs over this one-element array.
			var dialogs = new Array<object>(new object[] { new QuitDialog(gameMode, this, true) });
			for (int i = 0; i < dialogs.length; ++i)
			{
				var dialog = (QuitDialog)dialogs[i];
				Result dialogResult = dialog.getResourceDependencies(deps);
				// Same rule as for the base call: index 0 is an error whose text is returned and
				// ends the collection.
				switch (dialogResult.index)
				{
				case 0:
					{
						string error = Runtime.toString(dialogResult.@params[0]);
						return Result.Error(error);
					}
				}
			}

			// Reached only when the base and every dialog reported no error.
			return Nothing.Success;
		}

		/// <summary>
		/// Callback when the UI is loaded, with resources ready.
		/// </summary>
		public override void onLoaded(Function __return)
		{
			// Alias handed to the atlas-load callback at the end of this method.
			HUD hud = this;
			// Most widgets below are found by path under this root, so a renamed child in the
			// prefab breaks that lookup.
			var transform = gameObject.transform;

			// Initialize Game Time
			m_gameTimeGroup = transform.Find("timerGroup").gameObject;
			// Label the game mode writes through setGameTime.
			m_gameTimeLabel = (UILabel)hugs.ComponentMethods.getTypedComponent<object>(transform.Find("timerGroup/timerField"), typeof(UILabel));
			
			// The intro timer starts empty and hidden; setIntroTime fills it and showIntroTime
			// reveals it.
			m_introTimeLabel = (UILabel)(utils.UnityUtils.findComponent<object>(gameObject, "startTimeGroup/startTimerField", typeof(UILabel)));
			m_introTimeLabel.text = string.Empty;
			showIntroTime(false);
			
			
			// Initialize control buttoms
			m_playControlsGroup = utils.UnityUtils.findGameObject(gameObject, "playGroup");
			
			// Both buttons bind closures by method name and hash; those pairs must match the
			// entries in __hx_getField and __hx_invokeField.
			m_fastForwardButton = new Button(m_playControlsGroup, "btnFastForward", new Closure(this, "onFastForward", 2016030634), null);
			m_fastForwardButton.setIcon("icon_ff");
			
			// Either icon calls onPausePressed, which opens the game mode's pause menu.
			m_quitButton = new Button(m_playControlsGroup, "btnPause", new Closure(this, "onPausePressed", 2123361803), null);
			string iconName = null;
			var combatType = gameMode.combatType;
			// PVE and PVEDemo get the quit icon; every other combat type gets the pause icon.
			if (combatType == model.CombatType.PVE || combatType == model.CombatType.PVEDemo)
			{
				iconName = "icon_quit";
			}
			else
			{
				iconName = "icon_pause";
			}
			m_quitButton.setIcon(iconName);
			
			// Initialize Zombie or Human group
			m_zombieGroup = transform.Find("units/zombieGroup").gameObject;
			// The horde panel is shown only for the Zombie faction, and the wave panel below only
			// for Human.
			m_zombieGroup.SetActive(m_faction == model.Faction.Zombie);
			
			// Label and icons redrawn by onHordeUnitsSpawned.
			m_hordeLeftText  = (UILabel)hugs.ComponentMethods.getTypedComponent<object>(transform.Find("units/zombieGroup/timerField"), typeof(UILabel));
			m_hordeFullIcon  = utils.UnityUtils.findGameObject(m_zombieGroup, "iconHorde");
			m_hordeEmptyIcon = utils.UnityUtils.findGameObject(m_zombieGroup, "iconHordeEmpty");
			
			// The wave title is localized once here; updateWaveCount fills the counter label.
			m_waveGroup = transform.Find("waveGroup").gameObject;
			m_waveGroup.SetActive(m_faction == model.Faction.Human);
			((UILabel)(utils.UnityUtils.findComponent<object>(m_waveGroup, "waveTitleField", typeof(UILabel)))).text = utils.LocaleUtils.translate(getLocale().hud_wave, (Array<object>)null);
			// Counter written as "wave/max" by updateWaveCount.
			m_waveCount = (UILabel)hugs.ComponentMethods.getTypedComponent<object>(m_waveGroup.transform.Find("waveField"), typeof(UILabel));
			
			
			// Initialize VP Fields
			transform.Find("vpGroup").gameObject.SetActive(true);
			
			// Looks up the map's scoring component, first in the entity's type map and otherwise
			// through getComponent_.
			var entity      = gameMode.gameMap.entity;
			var scoringType = typeof(model.component.mission.IMissionScoringComponent);
			model.component.mission.IMissionScoringComponent scoring = null;
			if (entity.m_componentTypeMap.exists(scoringType))
			{
				// Hit in the type map: the stored component is cast to the scoring interface.
				scoring = (model.component.mission.IMissionScoringComponent)(object)(model.component.ModelComponent)entity.m_componentTypeMap.@get(scoringType).value;
			}
			else
			{
				// The result is used without a null check, so the map entity must carry a scoring
				// component.
				scoring = (model.component.mission.IMissionScoringComponent)entity.getComponent_<object>(scoringType);
			}
			// Picks the VP display. For example, a minimum of 30 shows the finale group with "/30"
			// next to a red field, while a minimum of 0 shows the plain group with no coloring.
			m_minVps = scoring.getMinimumScore();
			// Only one of the two VP groups is left active, and m_vpField points at the label
			// inside it.
			if (m_minVps > 0)
			{
				// finale vp group is the red variant
				m_vpField = ((UILabel)(getComponentOfType<object>("vpGroupFinale/vpField", typeof(UILabel))));
				((UILabel)(getComponentOfType<object>("vpGroupFinale/vpMin", typeof(UILabel)))).text = "/" + m_minVps;
				
				// also disable the normal vp group
				utils.UnityUtils.findGameObject(gameObject, "vpGroupFinale").SetActive(true);
				utils.UnityUtils.findGameObject(gameObject, "vpGroup").SetActive(false);

				// Red until onUpdate sees the displayed score reach the minimum.
				m_vpField.color = UIUtils.COLOR_RED;
			}
			else
			{
				m_vpField = ((UILabel)(getComponentOfType<object>("vpGroup/vpField", typeof(UILabel))));
				
				// only show normal vp group
				utils.UnityUtils.findGameObject(gameObject, "vpGroupFinale").SetActive(false);
				utils.UnityUtils.findGameObject(gameObject, "vpGroup").SetActive(true);
			}
			
			// onUpdate only rewrites the text when the eased value changes, so this is the text
			// shown until the score moves. The icon is set on the plain group's vpIcon only.
			m_vpField.text = "0";
			((UISprite)(utils.UnityUtils.findComponent<object>(gameObject, "vpGroup/vpIcon", typeof(UISprite)))).spriteName = UIUtils.getVPIcon(m_faction);
			
			// Initialize start game button
			m_startWavesButton = new Button(gameObject, "startWavesBtn", new Closure(gameMode, "startWaves", 1631417560), null);
			// onGameStarted hides the button again once play begins.
			m_startWavesButton.setLabel(getLocale().hud_start_waves, null);
			m_startWavesButton.setShowing(m_faction == model.Faction.Human);
			
			// Initialize tool tip wave
			m_tooltipSelectUnit = transform.Find("tooltipSelectUnit").gameObject;
			m_tooltipSelectUnit.SetActive(false);
			
			m_tooltipStartWaves = transform.Find("tooltipStartWaves").gameObject;
			m_tooltipStartWaves.SetActive(false);
			
			// The deploy tooltip gets a default camera text here; updateUnitPlaced later replaces
			// it with a count.
			m_tooltipDeployUnits = transform.Find("tooltipDeployUnits").gameObject;
			((UILabel)(utils.UnityUtils.findComponent<object>(gameObject, "tooltipDeployUnits/tooltip_center/tooltipField", typeof(UILabel)))).text = utils.LocaleUtils.translate(getLocale().ftue_tooltip_camera, (Array<object>)null);
			m_tooltipDeployUnits.SetActive(false);
			
			// Hidden at load; no method shown here shows it again.
			m_fakeRallyPointButton = transform.Find("btn_rally_point").gameObject;
			m_fakeRallyPointButton.SetActive(false);

			// Each alert takes one edge indicator; addDamageAlert and onUpdate walk all four.
			m_damageAlerts.push(new _HUD.DamageAlert(_HUD.DamageAlertDirection.Top,    transform.Find("offscreenGroup/offscreenTop").gameObject));
			m_damageAlerts.push(new _HUD.DamageAlert(_HUD.DamageAlertDirection.Right,  transform.Find("offscreenGroup/offscreenRight").gameObject));
			m_damageAlerts.push(new _HUD.DamageAlert(_HUD.DamageAlertDirection.Bottom, transform.Find("offscreenGroup/offscreenBottom").gameObject));
			m_damageAlerts.push(new _HUD.DamageAlert(_HUD.DamageAlertDirection.Left,   transform.Find("offscreenGroup/offscreenLeft").gameObject));
			
			// Initialize time bonus
			m_timeBonusGroup = transform.Find("timeBonusGroup").gameObject;
			m_timeBonusGroup.SetActive(false);
			((UILabel)(utils.UnityUtils.findComponent<object>(m_timeBonusGroup, "bonusText", typeof(UILabel)))).text = utils.LocaleUtils.translate(getLocale().hud_time_bonus, (Array<object>)null);
			// Field for the bonus amount; no method shown here writes to it.
			m_timeBonusVPs = (UILabel)hugs.ComponentMethods.getTypedComponent<object>(m_timeBonusGroup.transform.Find("bonusField"), typeof(UILabel));
			((UISprite)(utils.UnityUtils.findComponent<object>(m_timeBonusGroup, "vpIcon", typeof(UISprite)))).spriteName = UIUtils.getVPIcon(m_faction);
			((UILabel)(utils.UnityUtils.findComponent<object>(gameObject, "finalWaveField", typeof(UILabel)))).text = utils.LocaleUtils.translate(getLocale().hud_final_wave, (Array<object>)null);
			
			// Initialize Unit Slots --------------------
			m_unitSlots                   = new Array<object>(new object[] {});
			// One-slot array handed to the load callback.
			var resources                 = new UIAtlas[1];
			// onLoaded returns without calling __return itself; __return, this HUD and the
			// resources array all go to the atlas-load callback.
			UnitSlot.loadAtlas(getUIDomain(), m_faction, new HUD_onLoaded_340__Fun(resources, hud, __return));
		}

		/// <summary>
		/// Dispose.
		/// </summary>
		public override void onDestroy()
		{
			// Clears the singleton before the widgets are torn down.
			s_instance = null;
			// The tip bar exists once startTips has run; a HUD whose loading failed before (a
			// mission with no units) has none to dispose.
			if (m_tipBar != null)
			{
				m_tipBar.dispose();
				m_tipBar = null;
			}
			// Each unit slot is destroyed before the base UI tears down the layout.
			for (int i = 0; i < m_unitSlots.length; ++i)
			{
				var slot = (DraggableUnitSlot)m_unitSlots[i];
				slot.destroy();
			}
			// The base class cleanup runs last, after the HUD's own objects are gone.
			base.onDestroy();
		}

		public Result onPausePressed()
		{
			// The game mode's Result is handed back to the button unchanged.
			return gameMode.showPauseMenu();
		}

		/// <summary>
		/// Only one dialog is tracked; a second registration replaces the first. onCombatEnd
		/// forwards the end of the game to it.
		/// </summary>
		public void registerDialog(QuitDialog dialog)
		{
			m_dialog = dialog;
		}
		/// <summary>
		/// Clears the reference so onCombatEnd no longer forwards to the dialog.
		/// </summary>
		public void unregisterDialog()
		{
			m_dialog = null;
		}
		
		/// <summary>
		/// Callback for slot clicked.
		/// </summary>
		public Result onClickSkill(ngui.hud.SkillSlot clicked)
		{
			// deselect the skill
			if (clicked.isSelected || !clicked.isEnabled)
			{
				selectedSkillID = null;
				for (int i = 0; i < m_skillSlots.length; ++i)
				{
					var slot = (DraggableSkillSlot)m_skillSlots[i];
					slot.setSelected(false);
				}
			}
			
			// select the skill
			else
			{
				// The sound manager singleton is created on first use.
				if (sound.SoundManager.m_instance == null)
				{
					sound.SoundManager.m_instance = new sound.SoundManager();
				}
				sound.SoundManager.m_instance.playSound(null, "sound_ui_skill_use", default(haxe.lang.Null<double>), null);
				
				// The clicked slot's id is recorded first, then every slot is marked selected only
				// if it is the clicked object itself.
				selectedSkillID = clicked.getSkillID();
				for (int i = 0; i < m_skillSlots.length; ++i)
				{
					var slot = (DraggableSkillSlot)m_skillSlots[i];
					slot.setSelected(object.ReferenceEquals(slot, clicked));
				}
			}
			
			// Runs on both branches, so the game mode receives null when the click deselected.
			gameMode.onSkillSelected(selectedSkillID);
			return Nothing.Success;
		}

		public void deselectSkill()
		{
			// Does nothing when no skill is selected, so the game mode is told only about a real
			// change.
			if (!string.Equals(selectedSkillID, null))
			{
				selectedSkillID = null;
				for (int i = 0; i < m_skillSlots.length; ++i)
				{
					var slot = (DraggableSkillSlot)m_skillSlots[i];
					slot.setSelected(false);
				}

				// Null tells the game mode that no skill is selected.
				gameMode.onSkillSelected(null);
			}
		}

		/// <summary>
		/// Callback for fast forward button.
		/// </summary>
		public Result onFastForward()
		{
			// While fast-forwarding, the button shows icon_play; otherwise it shows icon_ff.
			if (m_fastForwarding)
			{
				m_fastForwarding = false;
				m_fastForwardButton.setIcon("icon_ff");
			}
			else
			{
				m_fastForwarding = true;
				m_fastForwardButton.setIcon("icon_play");
			}
			
			var combatMode = gameMode;
			// The game mode's flag is flipped here, not set from m_fastForwarding, and
			// updateTimeScale then applies the new speed.
			combatMode.m_fastForward = !combatMode.m_fastForward;
			combatMode.updateTimeScale();
			
			return Nothing.Success;
		}
		
		public void hideUI()
		{
			// A second hide while already hidden is ignored, so the semaphore is pushed once.
			if (!m_uiHidden)
			{
				gameObject.SetActive(false);
				if (ui.UIManager.s_instance == null)
				{
					ui.UIManager.s_instance = new ui.UIManager();
				}
				// Matched by the pop in showUI.
				ui.UIManager.s_instance.widgetHideSemaphore.push();
				m_uiHidden = true;
			}
		}
		
		public void showUI()
		{
			// A show without an earlier hide does nothing, so the semaphore is never popped below
			// its pushes.
			if (m_uiHidden)
			{
				m_uiHidden = false;
				gameObject.SetActive(true);
				if (ui.UIManager.s_instance == null)
				{
					ui.UIManager.s_instance = new ui.UIManager();
				}
				ui.UIManager.s_instance.widgetHideSemaphore.pop();
			}
		}

		/// <summary>
		/// Game started -> hide wave controls
		/// </summary>
		public void onGameStarted()
		{
			// Hides the start button and clears and hides the intro countdown.
			m_startWavesButton.setShowing(false);
			showIntroTime(false);
			m_introTimeLabel.text = string.Empty;
		}
		
		public void onMapLoaded()
		{
			// The HUD root is activated through NGUITools.
			NGUITools.SetActive(gameObject, true);
		}
		
		/// <summary>
		/// Game ended -> hide HUD
		/// </summary>
		public void onCombatEnd()
		{
			var transform = gameObject.transform;
			// Deactivates every direct child of the HUD except the two VP groups, so the final
			// score stays on screen.
			for (int i = 0, count = transform.childCount; i < count; ++i)
			{
				var child = transform.GetChild(i).gameObject;
				if (string.Equals(child.name, "vpGroup") || string.Equals(child.name, "vpGroupFinale"))
				{
					continue;
				}
				
				NGUITools.SetActive(child, false);
			}
			// Lets an open quit dialog react to the end of the game.
			if (m_dialog != null)
			{
				m_dialog.onGameEnded();
			}
		}
		
		public void onUnitDeployed(model.entity.ModelEntity unit)
		{
			// Finds the first slot holding this exact unit object.
			DraggableUnitSlot matchingSlot = null;
			for (int i = 0; i < m_unitSlots.length; ++i)
			{
				var slot = (DraggableUnitSlot)m_unitSlots[i];
				if (object.ReferenceEquals(slot.m_unit, unit))
				{
					matchingSlot = slot;
					break;
				}
			}
		}

		public void onHordeUnitsSpawned(int numZombies)
		{
			// For example, 10 left and 3 spawned leaves 7, shown in white with the full icon;
			// reaching 0 greys the text to 0.5 and shows the empty icon. Below zero the text stays
			// white and neither icon is active.
			m_hordeLeft -= numZombies;

			// The localized deployment-size text takes the remaining count as an integer
			// parameter.
			m_hordeLeftText.text = utils.LocaleUtils.translate(getLocale().unit_slot_deployment_size, new Array<object>(new object[] { utils.StringParams.Integer(m_hordeLeft) }));
			m_hordeLeftText.color = m_hordeLeft == 0 ? new Color(0.5f, 0.5f, 0.5f) : Color.white;

			m_hordeFullIcon.SetActive(m_hordeLeft > 0);
			m_hordeEmptyIcon.SetActive(m_hordeLeft == 0);
		}

		public void setVPs(int vps)
		{
			// Only the target changes; onUpdate eases the displayed value toward it over later
			// frames.
			m_targetVPs = vps;
		}

		public void setGameTime(double secondsRemaining)
		{
			// Formatted as minutes:seconds by getSecondsRemaining.
			m_gameTimeLabel.text = getSecondsRemaining(secondsRemaining);
		}

		public void setIntroTime(double secondsRemaining)
		{
			// The formatted time is passed as a string parameter into the localized start-time
			// text.
			m_introTimeLabel.text = utils.LocaleUtils.translate(getLocale().hud_start_time, new Array<object>(new object[] { utils.StringParams.String(getSecondsRemaining(secondsRemaining)) }));
		}
		
		public void showIntroTime(bool show)
		{
			// setActiveTopHUD also toggles this object, so the later of the two calls decides its
			// visibility.
			m_introTimeLabel.gameObject.SetActive(show);
		}

		/// <summary>
		/// Formats a time as m:ss, with only the seconds padded to two digits.
		/// </summary>
		public string getSecondsRemaining(double secondsRemaining)
		{
			// Negative times clamp to zero and show as "0:00".
			secondsRemaining = secondsRemaining > 0 ? secondsRemaining : 0;
			// For example, 125.7 gives 2 minutes, a floor of 125 whole seconds, and 125 minus 120
			// leaves 5 seconds, padded to "05" for "2:05".
			int minutesRemaining = (int)System.Math.Floor(secondsRemaining / 60);
			int seconds          = (int)System.Math.Floor(secondsRemaining);
			string minutes       = string.Concat(minutesRemaining, ":");
			seconds               = seconds - (minutesRemaining * 60);
			string secs           = null;
			var num              = Std.@string(seconds);
			// Pads to two digits; the minutes part is not padded, so 600 seconds shows as "10:00".
			while (num.Length < 2)
			{
				num = "0" + num;
			}
			
			secs = num;
			return minutes + secs;
		}
		
		/// <summary>
		/// Updates every skill slot's cooldown and enabled state, then every unit slot's cooldown.
		/// The first slot that reports an error stops the pass and returns that error, leaving the
		/// remaining slots unchanged for this call.
		/// </summary>
		public Result updateCooldowns(double gameTime)
		{
			for (int i = 0; i < m_skillSlots.length; ++i)
			{
				var slot = (DraggableSkillSlot)m_skillSlots[i];
				Result skillResult = slot.updateCooldown(gameTime);
				switch (skillResult.index)
				{
				case 0:
					{
						string error = Runtime.toString(skillResult.@params[0]);
						return Result.Error(error);
					}
				}
				
				string skillID = slot.getSkillID();
				// Slots without a skill keep their current enabled state.
				if (!string.Equals(skillID, null))
				{
					if (model.system.SkillSystem.m_instance == null)
					{
						model.system.SkillSystem.m_instance = new model.system.SkillSystem();
					}
					// A slot is enabled when the skill system says its skill can fire at gameTime
					// for the current mission.
					var isReady = model.system.SkillSystem.m_instance.isReadyToActivate(skillID, m_mission, gameTime);
					slot.setEnabled(isReady);
				}
			}
			
			// Unit slots only advance their cooldowns; this method does not change whether they
			// are enabled.
			for (int i = 0; i < m_unitSlots.length; ++i)
			{
				var slot = (DraggableUnitSlot)m_unitSlots[i];
				Result unitResult = slot.updateCooldown(gameTime);
				switch (unitResult.index)
				{
				case 0:
					{
						string error = Runtime.toString(unitResult.@params[0]);
						return Result.Error(error);
					}
				}
			}
			
			return Nothing.Success;
		}

		public void onDragSkillStart(DraggableSkillSlot slot)
		{
			// The push comes before the enabled check so it always pairs with the unconditional
			// pop in onDragSkillEnd.
			dragCounter.push();
			// Any skill selected by clicking is dropped before the drag begins.
			deselectSkill();
			// A disabled slot only counts toward the drag semaphore; nothing is selected, played
			// or faded.
			if (slot.isEnabled)
			{
				if (sound.SoundManager.m_instance == null)
				{
					sound.SoundManager.m_instance = new sound.SoundManager();
				}
				sound.SoundManager.m_instance.playSound(null, "sound_ui_skill_use", default(haxe.lang.Null<double>), null);
				gameMode.onDragSkillStart(slot.getSkillID());
				slot.setSelected(true);
				skillBeingDragged = slot.getSkillID();
				// Every other slot fades out while this one is being dragged.
				fadeOutSlots(slot);
			}
		}

		public void onDragSkillEnd(DraggableSkillSlot slot, math.Vec2D pos)
		{
			// The pop is unconditional, matching the push in onDragSkillStart.
			dragCounter.pop();
			if (slot.isEnabled)
			{
				// A null position skips the drop report to the game mode, but the slot is still
				// deselected and the other slots fade back in.
				if (pos != null)
				{
					gameMode.onDragSkillEnd(slot.getSkillID(), pos);
				}
				
				slot.setSelected(false);
				skillBeingDragged = null;
				fadeInSlots();
			}
		}
		
		public void onDragUnitStart(DraggableUnitSlot slot)
		{
			// The push comes before the enabled check, as in onDragSkillStart.
			dragCounter.push();
			deselectSkill();
			if (slot.isEnabled)
			{
				gameMode.onDragUnitStart(slot.m_unit);
				slot.setSelected(true);
				unitBeingDragged = slot.m_unit;
				fadeOutSlots(slot);
			}
		}

		public void onDragUnitEnd(DraggableUnitSlot slot, math.Vec2D pos)
		{
			dragCounter.pop();
			if (slot.isEnabled)
			{
				// The game mode's drop target is cleared before the drop is reported, including
				// when pos is null.
				gameMode.setUnitSlotDropTarget(null);
				if (pos != null)
				{
					gameMode.onDragUnitEnd(slot.m_unit, pos);
				}
				
				slot.setSelected(false);
				unitBeingDragged = null;
				fadeInSlots();
			}
		}

		/// <summary>
		/// Both lists are checked against except by reference, so a unit slot or a skill slot can
		/// be the one left visible.
		/// </summary>
		public void fadeOutSlots(ngui.hud.SlotBase except)
		{
			for (int i = 0; i < m_unitSlots.length; ++i)
			{
				var unitSlot = (DraggableUnitSlot)m_unitSlots[i];
				if (object.ReferenceEquals(unitSlot, except))
				{
					continue;
				}
				
				unitSlot.setDesiredAlpha(0.0);
			}

			for (int i = 0; i < m_skillSlots.length; ++i)
			{
				var skillSlot = (DraggableSkillSlot)m_skillSlots[i];
				if (object.ReferenceEquals(skillSlot, except))
				{
					continue;
				}
				skillSlot.setDesiredAlpha(0.0);
			}
		}

		/// <summary>
		/// Sets every unit and skill slot's target alpha back to 1.
		/// </summary>
		public void fadeInSlots()
		{
			for (int i = 0; i < m_unitSlots.length; ++i)
			{
				var unitSlot = (DraggableUnitSlot)m_unitSlots[i];
				unitSlot.setDesiredAlpha(1.0);
			}

			for (int i = 0; i < m_skillSlots.length; ++i)
			{
				var skillSlot = (DraggableSkillSlot)m_skillSlots[i];
				skillSlot.setDesiredAlpha(1.0);
			}
		}
		
		/// <summary>
		/// Applies the arrow state to every unit slot; skill slot arrows are set one at a time by
		/// showSkillSlotArrow.
		/// </summary>
		public void showSlotArrows(bool show)
		{
			for (int i = 0; i < m_unitSlots.length; ++i)
			{
				var unitSlot = (DraggableUnitSlot)m_unitSlots[i];
				unitSlot.showSlotArrow(show);
			}
		}
		
		/// <summary>
		/// slot is a zero-based index into m_unitSlots.
		/// </summary>
		public void showSlotArrow(int slot, bool show)
		{
			((DraggableUnitSlot)(m_unitSlots[slot])).showSlotArrow(show);
		}
		
		/// <summary>
		/// slot is a zero-based index into m_skillSlots.
		/// </summary>
		public void showSkillSlotArrow(int slot, bool show)
		{
			((DraggableSkillSlot)(m_skillSlots[slot])).showSlotArrow(show);
		}

		/// <summary>
		/// slot is a zero-based index into m_unitSlots.
		/// </summary>
		public void showSlot(int slot, bool show)
		{
			((DraggableUnitSlot)(m_unitSlots[slot])).setShowing(show);
		}

		public void showSkillSlots()
		{
			for (int i = 0; i < m_skillSlots.length; ++i)
			{
				var skillSlot = (DraggableSkillSlot)m_skillSlots[i];
				skillSlot.setShowing(true);
			}
		}

		public void hideSkillSlots()
		{
			for (int i = 0; i < m_skillSlots.length; ++i)
			{
				var skillSlot = (DraggableSkillSlot)m_skillSlots[i];
				skillSlot.setShowing(false);
			}
		}

		/// <summary>
		/// Reads the enabled state that the slot itself holds.
		/// </summary>
		public bool isSlotEnabled(int slot)
		{
			return ((DraggableUnitSlot)(m_unitSlots[slot])).isEnabled;
		}

		/// <summary>
		/// Returns the first slot whose unit has this templateID, skipping slots with no unit, or
		/// -1 when none matches.
		/// </summary>
		public int getSlotForUnit(string templateID)
		{
			int i = 0;
			int count = m_unitSlots.length;
			while (i < count)
			{
				// The index is taken before i advances, so the match reported is the slot just
				// checked.
				var index = i++;
				if (((DraggableUnitSlot)(m_unitSlots[index])).m_unit != null && string.Equals(((DraggableUnitSlot)(m_unitSlots[index])).m_unit.templateID, templateID))
				{
					return index;
				}
			}
			
			return -1;
		}
		
		public void showSlotTooltip(int slot, bool show, haxe.lang.Null<int> text)
		{
			// A missing text argument is sent to the slot as 0.
			int value = !text.hasValue ? 0 : text.value;
			((DraggableUnitSlot)(m_unitSlots[slot])).showTooltip(show, new haxe.lang.Null<int>(value, true));
		}
		
		/// <summary>
		/// text is a localization key, translated with no parameters into the callout label.
		/// </summary>
		public void showHordeTooltip(int text)
		{
			var tipContainer = utils.UnityUtils.findGameObject(gameObject, "units/zombieGroup/tutorialTip");
			tipContainer.SetActive(true);
			
			var tip = utils.UnityUtils.findGameObject(tipContainer, "calloutBottomLeft");
			tip.SetActive(true);
			
			// The continue button is hidden, so the callout stays up until hideHordeTooltip is
			// called.
			var tipButton = utils.UnityUtils.findGameObject(tip, "btn_continue");
			tipButton.SetActive(false);
			
			((UILabel)(utils.UnityUtils.findComponent<object>(tip, "Label", typeof(UILabel)))).text = utils.LocaleUtils.translate(text, null);
		}
		
		public void hideHordeTooltip()
		{
			// Hides the whole tutorial container that showHordeTooltip opened.
			var tipContainer = utils.UnityUtils.findGameObject(gameObject, "units/zombieGroup/tutorialTip");
			tipContainer.gameObject.SetActive(false);
		}

		public void addDamageAlert(Transform damagedXfm)
		{
			// Every edge alert receives the same candidate transform; each DamageAlert decides for
			// itself whether it applies.
			for (int i = 0; i < m_damageAlerts.length; ++i)
			{
				var alert = (_HUD.DamageAlert)m_damageAlerts[i];
				alert.setPotentialDamagedXfm(damagedXfm);
			}
		}

		/// <summary>
		/// Update.
		/// </summary>
		public override void onUpdate(double deltaTime)
		{
			// The base update runs before the HUD animates its own parts.
			base.onUpdate(deltaTime);

			// update damage indicators
			for (int i = 0; i < m_damageAlerts.length; ++i)
			{
				var alert = (_HUD.DamageAlert)m_damageAlerts[i];
				alert.update(deltaTime);
			}
			
			for (int i = 0; i < m_unitSlots.length; ++i)
			{
				var slot = (DraggableUnitSlot)m_unitSlots[i];
				slot.onUpdate(deltaTime);
			}
			
			for (int i = 0; i < m_skillSlots.length; ++i)
			{
				var slot = (DraggableSkillSlot)m_skillSlots[i];
				slot.onUpdate(deltaTime);
			}

			// Called every frame with no null check, so the tip bar has to exist once updates run.
			m_tipBar.update();

			// Moves a tenth of the gap per frame and rounds up. For example, 0 toward 100 goes 10,
			// 19, 28 and so on; near the end, 98 goes to ceil(98.2) = 99 and then to ceil(99.1) =
			// 100, where it stops.
			int nextVPs = (int)System.Math.Ceiling(m_displayedVPs + ((m_targetVPs - m_displayedVPs) * 0.1));
			if (nextVPs != m_displayedVPs)
			{
				m_displayedVPs = nextVPs;
				// Coloring applies only when a minimum score exists: green once the displayed
				// value reaches it, red below it.
				if(m_minVps > 0)
				{
					var color = new UnityEngine.Color();
					if(m_displayedVPs >= m_minVps)
					{
						color = UIUtils.COLOR_GREEN;
					}
					else
					{
						color = UIUtils.COLOR_RED;
					}
					m_vpField.color = color;
				}
				// The text is rewritten only on frames where the displayed value changed.
				m_vpField.text = Std.@string(m_displayedVPs);
			}
		}

		public void setActiveTooltipSelectUnit(bool show)
		{
			// Returns early when nothing changes, so the pulse animation is not restarted on every
			// call.
			if (show == m_tooltipSelectUnit.activeSelf)
			{
				return;
			}
			
			m_tooltipSelectUnit.SetActive(show);
			
			// pulse the tooltip
			var window = m_tooltipSelectUnit.transform.Find("tooltip_center").gameObject;
			// The pulse loops while the tooltip is shown and stops when it is hidden.
			var anim = UIAnimation.findAndCreateAnim(window, "generic_pulse_loop");
			if (show)
			{
				anim.m_loop = true;
				anim.play(default(haxe.lang.Null<double>), null);
			}
			else
			{
				anim.stop();
			}
			
			((UILabel)(utils.UnityUtils.findComponent<object>(gameObject, "tooltipSelectUnit/tooltip_center/tooltipField", typeof(UILabel)))).text = utils.LocaleUtils.translate(getLocale().mission_tooltip_select_unit, (Array<object>)null);
		}

		public void setActiveTooltipStartWaves(bool show)
		{
			m_tooltipStartWaves.SetActive(show);
		}

		public void setActiveTooltipDeployUnits(bool show)
		{
			m_tooltipDeployUnits.SetActive(show);
		}
		
		public void setActiveStartWavesButton(bool show)
		{
			m_startWavesButton.setShowing(show);
		}

		/// <summary>
		/// Replaces the deploy tooltip text with a localized message that takes num as its integer
		/// parameter.
		/// </summary>
		public void updateUnitPlaced(int num)
		{
			((UILabel)(utils.UnityUtils.findComponent<object>(gameObject, "tooltipDeployUnits/tooltip_center/tooltipField", typeof(UILabel)))).text = utils.LocaleUtils.translate(getLocale().mission_tooltip_deploy_units, new Array<object>(new object[] { utils.StringParams.Integer(num) }));
		}

		/// <summary>
		/// Writes "wave/max", for example "3/5".
		/// </summary>
		public void updateWaveCount(int wave, int max)
		{
			m_waveCount.text = Std.@string(wave) + "/" + Std.@string(max);
			
			// The final-wave label appears when wave equals max; nothing in this method hides it
			// again.
			if (wave == max)
			{
				gameObject.transform.Find("finalWaveField").gameObject.SetActive(true);
			}
		}

		/// <summary>
		/// Shows or hides the top bar: play controls, game clock and intro timer, plus the tip bar
		/// and the wave panel where they apply.
		/// </summary>
		public void setActiveTopHUD(bool show)
		{
			m_playControlsGroup.SetActive(show);
			m_gameTimeGroup.SetActive(show);
			m_introTimeLabel.gameObject.SetActive(show);
			
			// The tip bar can be shown only in PVE combat; in any other type it is hidden whatever
			// show is.
			var showTips = m_combatType == model.CombatType.PVE;
			m_tipBar.setShowing(show && showTips);
			
			// Only the Human faction toggles the wave panel, so a Zombie HUD keeps it hidden as
			// set in onLoaded.
			if (m_faction == model.Faction.Human)
			{
				m_waveGroup.SetActive(show);
			}
		}
		
		/// <summary>
		/// Builds the unit tip bar and starts it, returning the Result of TipBar.start. The faction
		/// comes from CombatGameMode.faction, not from m_faction.
		/// </summary>
		public Result startTips()
		{
			var tipObjs = new Array<object>(new object[] {});
			// The faction list comes first and UNIT_TIPS follows; concat builds a new array, so
			// the static tables are left unchanged.
			var tipsList = (controller.gamemode.CombatGameMode.faction == model.Faction.Zombie
			                ? ZOMBIE_UNIT_TIPS
			                : HUMAN_UNIT_TIPS).concat(UNIT_TIPS);
			
			for (int i = 0; i < tipsList.length; ++i)
			{
				var tip = tipsList[i];
				// Each record's four fields are read back by name and hash; faction and show are
				// cast from int back to their enums.
				tipObjs.push(new ngui.tip.UnitInfoTip(
					gameMode,
					Runtime.toString(Runtime.getField(tip, "id", 23515, true)),
					Runtime.toString(Runtime.getField(tip, "wid", 5941266, true)),
					(model.Faction)((int)(Runtime.getField(tip, "faction", 668175516, true))),
					default(Null<int>),
					(ngui.tip.TipShowState)((int)(Runtime.getField(tip, "show", 1280496893, true)))
				));
			}
			
			// The tip bar uses three tip widgets and starts hidden; setActiveTopHUD shows it later
			// in PVE.
			m_tipBar = new ngui.tip.TipBar(gameObject, new Array<object>(new object[] {"tip1", "tip2", "tip3"}), tipObjs);
			m_tipBar.setShowing(false);
			return m_tipBar.start();
		}

		/// <summary>
		/// Null unless s_instance has been assigned; onDestroy clears it.
		/// </summary>
		public static HUD get_instance() { return s_instance; }

		#region Haxe boilerplate
		/// <summary>
		/// Creates an object without running the HUD set up; the runtime's dynamic creation uses
		/// it.
		/// </summary>
		public HUD(EmptyObject empty) : base(empty) {}

		/// <summary>
		/// Returns an object whose fields are all unset.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new HUD(EmptyObject.EMPTY);
		}

		/// <summary>
		/// Arguments are taken by position as game mode, faction and combat type; the faction is
		/// converted through toInt because it may arrive boxed as a number.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			return
				new HUD(
					((controller.gamemode.CombatGameMode)arr[0]),
					((model.Faction)global::haxe.lang.Runtime.toInt(arr[1])),
					((model.CombatType)arr[2])
				);
		}

		/// <summary>
		/// Sets a field found by its name hash. Each hash here must match the same field in
		/// __hx_getField, and any hash not listed is passed to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
			case 1300389636:
				{
					// String fields pass through Runtime.toString instead of a direct cast.
					skillBeingDragged = Runtime.toString(value);
					return value;
				}

			case 281195639:
				{
					unitBeingDragged = (model.entity.ModelEntity)value;
					return value;
				}

			case 1900850616:
				{
					// Dynamic arrays are cast to Array<object> through the runtime's cast helper.
					m_damageAlerts=((Array<object>)(global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array)(value)))));
					return value;
				}

			case 2049224090:
				{
					m_dialog=((QuitDialog)(value));
					return value;
				}

			case 174667095:
				{
					m_tooltipDeployUnits=((UnityEngine.GameObject)(value));
					return value;
				}

			case 876080169:
				{
					m_tooltipStartWaves=((UnityEngine.GameObject)(value));
					return value;
				}

			case 255833841:
				{
					m_tooltipSelectUnit=((UnityEngine.GameObject)(value));
					return value;
				}

			case 1902034489:
				{
					m_timeBonusVPs=((UILabel)(value));
					return value;
				}

			case 145320287:
				{
					m_timeBonusGroup=((UnityEngine.GameObject)(value));
					return value;
				}

			case 596566966:
				{
					// Int fields go through Runtime.toInt, so numeric values of other types are
					// converted.
					m_targetVPs=Runtime.toInt(value);
					return value;
				}

			case 691662282:
				{
					m_displayedVPs=Runtime.toInt(value);
					return value;
				}

			case 467796569:
				{
					m_minVps=Runtime.toInt(value);
					return value;
				}

			case 287324686:
				{
					m_vpField=((UILabel)(value));
					return value;
				}

			case 970078656:
				{
					m_skillGroup=((UnityEngine.GameObject)(value));
					return value;
				}

			case 456428255:
				{
					m_fakeRallyPointButton=((UnityEngine.GameObject)(value));
					return value;
				}

			case 1523667504:
				{
					// Bool fields go through Runtime.toBool.
					m_uiHidden=Runtime.toBool(value);
					return value;
				}

			case 1772403722:
				{
					m_tipBar=((ngui.tip.TipBar)(value));
					return value;
				}

			case 946151484:
				{
					m_startWavesButton=((Button)(value));
					return value;
				}

			case 1596724932:
				{
					m_waveCount=((UILabel)(value));
					return value;
				}

			case 784172340:
				{
					m_waveGroup=((UnityEngine.GameObject)(value));
					return value;
				}

			case 1981732083:
				{
					m_quitButton=((Button)(value));
					return value;
				}

			case 207044811:
				{
					m_fastForwarding=Runtime.toBool(value);
					return value;
				}

			case 1353857481:
				{
					m_fastForwardButton=((Button)(value));
					return value;
				}

			case 1060443501:
				{
					m_introTimeLabel=((UILabel)(value));
					return value;
				}

			case 704099779:
				{
					m_gameTimeLabel=((UILabel)(value));
					return value;
				}

			case 514451254:
				{
					m_skillSlots=((Array<object>)(global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array)(value)))));
					return value;
				}

			case 939888127:
				{
					m_unitSlots=((Array<object>)(global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array)(value)))));
					return value;
				}

			case 228724236:
				{
					m_hordeEmptyIcon=((UnityEngine.GameObject)(value));
					return value;
				}

			case 1921100290:
				{
					m_hordeFullIcon=((UnityEngine.GameObject)(value));
					return value;
				}

			case 327748705:
				{
					m_hordeLeft=Runtime.toInt(value);
					return value;
				}

			case 1823492526:
				{
					m_hordeLeftText=((UILabel)(value));
					return value;
				}

			case 1413307150:
				{
					m_gameTimeGroup=((UnityEngine.GameObject)(value));
					return value;
				}

			case 2016751299:
				{
					m_playControlsGroup=((UnityEngine.GameObject)(value));
					return value;
				}

			case 920445863:
				{
					m_zombieGroup=((UnityEngine.GameObject)(value));
					return value;
				}

			case 892457696:
				{
					// Combat type is cast directly, while faction below goes through toInt.
					m_combatType=((model.CombatType)(value));
					return value;
				}

			case 1040633658:
				{
					m_mission=((model.component.mission.MissionComponent)(value));
					return value;
				}

			case 1757729173:
				{
					m_missionID=Runtime.toString(value);
					return value;
				}

			case 844471178:
				{
					m_faction=((model.Faction)global::haxe.lang.Runtime.toInt(value));
					return value;
				}

			case 575138449:
				{
					selectedSkillID=Runtime.toString(value);
					return value;
				}

			case 881251445:
				{
					gameMode=((controller.gamemode.CombatGameMode)(value));
					return value;
				}

			case 1400557928:
				{
					dragCounter=((utils.Semaphore)(value));
					return value;
				}

			default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}
		}

		/// <summary>
		/// Float-typed setter for the four int fields; the value is truncated to an int by the
		/// cast, so 2.9 is stored as 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
			case 596566966:
				{
					m_targetVPs = ((int)(value));
					return value;
				}

			case 691662282:
				{
					m_displayedVPs = ((int)(value));
					return value;
				}

			case 467796569:
				{
					m_minVps = ((int)(value));
					return value;
				}

			case 327748705:
				{
					m_hordeLeft = ((int)(value));
					return value;
				}

			default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}

			}
		}

		/// <summary>
		/// Field lookup by name hash: method names return a new Closure bound to this HUD, field
		/// names return the stored value, and anything else is passed to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
			// Each method closure's hash matches the hash used for the same method in
			// __hx_invokeField.
			case 99633210:
				{
					return new Closure(this, "startTips", 99633210);
				}

			case 334508618:
				{
					return new Closure(this, "setActiveTopHUD", 334508618);
				}

			case 1952497933:
				{
					return new Closure(this, "updateWaveCount", 1952497933);
				}

			case 156697290:
				{
					return new Closure(this, "updateUnitPlaced", 156697290);
				}

			case 671260690:
				{
					return new Closure(this, "setActiveStartWavesButton", 671260690);
				}

			case 1011275437:
				{
					return new Closure(this, "setActiveTooltipDeployUnits", 1011275437);
				}

			case 1852458899:
				{
					return new Closure(this, "setActiveTooltipStartWaves", 1852458899);
				}

			case 1232212571:
				{
					return new Closure(this, "setActiveTooltipSelectUnit", 1232212571);
				}

			case 1722973320:
				{
					return new Closure(this, "onUpdate", 1722973320);
				}

			case 398543820:
				{
					return new Closure(this, "addDamageAlert", 398543820);
				}

			case 1173218937:
				{
					return new Closure(this, "hideHordeTooltip", 1173218937);
				}

			case 83850036:
				{
					return new Closure(this, "showHordeTooltip", 83850036);
				}

			case 1389522088:
				{
					return new Closure(this, "showSlotTooltip", 1389522088);
				}

			case 153611993:
				{
					return new Closure(this, "getSlotForUnit", 153611993);
				}

			case 964917849:
				{
					return new Closure(this, "isSlotEnabled", 964917849);
				}

			case 2100554950:
				{
					return new Closure(this, "hideSkillSlots", 2100554950);
				}

			case 2009285825:
				{
					return new Closure(this, "showSkillSlots", 2009285825);
				}

			case 870097307:
				{
					return new Closure(this, "showSlot", 870097307);
				}

			case 1991470327:
				{
					return new Closure(this, "showSkillSlotArrow", 1991470327);
				}

			case 1976145454:
				{
					return new Closure(this, "showSlotArrow", 1976145454);
				}

			case 446288517:
				{
					return new Closure(this, "showSlotArrows", 446288517);
				}

			case 350523508:
				{
					return new Closure(this, "fadeInSlots", 350523508);
				}

			case 2015476451:
				{
					return new Closure(this, "fadeOutSlots", 2015476451);
				}

			case 1469094724:
				{
					return new Closure(this, "onDragUnitEnd", 1469094724);
				}

			case 1693612043:
				{
					return new Closure(this, "onDragUnitStart", 1693612043);
				}

			case 1447400093:
				{
					return new Closure(this, "onDragSkillEnd", 1447400093);
				}

			case 878098340:
				{
					return new Closure(this, "onDragSkillStart", 878098340);
				}

			case 1139456799:
				{
					return new Closure(this, "updateCooldowns", 1139456799);
				}

			case 1505235245:
				{
					return new Closure(this, "getSecondsRemaining", 1505235245);
				}

			case 378039260:
				{
					return new Closure(this, "showIntroTime", 378039260);
				}

			case 1253714071:
				{
					return new Closure(this, "setIntroTime", 1253714071);
				}

			case 1770231521:
				{
					return new Closure(this, "setGameTime", 1770231521);
				}

			case 1869700503:
				{
					return new Closure(this, "setVPs", 1869700503);
				}

			case 2026269560:
				{
					return new Closure(this, "onHordeUnitsSpawned", 2026269560);
				}

			case 1682268329:
				{
					return new Closure(this, "onUnitDeployed", 1682268329);
				}

			case 215656168:
				{
					return new Closure(this, "onCombatEnd", 215656168);
				}

			case 1569818274:
				{
					return new Closure(this, "onMapLoaded", 1569818274);
				}

			case 2092678288:
				{
					return new Closure(this, "onGameStarted", 2092678288);
				}

			case 644880529:
				{
					return new Closure(this, "showUI", 644880529);
				}

			case 1284944790:
				{
					return new Closure(this, "hideUI", 1284944790);
				}

			case 2016030634:
				{
					return new Closure(this, "onFastForward", 2016030634);
				}

			case 121691924:
				{
					return new Closure(this, "deselectSkill", 121691924);
				}

			case 383886888:
				{
					return new Closure(this, "onClickSkill", 383886888);
				}

			case 76938148:
				{
					return new Closure(this, "unregisterDialog", 76938148);
				}

			case 2004126603:
				{
					return new Closure(this, "registerDialog", 2004126603);
				}

			case 2123361803:
				{
					return new Closure(this, "onPausePressed", 2123361803);
				}

			case 2083579291:
				{
					return new Closure(this, "onDestroy", 2083579291);
				}

			case 941375108:
				{
					return new Closure(this, "onLoaded", 941375108);
				}

			case 23229837:
				{
					return new Closure(this, "getResourceDependencies", 23229837);
				}

			case 2025283365:
				{
					return new Closure(this, "getPrefabName", 2025283365);
				}

			// The stored values start here and use the same hashes as __hx_setField.
			case 1300389636:
				{
					return skillBeingDragged;
				}

			case 281195639:
				{
					return unitBeingDragged;
				}

			case 1900850616:
				{
					return m_damageAlerts;
				}

			case 2049224090:
				{
					return m_dialog;
				}

			case 174667095:
				{
					return m_tooltipDeployUnits;
				}

			case 876080169:
				{
					return m_tooltipStartWaves;
				}

			case 255833841:
				{
					return m_tooltipSelectUnit;
				}

			case 1902034489:
				{
					return m_timeBonusVPs;
				}

			case 145320287:
				{
					return m_timeBonusGroup;
				}

			case 596566966:
				{
					return m_targetVPs;
				}

			case 691662282:
				{
					return m_displayedVPs;
				}

			case 467796569:
				{
					return m_minVps;
				}

			case 287324686:
				{
					return m_vpField;
				}

			case 970078656:
				{
					return m_skillGroup;
				}

			case 456428255:
				{
					return m_fakeRallyPointButton;
				}

			case 1523667504:
				{
					return m_uiHidden;
				}

			case 1772403722:
				{
					return m_tipBar;
				}

			case 946151484:
				{
					return m_startWavesButton;
				}

			case 1596724932:
				{
					return m_waveCount;
				}

			case 784172340:
				{
					return m_waveGroup;
				}

			case 1981732083:
				{
					return m_quitButton;
				}

			case 207044811:
				{
					return m_fastForwarding;
				}

			case 1353857481:
				{
					return m_fastForwardButton;
				}

			case 1060443501:
				{
					return m_introTimeLabel;
				}

			case 704099779:
				{
					return m_gameTimeLabel;
				}

			case 514451254:
				{
					return m_skillSlots;
				}

			case 939888127:
				{
					return m_unitSlots;
				}

			case 228724236:
				{
					return m_hordeEmptyIcon;
				}

			case 1921100290:
				{
					return m_hordeFullIcon;
				}

			case 327748705:
				{
					return m_hordeLeft;
				}

			case 1823492526:
				{
					return m_hordeLeftText;
				}

			case 1413307150:
				{
					return m_gameTimeGroup;
				}

			case 2016751299:
				{
					return m_playControlsGroup;
				}

			case 920445863:
				{
					return m_zombieGroup;
				}

			case 892457696:
				{
					return m_combatType;
				}

			case 1040633658:
				{
					return m_mission;
				}

			case 1757729173:
				{
					return m_missionID;
				}

			case 844471178:
				{
					return m_faction;
				}

			case 575138449:
				{
					return selectedSkillID;
				}

			case 881251445:
				{
					return gameMode;
				}

			case 1400557928:
				{
					return dragCounter;
				}

			default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}
		}

		/// <summary>
		/// Float-typed read of the four int fields; every other hash is passed to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
			case 596566966:
				{
					return m_targetVPs;
				}

			case 691662282:
				{
					return m_displayedVPs;
				}

			case 467796569:
				{
					return m_minVps;
				}

			case 327748705:
				{
					return m_hordeLeft;
				}

			default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}

			}
		}

		/// <summary>
		/// Calls a method found by its name hash, with the arguments unpacked from dynargs and
		/// converted to the parameter types.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
			// These hashes belong to getResourceDependencies, onLoaded, onUpdate, getPrefabName
			// and onDestroy, which go through Runtime.slowCallField rather than a direct call.
			case 23229837:
			case 941375108:
			case 1722973320:
			case 2025283365:
			case 2083579291:
				{
					return Runtime.slowCallField(this, field, dynargs);
				}

			case 99633210:
				{
					return startTips();
				}

			// Void methods break out of the switch and return null at the end.
			case 334508618:
				{
					this.setActiveTopHUD(Runtime.toBool(dynargs[0]));
					break;
				}

			case 1952497933:
				{
					this.updateWaveCount(((int)(global::haxe.lang.Runtime.toInt(dynargs[0]))), ((int)(global::haxe.lang.Runtime.toInt(dynargs[1]))));
					break;
				}

			case 156697290:
				{
					this.updateUnitPlaced(((int)(global::haxe.lang.Runtime.toInt(dynargs[0]))));
					break;
				}

			case 671260690:
				{
					this.setActiveStartWavesButton(Runtime.toBool(dynargs[0]));
					break;
				}

			case 1011275437:
				{
					this.setActiveTooltipDeployUnits(Runtime.toBool(dynargs[0]));
					break;
				}

			case 1852458899:
				{
					this.setActiveTooltipStartWaves(Runtime.toBool(dynargs[0]));
					break;
				}

			case 1232212571:
				{
					this.setActiveTooltipSelectUnit(Runtime.toBool(dynargs[0]));
					break;
				}

			case 398543820:
				{
					this.addDamageAlert(((UnityEngine.Transform)(dynargs[0])));
					break;
				}

			case 1173218937:
				{
					this.hideHordeTooltip();
					break;
				}

			case 83850036:
				{
					this.showHordeTooltip(((int)(global::haxe.lang.Runtime.toInt(dynargs[0]))));
					break;
				}

			case 1389522088:
				{
					// The optional third argument is rebuilt as a nullable int, so a missing value
					// arrives in showSlotTooltip as no value.
					this.showSlotTooltip(((int)(global::haxe.lang.Runtime.toInt(dynargs[0]))), Runtime.toBool(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[2]));
					break;
				}

			case 153611993:
				{
					return this.getSlotForUnit(Runtime.toString(dynargs[0]));
				}

			case 964917849:
				{
					return this.isSlotEnabled(((int)(global::haxe.lang.Runtime.toInt(dynargs[0]))));
				}

			case 2100554950:
				{
					this.hideSkillSlots();
					break;
				}

			case 2009285825:
				{
					this.showSkillSlots();
					break;
				}

			case 870097307:
				{
					this.showSlot(((int)(global::haxe.lang.Runtime.toInt(dynargs[0]))), Runtime.toBool(dynargs[1]));
					break;
				}

			case 1991470327:
				{
					this.showSkillSlotArrow(((int)(global::haxe.lang.Runtime.toInt(dynargs[0]))), Runtime.toBool(dynargs[1]));
					break;
				}

			case 1976145454:
				{
					this.showSlotArrow(((int)(global::haxe.lang.Runtime.toInt(dynargs[0]))), Runtime.toBool(dynargs[1]));
					break;
				}

			case 446288517:
				{
					this.showSlotArrows(Runtime.toBool(dynargs[0]));
					break;
				}

			case 350523508:
				{
					this.fadeInSlots();
					break;
				}

			case 2015476451:
				{
					this.fadeOutSlots(((ngui.hud.SlotBase)(dynargs[0])));
					break;
				}

			case 1469094724:
				{
					this.onDragUnitEnd(((DraggableUnitSlot)(dynargs[0])), ((math.Vec2D)(dynargs[1])));
					break;
				}

			case 1693612043:
				{
					this.onDragUnitStart(((DraggableUnitSlot)(dynargs[0])));
					break;
				}

			case 1447400093:
				{
					this.onDragSkillEnd(((DraggableSkillSlot)(dynargs[0])), ((math.Vec2D)(dynargs[1])));
					break;
				}

			case 878098340:
				{
					this.onDragSkillStart(((DraggableSkillSlot)(dynargs[0])));
					break;
				}

			case 1139456799:
				{
					return this.updateCooldowns(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				}

			case 1505235245:
				{
					return this.getSecondsRemaining(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				}

			case 378039260:
				{
					this.showIntroTime(Runtime.toBool(dynargs[0]));
					break;
				}

			case 1253714071:
				{
					this.setIntroTime(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}

			case 1770231521:
				{
					this.setGameTime(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}

			case 1869700503:
				{
					this.setVPs(((int)(global::haxe.lang.Runtime.toInt(dynargs[0]))));
					break;
				}

			case 2026269560:
				{
					this.onHordeUnitsSpawned(((int)(global::haxe.lang.Runtime.toInt(dynargs[0]))));
					break;
				}

			case 1682268329:
				{
					this.onUnitDeployed(((model.entity.ModelEntity)(dynargs[0])));
					break;
				}

			case 215656168:
				{
					this.onCombatEnd();
					break;
				}

			case 1569818274:
				{
					this.onMapLoaded();
					break;
				}

			case 2092678288:
				{
					this.onGameStarted();
					break;
				}

			case 644880529:
				{
					this.showUI();
					break;
				}

			case 1284944790:
				{
					this.hideUI();
					break;
				}

			case 2016030634:
				{
					return this.onFastForward();
				}

			case 121691924:
				{
					this.deselectSkill();
					break;
				}

			case 383886888:
				{
					return this.onClickSkill(((ngui.hud.SkillSlot)(dynargs[0])));
				}

			case 76938148:
				{
					this.unregisterDialog();
					break;
				}

			case 2004126603:
				{
					this.registerDialog(((QuitDialog)(dynargs[0])));
					break;
				}

			case 2123361803:
				{
					return this.onPausePressed();
				}

			default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}

			}

			// Reached only by the void-method cases that break out of the switch.
			return null;
		}

		/// <summary>
		/// Adds the names of this class's instance fields, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("skillBeingDragged");
			baseArr.push("unitBeingDragged");
			baseArr.push("m_damageAlerts");
			baseArr.push("m_dialog");
			baseArr.push("m_tooltipDeployUnits");
			baseArr.push("m_tooltipStartWaves");
			baseArr.push("m_tooltipSelectUnit");
			baseArr.push("m_timeBonusVPs");
			baseArr.push("m_timeBonusGroup");
			baseArr.push("m_targetVPs");
			baseArr.push("m_displayedVPs");
			baseArr.push("m_minVps");
			baseArr.push("m_vpField");
			baseArr.push("m_skillGroup");
			baseArr.push("m_fakeRallyPointButton");
			baseArr.push("m_uiHidden");
			baseArr.push("m_tipBar");
			baseArr.push("m_startWavesButton");
			baseArr.push("m_waveCount");
			baseArr.push("m_waveGroup");
			baseArr.push("m_quitButton");
			baseArr.push("m_fastForwarding");
			baseArr.push("m_fastForwardButton");
			baseArr.push("m_introTimeLabel");
			baseArr.push("m_gameTimeLabel");
			baseArr.push("m_skillSlots");
			baseArr.push("m_unitSlots");
			baseArr.push("m_hordeEmptyIcon");
			baseArr.push("m_hordeFullIcon");
			baseArr.push("m_hordeLeft");
			baseArr.push("m_hordeLeftText");
			baseArr.push("m_gameTimeGroup");
			baseArr.push("m_playControlsGroup");
			baseArr.push("m_zombieGroup");
			baseArr.push("m_combatType");
			baseArr.push("m_mission");
			baseArr.push("m_missionID");
			baseArr.push("m_faction");
			baseArr.push("selectedSkillID");
			baseArr.push("gameMode");
			baseArr.push("dragCounter");
			base.__hx_getFields(baseArr);
		}

		#endregion
	}
}
