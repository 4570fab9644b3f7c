/*
 * Drives the world-tab shortcut for the PVP arena, choosing between three child panels (enabled,
 * disabled and collect-rewards) and filling their labels from the player's PVP component, the
 * world's season component and the arena location's unlock requirements. Construction looks up
 * every label and group once by hierarchy path. Then getDefaultPOI resolves and stores the arena
 * location, and populateFields reads that stored location to pick the active panel. updateTitle,
 * getExpandAnimation and the per-frame timer all read the panel choice or the season component
 * that populateFields leaves behind. Model calls return a Result whose index 0 carries an error
 * string, and most steps stop and pass such an error upward.
 */
namespace ngui.worldshortcuts
{
	using System;
	
	/// <summary>
	/// Shortcut tile for the PVP arena. Shared state lives in the m_ fields: populateFields sets
	/// m_activeGroup, m_seasonCom and m_seasonID, and the per-frame timer and expand animation read
	/// them later.
	/// </summary>
	public class PVPWorldShortcut : ngui.worldshortcuts.WorldShortcut
	{
		/// <summary>
		/// Builds an instance with no field set up. The base receives the EMPTY marker as well, so
		/// neither level runs its real initialization; __hx_createEmpty uses this path.
		/// </summary>
		public PVPWorldShortcut(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Public constructor. It hands EMPTY to the base so the base skips its own setup, then
		/// runs the static initializer, which calls the base initializer itself with the localized
		/// title.
		/// </summary>
		public PVPWorldShortcut(ngui.WorldTab tab, UnityEngine.GameObject gameObject) : base(haxe.lang.EmptyObject.EMPTY)
		{
			ngui.worldshortcuts.PVPWorldShortcut.__hx_ctor_ngui_worldshortcuts_PVPWorldShortcut(this, tab, gameObject);
		}
		
		
		/// <summary>
		/// Runs the real construction on an already allocated instance. Both model references are
		/// cleared before the base initializer runs, so any callback made during base setup sees
		/// null rather than stale values. Every UI lookup below uses a fixed path under gameObject,
		/// so renaming a child in the prefab breaks the matching field.
		/// </summary>
		public static void __hx_ctor_ngui_worldshortcuts_PVPWorldShortcut(ngui.worldshortcuts.PVPWorldShortcut self, ngui.WorldTab tab, UnityEngine.GameObject gameObject)
		{
			self.m_seasonCom = null;
			self.m_location = null;
			model.component.locale.LocaleComponent localeTemplate = default(model.component.locale.LocaleComponent);
			// Loads the locale component once and caches it in Locale.m_template. The cache is
			// written only when the lookup succeeds (index not 0), so a failed lookup leaves it
			// null and a later call tries again.
			if (Locale.m_template == null)
			{
				model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.ModelComponent), typeof(global::model.component.locale.LocaleComponent));
				{
					int index = localeResult.index;
					
					if (( index != 0 ))
					{
						global::model.component.locale.LocaleComponent localeCom = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
						{
							Locale.m_template = localeCom;
						}
						
					}
					
				}
				
			}
			
			localeTemplate = Locale.m_template;
			// The base initializer gets the PVP shortcut title text id from the locale template.
			// This is why the locale must be resolved before the base is set up.
			ngui.worldshortcuts.WorldShortcut.__hx_ctor_ngui_worldshortcuts_WorldShortcut(self, tab, gameObject, localeTemplate.world_tab_shortcut_pvp);
			self.m_leagueNameField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/enabledGroup/dataGroup/leagueNameField", typeof(UILabel))) );
			self.m_timerField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/enabledGroup/dataGroup/timerField", typeof(UILabel))) );
			self.m_rankField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/enabledGroup/dataGroup/rankField", typeof(UILabel))) );
			// The rating group has to be found before the rating label, because the label is
			// searched inside the group rather than under the root object.
			self.m_ratingGroup = global::utils.UnityUtils.findGameObject(gameObject, "Checkmark/enabledGroup/dataGroup/ratingGroup");
			self.m_ratingField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(self.m_ratingGroup, "ratingField", typeof(UILabel))) );
			// The closure binds onClickDefenseLog by name and hash. The same pair appears in
			// __hx_getField and __hx_invokeField, so renaming the method means changing all three
			// places.
			self.m_defenseLogButton = new global::ngui.Button(gameObject, "Checkmark/enabledGroup/dataGroup/btnDefenseLog", ((haxe.lang.Function) (new haxe.lang.Closure(self, "onClickDefenseLog", 1472200429)) ), default(global::ngui.ButtonToggleType));
			self.m_defenseLogField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/enabledGroup/dataGroup/defenseLogField", typeof(UILabel))) );
			self.m_disabledPOINameField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/disabledGroup/dataGroup/POInameField", typeof(UILabel))) );
			self.m_disabledRequirementField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/disabledGroup/dataGroup/requirementField", typeof(UILabel))) );
			self.m_attackNotificationIcon = global::utils.UnityUtils.findGameObject(gameObject, "attackNotification/icon");
			self.m_enabledGroup = global::utils.UnityUtils.findGameObject(gameObject, "Checkmark/enabledGroup");
			self.m_disabledGroup = global::utils.UnityUtils.findGameObject(gameObject, "Checkmark/disabledGroup");
			self.m_collectRewardsGroup = global::utils.UnityUtils.findGameObject(gameObject, "Checkmark/collectrewardsGroup");
			// No panel is active until populateFields picks one. While this stays null, onUpdate
			// and getExpandAnimation treat the tile as not enabled.
			self.m_activeGroup = default(UnityEngine.GameObject);
			// Registers the four title variants by index: 0 selected, 1 unlocked, 2 disabled, 3
			// collect rewards. updateTitle chooses among them with these same numbers.
			self.addTitle(((UILabel) (global::utils.UnityUtils.findComponent<object>(self.gameObject, "TitleLabel/selected", typeof(UILabel))) ),0);
			self.addTitle(((UILabel) (global::utils.UnityUtils.findComponent<object>(self.gameObject, "TitleLabel/unlocked", typeof(UILabel))) ),1);
			self.addTitle(((UILabel) (global::utils.UnityUtils.findComponent<object>(self.gameObject, "TitleLabel/disabled", typeof(UILabel))) ),2);
			self.addTitle(((UILabel) (global::utils.UnityUtils.findComponent<object>(self.gameObject, "TitleLabel/collectRewards", typeof(UILabel))) ),3);
			// Clears the rank label so that no prefab text shows before populateFields writes a
			// rank or the no-rank string.
			self.m_rankField.text = "";
		}
		
		
		/// <summary>
		/// Factory for the dynamic runtime. It returns an instance whose fields stay unset until
		/// someone assigns them.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new global::ngui.worldshortcuts.PVPWorldShortcut(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Factory for the dynamic runtime. Slot 0 must hold the WorldTab and slot 1 the
		/// GameObject, matching the public constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.worldshortcuts.PVPWorldShortcut(((global::ngui.WorldTab) (arr[0]) ), ((UnityEngine.GameObject) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Arena location entity. It is written by getDefaultPOI and read by populateFields and
		/// updateTitle for the unlock requirements, so getDefaultPOI must succeed before either of
		/// those runs.
		/// </summary>
		public global::model.entity.ModelEntity m_location;
		
		public UILabel m_leagueNameField;
		
		public UILabel m_timerField;
		
		public UILabel m_rankField;
		
		public UILabel m_ratingField;
		
		public global::ngui.Button m_defenseLogButton;
		
		public UILabel m_defenseLogField;
		
		public UILabel m_disabledPOINameField;
		
		public UILabel m_disabledRequirementField;
		
		public UnityEngine.GameObject m_attackNotificationIcon;
		
		public UnityEngine.GameObject m_enabledGroup;
		
		public UnityEngine.GameObject m_disabledGroup;
		
		/// <summary>
		/// The panel currently shown. It is one of the enabled, disabled or collect-rewards groups,
		/// or null when nothing is shown. Identity comparisons against this field decide the
		/// visibility of each panel, the expand animation and whether the timer ticks.
		/// </summary>
		public UnityEngine.GameObject m_activeGroup;
		
		public UnityEngine.GameObject m_ratingGroup;
		
		public UnityEngine.GameObject m_collectRewardsGroup;
		
		/// <summary>
		/// Season component from the world entity, set in populateFields. updateTimer does nothing
		/// while this is null.
		/// </summary>
		public global::model.component.pvp.PVPSeasonComponent m_seasonCom;
		
		/// <summary>
		/// Season id taken in populateFields. updateTimer passes it so the countdown refers to that
		/// season.
		/// </summary>
		public int m_seasonID;
		
		/// <summary>
		/// Adds no cleanup of its own. The UI references held here are released only through
		/// whatever the base dispose does.
		/// </summary>
		public override void dispose()
		{
			base.dispose();
		}
		
		
		/// <summary>
		/// The enabled panel gets its own transition. Every other state, including the disabled
		/// panel, the collect-rewards panel or no panel at all, falls back to the disabled-event
		/// transition. The animation runs on the Checkmark child that contains all three panels.
		/// </summary>
		public override global::ngui.UIAnimation getExpandAnimation()
		{
			string @out = default(string);
			if (( this.m_activeGroup == this.m_enabledGroup ))
			{
				@out = "transition_POITab_PVPenabled";
			}
			
			 else 
			{
				@out = "transition_POITab_eventDisabled";
			}
			
			return global::ngui.UIAnimation.findAndCreateAnim(global::utils.UnityUtils.findGameObject(this.gameObject, "Checkmark"), @out);
		}
		
		
		/// <summary>
		/// Finds the location this shortcut opens by looking up the world location whose template
		/// id is pvp_arena. The location is stored in m_location as a side effect, and the method
		/// returns its instance id. An error from the player lookup or the location lookup is
		/// passed back unchanged and leaves m_location as it was.
		/// </summary>
		public override global::model.Result getDefaultPOI()
		{
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			global::model.Result playerResult = default(global::model.Result);
			// Creates the player system singleton on first use.
			if (( global::model.system.PlayerSystem.m_instance == null ))
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem playerSys = global::model.system.PlayerSystem.m_instance;
			playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			{
				int index = playerResult.index;
				
				// In a Result, index 0 is the error case with the message in params[0]. Any other
				// index is success, with the value in params[0].
				if (( index == 0 ))
				{
					{
						string error = ((string) (playerResult.@params[0]) );
						return global::model.Result.Error(error);
					}
					
				}
				else
				{
					global::model.entity.ModelEntity player1 = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
					{
						player = player1;
					}
					
				}
				
			}
			
			global::model.component.player.PlayerComponent playerCo = default(global::model.component.player.PlayerComponent);
			// Components come from the entity's type map when one is cached there. Otherwise
			// getComponent_ does the lookup.
			if (player.m_componentTypeMap.exists(typeof(global::model.component.player.PlayerComponent)))
			{
				playerCo = ((global::model.component.player.PlayerComponent) ((object) (player.m_componentTypeMap.@get(typeof(global::model.component.player.PlayerComponent)).value) ));
			}
			else
			{
				playerCo = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(typeof(global::model.component.player.PlayerComponent))) );
			}
			
			if (( global::model.system.WorldSystem.m_instance == null ))
			{
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			global::model.system.WorldSystem worldSys = global::model.system.WorldSystem.m_instance;
			{
				global::model.Result locationResult = worldSys.getWorldLocationByTemplateID("pvp_arena");
				int index1 = locationResult.index;
				
				if (( index1 == 0 ))
				{
					string error1 = ((string) (locationResult.@params[0]) );
					return global::model.Result.Error(error1);
				}
				else
				{
					global::model.entity.ModelEntity pvpLocation = ((global::model.entity.ModelEntity) (locationResult.@params[0]) );
					{
						this.m_location = pvpLocation;
					}
					
				}
				
			}
			
			// m_location was just assigned from a successful lookup here. The null check only
			// keeps a null entity from being dereferenced for its instanceID.
			return global::model.Result.Success(((object) ((( this.m_location != null ) ? this.m_location.instanceID : null )) ));
		}
		
		
		/// <summary>
		/// When animate carries no value, it defaults to true. The player lookup still runs first,
		/// so a failed session player lookup returns that error and skips the expand call entirely.
		/// </summary>
		public override global::model.Result setExpanded(bool expanded, global::haxe.lang.Null<bool> animate)
		{
			bool animateValue = ( ! (animate.hasValue) ) ? true : animate.value;
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			global::model.Result playerResult = default(global::model.Result);
			if (( global::model.system.PlayerSystem.m_instance == null ))
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem playerSys = global::model.system.PlayerSystem.m_instance;
			playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			{
				int index = playerResult.index;
				
				if (( index == 0 ))
				{
					{
						string error = ((string) (playerResult.@params[0]) );
						return global::model.Result.Error(error);
					}
					
				}
				else
				{
					global::model.entity.ModelEntity player1 = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
					{
						player = player1;
					}
					
				}
				
			}
			
			global::model.component.player.PlayerPVPComponent playerComPVP = default(global::model.component.player.PlayerPVPComponent);
			if (player.m_componentTypeMap.exists(typeof(global::model.component.player.PlayerPVPComponent)))
			{
				playerComPVP = ((global::model.component.player.PlayerPVPComponent) ((object) (player.m_componentTypeMap.@get(typeof(global::model.component.player.PlayerPVPComponent)).value) ));
			}
			else
			{
				playerComPVP = ((global::model.component.player.PlayerPVPComponent) (player.getComponent_<object>(typeof(global::model.component.player.PlayerPVPComponent))) );
			}
			
			// The resolved animate flag is wrapped again as a present value, so the base always
			// receives an explicit true or false.
			return base.setExpanded(expanded, new global::haxe.lang.Null<bool>(animateValue, true));
		}
		
		
		/// <summary>
		/// Refreshes every label for the given location and picks which panel to show. It works in
		/// steps: base fields, then the world's season component, then the player's PVP component
		/// for the defense log, then the arena's unlock requirements and season completion, and
		/// finally the panel choice. Each failed lookup returns its error, and any labels already
		/// written in this call stay as they are.
		/// </summary>
		public override global::model.Result populateFields(string locationIID)
		{
			{
				// The base populates the shared fields first. If it fails, nothing specific to PVP
				// is touched.
				global::model.Result baseResult = base.populateFields(locationIID);
				int index = baseResult.index;
				
				if (( index == 0 ))
				{
					string error = ((string) (baseResult.@params[0]) );
					return global::model.Result.Error(error);
				}
				else
				{
					global::model.Nothing nothing = ((global::model.Nothing) (baseResult.@params[0]) );
					{
						global::model.Nothing _ = nothing;
					}
					
				}
				
			}
			
			// A null location id means there is nothing to show. The enabled and disabled panels
			// are hidden and the active panel is cleared, which also stops the timer in onUpdate.
			if (string.Equals(locationIID, default(string)))
			{
				this.m_enabledGroup.SetActive(false);
				this.m_disabledGroup.SetActive(false);
				this.m_activeGroup = default(UnityEngine.GameObject);
				return model.Nothing.Success;
			}
			
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			global::model.Result worldResult = default(global::model.Result);
			if (( global::model.system.WorldSystem.m_instance == null ))
			{
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			global::model.system.WorldSystem worldSys = global::model.system.WorldSystem.m_instance;
			// The season component hangs off the session's world entity, not off the player, even
			// though the local variable that holds it is named player.
			worldResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getWorld();
			{
				int index1 = worldResult.index;
				
				if (( index1 == 0 ))
				{
					string error1 = ((string) (worldResult.@params[0]) );
					return global::model.Result.Error(error1);
				}
				else
				{
					global::model.entity.ModelEntity world = ((global::model.entity.ModelEntity) (worldResult.@params[0]) );
					{
						player = world;
					}
					
				}
				
			}
			
			if (player.m_componentTypeMap.exists(typeof(global::model.component.pvp.PVPSeasonComponent)))
			{
				this.m_seasonCom = ((global::model.component.pvp.PVPSeasonComponent) ((object) (player.m_componentTypeMap.@get(typeof(global::model.component.pvp.PVPSeasonComponent)).value) ));
			}
			else
			{
				this.m_seasonCom = ((global::model.component.pvp.PVPSeasonComponent) (player.getComponent_<object>(typeof(global::model.component.pvp.PVPSeasonComponent))) );
			}
			
			// The season id is captured here so that later timer ticks count down to this season,
			// even before the next populate.
			this.m_seasonID = this.m_seasonCom.getSeasonID();
			global::model.entity.ModelEntity player1 = default(global::model.entity.ModelEntity);
			global::model.Result playerResult = default(global::model.Result);
			if (( global::model.system.PlayerSystem.m_instance == null ))
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem playerSys = global::model.system.PlayerSystem.m_instance;
			playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			{
				int index2 = playerResult.index;
				
				if (( index2 == 0 ))
				{
					string error2 = ((string) (playerResult.@params[0]) );
					return global::model.Result.Error(error2);
				}
				else
				{
					global::model.entity.ModelEntity player11 = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
					{
						player1 = player11;
					}
					
				}
				
			}
			
			global::model.component.player.PlayerPVPComponent playerComPVP = default(global::model.component.player.PlayerPVPComponent);
			if (player1.m_componentTypeMap.exists(typeof(global::model.component.player.PlayerPVPComponent)))
			{
				playerComPVP = ((global::model.component.player.PlayerPVPComponent) ((object) (player1.m_componentTypeMap.@get(typeof(global::model.component.player.PlayerPVPComponent)).value) ));
			}
			else
			{
				playerComPVP = ((global::model.component.player.PlayerPVPComponent) (player1.getComponent_<object>(typeof(global::model.component.player.PlayerPVPComponent))) );
			}
			
			// Defense-log text depends on the log contents. An empty log shows the plain label and
			// disables the button. Zero new attacks shows the plain label with the button enabled.
			// Exactly one new attack uses the singular string. Any other count passes the number
			// of new attacks as the number.
			if (( playerComPVP.getDefenseLog().length > 0 ))
			{
				// The log is non-empty here. With no new attacks, the plain defense-log label is
				// used. For example, 3 logged attacks with numNewAttacks 0 shows the plain label.
				if (( playerComPVP.numNewAttacks == 0 ))
				{
					int textId = 0;
					global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
					if (Locale.m_template == null)
					{
						model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.ModelComponent), typeof(global::model.component.locale.LocaleComponent));
						{
							int index5 = localeResult.index;
							
							if (( index5 != 0 ))
							{
								global::model.component.locale.LocaleComponent localeCom = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
								{
									Locale.m_template = localeCom;
								}
								
							}
							
						}
						
					}
					
					localeTemplate = Locale.m_template;
					textId = localeTemplate.world_tab_worldshortcut_defense_log;
					this.m_defenseLogField.text = global::utils.LocaleUtils.translate(textId, default(global::haxe.root.Array<object>));
				}
				 else if (( playerComPVP.numNewAttacks == 1 ))
				{
					// Exactly one new attack uses the singular string, which takes no parameters.
					int textId = 0;
					global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
					if (Locale.m_template == null)
					{
						model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.ModelComponent), typeof(global::model.component.locale.LocaleComponent));
						{
							int index6 = localeResult.index;
							
							if (( index6 != 0 ))
							{
								global::model.component.locale.LocaleComponent localeCom1 = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
								{
									Locale.m_template = localeCom1;
								}
								
							}
							
						}
						
					}
					
					localeTemplate = Locale.m_template;
					textId = localeTemplate.world_tab_worldshortcut_one_attack;
					this.m_defenseLogField.text = global::utils.LocaleUtils.translate(textId, default(global::haxe.root.Array<object>));
				}
				
				 else 
				{
					// Any other count reaches this branch and is passed as an integer parameter.
					// For example, numNewAttacks 4 gives the num_attacks string with 4 filled in.
					int textId = 0;
					global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
					if (Locale.m_template == null)
					{
						model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.ModelComponent), typeof(global::model.component.locale.LocaleComponent));
						{
							int index7 = localeResult.index;
							
							if (( index7 != 0 ))
							{
								global::model.component.locale.LocaleComponent localeCom2 = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
								{
									Locale.m_template = localeCom2;
								}
								
							}
							
						}
						
					}
					
					localeTemplate = Locale.m_template;
					textId = localeTemplate.world_tab_worldshortcut_num_attacks;
					global::haxe.root.Array<object> attackParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(playerComPVP.numNewAttacks)});
					this.m_defenseLogField.text = global::utils.LocaleUtils.translate(textId, attackParams);
				}
				
				// The button is enabled whenever there is at least one logged attack, whether or
				// not any of them are new.
				this.m_defenseLogButton.enable(true);
			}
			
			 else 
			{
				// An empty defense log shows the plain label and disables the button, so the popup
				// cannot be opened with nothing in it.
				int textId = 0;
				global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
				if (Locale.m_template == null)
				{
					model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.ModelComponent), typeof(global::model.component.locale.LocaleComponent));
					{
						int index8 = localeResult.index;
						
						if (( index8 != 0 ))
						{
							global::model.component.locale.LocaleComponent localeCom3 = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
							{
								Locale.m_template = localeCom3;
							}
							
						}
						
					}
					
				}
				
				localeTemplate = Locale.m_template;
				textId = localeTemplate.world_tab_worldshortcut_defense_log;
				this.m_defenseLogField.text = global::utils.LocaleUtils.translate(textId, default(global::haxe.root.Array<object>));
				this.m_defenseLogButton.enable(false);
			}
			
			global::model.component.world.WorldLocationComponent unlockRequirements = default(global::model.component.world.WorldLocationComponent);
			// Reads the unlock requirements from the stored arena location. This depends on
			// getDefaultPOI having already filled m_location.
			if (this.m_location.m_componentTypeMap.exists(typeof(global::model.component.world.WorldLocationComponent)))
			{
				unlockRequirements = ((global::model.component.world.WorldLocationComponent) ((object) (this.m_location.m_componentTypeMap.@get(typeof(global::model.component.world.WorldLocationComponent)).value) ));
			}
			else
			{
				unlockRequirements = ((global::model.component.world.WorldLocationComponent) (this.m_location.getComponent_<object>(typeof(global::model.component.world.WorldLocationComponent))) );
			}
			
			global::model.system.RequirementCheck reqCheck = default(global::model.system.RequirementCheck);
			if (( global::model.system.RequirementSystem.m_instance == null ))
			{
				global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
			}
			
			global::model.system.RequirementSystem reqSys = global::model.system.RequirementSystem.m_instance;
			{
				global::model.Result checkResult = reqSys.check(unlockRequirements.unlockRequirements);
				int index9 = checkResult.index;
				
				if (( index9 == 0 ))
				{
					string error7 = ((string) (checkResult.@params[0]) );
					return global::model.Result.Error(error7);
				}
				else
				{
					global::model.system.RequirementCheck requirementCheck = ((global::model.system.RequirementCheck) (checkResult.@params[0]) );
					{
						reqCheck = requirementCheck;
					}
					
				}
				
			}
			
			// A RequirementCheck with index 0 counts as unlocked. Every other case counts as
			// locked and is later turned into text by Locale.translateRequirement.
			bool reqUnlocked = false;
			{
				int index10 = reqCheck.index;
				
				if (( index10 == 0 ))
				{
					reqUnlocked = true;
				}
				
				 else 
				{
					reqUnlocked = false;
				}
				
			}
			
			bool seasonCompleted = false;
			if (( global::model.system.PVPSystem.m_instance == null ))
			{
				global::model.system.PVPSystem.m_instance = new global::model.system.PVPSystem();
			}
			
			global::model.system.PVPSystem pvpSystem = global::model.system.PVPSystem.m_instance;
			{
				// An error from the season-completion query ends the populate. By this point the
				// defense-log fields are already updated.
				model.Result seasonResult = pvpSystem.hasCompletedSeason();
				int index11 = seasonResult.index;
				
				if (( index11 == 0 ))
				{
					string error8 = ((string) (seasonResult.@params[0]) );
					return global::model.Result.Error(error8);
				}
				else
				{
					bool completed = global::haxe.lang.Runtime.toBool(seasonResult.@params[0]);
					{
						seasonCompleted = completed;
					}
					
				}
				
			}
			
			// Panel priority runs in this order: season completed, then unlocked, then disabled.
			// So a completed season shows collect rewards even when the requirements are met, and
			// a locked arena whose season is not completed shows the disabled panel.
			if (seasonCompleted)
			{
				this.m_activeGroup = this.m_collectRewardsGroup;
				((UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, "dataGroup/timerField", typeof(UILabel))) ).text = "";
				int textId = 0;
				global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
				if (Locale.m_template == null)
				{
					model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.ModelComponent), typeof(global::model.component.locale.LocaleComponent));
					{
						int index41 = localeResult.index;
						
						if (( index41 != 0 ))
						{
							global::model.component.locale.LocaleComponent localeCom4 = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
							{
								Locale.m_template = localeCom4;
							}
							
						}
						
					}
					
				}
				
				localeTemplate = Locale.m_template;
				textId = localeTemplate.poi_shortcut_pvp_season_complete;
				((UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, "dataGroup/requirementField", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(textId, default(global::haxe.root.Array<object>));
			}
			
			 else if (reqUnlocked)
			{
				// The enabled panel shows the league name, the season timer, the rank and the
				// rating.
				this.m_activeGroup = this.m_enabledGroup;
				global::model.component.pvp.PVPLeagueComponent leagueCom = default(global::model.component.pvp.PVPLeagueComponent);
				{
					// The league component is looked up as a singleton keyed by the player's
					// league value. If that lookup fails, the method returns before any
					// enabled-panel label is written.
					model.Result leagueResult = global::model.entity.ModelEntity.getSingletonComponent<object>(playerComPVP.league, default(global::model.component.ModelComponent), typeof(global::model.component.pvp.PVPLeagueComponent));
					int index12 = leagueResult.index;
					
					if (( index12 == 0 ))
					{
						string error10 = ((string) (leagueResult.@params[0]) );
						return global::model.Result.Error(error10);
					}
					else
					{
						global::model.component.pvp.PVPLeagueComponent league = ((global::model.component.pvp.PVPLeagueComponent) (leagueResult.@params[0]) );
						{
							leagueCom = league;
						}
						
					}
					
				}
				
				this.m_leagueNameField.text = global::utils.LocaleUtils.translate(leagueCom.leagueName, default(global::haxe.root.Array<object>));
				// Draws the timer once right away, so the label is correct before the first
				// onUpdate tick.
				this.updateTimer(this.m_timerField);
				// The rank comes from the tab's game mode as the last PVP rank received, not from
				// the player component.
				int rank = tab.gameMode.lastReceivedPVPRank;
				// Only ranks of 1 or more are shown as numbers. For example, rank 12 fills the
				// event-rank string with 12, while 0 or any negative value shows the no-rank
				// string.
				if (( rank >= 1 ))
				{
					int textId = 0;
					global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
					if (Locale.m_template == null)
					{
						model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.ModelComponent), typeof(global::model.component.locale.LocaleComponent));
						{
							int index42 = localeResult.index;
							
							if (( index42 != 0 ))
							{
								global::model.component.locale.LocaleComponent localeCom5 = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
								{
									Locale.m_template = localeCom5;
								}
								
							}
							
						}
						
					}
					
					localeTemplate = Locale.m_template;
					textId = localeTemplate.world_tab_event_rank;
					global::haxe.root.Array<object> rankParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(rank)});
					this.m_rankField.text = global::utils.LocaleUtils.translate(textId, rankParams);
				}
				
				 else 
				{
					int textId = 0;
					global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
					if (Locale.m_template == null)
					{
						model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.ModelComponent), typeof(global::model.component.locale.LocaleComponent));
						{
							int index43 = localeResult.index;
							
							if (( index43 != 0 ))
							{
								global::model.component.locale.LocaleComponent localeCom6 = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
								{
									Locale.m_template = localeCom6;
								}
								
							}
							
						}
						
					}
					
					localeTemplate = Locale.m_template;
					textId = localeTemplate.world_tab_no_rank;
					this.m_rankField.text = global::utils.LocaleUtils.translate(textId, default(global::haxe.root.Array<object>));
				}
				
				this.m_ratingField.text = global::haxe.root.Std.@string(((object) (playerComPVP.arenaPoints) ));
				// The rating row is shown only when the player's attack log has at least one
				// entry. It reads m_attackLog, not the defense log used above.
				this.m_ratingGroup.SetActive(( playerComPVP.m_attackLog.length > 0 ));
			}
			
			 else 
			{
				// The locked state shows the unmet requirement text and the PVP header as the
				// point-of-interest name.
				this.m_activeGroup = this.m_disabledGroup;
				this.m_disabledRequirementField.text = Locale.translateRequirement(reqCheck);
				int textId = 0;
				global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
				if (Locale.m_template == null)
				{
					model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.ModelComponent), typeof(global::model.component.locale.LocaleComponent));
					{
						int index44 = localeResult.index;
						
						if (( index44 != 0 ))
						{
							global::model.component.locale.LocaleComponent localeCom7 = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
							{
								Locale.m_template = localeCom7;
							}
							
						}
						
					}
					
				}
				
				localeTemplate = Locale.m_template;
				textId = localeTemplate.world_tab_pvp_header;
				string poiName = global::utils.LocaleUtils.translate(textId, default(global::haxe.root.Array<object>));
				this.m_disabledPOINameField.text = poiName;
			}
			
			// Exactly the active panel is shown and the other two are hidden. Because each call is
			// an identity comparison, setting m_activeGroup to null would hide all three.
			this.m_enabledGroup.SetActive(( this.m_activeGroup == this.m_enabledGroup ));
			this.m_disabledGroup.SetActive(( this.m_activeGroup == this.m_disabledGroup ));
			this.m_collectRewardsGroup.SetActive(( this.m_activeGroup == this.m_collectRewardsGroup ));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Shows the attack notification icon whenever the player has at least one new attack. The
		/// location id is not used.
		/// </summary>
		public override global::model.Result updateJewel(string locationIID)
		{
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			global::model.Result playerResult = default(global::model.Result);
			if (( global::model.system.PlayerSystem.m_instance == null ))
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem playerSys = global::model.system.PlayerSystem.m_instance;
			playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			{
				int index = playerResult.index;
				
				if (( index == 0 ))
				{
					{
						string error = ((string) (playerResult.@params[0]) );
						return global::model.Result.Error(error);
					}
					
				}
				else
				{
					global::model.entity.ModelEntity player1 = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
					{
						player = player1;
					}
					
				}
				
			}
			
			global::model.component.player.PlayerPVPComponent playerComPVP = default(global::model.component.player.PlayerPVPComponent);
			if (player.m_componentTypeMap.exists(typeof(global::model.component.player.PlayerPVPComponent)))
			{
				playerComPVP = ((global::model.component.player.PlayerPVPComponent) ((object) (player.m_componentTypeMap.@get(typeof(global::model.component.player.PlayerPVPComponent)).value) ));
			}
			else
			{
				playerComPVP = ((global::model.component.player.PlayerPVPComponent) (player.getComponent_<object>(typeof(global::model.component.player.PlayerPVPComponent))) );
			}
			
			this.m_attackNotificationIcon.SetActive(( playerComPVP.numNewAttacks > 0 ));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Picks which of the four titles to show. A locked arena always shows title 2. Otherwise
		/// an expanded tile shows 0, a completed season shows 3, and anything else shows 1. For
		/// example, an unlocked, collapsed tile whose season is completed gets 3, but the same tile
		/// expanded gets 0.
		/// </summary>
		public override global::model.Result updateTitle(string locationIID)
		{
			bool seasonCompleted = false;
			if (( global::model.system.PVPSystem.m_instance == null ))
			{
				global::model.system.PVPSystem.m_instance = new global::model.system.PVPSystem();
			}
			
			global::model.system.PVPSystem pvpSystem = global::model.system.PVPSystem.m_instance;
			{
				model.Result seasonResult = pvpSystem.hasCompletedSeason();
				int index = seasonResult.index;
				
				if (( index == 0 ))
				{
					string error = ((string) (seasonResult.@params[0]) );
					return global::model.Result.Error(error);
				}
				else
				{
					bool completed = global::haxe.lang.Runtime.toBool(seasonResult.@params[0]);
					{
						seasonCompleted = completed;
					}
					
				}
				
			}
			
			global::model.entity.ModelEntity location = default(global::model.entity.ModelEntity);
			if (( global::model.system.WorldSystem.m_instance == null ))
			{
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			global::model.system.WorldSystem worldSys = global::model.system.WorldSystem.m_instance;
			{
				// The location for locationIID is looked up and a failure returns early, but the
				// requirement check below reads m_location.
				global::model.Result locationResult = worldSys.getWorldLocation(locationIID);
				int index1 = locationResult.index;
				
				if (( index1 == 0 ))
				{
					string error1 = ((string) (locationResult.@params[0]) );
					return global::model.Result.Error(error1);
				}
				else
				{
					global::model.entity.ModelEntity location1 = ((global::model.entity.ModelEntity) (locationResult.@params[0]) );
					{
						location = location1;
					}
					
				}
				
			}
			
			global::model.component.world.WorldLocationComponent unlockRequirements = default(global::model.component.world.WorldLocationComponent);
			// Uses the arena location stored by getDefaultPOI, so that call must have already
			// succeeded.
			if (this.m_location.m_componentTypeMap.exists(typeof(global::model.component.world.WorldLocationComponent)))
			{
				unlockRequirements = ((global::model.component.world.WorldLocationComponent) ((object) (this.m_location.m_componentTypeMap.@get(typeof(global::model.component.world.WorldLocationComponent)).value) ));
			}
			else
			{
				unlockRequirements = ((global::model.component.world.WorldLocationComponent) (this.m_location.getComponent_<object>(typeof(global::model.component.world.WorldLocationComponent))) );
			}
			
			global::model.system.RequirementCheck reqCheck = default(global::model.system.RequirementCheck);
			if (( global::model.system.RequirementSystem.m_instance == null ))
			{
				global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
			}
			
			global::model.system.RequirementSystem reqSys = global::model.system.RequirementSystem.m_instance;
			{
				global::model.Result checkResult = reqSys.check(unlockRequirements.unlockRequirements);
				int index2 = checkResult.index;
				
				if (( index2 == 0 ))
				{
					string error2 = ((string) (checkResult.@params[0]) );
					return global::model.Result.Error(error2);
				}
				else
				{
					global::model.system.RequirementCheck requirementCheck = ((global::model.system.RequirementCheck) (checkResult.@params[0]) );
					{
						reqCheck = requirementCheck;
					}
					
				}
				
			}
			
			int title = 0;
			bool reqUnlocked = false;
			{
				int index3 = reqCheck.index;
				
				if (( index3 == 0 ))
				{
					reqUnlocked = true;
				}
				
				 else 
				{
					reqUnlocked = false;
				}
				
			}
			
			// The lock check comes first, so a locked arena never shows the selected or
			// collect-rewards title, even while expanded.
			if (! (reqUnlocked) )
			{
				title = 2;
			}
			 else if (this.expanded)
			{
				title = 0;
			}
			 else if (seasonCompleted)
			{
				title = 3;
			}
			
			 else 
			{
				title = 1;
			}
			
			this.showTitle(title);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Updates the timer every frame, but only while the enabled panel is active. The
		/// collect-rewards panel leaves its timer blank, and the disabled panel has no timer.
		/// </summary>
		public override void onUpdate(double deltaTime)
		{
			base.onUpdate(deltaTime);
			if (( this.m_activeGroup == this.m_enabledGroup ))
			{
				this.updateTimer(this.m_timerField);
			}
			
		}
		
		
		/// <summary>
		/// Writes the ends-in countdown into the given label. It does nothing until populateFields
		/// has set m_seasonCom.
		/// </summary>
		public virtual void updateTimer(UILabel timerField)
		{
			if (( this.m_seasonCom != null ))
			{
				// The season's remaining time, in the units the season component reports, is
				// passed to TimeRemaining with the default minute and significant-figure formats.
				double secondsRemaining = this.m_seasonCom.getSeasonTimeRemainingMs(new global::haxe.lang.Null<int>(this.m_seasonID, true));
				global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
				if (Locale.m_template == null)
				{
					model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.ModelComponent), typeof(global::model.component.locale.LocaleComponent));
					{
						int index = localeResult.index;
						
						if (( index != 0 ))
						{
							global::model.component.locale.LocaleComponent localeCom = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
							{
								Locale.m_template = localeCom;
							}
							
						}
						
					}
					
				}
				
				localeTemplate = Locale.m_template;
				int textId = localeTemplate.world_tab_event_ends_in;
				global::haxe.root.Array<object> timeParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.TimeRemaining(secondsRemaining, default(global::utils.FormatTimeMinuteType), default(global::utils.FormatTimeSigFigsType))});
				string timerText = global::utils.LocaleUtils.translate(textId, timeParams);
				timerField.text = timerText;
			}
			
		}
		
		
		/// <summary>
		/// Sends a client-only funnel event and then opens the defense log popup as a modal. The
		/// popup is built from the current meta game mode's PVP view model. It returns success
		/// right after showing the popup and does not wait for it to close.
		/// </summary>
		public virtual global::model.Result onClickDefenseLog()
		{
			global::model.service.tracking.DefenseLogFunnelTracker defenseLogTracker = new global::model.service.tracking.DefenseLogFunnelTracker(default(global::model.entity.ModelEntity), true);
			defenseLogTracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), default(string), default(string));
			// The close callback is created once and stored in a static, so every popup opened
			// from here shares the same function instance.
			if (( PVPWorldShortcut_onClickDefenseLog_238__Fun.__hx_current == null ))
			{
				PVPWorldShortcut_onClickDefenseLog_238__Fun.__hx_current = new PVPWorldShortcut_onClickDefenseLog_238__Fun();
			}
			
			haxe.lang.Function onClose = PVPWorldShortcut_onClickDefenseLog_238__Fun.__hx_current;
			if (( global::controller.gamemode.GameModeController.s_instance == null ))
			{
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			// This assumes a MetaGameMode is current. Its pvpViewModel supplies the data the popup
			// displays.
			global::controller.gamemode.MetaGameMode pvpMetaGameMode = ((global::controller.gamemode.MetaGameMode) (global::controller.gamemode.GameModeController.s_instance.getCurrentModeOfType<object>(typeof(global::controller.gamemode.MetaGameMode))) );
			global::ngui.pvp.DefenseLog defenseLogPopup = new global::ngui.pvp.DefenseLog(pvpMetaGameMode.pvpViewModel, onClose);
			// The modal's result goes to ErrorGameMode.onResult, a static closure bound by type
			// rather than by instance.
			haxe.lang.Function onResult = new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
			if (( global::ngui.PopupManager.s_instance == null ))
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.showModal(defenseLogPopup, default(global::haxe.lang.Null<bool>), onResult);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Succeeds with true when the location carries a PVP arena component and with false when
		/// it does not. A failed location lookup returns the error.
		/// </summary>
		public override global::model.Result isRelevant(string locationIID)
		{
			global::model.entity.ModelEntity location = default(global::model.entity.ModelEntity);
			if (( global::model.system.WorldSystem.m_instance == null ))
			{
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			global::model.system.WorldSystem worldSys = global::model.system.WorldSystem.m_instance;
			{
				global::model.Result locationResult = worldSys.getWorldLocation(locationIID);
				int index = locationResult.index;
				
				if (( index == 0 ))
				{
					string error = ((string) (locationResult.@params[0]) );
					return global::model.Result.Error(error);
				}
				else
				{
					global::model.entity.ModelEntity loc = ((global::model.entity.ModelEntity) (locationResult.@params[0]) );
					{
						location = loc;
					}
					
				}
				
			}
			
			global::model.component.pvp.PVPArenaComponent arenaCom = default(global::model.component.pvp.PVPArenaComponent);
			if (location.m_componentTypeMap.exists(typeof(global::model.component.pvp.PVPArenaComponent)))
			{
				arenaCom = ((global::model.component.pvp.PVPArenaComponent) ((object) (location.m_componentTypeMap.@get(typeof(global::model.component.pvp.PVPArenaComponent)).value) ));
			}
			else
			{
				arenaCom = ((global::model.component.pvp.PVPArenaComponent) (location.getComponent_<object>(typeof(global::model.component.pvp.PVPArenaComponent))) );
			}
			
			return global::model.Result.Success(((object) ((arenaCom != null)) ));
		}
		
		
		/// <summary>
		/// Assigns the field that matches the hash, for callers that pass a numeric value. Only the
		/// season id is numeric here, and it is truncated to int. Every other hash goes to the
		/// base.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 173095952:
				{
					this.m_seasonID = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sets a field by hash for callers that pass a boxed value. Each case casts the value to
		/// the field's type, and the season id goes through the runtime's int conversion. Unknown
		/// hashes go to the base, so any new field must get a case here, in __hx_getField and in
		/// __hx_getFields.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 173095952:
				{
					this.m_seasonID = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 2092886604:
				{
					this.m_seasonCom = ((global::model.component.pvp.PVPSeasonComponent) (value) );
					return value;
				}
				
				
				case 463011635:
				{
					this.m_collectRewardsGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 494142416:
				{
					this.m_ratingGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 255381895:
				{
					this.m_activeGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 382203281:
				{
					this.m_disabledGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1694973264:
				{
					this.m_enabledGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1235562686:
				{
					this.m_attackNotificationIcon = ((UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 2127970597:
				{
					this.m_disabledRequirementField = ((UILabel) (value) );
					return value;
				}
				
				
				case 1625033587:
				{
					this.m_disabledPOINameField = ((UILabel) (value) );
					return value;
				}
				
				
				case 673457188:
				{
					this.m_defenseLogField = ((UILabel) (value) );
					return value;
				}
				
				
				case 1355632456:
				{
					this.m_defenseLogButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 68347211:
				{
					this.m_ratingField = ((UILabel) (value) );
					return value;
				}
				
				
				case 270388700:
				{
					this.m_rankField = ((UILabel) (value) );
					return value;
				}
				
				
				case 1655731335:
				{
					this.m_timerField = ((UILabel) (value) );
					return value;
				}
				
				
				case 374419886:
				{
					this.m_leagueNameField = ((UILabel) (value) );
					return value;
				}
				
				
				case 210857863:
				{
					this.m_location = ((global::model.entity.ModelEntity) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Gets a field by hash. Method hashes return a new closure bound to this instance, so each
		/// read produces a separate delegate object. Field hashes return the stored value, and
		/// unknown hashes go to the base.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 2137683239:
				{
					return new haxe.lang.Closure(this, "isRelevant", 2137683239);
				}
				
				
				case 1472200429:
				{
					return new haxe.lang.Closure(this, "onClickDefenseLog", 1472200429);
				}
				
				
				case 1976445180:
				{
					return new haxe.lang.Closure(this, "updateTimer", 1976445180);
				}
				
				
				case 1722973320:
				{
					return new haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 1976794831:
				{
					return new haxe.lang.Closure(this, "updateTitle", 1976794831);
				}
				
				
				case 825169914:
				{
					return new haxe.lang.Closure(this, "updateJewel", 825169914);
				}
				
				
				case 680250627:
				{
					return new haxe.lang.Closure(this, "populateFields", 680250627);
				}
				
				
				case 707779323:
				{
					return new haxe.lang.Closure(this, "setExpanded", 707779323);
				}
				
				
				case 41200511:
				{
					return new haxe.lang.Closure(this, "getDefaultPOI", 41200511);
				}
				
				
				case 314238292:
				{
					return new haxe.lang.Closure(this, "getExpandAnimation", 314238292);
				}
				
				
				case 994869407:
				{
					return new haxe.lang.Closure(this, "dispose", 994869407);
				}
				
				
				case 173095952:
				{
					return this.m_seasonID;
				}
				
				
				case 2092886604:
				{
					return this.m_seasonCom;
				}
				
				
				case 463011635:
				{
					return this.m_collectRewardsGroup;
				}
				
				
				case 494142416:
				{
					return this.m_ratingGroup;
				}
				
				
				case 255381895:
				{
					return this.m_activeGroup;
				}
				
				
				case 382203281:
				{
					return this.m_disabledGroup;
				}
				
				
				case 1694973264:
				{
					return this.m_enabledGroup;
				}
				
				
				case 1235562686:
				{
					return this.m_attackNotificationIcon;
				}
				
				
				case 2127970597:
				{
					return this.m_disabledRequirementField;
				}
				
				
				case 1625033587:
				{
					return this.m_disabledPOINameField;
				}
				
				
				case 673457188:
				{
					return this.m_defenseLogField;
				}
				
				
				case 1355632456:
				{
					return this.m_defenseLogButton;
				}
				
				
				case 68347211:
				{
					return this.m_ratingField;
				}
				
				
				case 270388700:
				{
					return this.m_rankField;
				}
				
				
				case 1655731335:
				{
					return this.m_timerField;
				}
				
				
				case 374419886:
				{
					return this.m_leagueNameField;
				}
				
				
				case 210857863:
				{
					return this.m_location;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric read by hash. The season id is widened to double, and every other hash goes to
		/// the base.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 173095952:
				{
					return ((double) (this.m_seasonID) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash. onClickDefenseLog returns its Result. updateTimer takes its
		/// label from dynargs[0] and then breaks out, so the call returns null. The other overrides
		/// are sent through the runtime's slow name-based call.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1472200429:
				{
					return this.onClickDefenseLog();
				}
				
				
				case 1976445180:
				{
					this.updateTimer(((UILabel) (dynargs[0]) ));
					break;
				}
				
				
				case 1976794831:
				case 2137683239:
				case 825169914:
				case 680250627:
				case 707779323:
				case 41200511:
				case 314238292:
				case 994869407:
				case 1722973320:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			// Reached only after the updateTimer case breaks, since every other case returns
			// directly.
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base adds its own. The list has to match the
		/// field hashes handled in __hx_getField and __hx_setField.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_seasonID");
			baseArr.push("m_seasonCom");
			baseArr.push("m_collectRewardsGroup");
			baseArr.push("m_ratingGroup");
			baseArr.push("m_activeGroup");
			baseArr.push("m_disabledGroup");
			baseArr.push("m_enabledGroup");
			baseArr.push("m_attackNotificationIcon");
			baseArr.push("m_disabledRequirementField");
			baseArr.push("m_disabledPOINameField");
			baseArr.push("m_defenseLogField");
			baseArr.push("m_defenseLogButton");
			baseArr.push("m_ratingField");
			baseArr.push("m_rankField");
			baseArr.push("m_timerField");
			baseArr.push("m_leagueNameField");
			baseArr.push("m_location");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
