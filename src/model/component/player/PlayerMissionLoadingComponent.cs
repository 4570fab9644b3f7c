/*
 * Chooses which loading screen to show before a mission and keeps, per PromotionType, the time a
 * promotion screen was last seen. getLoadingScreen keeps each entry of possibleLoadingScreenInfos
 * that passes RequirementSystem.check. A promotion screen must also be unseen or past its hour
 * gap. One of the kept screens is then drawn by weight with the caller's RNG. When a promotion
 * screen is chosen, it is reported to PlayerSystem.setPromoLoadingSeen; this component's
 * setPromoLoadingSeen stores the time that later calls compare against.
 */
using System;
namespace model.component.player
{
	public class PlayerMissionLoadingComponent : global::model.component.ModelComponent
	{
		static PlayerMissionLoadingComponent()
		{
			object __temp___hx_tmp_me_db14 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{default(object)}, new int[]{}, new double[]{});
			global::model.component.player.PlayerMissionLoadingComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1922920174}, new object[]{__temp___hx_tmp_me_db14}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}
		
		
		public PlayerMissionLoadingComponent(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			unchecked
			{
			}
		}
		
		
		public PlayerMissionLoadingComponent() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			unchecked
			{
				global::model.component.player.PlayerMissionLoadingComponent.__hx_ctor_model_component_player_PlayerMissionLoadingComponent(this);
			}
		}
		
		
		/// <summary>
		/// Only the last-seen map is created; possibleLoadingScreenInfos stays null, and
		/// getLoadingScreen reads its length, so it must be assigned before that call.
		/// </summary>
		public static   void __hx_ctor_model_component_player_PlayerMissionLoadingComponent(global::model.component.player.PlayerMissionLoadingComponent __temp_me556)
		{
			unchecked
			{
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(((global::model.component.ModelComponent) (__temp_me556) ));
				__temp_me556.m_promoLoadingScreenState = new global::haxe.ds.EnumValueMap<object, double>();
			}
		}
		
		
		public static   int ___deflatable_version()
		{
			unchecked
			{
				return 0;
			}
		}
		

		public static   object __hx_createEmpty()
		{
			return new global::model.component.player.PlayerMissionLoadingComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.player.PlayerMissionLoadingComponent();
		}
		
		
		/// <summary>
		/// Overwrites any earlier time for the same promotion. getLoadingScreen subtracts it from
		/// DateUtils.now(), so it must use that clock and unit.
		/// </summary>
		public virtual   void setPromoLoadingSeen(global::model.component.player.PromotionType promoType, double time)
		{
			unchecked
			{
				this.m_promoLoadingScreenState.@set(promoType, time);
			}
		}
		
		
		public virtual   global::model.Result getLoadingScreen(global::utils.RNG rng)
		{
			unchecked
			{
				global::haxe.root.Array<object> _possibleScreens = new global::haxe.root.Array<object>(new object[]{});
				global::haxe.root.Array<int> _weights = new global::haxe.root.Array<int>(new int[]{});
				{
					int _g = 0;
					global::haxe.root.Array<object> _g1 = this.possibleLoadingScreenInfos;
					while (( _g < _g1.length )) {
						global::model.component.player.LoadingScreenInfo loadingScreenInfo = ((global::model.component.player.LoadingScreenInfo) (_g1[_g]) );
						 ++ _g;
						global::model.system.RequirementCheck _requirementsCheck = default(global::model.system.RequirementCheck);
						global::model.system.RequirementSystem _g2 = null;
						// Creates the shared RequirementSystem on first use; each screen is
						// checked through the same instance.
						if (( global::model.system.RequirementSystem.m_instance == null )) {
							global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
						}
						
						_g2 = global::model.system.RequirementSystem.m_instance;
						global::model.system.RequirementSystem _this = _g2;
						global::model.Result _g3 = _this.check(loadingScreenInfo.requirements);
						global::model.Result _g4 = _g3;
						switch (_g4.index) {
							case 0:
							{
								string _description = global::haxe.lang.Runtime.toString(_g4.@params[0]);
								// One failing requirement check aborts the whole choice, even when
								// other screens would qualify.
								return global::model.Result.Error(_description);
							}
							
							
							case 1:
							{
								global::model.system.RequirementCheck _check = ((global::model.system.RequirementCheck) (_g4.@params[0]) );
								_requirementsCheck = _check;
								break;
							}
							
						}
						
						global::model.system.RequirementCheck _g5 = _requirementsCheck;
						global::model.system.RequirementCheck _requirementsCheck1 = _g5;
						// Only index 0 admits a screen; any other check result skips it without
						// error.
						switch (_requirementsCheck1.index) {
							case 0:
							{
								global::model.component.player.MissionLoadingType _g51 = loadingScreenInfo.missionLoadingType;
								switch (_g51.index) {
									case 0:
									{
										global::model.component.player.PromotionType _promoType = ((global::model.component.player.PromotionType) (_g51.@params[0]) );
										// Qualifies if never seen, or if hours × 3,600,000 have
										// passed. With 24 hours and a view 80,000,000 ago,
										// 80,000,000 is below 86,400,000, so the screen is left
										// out.
										if (( ! (this.m_promoLoadingScreenState.exists(_promoType)) || ( ( global::utils.DateUtils.now() - this.m_promoLoadingScreenState.@get(_promoType).value ) >= ( (( (( loadingScreenInfo.hoursBetweenViews * 60 )) * 60 )) * 1000 ) ) )) {
											_possibleScreens.push(loadingScreenInfo);
											_weights.push(loadingScreenInfo.weight);
										}
										
										break;
									}
									
									
									// Unit screens, the only other case, have no cooldown and are
									// added whenever the requirements pass.
									default:
									{
										_possibleScreens.push(loadingScreenInfo);
										_weights.push(loadingScreenInfo.weight);
										break;
									}
									
								}
								
								break;
							}
							
						}
						
					}
					
				}
				
				// The weights are pushed in the same order as _possibleScreens, so the drawn index
				// addresses both arrays.
				global::utils.WeightedRandomDistribution _dist = new global::utils.WeightedRandomDistribution(((object) (new global::_Array.ArrayIterator<int>(_weights)) ));
				int _index = _dist.getRandomIndex(rng);
				// An index of -1 means no selection; Success then carries null instead of an
				// error.
				if (( _index == -1 )) {
					return global::model.Result.Success(default(global::model.component.player.LoadingScreenInfo));
				}
				
				global::model.component.player.LoadingScreenInfo _chosen = ((global::model.component.player.LoadingScreenInfo) (_possibleScreens[_index]) );
				global::model.component.player.MissionLoadingType _g6 = _chosen.missionLoadingType;
				switch (_g6.index) {
					case 0:
					{
						global::model.component.player.PromotionType _promoType1 = ((global::model.component.player.PromotionType) (_g6.@params[0]) );
						// The view is recorded through the lazily created PlayerSystem, not on
						// this map directly. An error there fails the call, even though a screen
						// was already drawn.
						global::model.system.PlayerSystem _g7 = null;
						if (( global::model.system.PlayerSystem.m_instance == null )) {
							global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
						}
						
						_g7 = global::model.system.PlayerSystem.m_instance;
						global::model.system.PlayerSystem _this1 = _g7;
						global::model.Result _g8 = _this1.setPromoLoadingSeen(_promoType1);
						global::model.Result _g9 = _g8;
						switch (_g9.index) {
							case 0:
							{
								string _description1 = global::haxe.lang.Runtime.toString(_g9.@params[0]);
								return global::model.Result.Error(_description1);
							}
							
							
							case 1:
							{
								global::model.Nothing _ = ((global::model.Nothing) (_g9.@params[0]) );
								break;
							}
							
						}
						
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				return global::model.Result.Success(_chosen);
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash) {
					case 1696209286:
					{
						this.m_promoLoadingScreenState = ((global::haxe.ds.EnumValueMap<object, double>) (global::haxe.ds.EnumValueMap<object, object>.__hx_cast<object, double>(((global::haxe.ds.EnumValueMap) (value) ))) );
						return value;
					}
					
					
					case 1922920174:
					{
						this.possibleLoadingScreenInfos = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash) {
					case 444148882:
					{
						return new global::haxe.lang.Closure(this, "getLoadingScreen", 444148882);
					}
					
					
					case 142451018:
					{
						return new global::haxe.lang.Closure(this, "setPromoLoadingSeen", 142451018);
					}
					
					
					case 1696209286:
					{
						return this.m_promoLoadingScreenState;
					}
					
					
					case 1922920174:
					{
						return this.possibleLoadingScreenInfos;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash) {
					case 444148882:
					{
						return this.getLoadingScreen(((global::utils.RNG) (dynargs[0]) ));
					}
					
					
					case 142451018:
					{
						this.setPromoLoadingSeen(((global::model.component.player.PromotionType) (dynargs[0]) ), global::haxe.lang.Runtime.toDouble(dynargs[1]));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("m_promoLoadingScreenState");
				baseArr.push("possibleLoadingScreenInfos");
			}
			base.__hx_getFields(baseArr);
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// Candidate screens in draw order; null until assigned.
		/// </summary>
		public global::haxe.root.Array<object> possibleLoadingScreenInfos;
		
		/// <summary>
		/// Last-view time per PromotionType, keyed by enum value.
		/// </summary>
		public global::haxe.ds.EnumValueMap<object, double> m_promoLoadingScreenState;
		
	}
}
