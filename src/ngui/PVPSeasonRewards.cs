/*
 * Shows the end-of-PVP-season reward screen. It displays the previous season's league with its
 * icon, point range and name, up to three leaderboard rows near the player, and a set of unit
 * reward cards that the player flips. Loading runs through three chained callback objects: base
 * layout load, then card widget setup, then reward atlas load. Each step sends a failure to the
 * caller's __return callback as Result.Error, and the last step starts the intro animation. When
 * the intro ends, the cards start; on accept, any unflipped cards are flipped first. Once all
 * cards are flipped, accepting shows a league turnover popup or clears popups, then requests a
 * world load.
 */
using haxe.root;
using System;

namespace ngui
{
	/// <summary>
	/// A modal UI screen whose constructor only stores its inputs; all view setup waits for
	/// onLoaded and its callback chain.
	/// </summary>
	public class PVPSeasonRewards : UI
	{
		/// <summary>
		/// Builds an instance without running the initializer, so every field keeps its default;
		/// __hx_createEmpty uses it.
		/// </summary>
		public PVPSeasonRewards(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// faction selects the reward atlases and league names the previous season's league.
		/// rewards feed the card flip, leagueRewards feed the turnover popup, and neighbors are
		/// leaderboard entries near the player.
		/// </summary>
		public PVPSeasonRewards(global::model.Faction faction, string league, global::model.system.RewardsReturn rewards, global::model.system.RewardsReturn leagueRewards, global::haxe.root.Array<object> neighbors) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::ngui.PVPSeasonRewards.__hx_ctor_ngui_PVPSeasonRewards(this, faction, league, rewards, leagueRewards, neighbors);
		}
		
		
		/// <summary>
		/// The background flag is set to false before the base UI initializer runs, so the screen
		/// starts with nothing pushed. The card domain is a child resource domain named "UnitCard";
		/// this screen owns it until onDestroy. Outside clicks are allowed so that onClickOutside
		/// can act like accept.
		/// </summary>
		public static   void __hx_ctor_ngui_PVPSeasonRewards(global::ngui.PVPSeasonRewards __temp_me1105, global::model.Faction faction, string league, global::model.system.RewardsReturn rewards, global::model.system.RewardsReturn leagueRewards, global::haxe.root.Array<object> neighbors)
		{
			__temp_me1105.m_isBackgroundClear = false;
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1105);
			__temp_me1105.m_faction = faction;
			__temp_me1105.m_leagueForPreviousSeason = league;
			__temp_me1105.m_neighbors = neighbors;
			__temp_me1105.m_rewards = rewards;
			__temp_me1105.m_leagueRewards = leagueRewards;
			__temp_me1105.m_cardDomain = global::utils.ResourceDomain.root.addChild("UnitCard");
			__temp_me1105.setAllowOutsideClicks(true);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.PVPSeasonRewards(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Rebuilds an instance from an argument array in constructor order. Element 0 holds the
		/// faction as an integer, and element 4 is cast to a typed array.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.PVPSeasonRewards(((global::model.Faction) (global::haxe.lang.Runtime.toInt(arr[0])) ), global::haxe.lang.Runtime.toString(arr[1]), ((global::model.system.RewardsReturn) (arr[2]) ), ((global::model.system.RewardsReturn) (arr[3]) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[4]) ))) ));
		}
		
		
		/// <summary>
		/// The base UI loads this layout before the callback passed in onLoaded runs.
		/// </summary>
		public override   string getPrefabName()
		{
			return "UI/Layouts/layout_PVPRewards";
		}
		
		
		/// <summary>
		/// Starts the load chain. __return receives Nothing.Success or Result.Error only after the
		/// reward atlases load and the intro animation begins.
		/// </summary>
		public override   void onLoaded(global::haxe.lang.Function __return)
		{
			global::ngui.PVPSeasonRewards _g = this;
			base.onLoaded(new global::ngui.PVPSeasonRewards_onLoaded_79__Fun(_g, __return));
		}
		
		
		/// <summary>
		/// Pops any blur and HUD hiding still active, then disposes the card resource domain before
		/// the base teardown runs. The reference is nulled after disposal.
		/// </summary>
		public override   void onDestroy()
		{
			this.restoreBackground();
			this.m_cardDomain.dispose();
			this.m_cardDomain = null;
			base.onDestroy();
		}
		
		
		/// <summary>
		/// Drives the card animation each frame through m_cardRewards, which is assigned during the
		/// load chain.
		/// </summary>
		public override   void onUpdate(double deltaTime)
		{
			this.m_cardRewards.onUpdate(deltaTime);
		}
		
		
		/// <summary>
		/// Handles the accept button. Before all cards are flipped, it only flips the remaining
		/// ones. After that, it decides whether the player's league changed and requests a world
		/// load.
		/// </summary>
		public virtual   global::model.Result onAccept()
		{
			if (this.m_cardRewards.isDoneFlipping())
			{
				global::model.entity.ModelEntity entity = default(global::model.entity.ModelEntity);
				global::model.Result result = default(global::model.Result);
				{
					if ((global::model.system.PlayerSystem.m_instance == null))
					{
						global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
					}
					
					global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
					result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
					// Result index 0 carries an error string, which is returned as an error; index
					// 1 carries the player entity.
					switch (result.index)
					{
						case 0:
						{
							string err = global::haxe.lang.Runtime.toString(result.@params[0]);
							return global::model.Result.Error(err);
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity value = ((global::model.entity.ModelEntity) (result.@params[0]) );
							entity = value;
							break;
						}
						
						
					}
					
				}
				
				global::model.component.player.PlayerPVPComponent pvpComp = default(global::model.component.player.PlayerPVPComponent);
				{
					global::System.Type componentType = typeof(global::model.component.player.PlayerPVPComponent);
					// Reads the component from the entity's type map when the map already holds
					// it, otherwise asks the entity for it.
					if (entity.m_componentTypeMap.exists(componentType))
					{
						pvpComp = ((global::model.component.player.PlayerPVPComponent) (((object) (entity.m_componentTypeMap.@get(componentType).@value) )) );
					}
					else
					{
						pvpComp = ((global::model.component.player.PlayerPVPComponent) (entity.getComponent_<object>(componentType)) );
					}
					
				}
				
				global::model.component.pvp.PVPRatingComponent ratingComponent = default(global::model.component.pvp.PVPRatingComponent);
				// The rating component's leagues list gives the league order that the comparison
				// below depends on.
				global::model.Result result1 = global::model.entity.ModelEntity.getSingletonComponent<object>("pvp_rating", null, typeof(global::model.component.pvp.PVPRatingComponent));
				switch (result1.index)
				{
					case 0:
					{
						string err1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
						return global::model.Result.Error(err1);
					}
					
					
					case 1:
					{
						global::model.component.pvp.PVPRatingComponent value1 = ((global::model.component.pvp.PVPRatingComponent) (result1.@params[0]) );
						ratingComponent = value1;
						break;
					}
					
					
				}
				
				global::haxe.root.Array<object> buckets = ratingComponent.leagues;
				bool prevLeagueExists = false;
				{
					global::haxe.root.Array<object> array = buckets;
					int _g1 = 0;
					int _g2 = array.length;
					// Linear search that stops at the first match. Example: with leagues
					// ["a","b","c"] and previous league "b", i 0 gives false and i 1 gives true
					// and breaks. On an empty list the flag stays false.
					while (_g1 < _g2)
					{
						int i = _g1++;
						prevLeagueExists = global::System.String.Equals(global::haxe.lang.Runtime.toString(array[i]), this.m_leagueForPreviousSeason);
						if (prevLeagueExists)
						{
							break;
						}
						
					}
					
				}
				
				bool leagueChanged = false;
				if (prevLeagueExists)
				{
					// Compares positions in the leagues list. If the player's current league is
					// not in the list, indexOf gives -1, which differs from the previous league's
					// index, so it counts as a change.
					leagueChanged = ! (( buckets.indexOf(this.m_leagueForPreviousSeason, default(global::haxe.lang.Null<int>) ) == buckets.indexOf(pvpComp.league, default(global::haxe.lang.Null<int>)) ));
				}
				
				// A changed league opens the turnover popup with the previous league, the current
				// league and the league rewards; its result goes to ErrorGameMode.onResult. With
				// no change, all popups are cleared instead.
				if (prevLeagueExists && leagueChanged)
				{
					global::ngui.pvp.PVPLeagueTurnover leagueTurnoverPopup = new global::ngui.pvp.PVPLeagueTurnover(this.m_leagueForPreviousSeason, pvpComp.league, this.m_leagueRewards);
					global::haxe.lang.Function cb = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					if ((global::ngui.PopupManager.s_instance == null))
					{
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
					global::ngui.PopupManager.s_instance.showModal(leagueTurnoverPopup, default(global::haxe.lang.Null<bool>), cb);
				}
				 
				else
				{
					if ((global::ngui.PopupManager.s_instance == null))
					{
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
					global::ngui.PopupManager.s_instance.clear();
				}
				
				if ((global::model.network.ServerDispatcher.m_instance == null))
				{
					global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
				}
				
				// The world load is requested in both branches, right after the popup decision.
				global::model.network.ServerDispatcher.m_instance.dispatch(global::model.network.ServerRequest.WorldLoad, default(global::haxe.lang.Null<bool>));
			}
			 
			else
			{
				{
					// Flips every remaining card. A flip error is returned; on success the screen
					// stays open, so a later accept takes the branch above.
					global::model.Result noClip46OrResults = this.m_cardRewards.flipAll();
					switch (noClip46OrResults.index)
					{
						case 0:
						{
							string err2 = global::haxe.lang.Runtime.toString(noClip46OrResults.@params[0]);
							return global::model.Result.Error(err2);
						}
						
						
						case 1:
						{
							global::model.Nothing cb = ((global::model.Nothing) (noClip46OrResults.@params[0]) );
							break;
						}
						
						
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// A click outside the panel does the same as pressing accept and passes errors on the same
		/// way.
		/// </summary>
		public override   global::model.Result onClickOutside()
		{
			{
				global::model.Result res = this.onAccept();
				switch (res.index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(res.@params[0]);
						return global::model.Result.Error(err);
					}
					
					
					case 1:
					{
						global::model.Nothing ignore = ((global::model.Nothing) (res.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Runs when the intro animation completes. It stops if the screen was destroyed, its game
		/// object is gone, or ErrorGameMode.onResult returns true for the result. Otherwise it sets
		/// the button label and starts the cards with m_rewards, passing enableClicks and
		/// updateAcceptButton as the two callbacks.
		/// </summary>
		public virtual   void onIntroAnimFinished(global::model.Result result)
		{
			if (( ( ( this.m_destroyed || ( this.gameObject == null ) ) || global::controller.gamemode.ErrorGameMode.onResult(result) ) ))
			{
				return;
			}
			
			this.updateAcceptButton();
			global::controller.gamemode.ErrorGameMode.onResult(this.m_cardRewards.start(this.m_rewards, new global::haxe.lang.Closure(this, "enableClicks", 886876686), new global::haxe.lang.Closure(this, "updateAcceptButton", 971283139)));
		}
		
		
		/// <summary>
		/// Picks the button label key: the continue text once all cards are flipped, else the
		/// view-rewards text. Each locale component is fetched once and cached in a static Locale
		/// field. A failed fetch leaves the cache as it was and drops the error string.
		/// </summary>
		public virtual   void updateAcceptButton()
		{
			int label = 0;
			if (this.m_cardRewards.isDoneFlipping())
			{
				if ((global::ngui.Locale.m_preload == default(global::haxe.lang.Null<object>).@value))
				{
					global::model.Result preloadLocaleResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
					switch (preloadLocaleResult.index)
					{
						case 0:
						{
							string err = global::haxe.lang.Runtime.toString(preloadLocaleResult.@params[0]);
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.PreloadLocaleComponent value = ((global::model.component.locale.PreloadLocaleComponent) (preloadLocaleResult.@params[0]) );
							global::ngui.Locale.m_preload = value;
							break;
						}
						
						
					}
					
				}
				
				global::model.component.locale.PreloadLocaleComponent preloadLocaleComponent = global::ngui.Locale.m_preload;
				label = preloadLocaleComponent.button_continue;
			}
			 
			else
			{
				if ((global::ngui.Locale.m_template == default(global::haxe.lang.Null<object>).@value))
				{
					global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (localeResult.index)
					{
						case 0:
						{
							string err1 = global::haxe.lang.Runtime.toString(localeResult.@params[0]);
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent value1 = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
							global::ngui.Locale.m_template = value1;
							break;
						}
						
						
					}
					
				}
				
				global::model.component.locale.LocaleComponent localeComponent = global::ngui.Locale.m_template;
				label = localeComponent.mission_results_view_rewards;
			}
			
			this.m_acceptButton.setLabel(label, null);
		}
		
		
		/// <summary>
		/// Enables the accept button, which loading left disabled, and the outside click button,
		/// then refreshes the label.
		/// </summary>
		public virtual   void enableClicks()
		{
			this.m_acceptButton.enable(true);
			this.enableOutsideClickButton(true);
			this.updateAcceptButton();
		}
		
		
		/// <summary>
		/// Pushes blur, world HUD hiding and widget hiding once. The flag makes repeat calls do
		/// nothing, so each push has exactly one matching pop in restoreBackground.
		/// </summary>
		public virtual   void clearBackground()
		{
			if (( ! (this.m_isBackgroundClear) ))
			{
				if ((global::ui.UIManager.s_instance == null))
				{
					global::ui.UIManager.s_instance = new global::ui.UIManager();
				}
				
				global::ui.UIManager.s_instance.blur.push();
				global::ui.UIManager.pushHideWorldHUD();
				if ((global::ui.UIManager.s_instance == null))
				{
					global::ui.UIManager.s_instance = new global::ui.UIManager();
				}
				
				global::ui.UIManager.s_instance.widgetHideSemaphore.push();
				global::ngui.MetagameHUD.hideAll();
				this.m_isBackgroundClear = true;
			}
			
		}
		
		
		/// <summary>
		/// Pops the same three counters that clearBackground pushed, in a different order, and
		/// shows the metagame HUD again. It does nothing when the background was not cleared.
		/// </summary>
		public virtual   void restoreBackground()
		{
			if (this.m_isBackgroundClear)
			{
				if ((global::ui.UIManager.s_instance == null))
				{
					global::ui.UIManager.s_instance = new global::ui.UIManager();
				}
				
				global::ui.UIManager.s_instance.blur.pop();
				if ((global::ui.UIManager.s_instance == null))
				{
					global::ui.UIManager.s_instance = new global::ui.UIManager();
				}
				
				global::ui.UIManager.s_instance.widgetHideSemaphore.pop();
				global::ui.UIManager.popHideWorldHUD();
				global::ngui.MetagameHUD.showAll();
				this.m_isBackgroundClear = false;
			}
			
		}
		
		
		/// <summary>
		/// Returns the position of the first entry whose range holds rank, with maxRank as the low
		/// bound and minRank as the high bound. It returns -1 when nothing matches or the list is
		/// empty. Example: for entries {maxRank 1, minRank 1} and {maxRank 2, minRank 10} with rank
		/// 5, the first entry fails; the second passes after index has become 2, so 1 is returned.
		/// </summary>
		public virtual   int getRankRewardIndex(int rank, global::haxe.root.Array<object> rewards)
		{
			int index = 0;
			{
				global::haxe.root.Array<object> _g1 = rewards;
				int _g = _g1.length;
				while (( index < _g ))
				{
					global::model.RankRewardEntry rankReward = ((global::model.RankRewardEntry) (_g1[index]) );
					// index is advanced before the range test, which is why a match returns index
					// - 1.
					index++;
					if ((( rank >= rankReward.maxRank ) && ( rank <= rankReward.minRank )))
					{
						return global::haxe.lang.Runtime.toInt((index - 1));
					}
					
				}
				
			}
			
			return -1;
		}
		
		
		/// <summary>
		/// Writes a field by its hash, converting the value to the field's type; unknown hashes go
		/// to the base class.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 192833570:
				{
					this.m_cardRewards = ((global::ngui.reward.RewardUnitCards) (@value) );
					return @value;
				}
				
				
				case 135426412:
				{
					this.m_acceptButton = ((global::ngui.Button) (@value) );
					return @value;
				}
				
				
				case 876542214:
				{
					this.m_cardDomain = ((global::utils.ResourceDomain) (@value) );
					return @value;
				}
				
				
				case 800593827:
				{
					this.m_leagueRewards = ((global::model.system.RewardsReturn) (@value) );
					return @value;
				}
				
				
				case 910161170:
				{
					this.m_rewards = ((global::model.system.RewardsReturn) (@value) );
					return @value;
				}
				
				
				case 1322255791:
				{
					this.m_neighbors = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
					return @value;
				}
				
				
				case 1615986402:
				{
					this.m_leagueForPreviousSeason = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 844471178:
				{
					// Faction values arrive as integers and are cast to the enum.
					this.m_faction = ((global::model.Faction) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 371013219:
				{
					this.m_isBackgroundClear = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads by hash. Method hashes return a closure bound to this instance, field hashes
		/// return the stored value, and anything else goes to the base class.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1923993313:
				{
					return new global::haxe.lang.Closure(this, "getRankRewardIndex", 1923993313);
				}
				
				
				case 74083548:
				{
					return new global::haxe.lang.Closure(this, "restoreBackground", 74083548);
				}
				
				
				case 750935003:
				{
					return new global::haxe.lang.Closure(this, "clearBackground", 750935003);
				}
				
				
				case 886876686:
				{
					return new global::haxe.lang.Closure(this, "enableClicks", 886876686);
				}
				
				
				case 971283139:
				{
					return new global::haxe.lang.Closure(this, "updateAcceptButton", 971283139);
				}
				
				
				case 650183440:
				{
					return new global::haxe.lang.Closure(this, "onIntroAnimFinished", 650183440);
				}
				
				
				case 41431420:
				{
					return new global::haxe.lang.Closure(this, "onClickOutside", 41431420);
				}
				
				
				case 1790151047:
				{
					return new global::haxe.lang.Closure(this, "onAccept", 1790151047);
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 2083579291:
				{
					return new global::haxe.lang.Closure(this, "onDestroy", 2083579291);
				}
				
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 2025283365:
				{
					return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 192833570:
				{
					return this.m_cardRewards;
				}
				
				
				case 135426412:
				{
					return this.m_acceptButton;
				}
				
				
				case 876542214:
				{
					return this.m_cardDomain;
				}
				
				
				case 800593827:
				{
					return this.m_leagueRewards;
				}
				
				
				case 910161170:
				{
					return this.m_rewards;
				}
				
				
				case 1322255791:
				{
					return this.m_neighbors;
				}
				
				
				case 1615986402:
				{
					return this.m_leagueForPreviousSeason;
				}
				
				
				case 844471178:
				{
					return this.m_faction;
				}
				
				
				case 371013219:
				{
					return this.m_isBackgroundClear;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic calls by hash. Overridden lifecycle methods go through slowCallField; the others
		/// are called directly with arguments unpacked from dynargs. Void methods break and return
		/// null at the end.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 41431420:
				case 941375108:
				case 1722973320:
				case 2025283365:
				case 2083579291:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				case 1923993313:
				{
					return ((int) (this.getRankRewardIndex(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) ))) ))) );
				}
				
				
				case 74083548:
				{
					this.restoreBackground();
					break;
				}
				
				
				case 750935003:
				{
					this.clearBackground();
					break;
				}
				
				
				case 886876686:
				{
					this.enableClicks();
					break;
				}
				
				
				case 971283139:
				{
					this.updateAcceptButton();
					break;
				}
				
				
				case 650183440:
				{
					this.onIntroAnimFinished(((global::model.Result) (dynargs[0]) ));
					break;
				}
				
				
				case 1790151047:
				{
					return this.onAccept();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's nine field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_cardRewards");
			baseArr.push("m_acceptButton");
			baseArr.push("m_cardDomain");
			baseArr.push("m_leagueRewards");
			baseArr.push("m_rewards");
			baseArr.push("m_neighbors");
			baseArr.push("m_leagueForPreviousSeason");
			baseArr.push("m_faction");
			baseArr.push("m_isBackgroundClear");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// True while clearBackground's pushes are active; both clearBackground and
		/// restoreBackground check it.
		/// </summary>
		public  bool m_isBackgroundClear;
		
		/// <summary>
		/// Selects which reward atlases the load chain requests.
		/// </summary>
		public  global::model.Faction m_faction;
		
		/// <summary>
		/// Key for the previous season's PVPLeagueComponent singleton and for its point range.
		/// onAccept also compares it against the rating leagues list.
		/// </summary>
		public  string m_leagueForPreviousSeason;
		
		/// <summary>
		/// Leaderboard entries shown as rows. Loading replaces it with a three-entry window around
		/// the player when it holds more than three entries.
		/// </summary>
		public  global::haxe.root.Array<object> m_neighbors;
		
		public  global::model.system.RewardsReturn m_rewards;
		
		public  global::model.system.RewardsReturn m_leagueRewards;
		
		/// <summary>
		/// Child resource domain for card assets, created in the initializer and disposed in
		/// onDestroy.
		/// </summary>
		public  global::utils.ResourceDomain m_cardDomain;
		
		/// <summary>
		/// Created during loading in a disabled state and enabled by enableClicks.
		/// </summary>
		public  global::ngui.Button m_acceptButton;
		
		public  global::ngui.reward.RewardUnitCards m_cardRewards;
	}
}


namespace ngui
{
	/// <summary>
	/// Third step of the load chain, run after the reward atlases load. It fills the leaderboard
	/// rows and starts the intro.
	/// </summary>
	public class PVPSeasonRewards_onLoaded_135__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// rewardAtlases is a one-slot array that the invoke step fills with the loaded atlases.
		/// </summary>
		public PVPSeasonRewards_onLoaded_135__Fun(global::haxe.root.Array<object>[] rewardAtlases, string playerID, global::ngui.PVPSeasonRewards _g, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.rewardAtlases = rewardAtlases;
			this.playerID = playerID;
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// Uses the dynamic argument unless it is undefined, in which case the float argument is
		/// boxed. An error goes to __return. On success it stores the atlases, looks up the
		/// previous league component again and fills three row slots.
		/// </summary>
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result __temp_stmt1133 = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ));
			{
				global::model.Result noClip52OrResults = __temp_stmt1133;
				switch (noClip52OrResults.index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(noClip52OrResults.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err));
						break;
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> rewards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (noClip52OrResults.@params[0]) ))) );
						this.rewardAtlases[0] = rewards;
						global::model.Result __temp_stmt1141 = global::model.entity.ModelEntity.getSingletonComponent<object>(this._g.m_leagueForPreviousSeason, null, typeof(global::model.component.pvp.PVPLeagueComponent));
						{
							global::model.Result noClip55OrResults1 = __temp_stmt1141;
							switch (noClip55OrResults1.index)
							{
								case 0:
								{
									string err1 = global::haxe.lang.Runtime.toString(noClip55OrResults1.@params[0]);
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err1));
									break;
								}
								
								
								case 1:
								{
									global::model.component.pvp.PVPLeagueComponent lastLeagueComponent = ((global::model.component.pvp.PVPLeagueComponent) (noClip55OrResults1.@params[0]) );
									global::UnityEngine.GameObject scroller = global::utils.UnityUtils.findGameObject(this._g.gameObject, "playerRankGroup");
									int _g1 = 0;
									// Always visits three slots, named leaderboardEntry1 to
									// leaderboardEntry3, and hides any slot past the end of
									// m_neighbors. Example: two neighbors fill slots 1 and 2 and
									// hide slot 3.
									while (( _g1 < 3 ))
									{
										int index = _g1++;
										global::UnityEngine.GameObject entryObj = global::utils.UnityUtils.findGameObject(this._g.gameObject, global::haxe.lang.Runtime.concat("playerRankGroup/leaderboardEntryGroup/leaderboardEntry", global::haxe.lang.Runtime.toString(((object) ((index + 1)) ))));
										if (( index >= this._g.m_neighbors.length )) {
											entryObj.SetActive(false);
										} else
		  {
											global::model.db.LeaderboardEntry entry = ((global::model.db.LeaderboardEntry) (this._g.m_neighbors[index]) );
											global::ngui.poi.LeaderboardEntryObject entryObject = new global::ngui.poi.LeaderboardEntryObject(this._g, entryObj);
											// Each row gets its reward tier index from
											// getRankRewardIndex, along with the league's rank
											// reward entries and defaults, the loaded atlases, the
											// player's ID and a PVP leaderboard type for the
											// previous league.
											global::model.Result __temp_stmt1144 = entryObject.setEntry(global::ngui.leaderboard.LeaderboardViewEntry.Player(entry, this._g.getRankRewardIndex(entry.rank, lastLeagueComponent.rankRewardEntries)), lastLeagueComponent.rankRewardEntries, lastLeagueComponent.defaultRewards, rewardAtlases[0], this.playerID, global::ngui.LeaderboardType.PVP(this._g.m_leagueForPreviousSeason), new global::haxe.lang.Null<bool>(false, true));
											switch (__temp_stmt1144.index)
											{
												case 0:
												{
													string err2 = global::haxe.lang.Runtime.toString(__temp_stmt1144.@params[0]);
													this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err2));
													// A row error returns at once, so later rows, the
													// intro and the sound are skipped and __return
													// receives only the error.
													return null;
												}
												
												
												case 1:
												{
													global::model.Nothing ignore = ((global::model.Nothing) (__temp_stmt1144.@params[0]) );
													break;
												}
												
												
											}
											
										}
										
									}
									
									global::ngui.UIAnimation anim = global::ngui.UIAnimation.findAndCreateAnim(this._g.gameObject, "PVPRewards_intro");
									// When the animation ends it calls onIntroAnimFinished on the
									// screen, which starts the cards.
									anim.play(default(global::haxe.lang.Null<double>), new global::haxe.lang.Closure(this._g, "onIntroAnimFinished", 650183440));
									if ((global::sound.SoundManager.m_instance == null))
									{
										global::sound.SoundManager.m_instance = new global::sound.SoundManager();
									}
									
									global::sound.SoundManager.m_instance.playSound(null, "sound_ui_pvp_season_complete", default(global::haxe.lang.Null<double>), null);
									// Success is reported right after the animation starts, not
									// when it ends.
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
									break;
								}
								
								
							}
							
						}
						
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public  global::ngui.PVPSeasonRewards _g;
		
		public  global::haxe.lang.Function __return;
		
		public  global::haxe.root.Array<object>[] rewardAtlases;
		
		public  string playerID;
	}
}


namespace ngui
{
	/// <summary>
	/// Second step of the chain, run when the card widget finishes init. It shows the card group,
	/// trims the neighbor list and starts loading reward atlases.
	/// </summary>
	public class PVPSeasonRewards_onLoaded_113__Fun : global::haxe.lang.Function
	{
		public PVPSeasonRewards_onLoaded_113__Fun(string playerID, global::UnityEngine.GameObject cardGroup, global::ngui.PVPSeasonRewards _g, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.playerID = playerID;
			this.cardGroup = cardGroup;
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// On error it only reports to __return. On success it trims the list and loads atlases;
		/// any other index does nothing.
		/// </summary>
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result __temp_stmt1139 = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ));
			{
				global::model.Result noClip48OrResults = __temp_stmt1139;
				switch (noClip48OrResults.index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(noClip48OrResults.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err));
						break;
					}
					
					
					case 1:
					{
						global::model.Nothing ignore = ((global::model.Nothing) (noClip48OrResults.@params[0]) );
						this.cardGroup.SetActive(true);
						int length = 0;
						{
							global::haxe.root.Array<object> array = this._g.m_neighbors;
							int _g1 = 0;
							int _g2 = array.length;
							int length1 = -1;
							// Finds the player's index in m_neighbors by player ID, or -1 if the
							// player is absent.
							while (( _g1 < _g2 ))
							{
								int i = _g1++;
								if (global::System.String.Equals(((global::model.db.LeaderboardEntry) (array[i]) ).playerID, this.playerID))
								{
									length1 = i;
									break;
								}
								
							}
							
							length = length1;
						}
						
						// Trims only when the player is present and there are more than three
						// entries. Otherwise the list is left as is, and the row filler shows at
						// most its first three.
						if (( ( length >= 0 ) && ( this._g.m_neighbors.length > 3 ) ))
						{
							global::haxe.root.Array<object> newNeighbors = new global::haxe.root.Array<object>(new object[]{((global::model.db.LeaderboardEntry) (this._g.m_neighbors[length]) )});
							int i1 = 1;
							// Grows outward from the player, adding the next entry after and the
							// previous entry before on each step, until three are held. Example
							// with ten entries: player at 5 gives 4,5,6 in one step; player at 0
							// gives 0,1 then 0,1,2; player at 9 gives 8,9 then 7,8,9. Since more
							// than three entries exist, the loop always ends at exactly three.
							while (( newNeighbors.length < 3 ))
							{
								if ((( length + i1 ) < this._g.m_neighbors.length))
								{
									newNeighbors.push(((global::model.db.LeaderboardEntry) (this._g.m_neighbors[( length + i1 )]) ));
								}
								
								if ((( length - i1 ) >= 0))
								{
									newNeighbors.unshift(((global::model.db.LeaderboardEntry) (this._g.m_neighbors[( length - i1 )]) ));
								}
								
								i1++;
							}
							
							this._g.m_neighbors = newNeighbors;
						}
						
						// One-slot array so the next callback has a place to keep the loaded
						// atlases.
						global::haxe.root.Array<object>[] rewardAtlases = new global::haxe.root.Array<object>[]{null};
						global::ngui.UIUtils.loadRewardsAtlases(this._g.m_faction, this._g.getUIDomain(), new global::ngui.PVPSeasonRewards_onLoaded_135__Fun(rewardAtlases, this.playerID, this._g, this.__return));
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
			return null;
		}
		
		
		public  global::ngui.PVPSeasonRewards _g;
		
		public  global::haxe.lang.Function __return;
		
		public  string playerID;
		
		public  global::UnityEngine.GameObject cardGroup;
	}
}


namespace ngui
{
	/// <summary>
	/// First step of the chain, run after the base layout loads. It sets up the static parts of the
	/// screen and starts the card widget.
	/// </summary>
	public class PVPSeasonRewards_onLoaded_79__Fun : global::haxe.lang.Function
	{
		public PVPSeasonRewards_onLoaded_79__Fun(global::ngui.PVPSeasonRewards _g, global::haxe.lang.Function __return) : base(1, 0)
		{
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// Each failed lookup sends its error to __return and goes no further, since every later
		/// step sits inside the preceding success branch.
		/// </summary>
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result __temp_stmt1140 = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ));
			{
				global::model.Result noClip50OrResults = __temp_stmt1140;
				switch (noClip50OrResults.index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(noClip50OrResults.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err));
						break;
					}
					
					
					case 1:
					{
						global::model.Nothing ignore = ((global::model.Nothing) (noClip50OrResults.@params[0]) );
						// Blur and HUD hiding are applied as soon as the layout loads, before any
						// lookup can fail; onDestroy undoes them.
						this._g.clearBackground();
						if ((global::model.system.PlayerSystem.m_instance == null))
						{
							global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
						}
						
						// The player's ID is read here and carried through the next two steps, to
						// find the player in neighbors and to pass to each row.
						string playerID = ((string) (((string) (((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID()) )) );
						global::model.entity.ModelEntity entity = default(global::model.entity.ModelEntity);
						global::model.Result result = default(global::model.Result);
						{
							if ((global::model.system.PlayerSystem.m_instance == null))
							{
								global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
							}
							
							global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
							result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
							switch (result.index)
							{
								case 0:
								{
									string err1 = global::haxe.lang.Runtime.toString(result.@params[0]);
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err1));
									break;
								}
								
								
								case 1:
								{
									global::model.entity.ModelEntity value = ((global::model.entity.ModelEntity) (result.@params[0]) );
									entity = value;
									global::model.component.player.PlayerPVPComponent pvpComp = default(global::model.component.player.PlayerPVPComponent);
									{
										global::System.Type componentType = typeof(global::model.component.player.PlayerPVPComponent);
										if (entity.m_componentTypeMap.exists(componentType))
										{
											pvpComp = ((global::model.component.player.PlayerPVPComponent) (((object) (entity.m_componentTypeMap.@get(componentType).@value) )) );
										}
										else
										{
											pvpComp = ((global::model.component.player.PlayerPVPComponent) (entity.getComponent_<object>(componentType)) );
										}
										
									}
									
									global::UnityEngine.GameObject buttonGroup = ((global::UnityEngine.Component) (this._g.gameObject.transform.Find("buttonGroup")) ).gameObject;
									// The accept button calls onAccept. It gets the continue label
									// and stays disabled until enableClicks runs.
									this._g.m_acceptButton = new global::ngui.Button(buttonGroup, "btnAccept", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._g, "onAccept", 1790151047)) ), default(global::ngui.ButtonToggleType));
									// Same lazy locale cache as in updateAcceptButton; a failed
									// fetch leaves the cache unset.
									if ((global::ngui.Locale.m_preload == default(global::haxe.lang.Null<object>).@value))
									{
										global::model.Result preloadLocaleResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
										switch (preloadLocaleResult.index)
										{
											case 0:
											{
												string err3 = global::haxe.lang.Runtime.toString(preloadLocaleResult.@params[0]);
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.PreloadLocaleComponent value2 = ((global::model.component.locale.PreloadLocaleComponent) (preloadLocaleResult.@params[0]) );
												global::ngui.Locale.m_preload = value2;
												break;
											}
											
											
										}
										
									}
									
									global::model.component.locale.PreloadLocaleComponent preloadLocaleComponent = global::ngui.Locale.m_preload;
									this._g.m_acceptButton.setLabel(preloadLocaleComponent.button_continue, null);
									this._g.m_acceptButton.enable(false);
									int label = 0;
									if ((global::ngui.Locale.m_template == default(global::haxe.lang.Null<object>).@value))
									{
										global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
										switch (localeResult.index)
										{
											case 0:
											{
												string err4 = global::haxe.lang.Runtime.toString(localeResult.@params[0]);
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.LocaleComponent value3 = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
												global::ngui.Locale.m_template = value3;
												break;
											}
											
											
										}
										
									}
									
									global::model.component.locale.LocaleComponent localeComponent = global::ngui.Locale.m_template;
									// The title text is the translated season rewards title key.
									label = localeComponent.pvp_season_rewards_title;
									((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "titleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(label, null);
									global::model.component.pvp.PVPRatingComponent ratingComponent = default(global::model.component.pvp.PVPRatingComponent);
									global::model.Result result2 = global::model.entity.ModelEntity.getSingletonComponent<object>("pvp_rating", null, typeof(global::model.component.pvp.PVPRatingComponent));
									switch (result2.index)
									{
										case 0:
										{
											string err5 = global::haxe.lang.Runtime.toString(result2.@params[0]);
											this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err5));
											break;
										}
										
										
										case 1:
										{
											global::model.component.pvp.PVPRatingComponent value4 = ((global::model.component.pvp.PVPRatingComponent) (result2.@params[0]) );
											ratingComponent = value4;
											global::model.component.pvp.PVPLeagueComponent lastLeagueComponent = default(global::model.component.pvp.PVPLeagueComponent);
											// The previous season's league component is looked up
											// using the league string as its singleton key.
											global::model.Result result3 = global::model.entity.ModelEntity.getSingletonComponent<object>(this._g.m_leagueForPreviousSeason, null, typeof(global::model.component.pvp.PVPLeagueComponent));
											switch (result3.index)
											{
												case 0:
												{
													string err6 = global::haxe.lang.Runtime.toString(result3.@params[0]);
													this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err6));
													break;
												}
												
												
												case 1:
												{
													global::model.component.pvp.PVPLeagueComponent value5 = ((global::model.component.pvp.PVPLeagueComponent) (result3.@params[0]) );
													lastLeagueComponent = value5;
													global::UnityEngine.GameObject leagueMain = global::utils.UnityUtils.findGameObject(this._g.gameObject, "leagueMain");
													global::UITexture leagueIcon = ((global::UITexture) (global::utils.UnityUtils.findComponent<object>(leagueMain, "leagueIcon", typeof(global::UITexture))) );
													global::utils.ResourceDomain param = default(global::utils.ResourceDomain);
													// param starts null, so the league icon always loads
													// through the screen's UI domain.
													if ((((object) (param) ) == default(global::haxe.lang.Null<object>).@value))
													{
														param = this._g.getUIDomain();
													}
													
													new global::ngui.UIResourceLoader(this._g, param, leagueIcon, default(global::UnityEngine.GameObject)).startLoad(lastLeagueComponent.image);
													global::UILabel score = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(leagueMain, "trophiesGroup/score", typeof(global::UILabel))) );
													if ((global::model.system.PVPSystem.m_instance == null))
													{
														global::model.system.PVPSystem.m_instance = new global::model.system.PVPSystem();
													}
													
													// The score label shows the league's point range
													// text as returned by PVPSystem.
													global::model.Result result4 = global::model.system.PVPSystem.m_instance.getLeaguePointRange(this._g.m_leagueForPreviousSeason);
													switch (result4.index)
													{
														case 0:
														{
															string err7 = global::haxe.lang.Runtime.toString(result4.@params[0]);
															this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err7));
															break;
														}
														
														
														case 1:
														{
															string range = global::haxe.lang.Runtime.toString(result4.@params[0]);
															score.text = range;
															((global::UILabel) (global::utils.UnityUtils.findComponent<object>(leagueMain, "leagueNameField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(lastLeagueComponent.leagueName, null);
															this._g.m_cardRewards = new global::ngui.reward.RewardUnitCards();
															global::UnityEngine.GameObject cardGroup = global::utils.UnityUtils.findGameObject(this._g.gameObject, "reward_unit_cards");
															// Card init gets the card domain and the card group
															// object. Its callback is the next load step, which
															// receives the player ID and the card group.
															this._g.m_cardRewards.init(this._g.m_cardDomain, cardGroup, new global::ngui.PVPSeasonRewards_onLoaded_113__Fun(playerID, cardGroup, this._g, this.__return));
															break;
														}
														
														
													}
													
													break;
												}
												
												
											}
											
											break;
										}
										
										
									}
									
									break;
								}
								
								
							}
							
						}
						
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public  global::ngui.PVPSeasonRewards _g;
		
		public  global::haxe.lang.Function __return;
	}
}
