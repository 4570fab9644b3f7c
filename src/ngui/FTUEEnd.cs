/*
 * Builds three pieces of the game's UI: the FTUEEnd reward screen, a FullUnitCallout that fills a
 * character callout with a name, speech text and a full-size character texture, and a
 * FullscreenTexture screen that shows one texture and destroys it on teardown. FTUEEnd and
 * FullUnitCallout both load a texture by path through a ResourceDomain. Each first raises a
 * per-path counter in the domain's m_loadingResources map, then passes a wrapper callback that
 * lowers the counter before handing the Result to the real handler. The FTUEEnd handler fills
 * labels from locale data, wires the accept button to returnToMap, and builds a RewardCard from
 * the mission's first reward item before reporting to the callback given to onLoaded. Each class
 * also answers field reads, writes and calls by name hash, so it can be reached dynamically.
 */
using System;
namespace ngui
{
	public class FTUEEnd : UI
	{
		
		/// <summary>
		/// Chains to the empty constructor, which only passes EMPTY to the base, and then does all
		/// real setup in __hx_ctor_ngui_FTUEEnd.
		/// </summary>
		public FTUEEnd(model.Faction faction, model.entity.ModelEntity mission):this(haxe.lang.EmptyObject.EMPTY)
		{
			global::ngui.FTUEEnd.__hx_ctor_ngui_FTUEEnd(this, faction, mission);
		}
		
		
		/// <summary>
		/// Sets up the base part first through its constructor helper, then stores the faction and
		/// mission entity that onLoaded and its texture callback read later.
		/// </summary>
		public static  void __hx_ctor_ngui_FTUEEnd(global::ngui.FTUEEnd __temp_me1042, model.Faction faction, model.entity.ModelEntity mission)
		{
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1042);
			__temp_me1042.m_faction = faction;
			__temp_me1042.m_mission = mission;
		}
		
		
		/// <summary>
		/// Builds an instance without running setup: m_faction stays at the enum's zero value and
		/// m_mission stays null until assigned, for example through __hx_setField.
		/// </summary>
		public FTUEEnd(haxe.lang.EmptyObject empty):base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.FTUEEnd(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Rebuilds a screen from an argument array. arr[0] is converted with toInt and cast to the
		/// Faction enum, and arr[1] must be the mission entity.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.FTUEEnd(((global::model.Faction) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((global::model.entity.ModelEntity) (arr[1]) ));
		}
		
		/// <summary>
		/// Faction given at construction; it picks the character texture, the reward callout text
		/// and the postcard interstitial used by returnToMap.
		/// </summary>
		public model.Faction m_faction;
		
		/// <summary>
		/// Mission entity whose MissionComponent supplies the reward tiers shown on the reward
		/// card.
		/// </summary>
		public model.entity.ModelEntity m_mission;
		
		/// <summary>
		/// Loads the faction's full character texture asynchronously. The layout is filled in only
		/// when the texture arrives, and __return is invoked from that completion handler with
		/// Success or an Error rather than from this method.
		/// </summary>
		public override   void onLoaded(haxe.lang.Function __return)
		{
			global::ngui.FTUEEnd _gthis = this;
			string unitID = null;
			// Only Human and Zombie have a texture name; any other faction leaves unitID null.
			switch (this.m_faction)
			{
				case global::model.Faction.Human:
				{
					unitID = "human_destructor_legs";
					break;
				}
				
				
				case global::model.Faction.Zombie:
				{
					unitID = "zombie_DrZ_02";
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			global::utils.ResourceDomain domain = base.getUIDomain();
			// One-element array used as a mutable slot shared with the completion handler, which
			// stores the loaded texture into texture[0].
			global::UnityEngine.Texture[] texture = new global::UnityEngine.Texture[]{default(global::UnityEngine.Texture)};
			{
				// Example: for Human the path becomes
				// UI/Layouts/characters/human_destructor_legs_full.
				string id = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/Layouts/characters/", unitID), "_full");
				global::haxe.lang.Function onTexture = new global::ngui.FTUEEnd_onLoaded_44__Fun_0(texture, domain, _gthis, __return);
				global::utils.ResourceDomain _g = domain;
				// Raises the in-flight count for this path before the request starts, so the
				// wrapper can lower it when the load ends. A path not yet loading goes from 0 to
				// 1; one already loading once goes from 1 to 2.
				int value = 0;
				if (domain.m_loadingResources.exists(id))
				{
					value = domain.m_loadingResources.get(id).value;
				}
				
				int _g1 = value + 1;
				domain.m_loadingResources.set(id, _g1);
				// onTexture is wrapped by FTUEEnd_onLoaded_44__Fun, which updates the count and
				// then forwards the Result unchanged.
				domain.getResource_<object>(id, typeof(global::UnityEngine.Texture2D), null, new global::ngui.FTUEEnd_onLoaded_44__Fun(id, _g, onTexture));
			}
			
		}
		
		
		public override   string getPrefabName()
		{
			return "UI/Layouts/layout_ftueEnd";
		}
		
		
		/// <summary>
		/// Bound to the accept button. It starts the move back to the metagame with the faction's
		/// postcard interstitial, routing failures to ErrorGameMode.onResult. It then asks the
		/// server for a world load and returns Success at once, without waiting for either step.
		/// </summary>
		public virtual   global::model.Result returnToMap()
		{
			global::controller.gamemode.RootGameMode.gotoMetagame(global::controller.gamemode.MetagameAction.OpenSoloPOI, true, global::controller.gamemode.InterstitialType.PostcardInterstitial(this.m_faction, null, null), new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			global::model.network.ServerDispatcher dispatcher = default(global::model.network.ServerDispatcher);
			// Creates the shared ServerDispatcher on first use, so the dispatch below always has
			// an instance to call.
			if (global::model.network.ServerDispatcher.m_instance == default(global::model.network.ServerDispatcher))
			{
				global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
			}
			
			dispatcher = global::model.network.ServerDispatcher.m_instance;
			dispatcher.dispatch(global::model.network.ServerRequest.WorldLoad, default(global::haxe.lang.Null<bool>));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Writes a field chosen by its name hash; unknown hashes fall through to the base class,
		/// so inherited fields stay settable. The faction arrives boxed and goes through toInt
		/// before the enum cast.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 844471178:
				{
					this.m_faction = ((global::model.Faction) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1040633658:
				{
					this.m_mission = ((global::model.entity.ModelEntity) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads a field by name hash. For the three methods it returns a new Closure bound to this
		/// instance, so each read yields a fresh object; unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 552700177:
				{
					return new haxe.lang.Closure(this, "returnToMap", 552700177);
				}
				
				
				case 844471178:
				{
					return this.m_faction;
				}
				
				
				case 941375108:
				{
					return new haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 1040633658:
				{
					return this.m_mission;
				}
				
				
				case 2025283365:
				{
					return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only returnToMap is called directly here; onLoaded and getPrefabName go through the
		/// reflective slowCallField with the dynamic arguments.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 552700177:
				{
					return this.returnToMap();
				}
				
				
				case 941375108:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				case 2025283365:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Appends this class's two field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_mission");
			baseArr.push("m_faction");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
namespace ngui
{
	/// <summary>
	/// Stateless info handler for the RewardCard: it casts the argument it receives to RewardCard
	/// and returns that card's showInfo() result.
	/// </summary>
	public class FTUEEnd_onLoaded_62__Fun : haxe.lang.Function
	{
		/// <summary>
		/// Single cached instance, created on first use in the texture handler; the function
		/// captures nothing, so one object serves every card.
		/// </summary>
		public static global::ngui.FTUEEnd_onLoaded_62__Fun __hx_current;
		
		public FTUEEnd_onLoaded_62__Fun():base(1, 0)
		{
		}
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// When the dynamic slot holds undefined, the value came in the numeric slot; either
			// way it is cast to RewardCard.
			global::ngui.RewardCard card = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::ngui.RewardCard) ((object) __fn_float1) )) : (((global::ngui.RewardCard) (__fn_dyn1) )) );
			return card.showInfo();
		}
		
	}
}
namespace ngui
{
	/// <summary>
	/// Completion handler for the character texture in FTUEEnd.onLoaded. It holds the shared
	/// texture slot, the resource domain, the screen and the caller's __return, so it can finish
	/// the layout once the load ends.
	/// </summary>
	public class FTUEEnd_onLoaded_44__Fun_0 : haxe.lang.Function
	{
		
		public FTUEEnd_onLoaded_44__Fun_0(UnityEngine.Texture[] texture, global::utils.ResourceDomain domain, global::ngui.FTUEEnd _g, haxe.lang.Function __return) : base(1, 0)
		{
			this.texture = texture;
			this.domain = domain;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public UnityEngine.Texture[] texture;
		
		public global::utils.ResourceDomain domain;
		
		/// <summary>
		/// The FTUEEnd screen whose gameObject, faction and mission this handler reads.
		/// </summary>
		public global::ngui.FTUEEnd _g;
		
		public haxe.lang.Function __return;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The incoming Result is unpacked the same way as in the other handlers: undefined in
			// the dynamic slot means the value came as a number.
			global::model.Result _g1 = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::model.Result) ((object) __fn_float1) )) : (((global::model.Result) (__fn_dyn1) )) );
			// Result index 0 is an error carrying its message as the first parameter; index 1 is a
			// success carrying the Texture2D.
			switch (((global::model.Result) (_g1) ).index)
			{
				case 0:
				{
					string e = global::haxe.lang.Runtime.toString(((global::model.Result) (_g1) ).@params[0]);
					// On a load error nothing in the layout is filled; the message is wrapped in a
					// new Error and sent to __return.
					this.__return.__hx_invoke1_o(0, global::model.Result.Error(e));
					
					break;
				}
				
				
				case 1:
				{
					UnityEngine.Texture2D texture_ = ((UnityEngine.Texture2D) (((global::model.Result) (_g1) ).@params[0]) );
					{
						// Stores the texture in the shared slot first, then shows it on the
						// rewardImage widget.
						this.texture[0] = texture_;
						{
							((UIWidget) (((UITexture) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "rewardImage", typeof(global::UITexture)))) )).mainTexture = this.texture[0];
						}
						
						// Stays 0 for factions other than Human and Zombie, since neither switch
						// case runs.
						int reward = 0;
						{
							global::model.Faction faction = this._g.m_faction;
							switch (faction)
							{
								case global::model.Faction.Human:
								{
									// Locale.m_template is fetched from the locale singleton
									// component the first time it is needed and cached for later
									// reads; if the fetch fails, the cache is left unchanged.
									if (( Locale.m_template == default(global::model.component.locale.LocaleComponent) ))
									{
										global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<uint>), typeof(global::model.component.locale.LocaleComponent));
										switch (((global::model.Result) (localeResult) ).index)
										{
											case 0:
											{
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (((global::model.Result) (localeResult) ).@params[0]) );
												Locale.m_template = loadedLocale;
												break;
											}
											
										}
										
									}
									
									// ftue_mission_reward_h is an id that translate turns into the
									// text of the callout field.
									reward = Locale.m_template.ftue_mission_reward_h;
									break;
								}
								
								
								case global::model.Faction.Zombie:
								{
									if (( Locale.m_template == default(global::model.component.locale.LocaleComponent) ))
									{
										global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<uint>), typeof(global::model.component.locale.LocaleComponent));
										switch (((global::model.Result) (localeResult) ).index)
										{
											case 0:
											{
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (((global::model.Result) (localeResult) ).@params[0]) );
												Locale.m_template = loadedLocale;
												break;
											}
											
										}
										
									}
									
									reward = Locale.m_template.ftue_mission_reward_z;
									break;
								}
								
							}
							
						}
						
						((UILabel) (((UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "calloutGroup/calloutField", typeof(global::UILabel)))) )).text = global::utils.LocaleUtils.translate(reward, null);
						{
							// completedField gets the translated ftue_mission_reward_hero text,
							// whatever the faction.
							int completed_ = 0;
							{
								if (( Locale.m_template == default(global::model.component.locale.LocaleComponent) ))
								{
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<uint>), typeof(global::model.component.locale.LocaleComponent));
									switch (((global::model.Result) (localeResult) ).index)
									{
										case 0:
										{
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (((global::model.Result) (localeResult) ).@params[0]) );
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
									
								}
								
								completed_ = Locale.m_template.ftue_mission_reward_hero;
								((UILabel) (((UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "completedField", typeof(global::UILabel)))) )).text = global::utils.LocaleUtils.translate(completed_, null);
							}
							
							// The accept button calls returnToMap on the screen through a Closure.
							// Its label comes from the preload locale table, which is loaded
							// lazily in the same way as the template above.
							global::ngui.Button btn = new global::ngui.Button(this._g.gameObject, "buttonGroup/btnAccept", new haxe.lang.Closure(this._g, "returnToMap", 552700177), default(ButtonToggleType));
							{
								if (( Locale.m_preload == default(global::model.component.locale.PreloadLocaleComponent) ))
								{
									global::model.Result preloadLocaleResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(global::haxe.lang.Null<uint>), typeof(global::model.component.locale.PreloadLocaleComponent));
									switch (((global::model.Result) (preloadLocaleResult) ).index)
									{
										case 0:
										{
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.PreloadLocaleComponent loadedPreloadLocale = ((global::model.component.locale.PreloadLocaleComponent) (((global::model.Result) (preloadLocaleResult) ).@params[0]) );
											Locale.m_preload = loadedPreloadLocale;
											break;
										}
										
									}
									
								}
								
								btn.setLabel(Locale.m_preload.button_continue, null);
								{
									// Looks in the entity's component type map first and falls
									// back to getComponent_ when no MissionComponent is cached
									// there.
									global::model.entity.ModelEntity missionEntity = this._g.m_mission;
									global::System.Type missionType = typeof(global::model.component.mission.MissionComponent);
									global::model.component.mission.MissionComponent mission = null;
									if (missionEntity.m_componentTypeMap.exists(missionType))
									{
										mission = ((global::model.component.mission.MissionComponent) (missionEntity.m_componentTypeMap.get(missionType).value) );
									}
									else
									{
										mission = ((global::model.component.mission.MissionComponent) (missionEntity.getComponent_<object>(missionType)) );
									}
									
									object value = null;
									{
										// On failure the error message goes to __return and the
										// card is not built. On success the element at index 1 of
										// the returned array is taken as the RewardsReturn, so the
										// array needs at least two entries and its items list at
										// least one.
										global::model.Result rewardsResult = mission.getMissionRewardsByTier();
										switch (((global::model.Result) (rewardsResult) ).index)
										{
											case 0:
											{
												string e1 = global::haxe.lang.Runtime.toString(((global::model.Result) (rewardsResult) ).@params[0]);
												// The error is re-wrapped with its message as a
												// string before it is passed to __return.
												this.__return.__hx_invoke1_o(0, global::model.Result.Error(e1));
												break;
											}
											
											
											case 1:
											{
												global::haxe.root.Array<object> _value = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::model.Result) (rewardsResult) ).@params[0]) ))) );
												{
													value = _value;
												}
												{
													global::model.system.RewardsReturn _val_rewards_ret = ((global::model.system.RewardsReturn) (((global::haxe.root.Array<object>) (value) )[1]) );
													UnityEngine.GameObject _g_obj_play = global::utils.UnityUtils.findGameObject(this._g.gameObject, "unitReward");
													UnityEngine.GameObject _obj = _g_obj_play;
													global::model.Faction _g6 = this._g.m_faction;
													global::utils.ResourceDomain _domain = this.domain;
													// Reuses the cached info handler instead of
													// allocating one per screen.
													global::ngui.FTUEEnd_onLoaded_62__Fun showInfo;
													if (global::ngui.FTUEEnd_onLoaded_62__Fun.__hx_current != null)
													{
														showInfo = global::ngui.FTUEEnd_onLoaded_62__Fun.__hx_current;
													}
													else
													{
														showInfo = new global::ngui.FTUEEnd_onLoaded_62__Fun();
														global::ngui.FTUEEnd_onLoaded_62__Fun.__hx_current = showInfo;
													}
													
													// The card is built on the unitReward object with
													// the screen's faction and the same resource domain,
													// then filled and voiced from the first reward item.
													global::ngui.RewardCard rewardCard = new global::ngui.RewardCard(_obj, _g6, _domain, showInfo, new haxe.lang.Null<bool>(true, true));
													rewardCard.setRewardsReturnItemEntry(((global::model.system.RewardsReturnItemEntry) (((global::model.system.RewardsReturn) (_val_rewards_ret) ).items[0]) ));
													global::utils.UnitUtils.playUnitSound(((global::model.system.RewardsReturnItemEntry) (((global::model.system.RewardsReturn) (_val_rewards_ret) ).items[0]) ).item, default(global::haxe.lang.Null<bool>));
													// Success is reported only after every label, the
													// button and the card are set up.
													this.__return.__hx_invoke1_o(0, global::model.Nothing.Success);
												}
												
												break;
											}
											
										}
										
									}
									
								}
								
							}
							
						}
						
						break;
					}
					
				}
				
			}
			
			// Always returns null; the outcome travels through __return instead.
			return null;
		}
		
	}
}
namespace ngui
{
	/// <summary>
	/// Wrapper passed to getResource_. It undoes the counter increase made before the request and
	/// then forwards the load Result, untouched, to the inner handler.
	/// </summary>
	public class FTUEEnd_onLoaded_44__Fun : haxe.lang.Function
	{
		
		public FTUEEnd_onLoaded_44__Fun(string id, global::utils.ResourceDomain _g2, haxe.lang.Function __return1) : base(1, 0)
		{
			this.id = id;
			this._g2 = _g2;
			this.__return1 = __return1;
		}
		
		
		public string id;
		
		public global::utils.ResourceDomain _g2;
		
		public haxe.lang.Function __return1;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result event_ = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::model.Result) ((object) __fn_float1) )) : (((global::model.Result) (__fn_dyn1) )) );
			{
				global::model.Result _g3 = event_;
				{
					// Lowers the in-flight count for this path and removes the entry instead of
					// storing zero. For example, a count of 2 becomes 1, and a count of 1 removes
					// the key. If the path is already absent, nothing changes.
					if (this._g2.m_loadingResources.exists(this.id))
					{
						int count = global::haxe.lang.Runtime.toInt(this._g2.m_loadingResources.get(this.id).value);
						{
							if (( count > 1 ))
							{
								int _value_loading_count = ( count - 1 );
								{
									this._g2.m_loadingResources.set(this.id, _value_loading_count);
								}
								
							}
							else
							{
								this._g2.m_loadingResources.remove(this.id);
							}
							
						}
						
					}
					
				}
				
				// The inner handler runs after the count update, so by then the domain no longer
				// counts this load as pending.
				this.__return1.__hx_invoke1_o(0, _g3);
			}
			
			return null;
		}
		
	}
}
namespace ngui
{
	/// <summary>
	/// Fills an existing callout object in place with an optional name, optional speech text and a
	/// character texture loaded in the background; it keeps only a reference to that object.
	/// </summary>
	public sealed class FullUnitCallout : haxe.lang.HxObject, global::continuation.Async, haxe.lang.IHxObject
	{
		
		public FullUnitCallout(UnityEngine.GameObject calloutObj, model.Faction faction, global::utils.ResourceDomain domain, string charTexture, haxe.lang.Null<int> calloutText, haxe.lang.Null<int> charName) : this(haxe.lang.EmptyObject.EMPTY)
		{
			global::ngui.FullUnitCallout.__hx_ctor_ngui_FullUnitCallout(this, calloutObj, faction, domain, charTexture, calloutText, charName);
		}
		
		
		/// <summary>
		/// A missing or zero charName hides bgName and nameField, and a missing or zero calloutText
		/// hides calloutGroup. Otherwise each id is translated into its label.
		/// </summary>
		public static void __hx_ctor_ngui_FullUnitCallout(global::ngui.FullUnitCallout __temp_me1045, UnityEngine.GameObject calloutObj, model.Faction faction, global::utils.ResourceDomain domain, string charTexture, haxe.lang.Null<int> calloutText, haxe.lang.Null<int> charName)
		{
			int _calloutText;
			
			int _charName;
			
			// A Null<int> without a value is read as 0, so an absent argument and an explicit 0
			// behave the same.
			if ( ! (charName.hasValue) )
			{
				_charName = default(int);
			}
			else
			{
				_charName = charName.value;
			}
			
			if ( ! (calloutText.hasValue) )
			{
				_calloutText = default(int);
			}
			else
			{
				_calloutText = calloutText.value;
			}
			
			global::ngui.FullUnitCallout _gthis = ((global::ngui.FullUnitCallout) (__temp_me1045) );
			__temp_me1045.m_calloutObj = calloutObj;
			if (( _charName == 0 ))
			{
				global::utils.UnityUtils.findGameObject(__temp_me1045.m_calloutObj, "bgName").SetActive(false);
				global::utils.UnityUtils.findGameObject(__temp_me1045.m_calloutObj, "nameField").SetActive(false);
			}
			else
			{
				((UILabel) (((UILabel) (global::utils.UnityUtils.findComponent<object>(__temp_me1045.m_calloutObj, "nameField", typeof(global::UILabel)))) )).text = global::utils.LocaleUtils.translate(_charName, null);
			}
			
			if (( _calloutText == 0 ))
			{
				global::utils.UnityUtils.findGameObject(__temp_me1045.m_calloutObj, "calloutGroup").SetActive(false);
			}
			else
			{
				((UILabel) (((UILabel) (global::utils.UnityUtils.findComponent<object>(__temp_me1045.m_calloutObj, "calloutGroup/calloutField", typeof(global::UILabel)))) )).text = global::utils.LocaleUtils.translate(_calloutText, null);
			}
			
			// The character widget is hidden until its texture has loaded, and it stays hidden if
			// the load fails.
			global::utils.UnityUtils.findGameObject(_gthis.m_calloutObj, "character").SetActive(false);
			{
				// Same counted load as in FTUEEnd: the path is built from charTexture, the count
				// is raised, and the request is sent with a wrapper that lowers the count before
				// calling the display handler.
				string id = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/Layouts/characters/", charTexture), "_full");
				global::haxe.lang.Function __return = new global::ngui.FullUnitCallout___hx_ctor_ngui_FullUnitCallout_43__Fun_0(_gthis);
				global::utils.ResourceDomain _g1 = domain;
				int value = 0;
				if (domain.m_loadingResources.exists(id))
				{
					value = domain.m_loadingResources.get(id).value;
				}
				
				int _g2 = value + 1;
				domain.m_loadingResources.set(id, _g2);
				domain.getResource_<object>(id, typeof(global::UnityEngine.Texture2D), null, new global::ngui.FullUnitCallout___hx_ctor_ngui_FullUnitCallout_43__Fun(id, _g1, __return));
			}
			
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.FullUnitCallout(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// arr[4] and arr[5] may be null; they become empty Null&lt;int&gt; values, which the
		/// constructor treats as 0.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.FullUnitCallout(((UnityEngine.GameObject) (arr[0]) ), ((global::model.Faction) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((global::utils.ResourceDomain) (arr[2]) ), global::haxe.lang.Runtime.toString(arr[3]), global::haxe.lang.Null<object>.ofDynamic<int>(((object) (arr[4]) )), global::haxe.lang.Null<object>.ofDynamic<int>(((object) (arr[5]) )));
		}
		
		
		/// <summary>
		/// Leaves m_calloutObj null and loads nothing; only the other constructor touches the
		/// callout object.
		/// </summary>
		public FullUnitCallout(haxe.lang.EmptyObject empty)
		{
		}
		
		public UnityEngine.GameObject m_calloutObj;
		
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1410257145:
				{
					this.m_calloutObj = ((UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1410257145:
				{
					return this.m_calloutObj;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("gameObject");
			baseArr.push("m_calloutObj");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
namespace ngui
{
	/// <summary>
	/// Display handler for the callout texture. On error it logs a warning with the message and
	/// leaves the character hidden; on success it reactivates the character object and sets its
	/// texture.
	/// </summary>
	public class FullUnitCallout___hx_ctor_ngui_FullUnitCallout_43__Fun_0 : haxe.lang.Function
	{
		public FullUnitCallout___hx_ctor_ngui_FullUnitCallout_43__Fun_0(global::ngui.FullUnitCallout _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		public global::ngui.FullUnitCallout _g;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result t = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::model.Result) ((object) __fn_float1) )) : (((global::model.Result) (__fn_dyn1) )) );
			switch (((global::model.Result) (t) ).index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(((global::model.Result) (t) ).@params[0]);
					{
						{
							object message2 = default(object);
							global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat("Error loading hero character texture: ", message), message2, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"new", "ngui.FullUnitCallout", "FullUnitCallout.hx"}, new int[]{1981972957}, new double[]{46}));
						}
						
						break;
					}
					
				}
				
				
				case 1:
				{
					UnityEngine.Texture2D texture = ((UnityEngine.Texture2D) (((global::model.Result) (t) ).@params[0]) );
					{
						// The object is activated before its UITexture is looked up and given the
						// loaded texture.
						global::utils.UnityUtils.findGameObject(this._g.m_calloutObj, "character").SetActive(true);
						{
							((UIWidget) (((UITexture) (global::utils.UnityUtils.findComponent<object>(this._g.m_calloutObj, "character", typeof(global::UITexture)))) )).mainTexture = ((UnityEngine.Texture) (texture) );
						}
						
						break;
					}
					
				}
				
			}
			
			return null;
		}
		
	}
}
namespace ngui
{
	/// <summary>
	/// Counting wrapper for the callout load. It follows the same counter rules as
	/// FTUEEnd_onLoaded_44__Fun and forwards the Result to the display handler.
	/// </summary>
	public class FullUnitCallout___hx_ctor_ngui_FullUnitCallout_43__Fun : haxe.lang.Function
	{
		
		public FullUnitCallout___hx_ctor_ngui_FullUnitCallout_43__Fun(string id, global::utils.ResourceDomain _g1, haxe.lang.Function __return) : base(1, 0)
		{
			this.id = id;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public string id;
		
		public global::utils.ResourceDomain _g1;
		
		public haxe.lang.Function __return;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result event_ = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::model.Result) ((object) __fn_float1) )) : (((global::model.Result) (__fn_dyn1) )) );
			{
				global::model.Result _g = event_;
				{
					if (this._g1.m_loadingResources.exists(this.id))
					{
						int count = global::haxe.lang.Runtime.toInt(this._g1.m_loadingResources.get(this.id).value);
						{
							if (( count > 1 ))
							{
								int _value_loading_count = ( count - 1 );
								{
									this._g1.m_loadingResources.set(this.id, _value_loading_count);
								}
								
							}
							else
							{
								this._g1.m_loadingResources.remove(this.id);
							}
							
						}
						
					}
					
				}
				
				this.__return.__hx_invoke1_o(0, _g);
			}
			
			return null;
		}
		
	}
}
namespace ngui
{
	/// <summary>
	/// Screen that shows one texture on its layout and takes ownership of it: the texture is
	/// destroyed along with the screen.
	/// </summary>
	public class FullscreenTexture : UI
	{
		
		public FullscreenTexture(UnityEngine.Texture texture):this(haxe.lang.EmptyObject.EMPTY)
		{
			global::ngui.FullscreenTexture.__hx_ctor_ngui_FullscreenTexture(this, texture);
		}
		
		
		public static void __hx_ctor_ngui_FullscreenTexture(global::ngui.FullscreenTexture __temp_me1046, UnityEngine.Texture texture)
		{
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1046);
			__temp_me1046.m_texture = texture;
		}
		
		
		public FullscreenTexture(haxe.lang.EmptyObject empty):base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.FullscreenTexture(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.FullscreenTexture(((UnityEngine.Texture) (arr[0]) ));
		}
		
		public UnityEngine.Texture m_texture;
		
		public override   string getPrefabName()
		{
			return "UI/Layouts/layout_FullscreenTexture";
		}
		
		
		/// <summary>
		/// Finds the UITexture on the layout's root object, assigns the stored texture and reports
		/// Success at once, since nothing has to be loaded.
		/// </summary>
		public override   void onLoaded(haxe.lang.Function __return)
		{
			UITexture texture = ((UITexture) (global::hugs.GameObjectMethods.getTypedComponent<object>(this.gameObject, typeof(global::UITexture))) );
			((UIWidget) (texture) ).mainTexture = this.m_texture;
			__return.__hx_invoke1_o(0, global::model.Nothing.Success);
		}
		
		
		/// <summary>
		/// Destroys the texture, drops the reference and only then runs the base teardown. Callers
		/// must not use the texture they passed in after this screen is destroyed.
		/// </summary>
		public override   void onDestroy()
		{
			UnityEngine.Object.Destroy(((UnityEngine.Object) (this.m_texture) ));
			this.m_texture = default(global::UnityEngine.Texture);
			base.onDestroy();
		}
		
		
		/// <summary>
		/// Only m_texture is handled here; every other hash is passed to the base class.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 694343625:
				{
					this.m_texture = ((UnityEngine.Texture) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns m_texture or a new Closure for one of this class's three methods; other hashes
		/// go to the base class.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 694343625:
				{
					return this.m_texture;
				}
				
				
				case 941375108:
				{
					return new haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 2025283365:
				{
					return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 2083579291:
				{
					return new haxe.lang.Closure(this, "onDestroy", 2083579291);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_texture");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
