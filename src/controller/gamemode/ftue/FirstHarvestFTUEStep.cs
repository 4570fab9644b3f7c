/*
 * Guides the player through collecting from the first two listed harvestables by steering the
 * harvest tab, the nav bar and a talking-head tooltip. start stores the player's faction, runs the
 * base start, hides the world map tab UI, binds onHarvestEvent and onGameModeEvent, then calls
 * update. update alone decides the UI: on tab 4 it forces collection of a collectable harvestable,
 * and once neither is collectable it advances the step. On any other tab it forces tab 4 and shows
 * a faction-specific tooltip. end unbinds both handlers and resets the tooltip, HUD and harvest
 * tab.
 */
using System;

namespace controller.gamemode.ftue
{
	public class FirstHarvestFTUEStep : controller.gamemode.ftue.MetaFTUEStep, global::continuation.Async, global::haxe.lang.IHxObject
	{
		/// <summary>
		/// Set to true by the static constructor; nothing in this class reads it.
		/// </summary>
		public static bool isInterruptible;
		
		
		/// <summary>
		/// Takes the EmptyObject marker, passes it to the base and skips the __hx_ctor_ method;
		/// __hx_createEmpty uses it to build an instance without construction logic.
		/// </summary>
		public    FirstHarvestFTUEStep(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Routes through the static __hx_ctor_ method, whose body is empty here, so m_faction
		/// keeps its default until start sets it.
		/// </summary>
		public    FirstHarvestFTUEStep()
		{
			global::controller.gamemode.ftue.FirstHarvestFTUEStep.__hx_ctor_controller_gamemode_ftue_FirstHarvestFTUEStep(this);
		}
		
		
		public static void __hx_ctor_controller_gamemode_ftue_FirstHarvestFTUEStep(global::controller.gamemode.ftue.FirstHarvestFTUEStep __temp_me117)
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::controller.gamemode.ftue.FirstHarvestFTUEStep(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// arr is ignored and a fully constructed instance is returned.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new global::controller.gamemode.ftue.FirstHarvestFTUEStep();
		}
		
		
		/// <summary>
		/// The faction is fetched first because update, called at the end of start, picks its
		/// tooltip string by m_faction. An Error from getFaction returns before base.start runs,
		/// and an Error from base.start returns before the UI is hidden or anything is bound.
		/// </summary>
		public override global::model.Result start()
		{
			global::model.system.PlayerSystem _g = default(global::model.system.PlayerSystem);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			_g = global::model.system.PlayerSystem.m_instance;
			global::model.Result __temp_result_454b99d1a46e46348c512a8586348622 = _g.getFaction();
			switch (__temp_result_454b99d1a46e46348c512a8586348622.index)
			{
				case 0:
				{
					string reason = global::haxe.lang.Runtime.toString(__temp_result_454b99d1a46e46348c512a8586348622.@params[0]);
					
					return global::model.Result.Error(reason);
				}
				
				
				case 1:
				{
					// The faction arrives boxed as an int, so it is unboxed to int before the cast
					// to Faction.
					global::model.Faction result = ((global::model.Faction) (( (int) (__temp_result_454b99d1a46e46348c512a8586348622.@params[0]) )) );
					
					global::model.Faction _g1 = result;
					this.m_faction = _g1;
					break;
				}
			}
			
			global::model.Result __temp_result_454b99d1a46e46348c512a8586348624 = base.start();
			switch (__temp_result_454b99d1a46e46348c512a8586348624.index)
			{
				case 0:
				{
					string reason1 = global::haxe.lang.Runtime.toString(__temp_result_454b99d1a46e46348c512a8586348624.@params[0]);
					
					return global::model.Result.Error(reason1);
				}
				
				
				case 1:
				{
					global::model.Nothing result1 = ((global::model.Nothing) (__temp_result_454b99d1a46e46348c512a8586348624.@params[0]) );
					
					global::model.Nothing _g2 = result1;
					
					break;
				}
			}
			
			this.hideWorldMapTabUI();
			// The closure carries the method name and the same number that __hx_getField and
			// __hx_invokeField use for onHarvestEvent.
			haxe.lang.Function handle = new haxe.lang.Closure(this, "onHarvestEvent", 969786800);
			global::model.system.HarvestSystem _g3 = default(global::model.system.HarvestSystem);
			if (global::model.system.HarvestSystem.m_instance == null)
			{
				global::model.system.HarvestSystem.m_instance = new global::model.system.HarvestSystem();
			}
			
			_g3 = global::model.system.HarvestSystem.m_instance;
			_g3.signaler.bind(handle);
			haxe.lang.Function handle1 = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
			global::controller.gamemode.GameModeController _g4 = default(global::controller.gamemode.GameModeController);
			if (global::controller.gamemode.GameModeController.s_instance == null)
			{
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			_g4 = global::controller.gamemode.GameModeController.s_instance;
			_g4.signaler.bind(handle1);
			// This first update sets the forced tab, tooltip or harvest state for whatever mode is
			// open now, without waiting for an event. An Error here fails start while both
			// handlers stay bound.
			global::model.Result __temp_result_454b99d1a46e46348c512a8586348625 = this.update();
			switch (__temp_result_454b99d1a46e46348c512a8586348625.index)
			{
				case 0:
				{
					string reason2 = global::haxe.lang.Runtime.toString(__temp_result_454b99d1a46e46348c512a8586348625.@params[0]);
					
					return global::model.Result.Error(reason2);
				}
				
				
				case 1:
				{
					global::model.Nothing result2 = ((global::model.Nothing) (__temp_result_454b99d1a46e46348c512a8586348625.@params[0]) );
					
					global::model.Nothing _g5 = result2;
					
					break;
				}
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// After base.end and unbinding, this resets the UI that update may have changed. It
		/// removes the navBar tooltip at "widget_anchor_resources", sets the MetagameHUD back to
		/// Default, and sets a current HarvestTab's FTUE state to Default. Each reset is skipped
		/// when its mode is not current. The first Error returns at once and leaves the later
		/// resets undone.
		/// </summary>
		public override global::model.Result end()
		{
			global::model.Result __temp_result_00f6b59bdfec449aa658e6ec5dbb9425 = base.end();
			switch (__temp_result_00f6b59bdfec449aa658e6ec5dbb9425.index)
			{
				case 0:
				{
					string reason = global::haxe.lang.Runtime.toString(__temp_result_00f6b59bdfec449aa658e6ec5dbb9425.@params[0]);
					
					return global::model.Result.Error(reason);
				}
				
				
				case 1:
				{
					global::model.Nothing result = ((global::model.Nothing) (__temp_result_00f6b59bdfec449aa658e6ec5dbb9425.@params[0]) );
					
					global::model.Nothing _g = result;
					
					break;
				}
			}
			
			haxe.lang.Function handle = new haxe.lang.Closure(this, "onHarvestEvent", 969786800);
			global::model.system.HarvestSystem _g1 = default(global::model.system.HarvestSystem);
			if (global::model.system.HarvestSystem.m_instance == null)
			{
				global::model.system.HarvestSystem.m_instance = new global::model.system.HarvestSystem();
			}
			
			_g1 = global::model.system.HarvestSystem.m_instance;
			_g1.signaler.unbind(handle);
			haxe.lang.Function handle1 = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
			global::controller.gamemode.GameModeController _g2 = default(global::controller.gamemode.GameModeController);
			if (global::controller.gamemode.GameModeController.s_instance == null)
			{
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			_g2 = global::controller.gamemode.GameModeController.s_instance;
			_g2.signaler.unbind(handle1);
			// The GameModeController singleton is looked up again here, and getCurrentModeOfType
			// returns null when no MetaGameMode is current.
			System.Type tempType = typeof(global::controller.gamemode.MetaGameMode);
			global::controller.gamemode.GameModeController _g3 = default(global::controller.gamemode.GameModeController);
			if (global::controller.gamemode.GameModeController.s_instance == null)
			{
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			_g3 = global::controller.gamemode.GameModeController.s_instance;
			object __temp_expr163 = _g3.getCurrentModeOfType<object>(tempType);
			global::controller.gamemode.MetaGameMode __temp_iterator157 = ((global::controller.gamemode.MetaGameMode) (__temp_expr163) );
			// With no current MetaGameMode there is no HUD to reach, so both the tooltip removal
			// and the HUD reset are skipped.
			if (__temp_iterator157 != null)
			{
				global::model.Result __temp_result_00f6b59bdfec449aa658e6ec5dbb94258 = global::ngui.UIUtils.removeTalkingHeadTooltip(global::utils.UnityUtils.findGameObject(__temp_iterator157.hud.gameObject, "navBar"), "widget_anchor_resources");
				switch (__temp_result_00f6b59bdfec449aa658e6ec5dbb94258.index)
				{
					case 0:
					{
						string reason1 = global::haxe.lang.Runtime.toString(__temp_result_00f6b59bdfec449aa658e6ec5dbb94258.@params[0]);
						
						return global::model.Result.Error(reason1);
					}
					
					
					case 1:
					{
						global::model.Nothing result1 = ((global::model.Nothing) (__temp_result_00f6b59bdfec449aa658e6ec5dbb94258.@params[0]) );
						
						global::model.Nothing _g41 = result1;
						
						break;
					}
				}
				
				global::model.Result __temp_result_00f6b59bdfec449aa658e6ec5dbb94259 = __temp_iterator157.hud.setHUDState(global::ngui.MetagameHUDState.Default);
				switch (__temp_result_00f6b59bdfec449aa658e6ec5dbb94259.index)
				{
					case 0:
					{
						string reason2 = global::haxe.lang.Runtime.toString(__temp_result_00f6b59bdfec449aa658e6ec5dbb94259.@params[0]);
						
						return global::model.Result.Error(reason2);
					}
					
					
					case 1:
					{
						global::model.Nothing result2 = ((global::model.Nothing) (__temp_result_00f6b59bdfec449aa658e6ec5dbb94259.@params[0]) );
						
						global::model.Nothing _g5 = result2;
						
						break;
					}
				}
				
				
				#line default
			}
			
			// The harvest tab is reset separately from the HUD, through whichever MetaTabGameMode
			// is current.
			System.Type tempType1 = typeof(global::controller.gamemode.MetaTabGameMode<object>);
			global::controller.gamemode.GameModeController _g4 = default(global::controller.gamemode.GameModeController);
			if (global::controller.gamemode.GameModeController.s_instance == null)
			{
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			_g4 = global::controller.gamemode.GameModeController.s_instance;
			object __temp_expr227 = _g4.getCurrentModeOfType<object>(tempType1);
			global::controller.gamemode.MetaTabGameMode __temp_iterator202 = ((global::controller.gamemode.MetaTabGameMode) (__temp_expr227) );
			// tabUI is read by dynamic field lookup, so the is test keeps tabs whose UI is not a
			// HarvestTab out of the cast below.
			if (__temp_iterator202 != null && ((haxe.lang.Runtime.getField(((object) (__temp_iterator202) ), "tabUI", 182690793, true) is global::ngui.HarvestTab )))
			{
				global::ngui.HarvestTab harvestTabUI = default(global::ngui.HarvestTab);
				harvestTabUI = ((global::ngui.HarvestTab) (haxe.lang.Runtime.getField(((object) (__temp_iterator202) ), "tabUI", 182690793, true)) );
				global::model.Result __temp_result_00f6b59bdfec449aa658e6ec5dbb942510 = harvestTabUI.setFTUEStepState(global::ngui.HarvestTabFTUEStepState.Default);
				switch (__temp_result_00f6b59bdfec449aa658e6ec5dbb942510.index)
				{
					case 0:
					{
						string reason3 = global::haxe.lang.Runtime.toString(__temp_result_00f6b59bdfec449aa658e6ec5dbb942510.@params[0]);
						
						return global::model.Result.Error(reason3);
					}
					
					
					case 1:
					{
						global::model.Nothing result3 = ((global::model.Nothing) (__temp_result_00f6b59bdfec449aa658e6ec5dbb942510.@params[0]) );
						
						global::model.Nothing _g6 = result3;
						
						break;
					}
				}
				
				
				#line default
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Re-runs update each time a mode is entered (index 1, AfterEnter). This keeps the forced
		/// tab and tooltip in line with whichever tab is now open. The entered mode itself is not
		/// used.
		/// </summary>
		public virtual void onGameModeEvent(global::controller.gamemode.GameModeEvent @event)
		{
			int index = @event.index;
			
			if (index == 1)
			{
				global::controller.gamemode.GameMode enteredMode = ((global::controller.gamemode.GameMode) (@event.@params[0]) );
				// The entered mode is not passed on; update finds the current modes itself.
				// Because this handler returns void, the reason of an Error is read and then
				// dropped.
				global::model.Result __temp_result_e9d6a5c56d0e4ba5bbca6d1968f61c93 = this.update();
				switch (__temp_result_e9d6a5c56d0e4ba5bbca6d1968f61c93.index)
				{
					case 0:
					{
						string reason = global::haxe.lang.Runtime.toString(__temp_result_e9d6a5c56d0e4ba5bbca6d1968f61c93.@params[0]);
						
						object __temp_odecl164 = null;
						break;
					}
					
					
					case 1:
					{
						global::model.Nothing result = ((global::model.Nothing) (__temp_result_e9d6a5c56d0e4ba5bbca6d1968f61c93.@params[0]) );
						
						global::model.Nothing _g = result;
						
						break;
					}
				}
				
				
				#line default
			}
			
			#line default
		}
		
		
		/// <summary>
		/// Index 1 carries an instance id in params[0] and a RewardsReturn in params[1]. Neither is
		/// used: the event only makes update recheck collectability, and any Error from it is
		/// dropped.
		/// </summary>
		public virtual void onHarvestEvent(global::model.system.@event.HarvestEvent @event)
		{
			int index = @event.index;
			
			if (index == 1)
			{
				global::model.system.RewardsReturn _rewards = ((global::model.system.RewardsReturn) (@event.@params[1]) );
				string _instanceId = global::haxe.lang.Runtime.toString(@event.@params[0]);
				global::model.Result __temp_result_2bfeb0bd6816402fb981f231c9809bb4 = this.update();
				switch (__temp_result_2bfeb0bd6816402fb981f231c9809bb4.index)
				{
					case 0:
					{
						string reason = global::haxe.lang.Runtime.toString(__temp_result_2bfeb0bd6816402fb981f231c9809bb4.@params[0]);
						
						object __temp_odecl165 = null;
						break;
					}
					
					
					case 1:
					{
						global::model.Nothing result = ((global::model.Nothing) (__temp_result_2bfeb0bd6816402fb981f231c9809bb4.@params[0]) );
						
						global::model.Nothing _g = result;
						
						break;
					}
				}
				
				
				#line default
			}
			
			#line default
		}
		
		
		/// <summary>
		/// Does nothing and returns Success when no MetaTabGameMode is current. Otherwise it needs
		/// a player with a PlayerHarvestablesComponent listing at least two entries. It resolves
		/// the first two entries to entities, asks HarvestSystem.canCollect about each, then
		/// changes the UI by the tab's tabIndex. Each failing lookup returns its Error before any
		/// UI change is made.
		/// </summary>
		public virtual global::model.Result update()
		{
			System.Type tempType = typeof(global::controller.gamemode.MetaTabGameMode<object>);
			global::controller.gamemode.GameModeController _g = default(global::controller.gamemode.GameModeController);
			if (global::controller.gamemode.GameModeController.s_instance == null)
			{
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			_g = global::controller.gamemode.GameModeController.s_instance;
			object __temp_expr178 = _g.getCurrentModeOfType<object>(tempType);
			global::controller.gamemode.MetaTabGameMode __temp_iterator174 = ((global::controller.gamemode.MetaTabGameMode) (__temp_expr178) );
			if (__temp_iterator174 != null)
			{
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				global::model.Result result = null;
				global::model.system.PlayerSystem _g1 = default(global::model.system.PlayerSystem);
				if (global::model.system.PlayerSystem.m_instance == null)
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				_g1 = global::model.system.PlayerSystem.m_instance;
				// The PlayerSystem singleton is created if it is missing, but the player entity
				// comes from the ISessionService found through ServiceLocator.
				result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object >(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string reason = global::haxe.lang.Runtime.toString(result.@params[0]);
						
						return global::model.Result.Error(reason);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity playerEntity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						
						global::model.entity.ModelEntity _g2 = playerEntity;
						player = _g2;
						break;
					}
				}
				
				global::model.component.player.PlayerHarvestablesComponent harvestables = default(global::model.component.player.PlayerHarvestablesComponent);
				System.Type type = typeof(global::model.component.player.PlayerHarvestablesComponent);
				global::model.component.player.PlayerHarvestablesComponent __temp_stmt487 = default(global::model.component.player.PlayerHarvestablesComponent);
				System.Type __temp_expr488 = type;
				// The component is read from m_componentTypeMap when its type is present;
				// otherwise getComponent_ is called with the same type.
				if (player.m_componentTypeMap.exists(__temp_expr488))
				{
					__temp_stmt487 = ((global::model.component.player.PlayerHarvestablesComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(__temp_expr488).value) )) );
				}
				else
				{
					__temp_stmt487 = ((global::model.component.player.PlayerHarvestablesComponent) (player.getComponent_<object>(type)) );
				}
				
				harvestables = __temp_stmt487;
				int numHarvestables = harvestables.harvestables.length;
				// For example, a list with one entry returns Error("only 1 harvestables listed,
				// but need at least 2"). Entries past index 1 are never looked at.
				if (numHarvestables < 2)
				{
					return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("only ", global::haxe.lang.Runtime.toString(((object) (numHarvestables) ))), " harvestables listed, but need at least 2"));
				}
				
				global::model.entity.ModelEntity harvestableEnt1 = default(global::model.entity.ModelEntity);
				// Each entry is converted to a string and passed to getHarvestableFromTemplateID
				// to get the entity that canCollect needs.
				global::model.Result result1 = harvestables.getHarvestableFromTemplateID(global::haxe.lang.Runtime.toString(harvestables.harvestables[0]));
				switch (result1.index)
				{
					case 0:
					{
						string reason1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
						
						return global::model.Result.Error(reason1);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity e = ((global::model.entity.ModelEntity) (result1.@params[0]) );
						
						global::model.entity.ModelEntity _g3 = e;
						harvestableEnt1 = _g3;
						break;
					}
				}
				
				bool canCollect1 = false;
				global::model.system.HarvestSystem _g4 = default(global::model.system.HarvestSystem);
				if (global::model.system.HarvestSystem.m_instance == null)
				{
					global::model.system.HarvestSystem.m_instance = new global::model.system.HarvestSystem();
				}
				
				_g4 = global::model.system.HarvestSystem.m_instance;
				// canCollect yields a Result whose success value is a bool, so it is converted
				// with toBool instead of being used directly.
				global::model.Result result2 = _g4.canCollect(harvestableEnt1);
				switch (result2.index)
				{
					case 0:
					{
						string reason2 = global::haxe.lang.Runtime.toString(result2.@params[0]);
						
						return global::model.Result.Error(reason2);
					}
					
					
					case 1:
					{
						bool result3 = global::haxe.lang.Runtime.toBool(result2.@params[0]);
						
						bool _g5 = result3;
						canCollect1 = _g5;
						break;
					}
				}
				
				global::model.entity.ModelEntity harvestableEnt2 = default(global::model.entity.ModelEntity);
				global::model.Result result4 = harvestables.getHarvestableFromTemplateID(global::haxe.lang.Runtime.toString(harvestables.harvestables[1]));
				switch (result4.index)
				{
					case 0:
					{
						string reason3 = global::haxe.lang.Runtime.toString(result4.@params[0]);
						
						return global::model.Result.Error(reason3);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity e1 = ((global::model.entity.ModelEntity) (result4.@params[0]) );
						
						global::model.entity.ModelEntity _g6 = e1;
						harvestableEnt2 = _g6;
						break;
					}
				}
				
				bool canCollect2 = false;
				global::model.system.HarvestSystem _g7 = default(global::model.system.HarvestSystem);
				if (global::model.system.HarvestSystem.m_instance == null)
				{
					global::model.system.HarvestSystem.m_instance = new global::model.system.HarvestSystem();
				}
				
				_g7 = global::model.system.HarvestSystem.m_instance;
				global::model.Result result5 = _g7.canCollect(harvestableEnt2);
				switch (result5.index)
				{
					case 0:
					{
						string reason4 = global::haxe.lang.Runtime.toString(result5.@params[0]);
						
						return global::model.Result.Error(reason4);
					}
					
					
					case 1:
					{
						bool result6 = global::haxe.lang.Runtime.toBool(result5.@params[0]);
						
						bool _g8 = result6;
						canCollect2 = _g8;
						break;
					}
				}
				
				// The MetaGameMode is looked up without a null check, and its hud is used in every
				// branch below except tab 1's own cast.
				System.Type tempType1 = typeof(global::controller.gamemode.MetaGameMode);
				global::controller.gamemode.GameModeController _g9 = default(global::controller.gamemode.GameModeController);
				if (global::controller.gamemode.GameModeController.s_instance == null)
				{
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
				_g9 = global::controller.gamemode.GameModeController.s_instance;
				object __temp_expr193 = _g9.getCurrentModeOfType<object>(tempType1);
				global::controller.gamemode.MetaGameMode __temp_iterator177 = ((global::controller.gamemode.MetaGameMode) (__temp_expr193) );
				// tabIndex is read by dynamic field lookup and picks the branch. Tab 4 drives the
				// HarvestTab and returns. Tab 1 hides TeamTab buttons. Every value other than 4
				// then goes on to force tab 4 and show the tooltip.
				int tabIndex = ((int) (global::haxe.lang.Runtime.getField_f(((object) (__temp_iterator174) ), "tabIndex", 750328957, true)) );
				global::model.Result __temp_result_c69e47e90f2c4846bf6cdf09be9c21e917 = default(global::model.Result);
				string reason5 = default(string);
				global::model.Nothing result7 = default(global::model.Nothing);
				global::model.Nothing __temp_odecl167 = default(global::model.Nothing);
				global::model.Result __temp_result_c69e47e90f2c4846bf6cdf09be9c21e918 = default(global::model.Result);
				string reason6 = default(string);
				global::model.Nothing result8 = default(global::model.Nothing);
				global::model.Nothing __temp_odecl169 = default(global::model.Nothing);
				global::model.Result __temp_result_c69e47e90f2c4846bf6cdf09be9c21e919 = default(global::model.Result);
				string reason7 = default(string);
				global::model.Nothing result9 = default(global::model.Nothing);
				global::model.Nothing __temp_odecl171 = default(global::model.Nothing);
				global::model.Result __temp_result_c69e47e90f2c4846bf6cdf09be9c21e921 = default(global::model.Result);
				string reason8 = default(string);
				global::model.Nothing result10 = default(global::model.Nothing);
				global::model.Nothing __temp_odecl175 = default(global::model.Nothing);
				global::model.Result __temp_result_c69e47e90f2c4846bf6cdf09be9c21e922 = default(global::model.Result);
				string reason9 = default(string);
				global::model.Nothing result11 = default(global::model.Nothing);
				global::model.Nothing __temp_odecl177 = default(global::model.Nothing);
				int __temp_switch179 = tabIndex;
				if (__temp_switch179 == 4)
				{
					// On tab 4, the navBar tooltip that the other-tab path adds at the same anchor
					// is removed before the harvest state is chosen.
					__temp_result_c69e47e90f2c4846bf6cdf09be9c21e917 = global::ngui.UIUtils.removeTalkingHeadTooltip(global::utils.UnityUtils.findGameObject(__temp_iterator177.hud.gameObject, "navBar"), "widget_anchor_resources");
					switch (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e917.index)
					{
						case 0:
						{
							reason5 = global::haxe.lang.Runtime.toString(__temp_result_c69e47e90f2c4846bf6cdf09be9c21e917.@params[0]);
							
							return global::model.Result.Error(reason5);
						}
						
						
						case 1:
						{
							result7 = ((global::model.Nothing) (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e917.@params[0]) );
							
							__temp_odecl167 = result7;
							
							break;
						}
					}
					
					// The first harvestable takes priority. Tracing (canCollect1, canCollect2):
					// (true, any) gives ForceCollectResources1, (false, true) gives
					// ForceCollectResources2, and (false, false) resets to Default and calls
					// advanceFTUE.
					if (canCollect1)
					{
						__temp_result_c69e47e90f2c4846bf6cdf09be9c21e918 = ((global::ngui.HarvestTab) (haxe.lang.Runtime.getField(((object) (__temp_iterator174) ), "tabUI", 182690793, true)) ).setFTUEStepState(global::ngui.HarvestTabFTUEStepState.ForceCollectResources1);
						switch (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e918.index)
						{
							case 0:
							{
								reason6 = global::haxe.lang.Runtime.toString(__temp_result_c69e47e90f2c4846bf6cdf09be9c21e918.@params[0]);
								
								return global::model.Result.Error(reason6);
							}
							
							
							case 1:
							{
								result8 = ((global::model.Nothing) (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e918.@params[0]) );
								
								__temp_odecl169 = result8;
								
								break;
							}
						}
						
						
						#line default
					}
					else
					{
						if (canCollect2)
						{
							__temp_result_c69e47e90f2c4846bf6cdf09be9c21e919 = ((global::ngui.HarvestTab) (haxe.lang.Runtime.getField(((object) (__temp_iterator174) ), "tabUI", 182690793, true)) ).setFTUEStepState(global::ngui.HarvestTabFTUEStepState.ForceCollectResources2);
							switch (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e919.index)
							{
								case 0:
								{
									reason7 = global::haxe.lang.Runtime.toString(__temp_result_c69e47e90f2c4846bf6cdf09be9c21e919.@params[0]);
									
									return global::model.Result.Error(reason7);
								}
								
								
								case 1:
								{
									result9 = ((global::model.Nothing) (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e919.@params[0]) );
									
									__temp_odecl171 = result9;
									
									break;
								}
							}
							
							
							#line default
						}
						else
						{
							// Neither of the first two harvestables can be collected, so the
							// harvest tab is returned to its Default state before the step
							// advances.
							__temp_result_c69e47e90f2c4846bf6cdf09be9c21e921 = ((global::ngui.HarvestTab) (haxe.lang.Runtime.getField(((object) (__temp_iterator174) ), "tabUI", 182690793, true)) ).setFTUEStepState(global::ngui.HarvestTabFTUEStepState.Default);
							switch (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e921.index)
							{
								case 0:
								{
									reason8 = global::haxe.lang.Runtime.toString(__temp_result_c69e47e90f2c4846bf6cdf09be9c21e921.@params[0]);
									
									return global::model.Result.Error(reason8);
								}
								
								
								case 1:
								{
									result10 = ((global::model.Nothing) (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e921.@params[0]) );
									
									__temp_odecl175 = result10;
									
									break;
								}
							}
							
							// This is the only call to advanceFTUE in this class. Returning right
							// after it skips the forcing and tooltip code below.
							this.advanceFTUE();
							return global::model.Nothing.Success;
						}
						
						
						#line default
					}
					
					// Returning here also keeps the other tab-4 outcomes away from ForceSelectTab
					// and the tooltip.
					return global::model.Nothing.Success;
				}
				else
				{
					// Tab 1's tabUI is cast to TeamTab and its buttons hidden. The code then
					// continues, like every other non-4 tab, to force tab 4.
					if (__temp_switch179 == 1)
					{
						((global::ngui.TeamTab) (haxe.lang.Runtime.getField(((object) (__temp_iterator174) ), "tabUI", 182690793, true)) ).setState(global::ngui.TeamTabState.HideButtons);
					}
					
					
					#line default
				}
				
				// Forces the HUD to select tab 4, the tab whose tabUI the branch above casts to
				// HarvestTab.
				__temp_result_c69e47e90f2c4846bf6cdf09be9c21e922 = __temp_iterator177.hud.setHUDState(global::ngui.MetagameHUDState.ForceSelectTab(((int) (4) )));
				switch (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e922.index)
				{
					case 0:
					{
						reason9 = global::haxe.lang.Runtime.toString(__temp_result_c69e47e90f2c4846bf6cdf09be9c21e922.@params[0]);
						
						return global::model.Result.Error(reason9);
					}
					
					
					case 1:
					{
						result11 = ((global::model.Nothing) (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e922.@params[0]) );
						
						__temp_odecl177 = result11;
						
						break;
					}
				}
				
				// tipStringId stays 0 when m_faction is neither Human nor Zombie, because the
				// switch has no default case.
				int tipStringId = 0;
				global::model.Faction __g_faction = this.m_faction;
				switch (__g_faction)
				{
					case global::model.Faction.Human:
					{
						global::model.component.locale.LocaleComponent _g10 = default(global::model.component.locale.LocaleComponent);
						// Locale.m_template is loaded lazily from the "locale" singleton component
						// and then kept for later calls. An Error from that load is not returned.
						if (global::ngui.Locale.m_template == null)
						{
							global::model.Result __temp_result_c69e47e90f2c4846bf6cdf09be9c21e923 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e923.index)
							{
								case 0:
								{
									string reason10 = global::haxe.lang.Runtime.toString(__temp_result_c69e47e90f2c4846bf6cdf09be9c21e923.@params[0]);
									
									int __temp_odecl184 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent result12 = ((global::model.component.locale.LocaleComponent) (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e923.@params[0]) );
									
									global::model.component.locale.LocaleComponent _g11 = result12;
									global::ngui.Locale.m_template = _g11;
									break;
								}
							}
							
							
							#line default
						}
						
						global::model.component.locale.LocaleComponent _g12 = global::ngui.Locale.m_template;
						_g10 = _g12;
						tipStringId = _g10.ftue_harvest_harvest_tab_h;
						break;
					}
					
					
					// Uses the same lazy locale load as the Human case; only the field that is
					// read differs.
					case global::model.Faction.Zombie:
					{
						global::model.component.locale.LocaleComponent _g13 = default(global::model.component.locale.LocaleComponent);
						if (global::ngui.Locale.m_template == null)
						{
							global::model.Result __temp_result_c69e47e90f2c4846bf6cdf09be9c21e924 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e924.index)
							{
								case 0:
								{
									string reason11 = global::haxe.lang.Runtime.toString(__temp_result_c69e47e90f2c4846bf6cdf09be9c21e924.@params[0]);
									
									int __temp_odecl186 = 0;
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent result13 = ((global::model.component.locale.LocaleComponent) (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e924.@params[0]) );
									
									global::model.component.locale.LocaleComponent _g14 = result13;
									global::ngui.Locale.m_template = _g14;
									break;
								}
							}
							
							
							#line default
						}
						
						global::model.component.locale.LocaleComponent _g15 = global::ngui.Locale.m_template;
						_g13 = _g15;
						tipStringId = _g13.ftue_harvest_harvest_tab_z;
						break;
					}
					
					
				}
				
				
				// The tooltip goes under the navBar object at "widget_anchor_resources", the
				// anchor that end and the tab-4 path remove it from. It uses a lower-right arrow
				// and m_faction. The GameObject it returns is not kept.
				global::model.Result __temp_result_c69e47e90f2c4846bf6cdf09be9c21e9 = global::ngui.UIUtils.addTalkingHeadTooltip(global::utils.UnityUtils.findGameObject(__temp_iterator177.hud.gameObject, "navBar"), tipStringId, global::model.TooltipArrowPosition.LowerRightPointer, this.m_faction, "widget_anchor_resources", null);
				switch (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e9.index)
				{
					case 0:
					{
						string reason12 = global::haxe.lang.Runtime.toString(__temp_result_c69e47e90f2c4846bf6cdf09be9c21e9.@params[0]);
						
						return global::model.Result.Error(reason12);
					}
					
					
					case 1:
					{
						UnityEngine.GameObject result14 = ((UnityEngine.GameObject) (__temp_result_c69e47e90f2c4846bf6cdf09be9c21e9.@params[0]) );
						
						UnityEngine.GameObject _g16 = result14;
						break;
					}
				}
				
				
				#line default
			}
			
			#line default
			// Also reached when no MetaTabGameMode is current, in which case nothing above ran.
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Ignores enterAction and always returns a new WorldMapGameMode with
		/// MetagameAction.Default built from a null string, passing returningFromMission through
		/// unchanged.
		/// </summary>
		public override global::controller.gamemode.MetaTabGameMode createTabMode(MetagameAction enterAction, bool returningFromMission)
		{
			return new global::controller.gamemode.WorldMapGameMode(MetagameAction.Default(default(string)), returningFromMission);
		}
		
		
		/// <summary>
		/// Hash 844471178 writes m_faction; the value arrives boxed as int and is cast to Faction.
		/// Any other hash goes to the base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 844471178:
				{
					this.m_faction = ((global::model.Faction) (( (int) (value) )) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
			#line default
		}
		
		
		/// <summary>
		/// Besides the method closures, hash 844471178 returns m_faction, matching the write in
		/// __hx_setField.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 689537212:
				{
					return new haxe.lang.Closure(this, "createTabMode", 689537212);
				}
				
				
				case 117802505:
				{
					return new haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 969786800:
				{
					return new haxe.lang.Closure(this, "onHarvestEvent", 969786800);
				}
				
				
				case 644907718:
				{
					return new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
				}
				
				
				case 5047259:
				{
					return new haxe.lang.Closure(this, "end", 5047259);
				}
				
				
				case 67859554:
				{
					return new haxe.lang.Closure(this, "start", 67859554);
				}
				
				
				case 844471178:
				{
					return this.m_faction;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
			#line default
		}
		
		
		/// <summary>
		/// start, end and createTabMode are dispatched by name through slowCallField. update
		/// returns its Result, and each handler casts dynargs[0] and then falls out of the switch
		/// to return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 5047259:
				case 67859554:
				case 689537212:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 117802505:
				{
					return this.update();
				}
				
				
				case 969786800:
				{
					global::model.system.@event.HarvestEvent arg0 = ((global::model.system.@event.HarvestEvent) (dynargs[0]) );
					this.onHarvestEvent(arg0);
					break;
				}
				
				
				case 644907718:
				{
					global::controller.gamemode.GameModeEvent arg01 = ((global::controller.gamemode.GameModeEvent) (dynargs[0]) );
					this.onGameModeEvent(arg01);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			#line default
			return default(object);
		}
		
		
		/// <summary>
		/// Adds m_faction to the list before the base appends its own field names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_faction");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Runs once, before the class is first used, and fixes isInterruptible at true.
		/// </summary>
		static FirstHarvestFTUEStep()
		{
			global::controller.gamemode.ftue.FirstHarvestFTUEStep.isInterruptible = true;
		}
		
		
		/// <summary>
		/// Set by start from PlayerSystem.getFaction. update uses it to choose the Human or Zombie
		/// tooltip string and passes it to addTalkingHeadTooltip, and it is also reachable through
		/// __hx_getField and __hx_setField.
		/// </summary>
		public global::model.Faction m_faction;
	}
}
