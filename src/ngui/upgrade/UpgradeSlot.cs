/*
 * Drives one upgrade-slot widget: it picks the human or zombie child hierarchy of its GameObject,
 * shows one of four state groups (locked, empty, in progress, completed) and keeps the timer,
 * icons and fade up to date. After construction, initialize finds the faction group, localizes its
 * labels, wires a Button whose click reaches the parent tab through onClick, and ends by calling
 * refresh. refresh reads the session player, the slot's requirements and the unit in this slot,
 * then calls setState, which calls activateGroupForState to swap groups and re-find the slider,
 * icon and timer label inside the new group. onUpdate takes a frame delta and ticks the timer for
 * m_upgradingUnit, calling refresh again once no time is left; it also eases position and alpha.
 * Most methods return a model.Result whose index 0 carries an error string and index 1 a value,
 * and each step passes an error up unchanged.
 */
namespace ngui.upgrade {
	using System;
	/// <summary>
	/// One slot in an UpgradeTab. The __hx_ overrides at the end let dynamic code read, write and
	/// call its members by field-name hash.
	/// </summary>
	public class UpgradeSlot : global::haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject {
		/// <summary>
		/// Builds an instance without running the field setup. __hx_createEmpty uses it, and every
		/// field keeps its default (null, false or zero) until it is set.
		/// </summary>
		public UpgradeSlot(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Delegates to the static constructor so that __hx_create and direct construction run the
		/// same setup. A showDownState with no value counts as true.
		/// </summary>
		public UpgradeSlot(global::ngui.upgrade.UpgradeTab parent, global::UnityEngine.GameObject item, global::haxe.lang.Null<bool> showDownState) {
			unchecked {
				#line 12 "UpgradeSlot.hx"
				global::ngui.upgrade.UpgradeSlot.__hx_ctor_ngui_upgrade_UpgradeSlot(this, parent, item, showDownState);
			}
			#line default
		}
		
		
		/// <summary>
		/// Root of the slot. It holds both the "human" and the "zombie" children, and initialize
		/// deactivates the one that does not match the faction.
		/// </summary>
		public global::UnityEngine.GameObject gameObject;
		
		/// <summary>
		/// Owning tab. It supplies the UI resource domain, receives clicks through onSlotClicked
		/// and provides the unlock store entry for locked slots.
		/// </summary>
		public global::ngui.upgrade.UpgradeTab parent;
		
		/// <summary>
		/// Position of this slot. refresh uses it to index the player's upgradingUnits, and onClick
		/// and getUnlockStoreEntry pass it to the parent.
		/// </summary>
		public int slotIndex;
		
		/// <summary>
		/// Target that onUpdate moves the transform toward while animatePosition is set. initialize
		/// sets it to the current position, so turning animation on without a new target leaves the
		/// slot in place.
		/// </summary>
		public global::UnityEngine.Vector3 destinationPosition;
		
		/// <summary>
		/// Gates the SmoothDamp step in onUpdate. The static constructor sets it to false.
		/// </summary>
		public bool animatePosition;
		
		public global::UnityEngine.Vector3 initialPosition;
		
		/// <summary>
		/// Target alpha. onUpdate moves currentAlpha 20% of the remaining gap toward it on each
		/// call.
		/// </summary>
		public double desiredAlpha;
		
		/// <summary>
		/// Alpha that updateAlpha applies to the widgets. Above 0.95 it also switches particle
		/// systems and mesh renderers on.
		/// </summary>
		public double currentAlpha;
		
		/// <summary>
		/// Click handler built over m_factionGroup in initialize; enable toggles it.
		/// </summary>
		public global::ngui.Button button;
		
		/// <summary>
		/// Selects the child hierarchy and the label paths in initialize, and the sound in
		/// showUnlockAnimation.
		/// </summary>
		public global::model.Faction m_faction;
		
		/// <summary>
		/// The "human" or "zombie" child that matches m_faction. It hosts the Button, the collider,
		/// the photo group and the unlock animation.
		/// </summary>
		public global::UnityEngine.GameObject m_factionGroup;
		
		/// <summary>
		/// The "photo" child of the faction group, which contains the four state groups and the
		/// LevelupGroup. enable shows or hides it as a whole.
		/// </summary>
		public global::UnityEngine.GameObject m_photoGroup;
		
		/// <summary>
		/// Set only in the Human branch of initialize and null for Zombie, so enable null-checks it
		/// before use.
		/// </summary>
		public global::UnityEngine.GameObject m_humanLockerFront;
		
		/// <summary>
		/// Same rules as m_humanLockerFront: only the Human branch sets it.
		/// </summary>
		public global::UnityEngine.GameObject m_humanLockerBack;
		
		/// <summary>
		/// The state group now shown, or its "door" or "bg_main/bg" child when the group has no
		/// "frame". The slider, icon, timer and currency lookups are made relative to it, and
		/// initialize resets it to null until setState runs.
		/// </summary>
		public global::UnityEngine.GameObject m_activeStateGroup;
		
		/// <summary>
		/// Sprite named "unitIcon" under the active group. setState and showPictureForUnit write to
		/// it without a null check.
		/// </summary>
		public global::UISprite m_icon;
		
		/// <summary>
		/// Found afresh on each group change and null when the active group has no "timerProgress".
		/// updateAlpha skips the widgets placed directly under it.
		/// </summary>
		public global::UISlider m_progressSlider;
		
		/// <summary>
		/// Label named "timerField" under the active group; it can be null in the same way as the
		/// slider.
		/// </summary>
		public global::UILabel m_timeLeftField;
		
		/// <summary>
		/// Slot data whose requirements decide in refresh whether the slot is locked.
		/// </summary>
		public global::model.component.player.UnitUpgradeSlot m_data;
		
		/// <summary>
		/// Unit shown in the InProgress or Completed state, and null for Empty or Locked. onUpdate
		/// ticks the timer only while it is set, and setPerkData requires it.
		/// </summary>
		public global::model.entity.ModelEntity m_upgradingUnit;
		
		/// <summary>
		/// Total upgrade length in milliseconds, worked out in setState as minutes × 60 × 1000;
		/// onUpdate divides the time left by it.
		/// </summary>
		public double m_upgradeDuration;
		
		/// <summary>
		/// SmoothDamp velocity carried between onUpdate calls. initialize resets it to zero so a
		/// new slot starts at rest.
		/// </summary>
		public global::UnityEngine.Vector3 m_velocity;
		
		/// <summary>
		/// Child domain "widgetIcon" of the tab's UI domain, created once per slot.
		/// startLoadingCharacterIcon clears it before each new icon request.
		/// </summary>
		public global::utils.ResourceDomain m_iconDomain;
		
		public global::UITexture m_unitSprite;
		
		/// <summary>
		/// Label under LevelupGroup. refresh fills it with the next-level text when the upgrade is
		/// finished.
		/// </summary>
		public global::UILabel m_levelUpText;
		
		/// <summary>
		/// Icon name taken from the unit's ItemComponent in refresh. startLoadingCharacterIcon logs
		/// an error and loads nothing while it is null.
		/// </summary>
		public string m_characterIconName;
		
		/// <summary>
		/// Name of the icon whose load was last started. A request for the same name is skipped.
		/// </summary>
		public string m_loadingCharacterIconName;
		
		/// <summary>
		/// Faction-specific purchase animation found in initialize and played by
		/// showUnlockAnimation.
		/// </summary>
		public global::ngui.UIAnimation m_unlockAnim;
		
		/// <summary>
		/// Sprite whose name refresh sets to "icon_level" plus the next level.
		/// </summary>
		public global::UISprite m_levelIcon;
		
		/// <summary>
		/// Whether the pressed or down visuals and the faction group's collider are enabled;
		/// initialize applies it.
		/// </summary>
		public bool m_showDownState;
		
		
		/// <summary>
		/// Shared setup for the constructors. parent must be non-null because its UI domain is read
		/// at once to create m_iconDomain.
		/// </summary>
		public static   void __hx_ctor_ngui_upgrade_UpgradeSlot(global::ngui.upgrade.UpgradeSlot self, global::ngui.upgrade.UpgradeTab parent, global::UnityEngine.GameObject item, global::haxe.lang.Null<bool> showDownState) {
			unchecked {
				#line 13 "UpgradeSlot.hx"
				self.animatePosition = false;
				#line 27 "UpgradeSlot.hx"
				// No value means true: passing null for showDownState gives m_showDownState =
				// true.
				bool showDown = ! (showDownState.hasValue) ? (true) : (showDownState.value);
				#line 14 "UpgradeSlot.hx"
				self.gameObject = item;
				#line 15 "UpgradeSlot.hx"
				self.parent = parent;
				#line 23 "UpgradeSlot.hx"
				self.desiredAlpha = 1.0;
				#line 24 "UpgradeSlot.hx"
				self.currentAlpha = 1.0;
				#line 25 "UpgradeSlot.hx"
				self.m_showDownState = showDown;
				#line 26 "UpgradeSlot.hx"
				// Each slot gets its own child domain, so clearing it in startLoadingCharacterIcon
				// touches only this slot's icons.
				self.m_iconDomain = parent.getUIDomain().addChild("widgetIcon");
			}
			#line default
		}
		
		
		/// <summary>
		/// Creates an instance with no setup for dynamic creation. Only the fields that are set
		/// later will hold values.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
				#line 7 "UpgradeSlot.hx"
				return new global::ngui.upgrade.UpgradeSlot(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Dynamic construction from an argument array laid out as [tab, GameObject, optional
		/// bool]; arr[2] is turned into a Null&lt;bool&gt; that may have no value.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 7 "UpgradeSlot.hx"
				return new global::ngui.upgrade.UpgradeSlot(((global::ngui.upgrade.UpgradeTab) (arr[0]) ), ((global::UnityEngine.GameObject) (arr[1]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(arr[2]));
			}
			#line default
		}
		
		
		/// <summary>
		/// Looks up the LocaleComponent singleton once and caches it in Locale.m_template. If the
		/// lookup returns an error (index not 1), the cache stays null, the method returns null,
		/// and the next call tries the lookup again.
		/// </summary>
		private static global::model.component.locale.LocaleComponent getLocaleTemplate() {
			unchecked {
				if (Locale.m_template == null) {
					global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					if (localeResult.index == 1) {
						Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
					}
					
				}
				
				return Locale.m_template;
			}
		}
		
		
		/// <summary>
		/// Reads a component from the entity's type map when one is stored there, and otherwise
		/// falls back to getComponent_. Callers cast the result to the type they asked for.
		/// </summary>
		private static object getEntityComponent(global::model.entity.ModelEntity entity, global::System.Type type) {
			unchecked {
				if (entity.m_componentTypeMap.exists(type)) {
					return ((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(type).value) );
				}
				
				return entity.getComponent_<object>(type);
			}
		}
		
		
		/// <summary>
		/// Enabled shows the button and the photo group and hides the human lockers; disabled does
		/// the reverse. Zombie slots have no lockers, hence the null checks.
		/// </summary>
		public virtual   void enable(bool enabled) {
			unchecked {
				#line 40 "UpgradeSlot.hx"
				this.button.enable(enabled);
				#line 42 "UpgradeSlot.hx"
				this.m_photoGroup.SetActive(enabled);
				#line 44 "UpgradeSlot.hx"
				if (this.m_humanLockerBack != null) {
					#line 42 "UpgradeSlot.hx"
					this.m_humanLockerBack.SetActive(! (enabled));
				}
				
				#line 45 "UpgradeSlot.hx"
				if (this.m_humanLockerFront != null) {
					#line 44 "UpgradeSlot.hx"
					this.m_humanLockerFront.SetActive(! (enabled));
				}
				
			}
			#line default
		}
		
		
		/// <summary>
		/// Binds the slot to its data and faction, then builds the view. The faction group must be
		/// found first because the photo group, the labels, the Button and the animation are all
		/// looked up under it. The result is whatever refresh returns, so an error there fails
		/// initialize.
		/// </summary>
		public virtual   global::model.Result initialize(int slotIndex, global::model.component.player.UnitUpgradeSlot data, global::model.Faction faction) {
			unchecked {
				#line 49 "UpgradeSlot.hx"
				this.slotIndex = slotIndex;
				#line 50 "UpgradeSlot.hx"
				this.m_velocity = global::UnityEngine.Vector3.zero;
				#line 51 "UpgradeSlot.hx"
				// Makes the position animation a no-op until a caller sets a new destination.
				this.destinationPosition = this.gameObject.transform.transform.position;
				#line 52 "UpgradeSlot.hx"
				this.m_data = data;
				#line 53 "UpgradeSlot.hx"
				this.m_faction = faction;
				#line 55 "UpgradeSlot.hx"
				// Label paths relative to the photo group; the human layout nests them one or two
				// levels deeper than the zombie layout.
				string completedField = null;
				#line 56 "UpgradeSlot.hx"
				string emptyField = null;
				#line 57 "UpgradeSlot.hx"
				string lockedField = null;
				#line 58 "UpgradeSlot.hx"
				// Only Human and Zombie select a group. The steps after this branch assume that
				// m_factionGroup has been set.
				if (faction == global::model.Faction.Human) {
					#line 60 "UpgradeSlot.hx"
					this.m_factionGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "human");
					#line 62 "UpgradeSlot.hx"
					// Hides the other faction's hierarchy so that only one set of visuals is
					// shown.
					global::utils.UnityUtils.findGameObject(this.gameObject, "zombie").SetActive(false);
					#line 64 "UpgradeSlot.hx"
					this.m_humanLockerFront = global::utils.UnityUtils.findGameObject(this.m_factionGroup, "locker_front");
					#line 65 "UpgradeSlot.hx"
					this.m_humanLockerBack = global::utils.UnityUtils.findGameObject(this.m_factionGroup, "locker_back");
					#line 71 "UpgradeSlot.hx"
					completedField = "completedGroup/door/completedField";
					#line 72 "UpgradeSlot.hx"
					emptyField = "emptyGroup/bg_main/bg/addField";
					#line 73 "UpgradeSlot.hx"
					lockedField = "lockedGroup/bg_main/bg/buyField";
					#line 74 "UpgradeSlot.hx"
					this.m_unlockAnim = global::ngui.UIAnimation.findAndCreateAnim(this.m_factionGroup, "upgradeSlot_human_purchase");
					#line 76 "UpgradeSlot.hx"
					// Shows the pressed back-locker and enables the collider only when
					// m_showDownState is true.
					global::utils.UnityUtils.findGameObject(this.m_factionGroup, "locker_back_pressed").SetActive(this.m_showDownState);
					#line 77 "UpgradeSlot.hx"
					this.m_factionGroup.collider.enabled = this.m_showDownState;
				}
				else {
					#line 79 "UpgradeSlot.hx"
					if (faction == global::model.Faction.Zombie) {
						#line 79 "UpgradeSlot.hx"
						this.m_factionGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "zombie");
						#line 80 "UpgradeSlot.hx"
						global::utils.UnityUtils.findGameObject(this.gameObject, "human").SetActive(false);
						#line 85 "UpgradeSlot.hx"
						completedField = "completedGroup/completedField";
						#line 86 "UpgradeSlot.hx"
						emptyField = "emptyGroup/addField";
						#line 87 "UpgradeSlot.hx"
						lockedField = "lockedGroup/buyField";
						#line 88 "UpgradeSlot.hx"
						this.m_unlockAnim = global::ngui.UIAnimation.findAndCreateAnim(this.m_factionGroup, "upgradeSlot_zombie_purchase");
						#line 90 "UpgradeSlot.hx"
						// The zombie counterpart of the pressed locker: the main photo background
						// follows m_showDownState.
						global::utils.UnityUtils.findGameObject(this.m_factionGroup, "photo/main_bg").SetActive(this.m_showDownState);
						#line 91 "UpgradeSlot.hx"
						this.m_factionGroup.collider.enabled = this.m_showDownState;
					}
					
				}
				
				#line 93 "UpgradeSlot.hx"
				// Activates the chosen faction group in case the layout left it inactive.
				this.m_factionGroup.SetActive(true);
				#line 95 "UpgradeSlot.hx"
				this.m_photoGroup = global::utils.UnityUtils.findGameObject(this.m_factionGroup, "photo");
				#line 97 "UpgradeSlot.hx"
				// No state group is current until refresh, called below, reaches setState.
				this.m_activeStateGroup = ((global::UnityEngine.GameObject) (null) );
				#line 98 "UpgradeSlot.hx"
				this.m_levelUpText = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_photoGroup, "LevelupGroup/levelupText", typeof(global::UILabel))) );
				#line 99 "UpgradeSlot.hx"
				this.m_unitSprite = ((global::UITexture) (global::utils.UnityUtils.findComponent<object>(this.m_photoGroup, "LevelupGroup/unitSprite", typeof(global::UITexture))) );
				#line 100 "UpgradeSlot.hx"
				this.m_levelIcon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.m_photoGroup, "LevelupGroup/iconLevel", typeof(global::UISprite))) );
				#line 102 "UpgradeSlot.hx"
				// Each locale value is an integer key that LocaleUtils.translate turns into
				// display text. One key goes to each of the empty, completed and locked labels,
				// and every access reads the template that getLocaleTemplate has cached.
				int upgradeLockedText = global::ngui.upgrade.UpgradeSlot.getLocaleTemplate().upgrade_slot_add_unit;
				#line 104 "UpgradeSlot.hx"
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_photoGroup, emptyField, typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(upgradeLockedText, null);
				#line 106 "UpgradeSlot.hx"
				int upgradeCompleteText = global::ngui.upgrade.UpgradeSlot.getLocaleTemplate().upgrade_slot_completed;
				#line 108 "UpgradeSlot.hx"
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_photoGroup, completedField, typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(upgradeCompleteText, null);
				#line 110 "UpgradeSlot.hx"
				int upgradeBuyText = global::ngui.upgrade.UpgradeSlot.getLocaleTemplate().upgrade_slot_buy;
				#line 112 "UpgradeSlot.hx"
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_photoGroup, lockedField, typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(upgradeBuyText, null);
				#line 114 "UpgradeSlot.hx"
				// The closure names onClick by its name and hash, and __hx_invokeField maps that
				// hash back to onClick, which forwards the click to the parent tab.
				this.button = new global::ngui.Button(this.m_factionGroup, ((string) (null) ), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onClick", 1587288745)) ), ((global::ngui.ButtonToggleType) (null) ));
				#line 116 "UpgradeSlot.hx"
				// Chooses the first visible state, so a slot is never shown before its state is
				// known.
				return this.refresh();
			}
			#line default
		}
		
		
		/// <summary>
		/// Plays the faction's repair sound and the purchase animation. It needs initialize to have
		/// run, because m_unlockAnim is set there.
		/// </summary>
		public virtual   void showUnlockAnimation() {
			unchecked {
				#line 119 "UpgradeSlot.hx"
				string sound = null;
				#line 120 "UpgradeSlot.hx"
				global::model.Faction faction = this.m_faction;
				#line 121 "UpgradeSlot.hx"
				// Only Human and Zombie pick a sound; any other faction leaves sound null when it
				// reaches playSound.
				switch (faction) {
					case global::model.Faction.Human:
					{
						#line 122 "UpgradeSlot.hx"
						sound = "sound_ui_repair_mutation_station";
						#line 123 "UpgradeSlot.hx"
						break;
					}
					
					
					case global::model.Faction.Zombie:
					{
						#line 124 "UpgradeSlot.hx"
						sound = "sound_ui_repair_training_locker";
						#line 125 "UpgradeSlot.hx"
						break;
					}
					
					
				}
				
				#line 127 "UpgradeSlot.hx"
				global::utils.ResourceDomain domain = this.parent.getUIDomain();
				#line 129 "UpgradeSlot.hx"
				// Creates the SoundManager singleton on first use.
				if (global::sound.SoundManager.m_instance == null) {
					global::sound.SoundManager.m_instance = new global::sound.SoundManager();
				}
				
				global::sound.SoundManager soundManager = global::sound.SoundManager.m_instance;
				#line 130 "UpgradeSlot.hx"
				// Plays in the tab's UI domain, so the sound's resources belong to that domain.
				soundManager.playSound(null, sound, default(global::haxe.lang.Null<double>), domain);
				#line 132 "UpgradeSlot.hx"
				this.m_unlockAnim.play(default(global::haxe.lang.Null<double>), null);
			}
			#line default
		}
		
		
		/// <summary>
		/// Starts an asynchronous Texture2D load for the character icon named in
		/// m_characterIconName. The path is "UI/Layouts/characters/&lt;name&gt;_full". Results
		/// arrive through a callback object that holds the path, the domain and an inner callback
		/// that keeps the name and this slot.
		/// </summary>
		public virtual   void startLoadingCharacterIcon() {
			unchecked {
				#line 135 "UpgradeSlot.hx"
				// Alias that the callback objects keep as a reference back to this slot.
				global::ngui.upgrade.UpgradeSlot self = this;
				#line 161 "UpgradeSlot.hx"
				string characterIconName1 = this.m_characterIconName;
				#line 162 "UpgradeSlot.hx"
				// string.Equals against null is true only when the name is null, so an empty name
				// still goes on to the load.
				if (string.Equals(characterIconName1, ((string) (null) ))) {
					#line 163 "UpgradeSlot.hx"
					object existing = null;
					#line 164 "UpgradeSlot.hx"
					object current = existing;
					#line 165 "UpgradeSlot.hx"
					global::logging.ILogger logger = global::logging.Logging.getLogger(null);
					#line 169 "UpgradeSlot.hx"
					// Logs at ERROR level together with a record of the method, class and file
					// names and a number, then returns without starting a load.
					logger.log(global::logging.Level.ERROR, "Attempting to load unit without an icon!", current, ((new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startLoadingCharacterIcon", "ngui.upgrade.UpgradeSlot", "UpgradeSlot.hx"}, new int[]{1981972957}, new double[]{157}))));
				}
				else {
					#line 174 "UpgradeSlot.hx"
					string characterIconName = this.m_characterIconName;
					#line 175 "UpgradeSlot.hx"
					// Skips the request when a load for this same name has already started. A
					// different name drops the old domain contents and starts over.
					if (!(string.Equals(characterIconName, this.m_loadingCharacterIconName))) {
						#line 177 "UpgradeSlot.hx"
						// Clears the slot's icon domain so that a load started for an earlier name
						// does not stay in it.
						this.m_iconDomain.clear(default(global::haxe.lang.Null<bool>));
						#line 178 "UpgradeSlot.hx"
						// Recorded before the request, so another call with the same name made
						// before the load ends is skipped.
						self.m_loadingCharacterIconName = characterIconName;
						#line 180 "UpgradeSlot.hx"
						global::haxe.lang.Function callback = ((global::haxe.lang.Function) (new global::ngui.upgrade.UpgradeSlot_startLoadingCharacterIcon_167__Fun_0(characterIconName, self)) );
						#line 184 "UpgradeSlot.hx"
						global::utils.ResourceDomain iconDomain = self.m_iconDomain;
						#line 205 "UpgradeSlot.hx"
						string path = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/Layouts/characters/", characterIconName), "_full")) );
						#line 191 "UpgradeSlot.hx"
						global::haxe.lang.Function onInstantiate = callback;
						#line 215 "UpgradeSlot.hx"
						// Counts pending loads per path in the domain. An absent path gives 0 → 1,
						// and a path already at 1 goes to 2.
						int currentValue = ((int) (0) );
						#line 213 "UpgradeSlot.hx"
						if (iconDomain.m_loadingResources.exists(path)) {
							#line 213 "UpgradeSlot.hx"
							currentValue = ((int) (iconDomain.m_loadingResources.@get(path).value) );
						}
						
						#line 216 "UpgradeSlot.hx"
						int newValue = ((int) (currentValue + 1) );
						#line 211 "UpgradeSlot.hx"
						iconDomain.m_loadingResources.@set(path, newValue);
						#line 210 "UpgradeSlot.hx"
						// Requests the texture and passes the callback object that receives the
						// path, the domain and onInstantiate.
						iconDomain.getResource_<object>(path, typeof(global::UnityEngine.Texture2D), null, ((global::haxe.lang.Function) (new global::ngui.upgrade.UpgradeSlot_startLoadingCharacterIcon_167__Fun(path, iconDomain, onInstantiate)) ));
					}
					
				}
				
			}
			#line default
		}
		
		
		/// <summary>
		/// Forwards the click with this slot's index and returns the tab's Result.
		/// </summary>
		public virtual   global::model.Result onClick() {
			unchecked {
				#line 223 "UpgradeSlot.hx"
				return this.parent.onSlotClicked(this.slotIndex);
			}
			#line default
		}
		
		
		/// <summary>
		/// Rebuilds the slot's state from the model. The chain is: session player → PlayerComponent
		/// → requirements check, then Locked if they fail. Otherwise the slot's entry in
		/// upgradingUnits decides Empty, or the unit's advancement decides Completed or InProgress.
		/// The first error result met is returned at once, and any group switched before it stays
		/// switched.
		/// </summary>
		public virtual   global::model.Result refresh() {
			unchecked {
				#line 227 "UpgradeSlot.hx"
				global::model.entity.ModelEntity player = null;
				#line 229 "UpgradeSlot.hx"
				// Creates the PlayerSystem singleton on first use before the player is read
				// through the session service.
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				#line 229 "UpgradeSlot.hx"
				// Index 0 carries an error message and index 1 the player entity; the same pattern
				// holds for each switch on a Result below.
				switch (playerResult.index) {
					case 0:
					{
						#line 231 "UpgradeSlot.hx"
						string error = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
						#line 232 "UpgradeSlot.hx"
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						#line 234 "UpgradeSlot.hx"
						player = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
						#line 235 "UpgradeSlot.hx"
						break;
					}
					
					
				}
				
				#line 238 "UpgradeSlot.hx"
				global::model.component.player.PlayerComponent playerComponent = ((global::model.component.player.PlayerComponent) (global::ngui.upgrade.UpgradeSlot.getEntityComponent(player, typeof(global::model.component.player.PlayerComponent))) );
				#line 240 "UpgradeSlot.hx"
				if (global::model.system.RequirementSystem.m_instance == null) {
					global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
				}
				
				global::model.system.RequirementCheck check = null;
				// Checks the requirements stored in this slot's data. On success the value is a
				// RequirementCheck whose own index tells whether they are met.
				global::model.Result checkResult = global::model.system.RequirementSystem.m_instance.check(this.m_data.requirements);
				#line 240 "UpgradeSlot.hx"
				switch (checkResult.index) {
					case 0:
					{
						#line 242 "UpgradeSlot.hx"
						string error1 = global::haxe.lang.Runtime.toString(checkResult.@params[0]);
						#line 243 "UpgradeSlot.hx"
						return global::model.Result.Error(error1);
					}
					
					
					case 1:
					{
						#line 245 "UpgradeSlot.hx"
						check = ((global::model.system.RequirementCheck) (checkResult.@params[0]) );
						break;
					}
					
					
				}
				
				#line 247 "UpgradeSlot.hx"
				// Index 0 of the RequirementCheck means the requirements are met; any other index
				// shows the slot as Locked.
				bool requirementsMet = (check.index == 0);
				#line 247 "UpgradeSlot.hx"
				if (!requirementsMet) {
					#line 249 "UpgradeSlot.hx"
					global::model.Result lockedResult = this.setState(global::ngui.upgrade._UpgradeSlot.SlotState.Locked);
					#line 249 "UpgradeSlot.hx"
					switch (lockedResult.index) {
						case 0:
						{
							#line 251 "UpgradeSlot.hx"
							string error11 = global::haxe.lang.Runtime.toString(lockedResult.@params[0]);
							#line 252 "UpgradeSlot.hx"
							return global::model.Result.Error(error11);
						}
						
						
						case 1:
						{
							break;
						}
						
						
					}
					
				}
				else {
					#line 255 "UpgradeSlot.hx"
					// The player's upgradingUnits holds one unit instance ID per slot index; an
					// entry that converts to null means no unit occupies the slot.
					string unitUID = global::haxe.lang.Runtime.toString(playerComponent.upgradingUnits[this.slotIndex]);
					#line 256 "UpgradeSlot.hx"
					if (string.Equals(unitUID, ((string) (null) ))) {
						#line 257 "UpgradeSlot.hx"
						global::model.Result emptyResult = this.setState(global::ngui.upgrade._UpgradeSlot.SlotState.Empty);
						#line 257 "UpgradeSlot.hx"
						switch (emptyResult.index) {
							case 0:
							{
								#line 259 "UpgradeSlot.hx"
								string error12 = global::haxe.lang.Runtime.toString(emptyResult.@params[0]);
								#line 260 "UpgradeSlot.hx"
								return global::model.Result.Error(error12);
							}
							
							
							case 1:
							{
								break;
							}
							
							
						}
						
					}
					else {
						#line 265 "UpgradeSlot.hx"
						global::model.entity.ModelEntity unit = null;
						#line 267 "UpgradeSlot.hx"
						if (global::model.system.InventorySystem.m_instance == null) {
							global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
						}
						
						// Looks the unit up by its instance ID through the InventorySystem, which
						// is created on first use.
						global::model.Result unitResult = global::model.system.InventorySystem.m_instance.getItemByInstanceID(unitUID, null);
						#line 267 "UpgradeSlot.hx"
						switch (unitResult.index) {
							case 0:
							{
								#line 269 "UpgradeSlot.hx"
								string error2 = global::haxe.lang.Runtime.toString(unitResult.@params[0]);
								#line 270 "UpgradeSlot.hx"
								return global::model.Result.Error(error2);
							}
							
							
							case 1:
							{
								#line 272 "UpgradeSlot.hx"
								unit = ((global::model.entity.ModelEntity) (unitResult.@params[0]) );
								#line 273 "UpgradeSlot.hx"
								break;
							}
							
							
						}
						
						#line 276 "UpgradeSlot.hx"
						global::model.component.unitadvancement.UnitAdvancementComponent advancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (global::ngui.upgrade.UpgradeSlot.getEntityComponent(unit, typeof(global::model.component.unitadvancement.UnitAdvancementComponent))) );
						#line 278 "UpgradeSlot.hx"
						bool upgradeFinished = false;
						#line 280 "UpgradeSlot.hx"
						global::model.Result finishedResult = advancementComponent.isUpgradeFinished();
						#line 280 "UpgradeSlot.hx"
						switch (finishedResult.index) {
							case 0:
							{
								#line 282 "UpgradeSlot.hx"
								string error3 = global::haxe.lang.Runtime.toString(finishedResult.@params[0]);
								#line 283 "UpgradeSlot.hx"
								return global::model.Result.Error(error3);
							}
							
							
							case 1:
							{
								#line 285 "UpgradeSlot.hx"
								upgradeFinished = global::haxe.lang.Runtime.toBool(finishedResult.@params[0]);
								#line 286 "UpgradeSlot.hx"
								break;
							}
							
							
						}
						
						#line 289 "UpgradeSlot.hx"
						// A finished upgrade shows the completed group and then fills the level-up
						// details; an unfinished one shows the in-progress group with its timer.
						if (upgradeFinished) {
							#line 298 "UpgradeSlot.hx"
							// Completed(unit) makes setState record the unit and fill the timer
							// and the icon from it before the level-up texts below are written.
							global::model.Result completedResult = this.setState(global::ngui.upgrade._UpgradeSlot.SlotState.Completed(unit));
							#line 298 "UpgradeSlot.hx"
							switch (completedResult.index) {
								case 0:
								{
									#line 300 "UpgradeSlot.hx"
									string error4 = global::haxe.lang.Runtime.toString(completedResult.@params[0]);
									#line 301 "UpgradeSlot.hx"
									return global::model.Result.Error(error4);
								}
								
								
								case 1:
								{
									break;
								}
								
								
							}
							
							#line 305 "UpgradeSlot.hx"
							global::model.component.item.ItemComponent unitItem = ((global::model.component.item.ItemComponent) (global::ngui.upgrade.UpgradeSlot.getEntityComponent(unit, typeof(global::model.component.item.ItemComponent))) );
							#line 307 "UpgradeSlot.hx"
							this.m_characterIconName = unitItem.icon;
							#line 308 "UpgradeSlot.hx"
							// Shows the level the unit reaches: a unit at level 3 gets the text
							// with 4 and the sprite "icon_level4".
							int nextLevel = advancementComponent.getLevel() + 1;
							#line 309 "UpgradeSlot.hx"
							int upgradeNextLevelText = global::ngui.upgrade.UpgradeSlot.getLocaleTemplate().upgrade_tab_level_up;
							#line 311 "UpgradeSlot.hx"
							global::haxe.root.Array<object> upgradeNextLevelText_params = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(nextLevel)});
							#line 313 "UpgradeSlot.hx"
							((global::UILabel) (this.m_levelUpText) ).text = global::utils.LocaleUtils.translate(upgradeNextLevelText, upgradeNextLevelText_params);
							#line 315 "UpgradeSlot.hx"
							((global::UISprite) (this.m_levelIcon) ).spriteName = global::haxe.lang.Runtime.concat("icon_level", global::haxe.lang.Runtime.toString(((object) (nextLevel) )));
							#line 317 "UpgradeSlot.hx"
							// Runs after m_characterIconName has been set above, since the load
							// uses that name.
							this.startLoadingCharacterIcon();
						}
						else {
							#line 319 "UpgradeSlot.hx"
							global::model.Result inProgressResult = this.setState(global::ngui.upgrade._UpgradeSlot.SlotState.InProgress(unit));
							#line 319 "UpgradeSlot.hx"
							switch (inProgressResult.index) {
								case 0:
								{
									#line 321 "UpgradeSlot.hx"
									string error5 = global::haxe.lang.Runtime.toString(inProgressResult.@params[0]);
									#line 322 "UpgradeSlot.hx"
									return global::model.Result.Error(error5);
								}
								
								
								case 1:
								{
									break;
								}
								
								
							}
							
						}
						
					}
					
				}
				
				#line 330 "UpgradeSlot.hx"
				// Reached after any of the four states has been applied without error.
				return global::model.Nothing.Success;
			}
			#line default
		}
		
		
		/// <summary>
		/// Shows the named perk in both the zombie and the human LevelupGroup; only one hierarchy
		/// is active, but both are filled. m_upgradingUnit must be set, which setState does for
		/// InProgress and Completed, because its advancement component supplies the perk entry.
		/// </summary>
		public virtual   global::model.Result setPerkData(string perkID) {
			unchecked {
				#line 333 "UpgradeSlot.hx"
				global::model.component.unitadvancement.UnitAdvancementComponent perkComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (global::ngui.upgrade.UpgradeSlot.getEntityComponent(this.m_upgradingUnit, typeof(global::model.component.unitadvancement.UnitAdvancementComponent))) );
				#line 335 "UpgradeSlot.hx"
				global::model.component.unitadvancement.UnitPerkEntry perkEntry = null;
				#line 337 "UpgradeSlot.hx"
				global::model.Result perkResult = perkComponent.getPerkEntry(perkID);
				#line 337 "UpgradeSlot.hx"
				switch (perkResult.index) {
					case 0:
					{
						#line 339 "UpgradeSlot.hx"
						string error = global::haxe.lang.Runtime.toString(perkResult.@params[0]);
						#line 340 "UpgradeSlot.hx"
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						#line 342 "UpgradeSlot.hx"
						perkEntry = ((global::model.component.unitadvancement.UnitPerkEntry) (perkResult.@params[0]) );
						#line 343 "UpgradeSlot.hx"
						break;
					}
					
					
				}
				
				#line 346 "UpgradeSlot.hx"
				global::UILabel zombieText = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "zombie/photo/LevelupGroup/perkText", typeof(global::UILabel))) );
				#line 347 "UpgradeSlot.hx"
				((global::UILabel) (zombieText) ).text = global::utils.LocaleUtils.translate(perkEntry.name, null);
				#line 349 "UpgradeSlot.hx"
				global::UILabel humanText = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "human/photo/LevelupGroup/perkText", typeof(global::UILabel))) );
				#line 350 "UpgradeSlot.hx"
				((global::UILabel) (humanText) ).text = global::utils.LocaleUtils.translate(perkEntry.name, null);
				#line 352 "UpgradeSlot.hx"
				global::UnityEngine.GameObject zombieButton = global::utils.UnityUtils.findGameObject(this.gameObject, "zombie/photo/LevelupGroup/perkReward");
				#line 353 "UpgradeSlot.hx"
				// Each call creates a new UnitPerkButton over the perkReward object in the Active
				// state with no click callback.
				new global::ngui.unit.UnitPerkButton(zombieButton, global::ngui.unit.PerkButtonState.Active, perkEntry, ((global::haxe.lang.Function) (null) ));
				#line 355 "UpgradeSlot.hx"
				global::UnityEngine.GameObject humanButton = global::utils.UnityUtils.findGameObject(this.gameObject, "human/photo/LevelupGroup/perkReward");
				#line 356 "UpgradeSlot.hx"
				new global::ngui.unit.UnitPerkButton(humanButton, global::ngui.unit.PerkButtonState.Active, perkEntry, ((global::haxe.lang.Function) (null) ));
				#line 358 "UpgradeSlot.hx"
				// Returns success once both labels and both buttons are set.
				return global::model.Nothing.Success;
			}
			#line default
		}
		
		
		/// <summary>
		/// Per-frame work in three independent parts: the upgrade timer while a unit is set, the
		/// position ease while animatePosition is on, and the alpha ease, which always runs.
		/// </summary>
		public virtual   void onUpdate(double deltaTime) {
			unchecked {
				#line 361 "UpgradeSlot.hx"
				if (this.m_upgradingUnit != null) {
					#line 363 "UpgradeSlot.hx"
					global::model.component.unitadvancement.UnitAdvancementComponent advancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (global::ngui.upgrade.UpgradeSlot.getEntityComponent(this.m_upgradingUnit, typeof(global::model.component.unitadvancement.UnitAdvancementComponent))) );
					#line 365 "UpgradeSlot.hx"
					global::haxe.lang.Null<double> timeLeftValue = default(global::haxe.lang.Null<double>);
					#line 367 "UpgradeSlot.hx"
					// An error from getUpgradeTimeLeft is not returned. It leaves timeLeftValue
					// with no value, and that value reads as 0.
					global::model.Result timeLeftResult = advancementComponent.getUpgradeTimeLeft();
					#line 367 "UpgradeSlot.hx"
					switch (timeLeftResult.index) {
						case 0:
						{
							#line 370 "UpgradeSlot.hx"
							timeLeftValue = default(global::haxe.lang.Null<double>);
							#line 371 "UpgradeSlot.hx"
							break;
						}
						
						
						case 1:
						{
							#line 373 "UpgradeSlot.hx"
							timeLeftValue = new global::haxe.lang.Null<double>(global::haxe.lang.Runtime.toDouble(timeLeftResult.@params[0]), true);
							#line 374 "UpgradeSlot.hx"
							break;
						}
						
						
					}
					
					#line 376 "UpgradeSlot.hx"
					// Zero or negative time, including the error case above, calls refresh, which
					// can switch the slot to Completed. refresh's Result is dropped here.
					if (timeLeftValue.@value <= 0) {
						#line 378 "UpgradeSlot.hx"
						this.refresh();
					}
					else {
						#line 386 "UpgradeSlot.hx"
						if (this.m_progressSlider != null) {
							#line 388 "UpgradeSlot.hx"
							// The slider shows the fraction of time remaining, going from 1 toward
							// 0. With m_upgradeDuration at 1,800,000 (30 × 60 × 1000) and 900,000
							// left, it is set to 0.5.
							global::ngui.UIUtils.setSliderValue(this.m_progressSlider, ((float) (timeLeftValue.@value / this.m_upgradeDuration) ));
						}
						
						#line 391 "UpgradeSlot.hx"
						if (this.m_timeLeftField != null) {
							#line 393 "UpgradeSlot.hx"
							this.m_timeLeftField.text = global::utils.DateUtils.formatTimeRemaining(timeLeftValue.@value, null, null);
						}
						
					}
					
				}
				
				#line 398 "UpgradeSlot.hx"
				if (this.animatePosition) {
					#line 400 "UpgradeSlot.hx"
					global::UnityEngine.Transform transform = this.gameObject.transform;
					#line 401 "UpgradeSlot.hx"
					global::UnityEngine.Vector3 position = transform.position;
					#line 402 "UpgradeSlot.hx"
					global::UnityEngine.Vector3 destination = this.destinationPosition;
					#line 403 "UpgradeSlot.hx"
					global::UnityEngine.Vector3 velocity = this.m_velocity;
					#line 404 "UpgradeSlot.hx"
					// Unity's SmoothDamp with a smooth time of 0.1 seconds. This overload reads
					// Time.deltaTime, not the deltaTime argument, and writes the updated velocity
					// through the ref.
					transform.position = ((global::UnityEngine.Vector3) (global::UnityEngine.Vector3.SmoothDamp(position, destination, ref velocity, 0.1f)) );
					#line 405 "UpgradeSlot.hx"
					// The velocity is stored back so the next frame continues the same smooth
					// motion instead of restarting from the old velocity.
					this.m_velocity = velocity;
				}
				
				#line 408 "UpgradeSlot.hx"
				// Moves 20% of the remaining gap per call: from 0 toward 1 alpha goes 0.2, 0.36,
				// 0.488, and so on. The rate depends on how often onUpdate is called, not on
				// deltaTime.
				double newAlpha = this.currentAlpha + ((this.desiredAlpha - this.currentAlpha) * 0.2);
				#line 409 "UpgradeSlot.hx"
				// Touches the widgets only while alpha is still changing.
				if (newAlpha != this.currentAlpha) {
					#line 411 "UpgradeSlot.hx"
					this.currentAlpha = newAlpha;
					#line 412 "UpgradeSlot.hx"
					this.updateAlpha();
				}
				
			}
			#line default
		}
		
		
		/// <summary>
		/// Applies currentAlpha to every UIWidget under the slot, and shows particle systems and
		/// mesh renderers only when currentAlpha is above 0.95. activateGroupForState calls it so
		/// that newly shown groups get the current fade at once.
		/// </summary>
		public virtual   void updateAlpha() {
			unchecked {
				#line 415 "UpgradeSlot.hx"
				global::hugs.NativeArrayIterator<object> widgets = global::hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(this.gameObject, typeof(global::UIWidget), default(global::haxe.lang.Null<bool>));
				#line 415 "UpgradeSlot.hx"
				while (widgets.hasNext()) {
					#line 415 "UpgradeSlot.hx"
					global::UIWidget widget = ((global::UIWidget) (widgets.next()) );
					#line 417 "UpgradeSlot.hx"
					// Widgets whose direct parent is the progress slider keep their own alpha.
					// With no slider, every widget is faded.
					if (this.m_progressSlider == null || widget.transform.parent != this.m_progressSlider.transform) {
						#line 419 "UpgradeSlot.hx"
						widget.alpha = ((float) (this.currentAlpha) );
					}
					
				}
				
				#line 422 "UpgradeSlot.hx"
				global::hugs.NativeArrayIterator<object> particleSystems = global::hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(this.gameObject, typeof(global::UnityEngine.ParticleSystem), new global::haxe.lang.Null<bool>(true, true));
				#line 422 "UpgradeSlot.hx"
				while (particleSystems.hasNext()) {
					#line 422 "UpgradeSlot.hx"
					global::UnityEngine.ParticleSystem particleSystem = ((global::UnityEngine.ParticleSystem) (particleSystems.next()) );
					#line 424 "UpgradeSlot.hx"
					// At 0.96 these objects are active; at 0.95 or below they are turned off
					// instead of faded.
					particleSystem.gameObject.SetActive((this.currentAlpha > 0.95));
				}
				
				#line 427 "UpgradeSlot.hx"
				global::hugs.NativeArrayIterator<object> meshRenderers = global::hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(this.gameObject, typeof(global::UnityEngine.MeshRenderer), new global::haxe.lang.Null<bool>(true, true));
				#line 427 "UpgradeSlot.hx"
				while (meshRenderers.hasNext()) {
					#line 427 "UpgradeSlot.hx"
					global::UnityEngine.MeshRenderer meshRenderer = ((global::UnityEngine.MeshRenderer) (meshRenderers.next()) );
					#line 429 "UpgradeSlot.hx"
					meshRenderer.gameObject.SetActive((this.currentAlpha > 0.95));
				}
				
			}
			#line default
		}
		
		
		/// <summary>
		/// Shows a preview without touching the model. With a unit it shows the in-progress group
		/// with that unit's icon, an empty slider and a blank timer; with null it shows the empty
		/// group and hides the photo group. It calls activateGroupForState directly, so no
		/// duration, time or cost is read.
		/// </summary>
		public virtual   void showPictureForUnit(global::model.entity.ModelEntity unit) {
			unchecked {
				#line 432 "UpgradeSlot.hx"
				if (unit != null) {
					#line 434 "UpgradeSlot.hx"
					// InProgress with no unit sets m_upgradingUnit to null, so onUpdate does not
					// tick a timer over this preview.
					this.activateGroupForState(global::ngui.upgrade._UpgradeSlot.SlotState.InProgress(default(global::model.entity.ModelEntity)));
					#line 437 "UpgradeSlot.hx"
					// Searched under m_activeStateGroup after the state switch, which may now be
					// the door or background child. The fx that the InProgress case switched on
					// are hidden again for the preview.
					global::UnityEngine.GameObject fxGroup = global::utils.UnityUtils.findGameObject(this.m_activeStateGroup, "fxGroup");
					#line 438 "UpgradeSlot.hx"
					if (fxGroup != null) {
						#line 438 "UpgradeSlot.hx"
						fxGroup.SetActive(false);
					}
					
					#line 445 "UpgradeSlot.hx"
					global::model.component.item.ItemComponent unitItem = ((global::model.component.item.ItemComponent) (global::ngui.upgrade.UpgradeSlot.getEntityComponent(unit, typeof(global::model.component.item.ItemComponent))) );
					#line 446 "UpgradeSlot.hx"
					this.m_icon.spriteName = global::haxe.lang.Runtime.concat("", unitItem.getSlotIcon());
					#line 448 "UpgradeSlot.hx"
					// The slider and timer label are used without null checks, so the in-progress
					// group must contain "timerProgress" and "timerField".
					global::ngui.UIUtils.setSliderValue(this.m_progressSlider, 0.0f);
					#line 449 "UpgradeSlot.hx"
					this.m_timeLeftField.text = "";
				}
				else {
					#line 462 "UpgradeSlot.hx"
					this.activateGroupForState(global::ngui.upgrade._UpgradeSlot.SlotState.Empty);
					#line 463 "UpgradeSlot.hx"
					this.m_photoGroup.SetActive(false);
				}
				
			}
			#line default
		}
		
		
		/// <summary>
		/// Makes the group for the given state the only active one of the four, records the unit
		/// carried by InProgress or Completed, and re-finds the slider, icon and timer label inside
		/// the new group. SlotState indices map as 0 Locked, 1 Empty, 2 InProgress(unit) and 3
		/// Completed(unit).
		/// </summary>
		public virtual   void activateGroupForState(global::ngui.upgrade._UpgradeSlot.SlotState state) {
			unchecked {
				#line 466 "UpgradeSlot.hx"
				global::UnityEngine.GameObject lockedGroup = global::utils.UnityUtils.findGameObject(this.m_photoGroup, "lockedGroup");
				#line 467 "UpgradeSlot.hx"
				global::UnityEngine.GameObject inProgressGroup = global::utils.UnityUtils.findGameObject(this.m_photoGroup, "inProgressGroup");
				#line 468 "UpgradeSlot.hx"
				global::UnityEngine.GameObject emptyGroup = global::utils.UnityUtils.findGameObject(this.m_photoGroup, "emptyGroup");
				#line 469 "UpgradeSlot.hx"
				global::UnityEngine.GameObject completedGroup = global::utils.UnityUtils.findGameObject(this.m_photoGroup, "completedGroup");
				#line 471 "UpgradeSlot.hx"
				// Fixed order of the four candidates that the activation loop below walks through.
				global::haxe.root.Array<object> groups = new global::haxe.root.Array<object>(new object[]{lockedGroup, inProgressGroup, emptyGroup, completedGroup});
				#line 473 "UpgradeSlot.hx"
				switch (state.index) {
					case 2:
					{
						#line 476 "UpgradeSlot.hx"
						global::model.entity.ModelEntity unit1 = ((global::model.entity.ModelEntity) (state.@params[0]) );
						#line 477 "UpgradeSlot.hx"
						// Stores the carried unit, which may be null when showPictureForUnit
						// passes InProgress with no unit.
						this.m_upgradingUnit = unit1;
						#line 478 "UpgradeSlot.hx"
						this.m_activeStateGroup = inProgressGroup;
						#line 479 "UpgradeSlot.hx"
						global::UnityEngine.GameObject fxGroup1 = global::utils.UnityUtils.findGameObject(this.m_activeStateGroup, "fxGroup");
						#line 480 "UpgradeSlot.hx"
						if (fxGroup1 != null) {
							#line 480 "UpgradeSlot.hx"
							// Turns the in-progress effects on whenever the real in-progress state
							// is entered, because showPictureForUnit may have left them off.
							fxGroup1.SetActive(true);
						}
						
						#line 481 "UpgradeSlot.hx"
						break;
					}
					
					
					case 3:
					{
						#line 483 "UpgradeSlot.hx"
						global::model.entity.ModelEntity unit2 = ((global::model.entity.ModelEntity) (state.@params[0]) );
						#line 484 "UpgradeSlot.hx"
						this.m_upgradingUnit = unit2;
						#line 486 "UpgradeSlot.hx"
						this.m_activeStateGroup = completedGroup;
						#line 487 "UpgradeSlot.hx"
						break;
					}
					
					
					case 1:
					{
						#line 489 "UpgradeSlot.hx"
						this.m_upgradingUnit = ((global::model.entity.ModelEntity) (null) );
						#line 491 "UpgradeSlot.hx"
						this.m_activeStateGroup = emptyGroup;
						#line 492 "UpgradeSlot.hx"
						break;
					}
					
					
					case 0:
					{
						#line 494 "UpgradeSlot.hx"
						this.m_upgradingUnit = ((global::model.entity.ModelEntity) (null) );
						#line 496 "UpgradeSlot.hx"
						this.m_activeStateGroup = lockedGroup;
						#line 497 "UpgradeSlot.hx"
						break;
					}
					
					
				}
				
				#line 500 "UpgradeSlot.hx"
				{
					#line 500 "UpgradeSlot.hx"
					int groupIndex = 0;
					#line 500 "UpgradeSlot.hx"
					// Runs before m_activeStateGroup is redirected below, so the comparison still
					// matches one of the four top-level groups and only that one ends up active.
					while (groupIndex < groups.length) {
						#line 500 "UpgradeSlot.hx"
						global::UnityEngine.GameObject group = ((global::UnityEngine.GameObject) (groups[groupIndex]) );
						#line 500 "UpgradeSlot.hx"
						++groupIndex;
						#line 502 "UpgradeSlot.hx"
						group.SetActive(group == this.m_activeStateGroup);
					}
					
				}
				
				#line 505 "UpgradeSlot.hx"
				// A group with no "frame" child is replaced by its "door" child, or else by its
				// "bg_main/bg" child. The human label paths in initialize sit under those same
				// children, so the later lookups search there.
				if (global::utils.UnityUtils.findGameObject(this.m_activeStateGroup, "frame") == null) {
					#line 507 "UpgradeSlot.hx"
					global::UnityEngine.GameObject door = global::utils.UnityUtils.findGameObject(this.m_activeStateGroup, "door");
					#line 508 "UpgradeSlot.hx"
					if (door == null) {
						#line 508 "UpgradeSlot.hx"
						door = global::utils.UnityUtils.findGameObject(this.m_activeStateGroup, "bg_main/bg");
					}
					
					#line 509 "UpgradeSlot.hx"
					this.m_activeStateGroup = door;
				}
				
				#line 515 "UpgradeSlot.hx"
				// Each lookup can come back null when the new group lacks that child. The slider
				// and the timer are null-checked where they are used; the icon is not.
				this.m_progressSlider = ((global::UISlider) (global::utils.UnityUtils.findComponent<object>(this.m_activeStateGroup, "timerProgress", typeof(global::UISlider))) );
				#line 516 "UpgradeSlot.hx"
				this.m_icon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.m_activeStateGroup, "unitIcon", typeof(global::UISprite))) );
				#line 517 "UpgradeSlot.hx"
				this.m_timeLeftField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeStateGroup, "timerField", typeof(global::UILabel))) );
				#line 518 "UpgradeSlot.hx"
				// Re-applies the current alpha because the newly shown group may have kept an
				// older value.
				this.updateAlpha();
			}
			#line default
		}
		
		
		/// <summary>
		/// Applies a state and fills it from the model. With a unit it sets the duration, slider,
		/// timer and icon; for Locked it fills the unlock price from the parent's store entry. The
		/// group switch happens first, so an error later in this method leaves the new group
		/// showing with partly filled content.
		/// </summary>
		public virtual   global::model.Result setState(global::ngui.upgrade._UpgradeSlot.SlotState state) {
			unchecked {
				#line 520 "UpgradeSlot.hx"
				this.activateGroupForState(state);
				#line 522 "UpgradeSlot.hx"
				// Set only by the InProgress and Completed states, so Empty and Locked skip the
				// timer and icon work.
				if (this.m_upgradingUnit != null) {
					#line 524 "UpgradeSlot.hx"
					global::model.component.unitadvancement.UnitAdvancementComponent advancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (global::ngui.upgrade.UpgradeSlot.getEntityComponent(this.m_upgradingUnit, typeof(global::model.component.unitadvancement.UnitAdvancementComponent))) );
					#line 526 "UpgradeSlot.hx"
					int upgradeDuration = 0;
					#line 528 "UpgradeSlot.hx"
					global::model.Result durationResult = advancementComponent.getUpgradeDuration();
					#line 528 "UpgradeSlot.hx"
					switch (durationResult.index) {
						case 0:
						{
							#line 530 "UpgradeSlot.hx"
							string error = global::haxe.lang.Runtime.toString(durationResult.@params[0]);
							#line 531 "UpgradeSlot.hx"
							return global::model.Result.Error(error);
						}
						
						
						case 1:
						{
							#line 533 "UpgradeSlot.hx"
							upgradeDuration = global::haxe.lang.Runtime.toInt(durationResult.@params[0]);
							#line 534 "UpgradeSlot.hx"
							break;
						}
						
						
					}
					
					#line 537 "UpgradeSlot.hx"
					// The duration arrives in minutes and is kept in milliseconds: 30 gives 30 ×
					// 60 × 1000 = 1,800,000.
					this.m_upgradeDuration = ((double) (upgradeDuration * 60 * 1000) );
					#line 543 "UpgradeSlot.hx"
					double timeLeft = 0.0;
					#line 545 "UpgradeSlot.hx"
					global::model.Result timeLeftResult = advancementComponent.getUpgradeTimeLeft();
					#line 545 "UpgradeSlot.hx"
					switch (timeLeftResult.index) {
						case 0:
						{
							#line 547 "UpgradeSlot.hx"
							string error1 = global::haxe.lang.Runtime.toString(timeLeftResult.@params[0]);
							#line 548 "UpgradeSlot.hx"
							return global::model.Result.Error(error1);
						}
						
						
						case 1:
						{
							#line 550 "UpgradeSlot.hx"
							timeLeft = global::haxe.lang.Runtime.toDouble(timeLeftResult.@params[0]);
							#line 551 "UpgradeSlot.hx"
							break;
						}
						
						
					}
					
					#line 553 "UpgradeSlot.hx"
					// Same remaining-time fraction as in onUpdate, so a new state shows the right
					// fill before the first tick.
					if (this.m_progressSlider != null) {
						#line 555 "UpgradeSlot.hx"
						global::ngui.UIUtils.setSliderValue(this.m_progressSlider, ((float) (timeLeft / this.m_upgradeDuration) ));
					}
					
					#line 558 "UpgradeSlot.hx"
					if (this.m_timeLeftField != null) {
						#line 560 "UpgradeSlot.hx"
						this.m_timeLeftField.text = global::utils.DateUtils.formatTimeRemaining(timeLeft, null, null);
					}
					
					#line 563 "UpgradeSlot.hx"
					global::model.component.item.ItemComponent unitItem = ((global::model.component.item.ItemComponent) (global::ngui.upgrade.UpgradeSlot.getEntityComponent(this.m_upgradingUnit, typeof(global::model.component.item.ItemComponent))) );
					#line 565 "UpgradeSlot.hx"
					// The icon is written without a null check, so groups used with a unit must
					// contain "unitIcon".
					this.m_icon.spriteName = global::haxe.lang.Runtime.concat("", unitItem.getSlotIcon());
				}
				
				#line 568 "UpgradeSlot.hx"
				// Compares by reference with the shared Locked value; refresh passes exactly that
				// value when the requirements fail.
				if (object.ReferenceEquals(state, global::ngui.upgrade._UpgradeSlot.SlotState.Locked)) {
					#line 571 "UpgradeSlot.hx"
					global::UISprite costSprite = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.m_activeStateGroup, "currencyIcon", typeof(global::UISprite))) );
					#line 572 "UpgradeSlot.hx"
					global::UILabel costText = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeStateGroup, "currencyField", typeof(global::UILabel))) );
					#line 574 "UpgradeSlot.hx"
					global::model.component.store.StoreComponent storeEntry = null;
					#line 576 "UpgradeSlot.hx"
					// The parent supplies the store entry that unlocks this slot index. A success
					// with a null entry means there is no price to show.
					global::model.Result storeResult = this.parent.getUnlockStoreEntry(this.slotIndex);
					#line 576 "UpgradeSlot.hx"
					switch (storeResult.index) {
						case 0:
						{
							#line 578 "UpgradeSlot.hx"
							string error2 = global::haxe.lang.Runtime.toString(storeResult.@params[0]);
							#line 579 "UpgradeSlot.hx"
							return global::model.Result.Error(error2);
						}
						
						
						case 1:
						{
							#line 581 "UpgradeSlot.hx"
							storeEntry = ((global::model.component.store.StoreComponent) (storeResult.@params[0]) );
							#line 582 "UpgradeSlot.hx"
							break;
						}
						
						
					}
					
					#line 585 "UpgradeSlot.hx"
					// With an entry, the price label and the currency icon are filled; without
					// one, the whole active group is hidden.
					if (storeEntry != null) {
						#line 588 "UpgradeSlot.hx"
						global::model.component.item.ItemComponent itemComponent = null;
						#line 590 "UpgradeSlot.hx"
						// The cost item's ID picks the singleton ItemComponent whose icon names
						// the currency sprite.
						global::model.Result itemResult = global::model.entity.ModelEntity.getSingletonComponent<object>(storeEntry.costItemID, null, typeof(global::model.component.item.ItemComponent));
						#line 590 "UpgradeSlot.hx"
						switch (itemResult.index) {
							case 0:
							{
								#line 592 "UpgradeSlot.hx"
								string error3 = global::haxe.lang.Runtime.toString(itemResult.@params[0]);
								#line 593 "UpgradeSlot.hx"
								return global::model.Result.Error(error3);
							}
							
							
							case 1:
							{
								#line 597 "UpgradeSlot.hx"
								itemComponent = ((global::model.component.item.ItemComponent) (itemResult.@params[0]) );
								break;
							}
							
							
						}
						
						#line 600 "UpgradeSlot.hx"
						int cost = storeEntry.costAmount;
						#line 602 "UpgradeSlot.hx"
						string costText1 = null;
						#line 603 "UpgradeSlot.hx"
						// A cost of 0 shows the localized "free" text; any other cost shows the
						// plain number, so 250 gives "250".
						if ((cost == 0)) {
							#line 605 "UpgradeSlot.hx"
							costText1 = global::utils.LocaleUtils.translate(global::ngui.upgrade.UpgradeSlot.getLocaleTemplate().free, null);
						}
						else {
							#line 607 "UpgradeSlot.hx"
							costText1 = global::haxe.root.Std.@string(((object) (cost) ));
						}
						
						#line 609 "UpgradeSlot.hx"
						costText.text = costText1;
						#line 611 "UpgradeSlot.hx"
						costSprite.spriteName = itemComponent.icon;
					}
					else {
						#line 615 "UpgradeSlot.hx"
						this.m_activeStateGroup.SetActive(false);
					}
					
				}
				
				#line 619 "UpgradeSlot.hx"
				return global::model.Nothing.Success;
			}
			#line default
		}
		
		
		/// <summary>
		/// Builds one nested localized message describing how each stat changes at the next level,
		/// and writes it to the infoText label in both faction hierarchies, together with the
		/// stamina-full text. maxStats is passed through to UnitStatsUtils.getLevelUpStats.
		/// </summary>
		public virtual   global::model.Result setLevelUpStats(global::model.entity.ModelEntity unit, int maxStats) {
			unchecked {
				#line 621 "UpgradeSlot.hx"
				global::haxe.root.Array<object> currentStats = null;
				#line 623 "UpgradeSlot.hx"
				global::model.Result statsResult = global::ngui.UnitStatsUtils.getUnitStats(unit);
				#line 623 "UpgradeSlot.hx"
				switch (statsResult.index) {
					case 0:
					{
						#line 625 "UpgradeSlot.hx"
						string error = global::haxe.lang.Runtime.toString(statsResult.@params[0]);
						#line 626 "UpgradeSlot.hx"
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						#line 628 "UpgradeSlot.hx"
						currentStats = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (statsResult.@params[0]) ))) );
						#line 629 "UpgradeSlot.hx"
						break;
					}
					
					
				}
				
				#line 640 "UpgradeSlot.hx"
				// The stats to report are chosen from the unit's current stats, capped by
				// maxStats.
				global::haxe.root.Array<object> nextStats = global::ngui.UnitStatsUtils.getLevelUpStats(unit, currentStats, maxStats);
				#line 642 "UpgradeSlot.hx"
				int upgradeMessageKey = 0;
				#line 643 "UpgradeSlot.hx"
				global::haxe.root.Array<object> upgradeMessageParams = null;
				#line 645 "UpgradeSlot.hx"
				{
					#line 645 "UpgradeSlot.hx"
					int statIndex = 0;
					#line 645 "UpgradeSlot.hx"
					int statCount = nextStats.length;
					#line 645 "UpgradeSlot.hx"
					while (statIndex < statCount) {
						#line 645 "UpgradeSlot.hx"
						int i = statIndex++;
						#line 645 "UpgradeSlot.hx"
						object stat = nextStats[i];
						#line 648 "UpgradeSlot.hx"
						global::model.component.stat.UnitStatComponent unitStatComponent = null;
						// Each stat entry is a dynamic object. Its statID selects the singleton
						// UnitStatComponent that supplies the display name.
						global::model.Result statComponentResult = global::model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(stat, "statID", 100384943, true)), null, typeof(global::model.component.stat.UnitStatComponent));
						#line 648 "UpgradeSlot.hx"
						switch (statComponentResult.index) {
							case 0:
							{
								#line 650 "UpgradeSlot.hx"
								string error1 = global::haxe.lang.Runtime.toString(statComponentResult.@params[0]);
								#line 651 "UpgradeSlot.hx"
								return global::model.Result.Error(error1);
							}
							
							
							case 1:
							{
								#line 653 "UpgradeSlot.hx"
								unitStatComponent = ((global::model.component.stat.UnitStatComponent) (statComponentResult.@params[0]) );
								break;
							}
							
							
						}
						
						#line 654 "UpgradeSlot.hx"
						// The change is the next-level value minus this level's value, both parsed
						// from strings; "12" and "10" give 2.
						int diffNextValue = global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(stat, "valueNextLevel", 1696176608, true))).@value - global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(stat, "valueThisLevel", 742134933, true))).@value;
						#line 656 "UpgradeSlot.hx"
						global::ngui.UnitStatsUtils.formatValue(((object) (diffNextValue) ), unitStatComponent.format);
						#line 658 "UpgradeSlot.hx"
						// The first stat starts the message with [change, stat name]. A change of
						// zero or less picks the negative key, so 0 counts as negative.
						if ((i == 0)) {
							#line 658 "UpgradeSlot.hx"
							upgradeMessageParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(diffNextValue), global::utils.StringParams.Translated(unitStatComponent.displayName, null)});
							#line 659 "UpgradeSlot.hx"
							if ((diffNextValue > 0)) {
								#line 660 "UpgradeSlot.hx"
								upgradeMessageKey = global::ngui.upgrade.UpgradeSlot.getLocaleTemplate().upgrade_slot_level_up;
							}
							else {
								#line 662 "UpgradeSlot.hx"
								upgradeMessageKey = global::ngui.upgrade.UpgradeSlot.getLocaleTemplate().upgrade_slot_level_up_negative;
							}
							
						}
						else {
							#line 665 "UpgradeSlot.hx"
							// Each later stat wraps the message built so far as its first
							// parameter. Stats +5 and then -2 give the nested negative key with
							// [level_up(5, first stat), -2, second stat].
							upgradeMessageParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Translated(upgradeMessageKey, upgradeMessageParams), global::utils.StringParams.Integer(diffNextValue), global::utils.StringParams.Translated(unitStatComponent.displayName, null)});
							#line 666 "UpgradeSlot.hx"
							if ((diffNextValue > 0)) {
								#line 667 "UpgradeSlot.hx"
								upgradeMessageKey = global::ngui.upgrade.UpgradeSlot.getLocaleTemplate().upgrade_slot_level_up_nested;
							}
							else {
								#line 669 "UpgradeSlot.hx"
								upgradeMessageKey = global::ngui.upgrade.UpgradeSlot.getLocaleTemplate().upgrade_slot_level_up_nested_negative;
							}
							
						}
						
					}
					
				}
				
				#line 675 "UpgradeSlot.hx"
				// The same message goes to both hierarchies; only the active faction's label is
				// visible.
				global::UILabel humanText = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "human/photo/LevelupGroup/infoText", typeof(global::UILabel))) );
				#line 676 "UpgradeSlot.hx"
				((global::UILabel) (humanText) ).text = global::utils.LocaleUtils.translate(upgradeMessageKey, upgradeMessageParams);
				#line 678 "UpgradeSlot.hx"
				global::UILabel zombieText = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "zombie/photo/LevelupGroup/infoText", typeof(global::UILabel))) );
				#line 679 "UpgradeSlot.hx"
				((global::UILabel) (zombieText) ).text = global::utils.LocaleUtils.translate(upgradeMessageKey, upgradeMessageParams);
				#line 681 "UpgradeSlot.hx"
				// The stamina label in each hierarchy always gets the same "full" text.
				int upgradeStaminaText = global::ngui.upgrade.UpgradeSlot.getLocaleTemplate().upgrade_stamina_full;
				#line 683 "UpgradeSlot.hx"
				global::UILabel humanStatusText = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "human/photo/LevelupGroup/staminaText", typeof(global::UILabel))) );
				#line 684 "UpgradeSlot.hx"
				((global::UILabel) (humanStatusText) ).text = global::utils.LocaleUtils.translate(upgradeStaminaText, null);
				#line 686 "UpgradeSlot.hx"
				int zombieStatusText = global::ngui.upgrade.UpgradeSlot.getLocaleTemplate().upgrade_stamina_full;
				#line 688 "UpgradeSlot.hx"
				global::UILabel zombieStatusLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "zombie/photo/LevelupGroup/staminaText", typeof(global::UILabel))) );
				#line 689 "UpgradeSlot.hx"
				((global::UILabel) (zombieStatusLabel) ).text = global::utils.LocaleUtils.translate(zombieStatusText, null);
				#line 692 "UpgradeSlot.hx"
				// With no stats to report, the message key stays 0 and the parameters stay null
				// when they are translated above.
				return global::model.Nothing.Success;
			}
			#line default
		}
		
		
		/// <summary>
		/// Dynamic numeric write for the double and int fields, chosen by field-name hash; other
		/// hashes go to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1611737342:
					{
						#line 10 "UpgradeSlot.hx"
						this.m_upgradeDuration = ((double) (value) );
						#line 10 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1755483237:
					{
						#line 24 "UpgradeSlot.hx"
						this.currentAlpha = ((double) (value) );
						#line 24 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 2111956388:
					{
						#line 23 "UpgradeSlot.hx"
						this.desiredAlpha = ((double) (value) );
						#line 23 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 506508340:
					{
						#line 48 "UpgradeSlot.hx"
						this.slotIndex = ((int) (value) );
						#line 48 "UpgradeSlot.hx"
						return value;
					}
					
					
					default:
					{
						#line 1 "UpgradeSlot.hx"
						// Unknown hashes are handled by HxObject, which may raise an error or
						// store the field there.
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
			#line default
		}
		
		
		/// <summary>
		/// Dynamic object write by field-name hash, with one case for each field declared here. A
		/// field added to the class needs a case here, in both getters and in __hx_getFields, or
		/// dynamic access will not reach it.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 934560512:
					{
						#line 25 "UpgradeSlot.hx"
						// Boxed values are converted through Runtime helpers for bool, string, int
						// and double fields, and cast directly for object fields.
						this.m_showDownState = global::haxe.lang.Runtime.toBool(value);
						#line 25 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 903373195:
					{
						#line 100 "UpgradeSlot.hx"
						this.m_levelIcon = ((global::UISprite) (value) );
						#line 100 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1550155975:
					{
						#line 18 "UpgradeSlot.hx"
						this.m_unlockAnim = ((global::ngui.UIAnimation) (value) );
						#line 18 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1592085091:
					{
						#line 17 "UpgradeSlot.hx"
						this.m_loadingCharacterIconName = global::haxe.lang.Runtime.toString(value);
						#line 17 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 174285723:
					{
						#line 16 "UpgradeSlot.hx"
						this.m_characterIconName = global::haxe.lang.Runtime.toString(value);
						#line 16 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1551551290:
					{
						#line 99 "UpgradeSlot.hx"
						this.m_levelUpText = ((global::UILabel) (value) );
						#line 99 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 476335995:
					{
						#line 99 "UpgradeSlot.hx"
						this.m_unitSprite = ((global::UITexture) (value) );
						#line 99 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1344268143:
					{
						#line 26 "UpgradeSlot.hx"
						this.m_iconDomain = ((global::utils.ResourceDomain) (value) );
						#line 26 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1179190127:
					{
						#line 50 "UpgradeSlot.hx"
						this.m_velocity = ((global::UnityEngine.Vector3) (value) );
						#line 50 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1611737342:
					{
						#line 562 "UpgradeSlot.hx"
						this.m_upgradeDuration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 562 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 576342379:
					{
						#line 476 "UpgradeSlot.hx"
						this.m_upgradingUnit = ((global::model.entity.ModelEntity) (value) );
						#line 476 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 173721212:
					{
						#line 122 "UpgradeSlot.hx"
						this.m_data = ((global::model.component.player.UnitUpgradeSlot) (value) );
						#line 122 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 864887508:
					{
						#line 518 "UpgradeSlot.hx"
						this.m_timeLeftField = ((global::UILabel) (value) );
						#line 518 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 247102592:
					{
						#line 517 "UpgradeSlot.hx"
						this.m_progressSlider = ((global::UISlider) (value) );
						#line 517 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 229267403:
					{
						#line 516 "UpgradeSlot.hx"
						this.m_icon = ((global::UISprite) (value) );
						#line 516 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 2090675238:
					{
						#line 480 "UpgradeSlot.hx"
						this.m_activeStateGroup = ((global::UnityEngine.GameObject) (value) );
						#line 480 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1721120858:
					{
						#line 45 "UpgradeSlot.hx"
						this.m_humanLockerBack = ((global::UnityEngine.GameObject) (value) );
						#line 45 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 901457686:
					{
						#line 44 "UpgradeSlot.hx"
						this.m_humanLockerFront = ((global::UnityEngine.GameObject) (value) );
						#line 44 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1460342527:
					{
						#line 95 "UpgradeSlot.hx"
						this.m_photoGroup = ((global::UnityEngine.GameObject) (value) );
						#line 95 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1692037973:
					{
						#line 60 "UpgradeSlot.hx"
						this.m_factionGroup = ((global::UnityEngine.GameObject) (value) );
						#line 60 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 844471178:
					{
						#line 53 "UpgradeSlot.hx"
						// The faction arrives as a boxed int and is cast back to the Faction enum.
						this.m_faction = ((global::model.Faction) (((int) (value) )) );
						#line 53 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1507877362:
					{
						#line 114 "UpgradeSlot.hx"
						this.button = ((global::ngui.Button) (value) );
						#line 114 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1755483237:
					{
						#line 24 "UpgradeSlot.hx"
						this.currentAlpha = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 24 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 2111956388:
					{
						#line 23 "UpgradeSlot.hx"
						this.desiredAlpha = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 23 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 39162189:
					{
						#line 51 "UpgradeSlot.hx"
						this.initialPosition = ((global::UnityEngine.Vector3) (value) );
						#line 51 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 137773162:
					{
						#line 13 "UpgradeSlot.hx"
						this.animatePosition = global::haxe.lang.Runtime.toBool(value);
						#line 13 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1311384919:
					{
						#line 50 "UpgradeSlot.hx"
						this.destinationPosition = ((global::UnityEngine.Vector3) (value) );
						#line 50 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 506508340:
					{
						#line 48 "UpgradeSlot.hx"
						this.slotIndex = global::haxe.lang.Runtime.toInt(value);
						#line 48 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1836975402:
					{
						#line 15 "UpgradeSlot.hx"
						this.parent = ((global::ngui.upgrade.UpgradeTab) (value) );
						#line 15 "UpgradeSlot.hx"
						return value;
					}
					
					
					case 1471506513:
					{
						#line 14 "UpgradeSlot.hx"
						this.gameObject = ((global::UnityEngine.GameObject) (value) );
						#line 14 "UpgradeSlot.hx"
						return value;
					}
					
					
					default:
					{
						#line 1 "UpgradeSlot.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
			#line default
		}
		
		
		/// <summary>
		/// Dynamic read by field-name hash. Method names return a new Closure bound to this
		/// instance, and field names return the field's current value.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1575220066:
					{
						#line 621 "UpgradeSlot.hx"
						// Each read creates a fresh Closure, so two reads of the same method give
						// different objects.
						return new global::haxe.lang.Closure(this, "setLevelUpStats", 1575220066);
					}
					
					
					case 306175759:
					{
						#line 520 "UpgradeSlot.hx"
						return new global::haxe.lang.Closure(this, "setState", 306175759);
					}
					
					
					case 1762321652:
					{
						#line 466 "UpgradeSlot.hx"
						return new global::haxe.lang.Closure(this, "activateGroupForState", 1762321652);
					}
					
					
					case 1473604332:
					{
						#line 432 "UpgradeSlot.hx"
						return new global::haxe.lang.Closure(this, "showPictureForUnit", 1473604332);
					}
					
					
					case 120524949:
					{
						#line 415 "UpgradeSlot.hx"
						return new global::haxe.lang.Closure(this, "updateAlpha", 120524949);
					}
					
					
					case 1722973320:
					{
						#line 361 "UpgradeSlot.hx"
						return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
					}
					
					
					case 2083932154:
					{
						#line 333 "UpgradeSlot.hx"
						return new global::haxe.lang.Closure(this, "setPerkData", 2083932154);
					}
					
					
					case 1830869467:
					{
						#line 227 "UpgradeSlot.hx"
						return new global::haxe.lang.Closure(this, "refresh", 1830869467);
					}
					
					
					case 1587288745:
					{
						#line 223 "UpgradeSlot.hx"
						return new global::haxe.lang.Closure(this, "onClick", 1587288745);
					}
					
					
					case 1617869096:
					{
						#line 135 "UpgradeSlot.hx"
						return new global::haxe.lang.Closure(this, "startLoadingCharacterIcon", 1617869096);
					}
					
					
					case 1274743587:
					{
						#line 119 "UpgradeSlot.hx"
						return new global::haxe.lang.Closure(this, "showUnlockAnimation", 1274743587);
					}
					
					
					case 1824207184:
					{
						#line 49 "UpgradeSlot.hx"
						return new global::haxe.lang.Closure(this, "initialize", 1824207184);
					}
					
					
					case 2022157955:
					{
						#line 40 "UpgradeSlot.hx"
						return new global::haxe.lang.Closure(this, "enable", 2022157955);
					}
					
					
					case 934560512:
					{
						#line 25 "UpgradeSlot.hx"
						return this.m_showDownState;
					}
					
					
					case 903373195:
					{
						#line 100 "UpgradeSlot.hx"
						return this.m_levelIcon;
					}
					
					
					case 1550155975:
					{
						#line 18 "UpgradeSlot.hx"
						return this.m_unlockAnim;
					}
					
					
					case 1592085091:
					{
						#line 17 "UpgradeSlot.hx"
						return this.m_loadingCharacterIconName;
					}
					
					
					case 174285723:
					{
						#line 16 "UpgradeSlot.hx"
						return this.m_characterIconName;
					}
					
					
					case 1551551290:
					{
						#line 99 "UpgradeSlot.hx"
						return this.m_levelUpText;
					}
					
					
					case 476335995:
					{
						#line 99 "UpgradeSlot.hx"
						return this.m_unitSprite;
					}
					
					
					case 1344268143:
					{
						#line 26 "UpgradeSlot.hx"
						return this.m_iconDomain;
					}
					
					
					case 1179190127:
					{
						#line 50 "UpgradeSlot.hx"
						return this.m_velocity;
					}
					
					
					case 1611737342:
					{
						#line 10 "UpgradeSlot.hx"
						return this.m_upgradeDuration;
					}
					
					
					case 576342379:
					{
						#line 476 "UpgradeSlot.hx"
						return this.m_upgradingUnit;
					}
					
					
					case 173721212:
					{
						#line 122 "UpgradeSlot.hx"
						return this.m_data;
					}
					
					
					case 864887508:
					{
						#line 518 "UpgradeSlot.hx"
						return this.m_timeLeftField;
					}
					
					
					case 247102592:
					{
						#line 517 "UpgradeSlot.hx"
						return this.m_progressSlider;
					}
					
					
					case 229267403:
					{
						#line 516 "UpgradeSlot.hx"
						return this.m_icon;
					}
					
					
					case 2090675238:
					{
						#line 480 "UpgradeSlot.hx"
						return this.m_activeStateGroup;
					}
					
					
					case 1721120858:
					{
						#line 45 "UpgradeSlot.hx"
						return this.m_humanLockerBack;
					}
					
					
					case 901457686:
					{
						#line 44 "UpgradeSlot.hx"
						return this.m_humanLockerFront;
					}
					
					
					case 1460342527:
					{
						#line 95 "UpgradeSlot.hx"
						return this.m_photoGroup;
					}
					
					
					case 1692037973:
					{
						#line 60 "UpgradeSlot.hx"
						return this.m_factionGroup;
					}
					
					
					case 844471178:
					{
						#line 53 "UpgradeSlot.hx"
						// The enum is returned boxed as a Faction, the inverse of the int cast in
						// __hx_setField.
						return this.m_faction;
					}
					
					
					case 1507877362:
					{
						#line 114 "UpgradeSlot.hx"
						return this.button;
					}
					
					
					case 1755483237:
					{
						#line 24 "UpgradeSlot.hx"
						return this.currentAlpha;
					}
					
					
					case 2111956388:
					{
						#line 23 "UpgradeSlot.hx"
						return this.desiredAlpha;
					}
					
					
					case 39162189:
					{
						#line 51 "UpgradeSlot.hx"
						return this.initialPosition;
					}
					
					
					case 137773162:
					{
						#line 13 "UpgradeSlot.hx"
						return this.animatePosition;
					}
					
					
					case 1311384919:
					{
						#line 50 "UpgradeSlot.hx"
						return this.destinationPosition;
					}
					
					
					case 506508340:
					{
						#line 48 "UpgradeSlot.hx"
						return this.slotIndex;
					}
					
					
					case 1836975402:
					{
						#line 15 "UpgradeSlot.hx"
						return this.parent;
					}
					
					
					case 1471506513:
					{
						#line 14 "UpgradeSlot.hx"
						return this.gameObject;
					}
					
					
					default:
					{
						#line 1 "UpgradeSlot.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			#line default
		}
		
		
		/// <summary>
		/// Numeric read for the double and int fields, so numeric access avoids boxing; slotIndex
		/// is widened to double.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1611737342:
					{
						#line 10 "UpgradeSlot.hx"
						return this.m_upgradeDuration;
					}
					
					
					case 1755483237:
					{
						#line 24 "UpgradeSlot.hx"
						return this.currentAlpha;
					}
					
					
					case 2111956388:
					{
						#line 23 "UpgradeSlot.hx"
						return this.desiredAlpha;
					}
					
					
					case 506508340:
					{
						#line 48 "UpgradeSlot.hx"
						return ((double) (this.slotIndex) );
					}
					
					
					default:
					{
						#line 1 "UpgradeSlot.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
			#line default
		}
		
		
		/// <summary>
		/// Dynamic call by method-name hash, with arguments unpacked from dynargs and converted to
		/// each parameter type. Closures such as the Button's onClick handler arrive here.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1575220066:
					{
						#line 621 "UpgradeSlot.hx"
						return this.setLevelUpStats(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
					}
					
					
					case 306175759:
					{
						#line 520 "UpgradeSlot.hx"
						return this.setState(((global::ngui.upgrade._UpgradeSlot.SlotState) (dynargs[0]) ));
					}
					
					
					case 1762321652:
					{
						#line 466 "UpgradeSlot.hx"
						this.activateGroupForState(((global::ngui.upgrade._UpgradeSlot.SlotState) (dynargs[0]) ));
						// void methods break out of the switch and fall through to the final null
						// return.
						break;
					}
					
					
					case 1473604332:
					{
						#line 432 "UpgradeSlot.hx"
						this.showPictureForUnit(((global::model.entity.ModelEntity) (dynargs[0]) ));
						break;
					}
					
					
					case 120524949:
					{
						#line 415 "UpgradeSlot.hx"
						this.updateAlpha();
						break;
					}
					
					
					case 1722973320:
					{
						#line 361 "UpgradeSlot.hx"
						this.onUpdate(global::haxe.lang.Runtime.toDouble(dynargs[0]));
						break;
					}
					
					
					case 2083932154:
					{
						#line 333 "UpgradeSlot.hx"
						return this.setPerkData(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1830869467:
					{
						#line 227 "UpgradeSlot.hx"
						return this.refresh();
					}
					
					
					case 1587288745:
					{
						#line 223 "UpgradeSlot.hx"
						return this.onClick();
					}
					
					
					case 1617869096:
					{
						#line 135 "UpgradeSlot.hx"
						this.startLoadingCharacterIcon();
						break;
					}
					
					
					case 1274743587:
					{
						#line 119 "UpgradeSlot.hx"
						this.showUnlockAnimation();
						break;
					}
					
					
					case 1824207184:
					{
						#line 49 "UpgradeSlot.hx"
						// The faction argument arrives as a boxed int and is cast to Faction,
						// matching how m_faction is read and written dynamically.
						return this.initialize(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::model.component.player.UnitUpgradeSlot) (dynargs[1]) ), ((global::model.Faction) (((int) (dynargs[2]) )) ));
					}
					
					
					case 2022157955:
					{
						#line 40 "UpgradeSlot.hx"
						this.enable(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					default:
					{
						#line 1 "UpgradeSlot.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				// Result of every void method called dynamically.
				return null;
			}
			#line default
		}
		
		
		/// <summary>
		/// Adds the name of each instance field declared here to baseArr, then lets the base class
		/// add its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_showDownState");
				#line 99 "UpgradeSlot.hx"
				baseArr.push("m_levelIcon");
				#line 18 "UpgradeSlot.hx"
				baseArr.push("m_unlockAnim");
				#line 17 "UpgradeSlot.hx"
				baseArr.push("m_loadingCharacterIconName");
				#line 16 "UpgradeSlot.hx"
				baseArr.push("m_characterIconName");
				#line 98 "UpgradeSlot.hx"
				baseArr.push("m_levelUpText");
				#line 99 "UpgradeSlot.hx"
				baseArr.push("m_unitSprite");
				#line 26 "UpgradeSlot.hx"
				baseArr.push("m_iconDomain");
				#line 50 "UpgradeSlot.hx"
				baseArr.push("m_velocity");
				#line 10 "UpgradeSlot.hx"
				baseArr.push("m_upgradeDuration");
				#line 476 "UpgradeSlot.hx"
				baseArr.push("m_upgradingUnit");
				#line 122 "UpgradeSlot.hx"
				baseArr.push("m_data");
				#line 518 "UpgradeSlot.hx"
				baseArr.push("m_timeLeftField");
				#line 517 "UpgradeSlot.hx"
				baseArr.push("m_progressSlider");
				#line 516 "UpgradeSlot.hx"
				baseArr.push("m_icon");
				#line 480 "UpgradeSlot.hx"
				baseArr.push("m_activeStateGroup");
				#line 45 "UpgradeSlot.hx"
				baseArr.push("m_humanLockerBack");
				#line 44 "UpgradeSlot.hx"
				baseArr.push("m_humanLockerFront");
				#line 95 "UpgradeSlot.hx"
				baseArr.push("m_photoGroup");
				#line 60 "UpgradeSlot.hx"
				baseArr.push("m_factionGroup");
				#line 53 "UpgradeSlot.hx"
				baseArr.push("m_faction");
				#line 114 "UpgradeSlot.hx"
				baseArr.push("button");
				#line 24 "UpgradeSlot.hx"
				baseArr.push("currentAlpha");
				#line 23 "UpgradeSlot.hx"
				baseArr.push("desiredAlpha");
				#line 51 "UpgradeSlot.hx"
				baseArr.push("initialPosition");
				#line 13 "UpgradeSlot.hx"
				baseArr.push("animatePosition");
				#line 50 "UpgradeSlot.hx"
				baseArr.push("destinationPosition");
				#line 48 "UpgradeSlot.hx"
				baseArr.push("slotIndex");
				#line 15 "UpgradeSlot.hx"
				baseArr.push("parent");
				#line 14 "UpgradeSlot.hx"
				baseArr.push("gameObject");
				#line 1 "UpgradeSlot.hx"
				base.__hx_getFields(baseArr);
			}
			#line default
		}
	}
}
