/*
 * Checks whether the player has at least one Normal win on the "poi_seattle" solo campaign and,
 * once they do, calls advanceFTUE. start runs the base start, then binds onCombatEvent to the
 * CombatSystem signaler and onGameModeEvent to the GameModeController signaler. It then calls
 * update once, so a player who already has the win advances right away. After that, some combat
 * events re-run update, and mode changes hide the nav bar or reopen the world map tutorial. end
 * unbinds both handlers and shows the nav bar again.
 */
using System;

namespace controller.gamemode.ftue
{
	public class FirstFTUEStep : controller.gamemode.ftue.MetaFTUEStep
	{
		/// <summary>
		/// Set to false by the static constructor; nothing in this class reads it.
		/// </summary>
		public static bool isInterruptible;
		
		
		/// <summary>
		/// Takes the EmptyObject marker, passes it to the base and skips the __hx_ctor_ method;
		/// __hx_createEmpty uses it to get an instance without running construction logic.
		/// </summary>
		public    FirstFTUEStep(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Routes through the static __hx_ctor_ method, whose body is empty here, so any setup
		/// comes from the implicit base constructor.
		/// </summary>
		public    FirstFTUEStep()
		{
			global::controller.gamemode.ftue.FirstFTUEStep.__hx_ctor_controller_gamemode_ftue_FirstFTUEStep(this);
		}
		
		
		public static void __hx_ctor_controller_gamemode_ftue_FirstFTUEStep(global::controller.gamemode.ftue.FirstFTUEStep __temp_me116)
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::controller.gamemode.ftue.FirstFTUEStep(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// arr is ignored and a fully constructed instance is returned.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new global::controller.gamemode.ftue.FirstFTUEStep();
		}
		
		
		/// <summary>
		/// Each Result is switched on its index: 0 is Error with the reason in params[0], and 1 is
		/// success with its value in params[0]. If base.start returns an Error, this method returns
		/// before any handler is bound.
		/// </summary>
		public override global::model.Result start()
		{
			global::model.Result __temp_result_f4d3f462fc1d4c9fa632f59b50086a4a = base.start();
			switch (__temp_result_f4d3f462fc1d4c9fa632f59b50086a4a.index)
			{
				case 0:
				{
					string reason = global::haxe.lang.Runtime.toString(__temp_result_f4d3f462fc1d4c9fa632f59b50086a4a.@params[0]);
					
					return global::model.Result.Error(reason);
				}
				
				
				case 1:
				{
					global::model.Nothing result = ((global::model.Nothing) (__temp_result_f4d3f462fc1d4c9fa632f59b50086a4a.@params[0]) );
					
					global::model.Nothing _g = result;
					
					break;
				}
			}
			
			// The closure carries the method name and the same number that __hx_getField and
			// __hx_invokeField switch on for onCombatEvent.
			haxe.lang.Function handle = new haxe.lang.Closure(this, "onCombatEvent", 2068514919);
			global::model.system.CombatSystem _g1 = default(global::model.system.CombatSystem);
			// The CombatSystem singleton is created lazily, so binding here brings it into
			// existence if nothing has used it yet.
			if (global::model.system.CombatSystem.m_instance == null)
			{
				global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
			}
			
			_g1 = global::model.system.CombatSystem.m_instance;
			_g1.signaler.bind(handle);
			haxe.lang.Function handle1 = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
			global::controller.gamemode.GameModeController _g2 = default(global::controller.gamemode.GameModeController);
			if (global::controller.gamemode.GameModeController.s_instance == null)
			{
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			_g2 = global::controller.gamemode.GameModeController.s_instance;
			_g2.signaler.bind(handle1);
			// update runs only after both bindings, so a win already on record advances the step
			// at once. An Error from update makes start fail, but the handlers stay bound.
			global::model.Result __temp_result_f4d3f462fc1d4c9fa632f59b50086a4a1 = this.update();
			switch (__temp_result_f4d3f462fc1d4c9fa632f59b50086a4a1.index)
			{
				case 0:
				{
					string reason1 = global::haxe.lang.Runtime.toString(__temp_result_f4d3f462fc1d4c9fa632f59b50086a4a1.@params[0]);
					
					return global::model.Result.Error(reason1);
				}
				
				
				case 1:
				{
					global::model.Nothing result1 = ((global::model.Nothing) (__temp_result_f4d3f462fc1d4c9fa632f59b50086a4a1.@params[0]) );
					
					global::model.Nothing _g3 = result1;
					
					break;
				}
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Mirrors start: base.end runs first, then each handler is unbound through a new closure
		/// built with the same name and number, and finally the nav bar is shown. An Error from
		/// base.end returns before anything is unbound.
		/// </summary>
		public override global::model.Result end()
		{
			global::model.Result __temp_result_3c1460da13314ee389080b31c98c5ec1 = base.end();
			switch (__temp_result_3c1460da13314ee389080b31c98c5ec1.index)
			{
				case 0:
				{
					string reason = global::haxe.lang.Runtime.toString(__temp_result_3c1460da13314ee389080b31c98c5ec1.@params[0]);
					
					return global::model.Result.Error(reason);
				}
				
				
				case 1:
				{
					global::model.Nothing result = ((global::model.Nothing) (__temp_result_3c1460da13314ee389080b31c98c5ec1.@params[0]) );
					
					global::model.Nothing _g = result;
					
					break;
				}
			}
			
			haxe.lang.Function handle = new haxe.lang.Closure(this, "onCombatEvent", 2068514919);
			global::model.system.CombatSystem _g1 = default(global::model.system.CombatSystem);
			if (global::model.system.CombatSystem.m_instance == null)
			{
				global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
			}
			
			_g1 = global::model.system.CombatSystem.m_instance;
			_g1.signaler.unbind(handle);
			haxe.lang.Function handle1 = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
			global::controller.gamemode.GameModeController _g2 = default(global::controller.gamemode.GameModeController);
			if (global::controller.gamemode.GameModeController.s_instance == null)
			{
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			_g2 = global::controller.gamemode.GameModeController.s_instance;
			_g2.signaler.unbind(handle1);
			global::ngui.MetagameHUD.showNavBar();
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Event index 1 is AfterEnter and carries the mode just entered in params[0]. Entering a
		/// MetaGameMode hides the nav bar. Entering the world map reopens its tutorial, and errors go
		/// to ErrorGameMode.onResult.
		/// </summary>
		public virtual void onGameModeEvent(global::controller.gamemode.GameModeEvent @event)
		{
			int index = @event.index;
			
			if (index == 1)
			{
				global::controller.gamemode.GameMode enteredMode = ((global::controller.gamemode.GameMode) (@event.@params[0]) );
				// The MetaGameMode test runs first, so an entered mode that passes it never
				// reaches the world map branch.
				if (( enteredMode is global::controller.gamemode.MetaGameMode ))
				{
					global::ngui.MetagameHUD.hideNavBar();
				}
				else
				{
					if (( enteredMode is global::controller.gamemode.WorldMapGameMode ))
					{
						global::controller.gamemode.WorldMapGameMode worldMapMode = default(global::controller.gamemode.WorldMapGameMode);
						worldMapMode = ((global::controller.gamemode.WorldMapGameMode) (enteredMode) );
						global::controller.gamemode.ErrorGameMode.onResult(worldMapMode.openFTUE());
					}
				}
				
				
				#line default
			}
			
			#line default
		}
		
		
		/// <summary>
		/// Only index 2 with params[2] true triggers a recheck. Because this handler returns void,
		/// the reason of an Error from update is read and then dropped.
		/// </summary>
		public virtual void onCombatEvent(global::model.system.@event.CombatEvent @event)
		{
			int index = @event.index;
			
			if (index == 2)
			{
				bool isPlayerOnLeft = global::haxe.lang.Runtime.toBool(@event.@params[2]);
				if (isPlayerOnLeft)
				{
					global::model.Result __temp_result_f0792e654db944df9e6011f0014c8b8c = this.update();
					switch (__temp_result_f0792e654db944df9e6011f0014c8b8c.index)
					{
						case 0:
						{
							string reason = global::haxe.lang.Runtime.toString(__temp_result_f0792e654db944df9e6011f0014c8b8c.@params[0]);
							
							object __temp_odecl101 = null;
							break;
						}
						
						
						case 1:
						{
							global::model.Nothing result = ((global::model.Nothing) (__temp_result_f0792e654db944df9e6011f0014c8b8c.@params[0]) );
							
							global::model.Nothing _g = result;
							
							break;
						}
					}
					
					
					#line default
				}
				
				
				#line default
			}
			
			#line default
		}
		
		
		/// <summary>
		/// Gets the player from the ISessionService found through ServiceLocator, then takes its
		/// PlayerProgressionStatsComponent and asks getWins for "poi_seattle" at
		/// SoloCampaignType.Normal. For example, 0 wins returns Success with no change, while 1 or
		/// more calls advanceFTUE and then returns Success. A failed player or win lookup returns
		/// that Error.
		/// </summary>
		public virtual global::model.Result update()
		{
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			global::model.Result result = null;
			// The PlayerSystem singleton is created if it is missing, but the player itself comes
			// from the session service.
			global::model.system.PlayerSystem _g = default(global::model.system.PlayerSystem);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			_g = global::model.system.PlayerSystem.m_instance;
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
					global::model.entity.ModelEntity e = ((global::model.entity.ModelEntity) (result.@params[0]) );
					
					global::model.entity.ModelEntity _g1 = e;
					player = _g1;
					break;
				}
			}
			
			global::model.component.player.PlayerProgressionStatsComponent playerStats = default(global::model.component.player.PlayerProgressionStatsComponent);
			System.Type type = typeof(global::model.component.player.PlayerProgressionStatsComponent);
			global::model.component.player.PlayerProgressionStatsComponent __temp_stmt483 = default(global::model.component.player.PlayerProgressionStatsComponent);
			System.Type __temp_expr485 = type;
			// The component is read from m_componentTypeMap when its type is present; otherwise
			// getComponent_ is called with the same type.
			if (player.m_componentTypeMap.exists(__temp_expr485))
			{
				__temp_stmt483 = ((global::model.component.player.PlayerProgressionStatsComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(__temp_expr485).value) )) );
			}
			else
			{
				__temp_stmt483 = ((global::model.component.player.PlayerProgressionStatsComponent) (player.getComponent_<object>(type)) );
			}
			
			playerStats = __temp_stmt483;
			int wonCount = 0;
			global::model.Result result1 = playerStats.getWins("poi_seattle", global::model.SoloCampaignType.Normal);
			switch (result1.index)
			{
				case 0:
				{
					string reason1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
					
					return global::model.Result.Error(reason1);
				}
				
				
				case 1:
				{
					int _wonCount = global::haxe.lang.Runtime.toInt(result1.@params[0]);
					
					int _g2 = _wonCount;
					wonCount = _g2;
					break;
				}
			}
			
			if (wonCount > 0)
			{
				this.advanceFTUE();
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Returns a bound closure for each method of this class, keyed by the numbers also used in
		/// start and end; any other number falls through to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 117802505:
				{
					return new haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 2068514919:
				{
					return new haxe.lang.Closure(this, "onCombatEvent", 2068514919);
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
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
			#line default
		}
		
		
		/// <summary>
		/// start and end are dispatched by name through slowCallField, and update returns its
		/// Result. Each handler casts dynargs[0], calls the method and falls out of the switch to
		/// return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 5047259:
				case 67859554:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 117802505:
				{
					return this.update();
				}
				
				
				case 2068514919:
				{
					global::model.system.@event.CombatEvent arg0 = ((global::model.system.@event.CombatEvent) (dynargs[0]) );
					this.onCombatEvent(arg0);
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
		/// Runs once, before the class is first used, and fixes isInterruptible at false.
		/// </summary>
		static FirstFTUEStep()
		{
			global::controller.gamemode.ftue.FirstFTUEStep.isInterruptible = false;
		}
	}
}
