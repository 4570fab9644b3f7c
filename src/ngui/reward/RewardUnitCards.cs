/*
 * Manages a row of reward cards. init finds "cardGroup" under a given root, builds three
 * RewardCard objects with the player's faction, wires hidden left and right paging buttons and
 * reports through its __return callback. start loads a reward list, fills the first page and plays
 * an intro animation sized to the number of visible rewards. updateVisibleCards maps the page
 * starting at m_firstVisibleUnitReward onto the cards, and the arrow handlers move that start by
 * one page. Card taps and flipAll reveal cards, each followed by checkAllFlipped, which calls
 * m_onAllFlipDone when isDoneFlipping finds no unflipped card holding a reward. init must run
 * before start, and onUpdate forwards elapsed time to every card.
 */
using System;

namespace ngui.reward {
	public class RewardUnitCards : global::haxe.lang.HxObject, global::continuation.Async {
		/// <summary>
		/// Runtime allocation without setup; every field keeps its default, so m_unitCards is null
		/// until init runs.
		/// </summary>
		public RewardUnitCards(global::haxe.lang.EmptyObject empty) {
		#line default
		}
		#line 22 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// Takes no arguments; all state is set later by init and start.
		/// </summary>
		public RewardUnitCards() {
		#line 34 "rewards/ui/RewardUnitCards.hx"
			global::ngui.reward.RewardUnitCards.__hx_ctor_ngui_reward_RewardUnitCards(this);
		#line default
		}
		
		/// <summary>
		/// Does nothing. init must therefore run before start, updateVisibleCards or onUpdate,
		/// which dereference m_unitCards, m_rootObj and the two buttons.
		/// </summary>
		public static void __hx_ctor_ngui_reward_RewardUnitCards(global::ngui.reward.RewardUnitCards __temp_me1191) {
		#line default
		}
		
		
		public static object __hx_createEmpty() {
			return new global::ngui.reward.RewardUnitCards(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.reward.RewardUnitCards();
		}
		
		
		#line 37 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// Reports through __return rather than a return value, and every path shown calls it
		/// before returning. A failed faction lookup reports Result.Error; otherwise it reports
		/// Nothing.Success. domain is kept for the cards, and gameObject must contain a "cardGroup"
		/// child that holds "buttonGroup".
		/// </summary>
		public virtual void init(global::utils.ResourceDomain domain, global::UnityEngine.GameObject gameObject, global::haxe.lang.Function __return) {
			#line 37 "rewards/ui/RewardUnitCards.hx"
			unchecked {
				#line 38 "rewards/ui/RewardUnitCards.hx"
				global::ngui.reward.RewardUnitCards _gthis = this;
				#line 39 "rewards/ui/RewardUnitCards.hx"
				this.m_resourceDomain = domain;
				#line 40 "rewards/ui/RewardUnitCards.hx"
				this.m_rootObj = global::utils.UnityUtils.findGameObject(gameObject, "cardGroup");
				#line 42 "rewards/ui/RewardUnitCards.hx"
				global::UnityEngine.GameObject buttonGroup = global::utils.UnityUtils.findGameObject(this.m_rootObj, "buttonGroup");
				#line 43 "rewards/ui/RewardUnitCards.hx"
				// The button group is activated, but both arrows start hidden; updateVisibleCards
				// later decides whether to show them.
				buttonGroup.SetActive(true);
				#line 44 "rewards/ui/RewardUnitCards.hx"
				// The Closure reaches onMoveRewardsLeft through __hx_invokeField using the hash
				// given here, so this hash must match the case in that switch; the same holds for
				// the right button.
				this.m_leftCardButton = new global::ngui.Button(buttonGroup, "btnRewardLeft", new global::haxe.lang.Closure(this, "onMoveRewardsLeft", 2001836635), default(global::ngui.ButtonToggleType));
				#line 45 "rewards/ui/RewardUnitCards.hx"
				this.m_leftCardButton.setShowing(false);
				#line 46 "rewards/ui/RewardUnitCards.hx"
				this.m_rightCardButton = new global::ngui.Button(buttonGroup, "btnRewardRight", new global::haxe.lang.Closure(this, "onMoveRewardsRight", 1730315016), default(global::ngui.ButtonToggleType));
				#line 47 "rewards/ui/RewardUnitCards.hx"
				this.m_rightCardButton.setShowing(false);
				#line 49 "rewards/ui/RewardUnitCards.hx"
				// Created before the faction lookup, so on the error path the card list exists but
				// stays empty, and later loops over it do nothing.
				this.m_unitCards = new global::haxe.root.Array<object>(new object[]{});
				#line 50 "rewards/ui/RewardUnitCards.hx"
				// Default only. It is replaced by the faction from PlayerSystem on success, and
				// the error path never reads it.
				global::model.Faction playerFaction = global::model.Faction.Human;
				#line 52 "rewards/ui/RewardUnitCards.hx"
				// PlayerSystem is created on first use and shared through its static m_instance.
				if (( global::model.system.PlayerSystem.m_instance == null )) {
					#line 52 "rewards/ui/RewardUnitCards.hx"
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				#line 52 "rewards/ui/RewardUnitCards.hx"
				global::model.system.PlayerSystem _this = global::model.system.PlayerSystem.m_instance;
				#line 53 "rewards/ui/RewardUnitCards.hx"
				global::model.Result result = _this.getFaction();
				#line 54 "rewards/ui/RewardUnitCards.hx"
				switch (((global::model.Result) (result) ).index) {
					#line 55 "rewards/ui/RewardUnitCards.hx"
					// Error result: the message in params[0] is passed on as a new Result.Error.
					// No cards are built, and m_rootObj keeps whatever active state it had.
					case 0:
					{
						#line 55 "rewards/ui/RewardUnitCards.hx"
						object err = ((object) (result.@params[0]) );
						#line 56 "rewards/ui/RewardUnitCards.hx"
						__return.__hx_invoke1_o(default(double), global::model.Result.Error(global::haxe.lang.Runtime.toString(err)));
						#line 57 "rewards/ui/RewardUnitCards.hx"
						break;
					}
					
					
					#line 59 "rewards/ui/RewardUnitCards.hx"
					// Success: params[0] holds the player's faction.
					case 1:
					{
						#line 59 "rewards/ui/RewardUnitCards.hx"
						global::model.Faction faction = ((global::model.Faction) (result.@params[0]) );
						#line 60 "rewards/ui/RewardUnitCards.hx"
						playerFaction = faction;
						#line 62 "rewards/ui/RewardUnitCards.hx"
						{
							#line 62 "rewards/ui/RewardUnitCards.hx"
							int _g = 0;
							#line 62 "rewards/ui/RewardUnitCards.hx"
							// Builds exactly three cards from children named "unitCard1Group" to
							// "unitCard3Group", each holding "unitCard1" to "unitCard3". For i = 0
							// the lookups are "unitCard1Group" and then "unitCard1". The resulting
							// card count is the page size used by paging and by the arrow checks.
							while (( _g < 3 )) {
								#line 62 "rewards/ui/RewardUnitCards.hx"
								int i = _g++;
								#line 63 "rewards/ui/RewardUnitCards.hx"
								global::UnityEngine.GameObject cardCell = global::utils.UnityUtils.findGameObject(_gthis.m_rootObj, ( (     ( "unitCard" + ( i + 1 ) ) + "Group" )));
								#line 64 "rewards/ui/RewardUnitCards.hx"
								global::UnityEngine.GameObject cardObj = global::utils.UnityUtils.findGameObject(cardCell, (     "unitCard" + ( i + 1 ) ));
								#line 65 "rewards/ui/RewardUnitCards.hx"
								// Each card gets its own RewardUnitCards_init_67__Fun, which
								// expects a RewardCard as its argument, reveals it and then runs
								// checkAllFlipped.
								global::ngui.RewardCard card = new global::ngui.RewardCard(cardObj, playerFaction, _gthis.m_resourceDomain, new global::ngui.reward.RewardUnitCards_init_67__Fun(_gthis), default(global::haxe.lang.Null<bool>));
								#line 67 "rewards/ui/RewardUnitCards.hx"
								_gthis.m_unitCards.push(card);
							}
							
						}
						
						#line 69 "rewards/ui/RewardUnitCards.hx"
						// The whole group stays hidden until start finds at least one reward.
						global::NGUITools.SetActive(this.m_rootObj, false);
						#line 71 "rewards/ui/RewardUnitCards.hx"
						// Keeps isDoneFlipping returning false until start has run, so no
						// all-flipped callback can fire before rewards are loaded.
						this.m_hasStarted = false;
						#line 72 "rewards/ui/RewardUnitCards.hx"
						__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
						#line 73 "rewards/ui/RewardUnitCards.hx"
						break;
					}
					
					
				}
				
			}
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
		#line default
		}
		
		
		#line 76 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// Loads a reward set and begins the reveal. m_onAnimationDone runs once the intro
		/// animation succeeds, or at once when there are no rewards; m_onAllFlipDone runs from
		/// checkAllFlipped. A null rewards argument is treated as an empty list. This method always
		/// returns Nothing.Success, and animation errors go to ErrorGameMode through the animation
		/// callback instead.
		/// </summary>
		public virtual global::model.Result start(global::model.system.RewardsReturn rewards, global::haxe.lang.Function onAnimationDone, global::haxe.lang.Function onAllFlipDone) {
			#line 76 "rewards/ui/RewardUnitCards.hx"
			unchecked {
				#line 77 "rewards/ui/RewardUnitCards.hx"
				global::ngui.reward.RewardUnitCards _gthis = this;
				#line 78 "rewards/ui/RewardUnitCards.hx"
				this.m_onAnimationDone = onAnimationDone;
				#line 79 "rewards/ui/RewardUnitCards.hx"
				this.m_onAllFlipDone = onAllFlipDone;
				#line 81 "rewards/ui/RewardUnitCards.hx"
				// A fresh list on each call, so rewards from an earlier start are dropped. Entries
				// are copied one by one, so later additions to or removals from rewards.items do
				// not change this list.
				this.m_unitRewards = new global::haxe.root.Array<object>(new object[]{});
				#line 82 "rewards/ui/RewardUnitCards.hx"
				if (( rewards != null )) {
					#line 83 "rewards/ui/RewardUnitCards.hx"
					global::haxe.root.Array<object> _g = rewards.items;
					#line 83 "rewards/ui/RewardUnitCards.hx"
					int _g1 = 0;
					#line 83 "rewards/ui/RewardUnitCards.hx"
					while (( _g1 < _g.length )) {
						#line 83 "rewards/ui/RewardUnitCards.hx"
						global::model.system.RewardsReturnItemEntry item = ((global::model.system.RewardsReturnItemEntry) (_g[_g1]) );
						#line 83 "rewards/ui/RewardUnitCards.hx"
						++_g1;
						#line 87 "rewards/ui/RewardUnitCards.hx"
						this.m_unitRewards.push(item);
					}
					
				}
				
				#line 89 "rewards/ui/RewardUnitCards.hx"
				// Each start resets paging to the first page before the cards are filled.
				this.m_firstVisibleUnitReward = 0;
				#line 90 "rewards/ui/RewardUnitCards.hx"
				this.updateVisibleCards();
				#line 93 "rewards/ui/RewardUnitCards.hx"
				// Set after the cards are filled and before the no-reward branch calls
				// checkAllFlipped; isDoneFlipping returns false while this is false.
				this.m_hasStarted = true;
				#line 95 "rewards/ui/RewardUnitCards.hx"
				if (( this.m_unitRewards.length > 0 )) {
					#line 96 "rewards/ui/RewardUnitCards.hx"
					global::NGUITools.SetActive(this.m_rootObj, true);
					#line 98 "rewards/ui/RewardUnitCards.hx"
					// index picks the intro variant from "reward_unit_card_1" to
					// "reward_unit_card_3" as the reward count capped at three. For example, 5
					// rewards give "reward_unit_card_3" and 2 rewards give "reward_unit_card_2".
					// This branch is only reached with at least one reward.
					int index = 0;
					#line 99 "rewards/ui/RewardUnitCards.hx"
					int size = this.m_unitRewards.length;
					#line 101 "rewards/ui/RewardUnitCards.hx"
					if (( size < 1 )) {
						#line 101 "rewards/ui/RewardUnitCards.hx"
						index = 1;
					}
					else {
						#line 103 "rewards/ui/RewardUnitCards.hx"
						if (( size > 3 )) {
							#line 103 "rewards/ui/RewardUnitCards.hx"
							index = 3;
						}
						else {
							#line 105 "rewards/ui/RewardUnitCards.hx"
							index = size;
						}
						
					}
					
					#line 107 "rewards/ui/RewardUnitCards.hx"
					string anim = ( "reward_unit_card_" + index );
					#line 108 "rewards/ui/RewardUnitCards.hx"
					// The animation is looked up under m_rootObj, which was just activated, and
					// its completion goes to RewardUnitCards_start_105__Fun.
					global::ngui.UIAnimation anim1 = global::ngui.UIAnimation.findAndCreateAnim(this.m_rootObj, anim);
					#line 109 "rewards/ui/RewardUnitCards.hx"
					anim1.play(default(global::haxe.lang.Null<double>), new global::ngui.reward.RewardUnitCards_start_105__Fun(_gthis));
				}
				else {
					#line 117 "rewards/ui/RewardUnitCards.hx"
					// No rewards: the group stays hidden and the animation callback runs
					// immediately. checkAllFlipped then decides whether m_onAllFlipDone fires
					// right away.
					if (( this.m_onAnimationDone != null )) {
						#line 118 "rewards/ui/RewardUnitCards.hx"
						this.m_onAnimationDone.__hx_invoke0_o();
					}
					
					#line 120 "rewards/ui/RewardUnitCards.hx"
					this.checkAllFlipped();
				}
				
				#line 123 "rewards/ui/RewardUnitCards.hx"
				return global::model.Nothing.Success;
			}
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
		#line default
		}
		
		
		#line 126 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// Fills the cards from the page that starts at m_firstVisibleUnitReward. Card k shows
		/// reward m_firstVisibleUnitReward + k when that reward exists and is deactivated
		/// otherwise. With 7 rewards, 3 cards and a start of 6, the first card gets reward 6 and
		/// the other two are hidden. Needs init and start to have run, since it reads m_unitCards
		/// and m_unitRewards.
		/// </summary>
		public virtual void updateVisibleCards() {
			#line 126 "rewards/ui/RewardUnitCards.hx"
			unchecked {
				#line 127 "rewards/ui/RewardUnitCards.hx"
				int index = this.m_firstVisibleUnitReward;
				#line 129 "rewards/ui/RewardUnitCards.hx"
				{
					#line 129 "rewards/ui/RewardUnitCards.hx"
					global::haxe.root.Array<object> _g = this.m_unitCards;
					#line 129 "rewards/ui/RewardUnitCards.hx"
					int _g1 = 0;
					#line 129 "rewards/ui/RewardUnitCards.hx"
					while (( _g1 < _g.length )) {
						#line 129 "rewards/ui/RewardUnitCards.hx"
						global::ngui.RewardCard card = ((global::ngui.RewardCard) (_g[_g1]) );
						#line 129 "rewards/ui/RewardUnitCards.hx"
						++_g1;
						#line 131 "rewards/ui/RewardUnitCards.hx"
						if (( index < this.m_unitRewards.length )) {
							#line 132 "rewards/ui/RewardUnitCards.hx"
							card.setRewardsReturnItemEntry(((global::model.system.RewardsReturnItemEntry) (this.m_unitRewards[index]) ));
						}
						else {
							#line 136 "rewards/ui/RewardUnitCards.hx"
							// Cards past the end are deactivated; this method itself never calls
							// SetActive(true) on a card.
							card.m_cardObj.SetActive(false);
						}
						
						#line 139 "rewards/ui/RewardUnitCards.hx"
						index++;
					}
					
				}
				
				#line 141 "rewards/ui/RewardUnitCards.hx"
				// Arrows appear only when rewards outnumber cards. Left shows when the start is
				// above 0. Right shows while the start is below the reward count minus the card
				// count. With 7 rewards and 3 cards, starts 0 and 3 show right (0 < 4, 3 < 4), and
				// start 6 hides it.
				if (( this.m_unitRewards.length > this.m_unitCards.length )) {
					#line 142 "rewards/ui/RewardUnitCards.hx"
					this.m_leftCardButton.setShowing(( this.m_firstVisibleUnitReward > 0 ));
					#line 143 "rewards/ui/RewardUnitCards.hx"
					this.m_rightCardButton.setShowing(( this.m_firstVisibleUnitReward < ( this.m_unitRewards.length - this.m_unitCards.length ) ));
				}
				else {
					#line 145 "rewards/ui/RewardUnitCards.hx"
					this.m_leftCardButton.setShowing(false);
					#line 146 "rewards/ui/RewardUnitCards.hx"
					this.m_rightCardButton.setShowing(false);
				}
				
			}
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
		#line default
		}
		
		
		#line 148 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// Moves back one full page of m_unitCards.length rewards. From start 6 with 3 cards it
		/// goes to 3; from 0 the target -3 is refused and nothing changes. Returns Nothing.Success
		/// even when the move is refused.
		/// </summary>
		public virtual global::model.Result onMoveRewardsLeft() {
			#line 148 "rewards/ui/RewardUnitCards.hx"
			unchecked {
				#line 149 "rewards/ui/RewardUnitCards.hx"
				int nextIndex = ( this.m_firstVisibleUnitReward - this.m_unitCards.length );
				#line 151 "rewards/ui/RewardUnitCards.hx"
				if (( nextIndex >= 0 )) {
					#line 152 "rewards/ui/RewardUnitCards.hx"
					this.m_firstVisibleUnitReward = nextIndex;
					#line 153 "rewards/ui/RewardUnitCards.hx"
					this.updateVisibleCards();
				}
				
				#line 156 "rewards/ui/RewardUnitCards.hx"
				return global::model.Nothing.Success;
			}
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
		}
		
		
		#line 159 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// Moves forward one page only if the new start still points at an existing reward. With 7
		/// rewards and 3 cards, 0 goes to 3 and 3 goes to 6, while 6 would give 9 and is refused.
		/// Pages are not aligned to the end, so the last page may be partly empty.
		/// </summary>
		public virtual global::model.Result onMoveRewardsRight() {
			#line 159 "rewards/ui/RewardUnitCards.hx"
			unchecked {
				#line 160 "rewards/ui/RewardUnitCards.hx"
				int nextIndex = ( this.m_firstVisibleUnitReward + this.m_unitCards.length );
				#line 162 "rewards/ui/RewardUnitCards.hx"
				if (( nextIndex < this.m_unitRewards.length )) {
					#line 163 "rewards/ui/RewardUnitCards.hx"
					this.m_firstVisibleUnitReward = nextIndex;
					#line 164 "rewards/ui/RewardUnitCards.hx"
					this.updateVisibleCards();
				}
				
				#line 166 "rewards/ui/RewardUnitCards.hx"
				return global::model.Nothing.Success;
			}
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
		#line default
		}
		
		
		#line 168 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// Fires m_onAllFlipDone when it is set and isDoneFlipping is true. No record is kept of
		/// having fired, so every later call that finds the same state calls it again.
		/// </summary>
		public virtual void checkAllFlipped() {
			#line 168 "rewards/ui/RewardUnitCards.hx"
			unchecked {
				#line 169 "rewards/ui/RewardUnitCards.hx"
				if (( ( this.m_onAllFlipDone != null ) && this.isDoneFlipping() )) {
					#line 170 "rewards/ui/RewardUnitCards.hx"
					this.m_onAllFlipDone.__hx_invoke0_o();
				}
				
			}
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
		#line default
		}
		
		
		#line 172 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// Reveals, in card order, each card that holds a reward and is still face down. The first
		/// showInfo error returns at once as a Result.Error, leaving later cards untouched.
		/// checkAllFlipped runs after each successful reveal, so m_onAllFlipDone can fire from
		/// inside this loop.
		/// </summary>
		public virtual global::model.Result flipAll() {
			#line 172 "rewards/ui/RewardUnitCards.hx"
			unchecked {
				#line 173 "rewards/ui/RewardUnitCards.hx"
				global::haxe.root.Array<object> _g = this.m_unitCards;
				#line 173 "rewards/ui/RewardUnitCards.hx"
				int _g1 = 0;
				#line 173 "rewards/ui/RewardUnitCards.hx"
				while (( _g1 < _g.length )) {
					#line 173 "rewards/ui/RewardUnitCards.hx"
					global::ngui.RewardCard unitCard = ((global::ngui.RewardCard) (_g[_g1]) );
					#line 173 "rewards/ui/RewardUnitCards.hx"
					++_g1;
					#line 174 "rewards/ui/RewardUnitCards.hx"
					// Cards already flipped, and cards for which hasRewardSet is false, are
					// skipped.
					if (( ! (unitCard.flipped) && unitCard.hasRewardSet() )) {
						#line 175 "rewards/ui/RewardUnitCards.hx"
						global::model.Result res = unitCard.showInfo();
						#line 176 "rewards/ui/RewardUnitCards.hx"
						switch (((global::model.Result) (res) ).index) {
							#line 177 "rewards/ui/RewardUnitCards.hx"
							case 0:
							{
								#line 177 "rewards/ui/RewardUnitCards.hx"
								object err = ((object) (res.@params[0]) );
								#line 178 "rewards/ui/RewardUnitCards.hx"
								return global::model.Result.Error(global::haxe.lang.Runtime.toString(err));
							}
							
							
							#line 180 "rewards/ui/RewardUnitCards.hx"
							case 1:
							{
								#line 180 "rewards/ui/RewardUnitCards.hx"
								break;
							}
							
							
						}
						
						#line 183 "rewards/ui/RewardUnitCards.hx"
						this.checkAllFlipped();
					}
					
				}
				
				#line 186 "rewards/ui/RewardUnitCards.hx"
				return global::model.Nothing.Success;
			}
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
		#line default
		}
		
		
		#line 189 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// Reports whether the reveal is complete. It is false before start has run; otherwise it
		/// is true unless some card is unflipped while holding a reward. Only the card objects are
		/// checked, not m_unitRewards, so rewards on other pages do not count. Once started, a null
		/// m_unitCards gives true.
		/// </summary>
		public virtual bool isDoneFlipping() {
			#line 189 "rewards/ui/RewardUnitCards.hx"
			unchecked {
				#line 190 "rewards/ui/RewardUnitCards.hx"
				if (( ! (this.m_hasStarted) )) {
					#line 191 "rewards/ui/RewardUnitCards.hx"
					return false;
				}
				
				#line 193 "rewards/ui/RewardUnitCards.hx"
				bool allFlipped = true;
				#line 195 "rewards/ui/RewardUnitCards.hx"
				if (( this.m_unitCards != null )) {
					#line 196 "rewards/ui/RewardUnitCards.hx"
					{
						#line 196 "rewards/ui/RewardUnitCards.hx"
						global::haxe.root.Array<object> _g = this.m_unitCards;
						#line 196 "rewards/ui/RewardUnitCards.hx"
						int _g1 = 0;
						#line 196 "rewards/ui/RewardUnitCards.hx"
						while (( _g1 < _g.length )) {
							#line 196 "rewards/ui/RewardUnitCards.hx"
							global::ngui.RewardCard unitCard = ((global::ngui.RewardCard) (_g[_g1]) );
							#line 196 "rewards/ui/RewardUnitCards.hx"
							++_g1;
							#line 197 "rewards/ui/RewardUnitCards.hx"
							if (( ! (unitCard.flipped) && unitCard.hasRewardSet() )) {
								#line 198 "rewards/ui/RewardUnitCards.hx"
								allFlipped = false;
								#line 199 "rewards/ui/RewardUnitCards.hx"
								break;
							}
							
						}
						
					}
					
				}
				
				#line 203 "rewards/ui/RewardUnitCards.hx"
				return allFlipped;
			}
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
		#line default
		}
		
		
		#line 206 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// Passes deltaTime to every card in slot order; m_unitCards must already exist, so init
		/// has to run first.
		/// </summary>
		public virtual void onUpdate(double deltaTime) {
			#line 206 "rewards/ui/RewardUnitCards.hx"
			unchecked {
				#line 207 "rewards/ui/RewardUnitCards.hx"
				{
					#line 207 "rewards/ui/RewardUnitCards.hx"
					global::haxe.root.Array<object> _g = this.m_unitCards;
					#line 207 "rewards/ui/RewardUnitCards.hx"
					int _g1 = 0;
					#line 207 "rewards/ui/RewardUnitCards.hx"
					while (( _g1 < _g.length )) {
						#line 207 "rewards/ui/RewardUnitCards.hx"
						global::ngui.RewardCard unitCard = ((global::ngui.RewardCard) (_g[_g1]) );
						#line 207 "rewards/ui/RewardUnitCards.hx"
						++_g1;
						#line 208 "rewards/ui/RewardUnitCards.hx"
						unitCard.onUpdate(deltaTime);
					}
					
				}
				
			}
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
		#line default
		}
		
		
		#line 38 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// The "cardGroup" object: init hides it, and start shows it when there is at least one
		/// reward.
		/// </summary>
		public global::UnityEngine.GameObject m_rootObj;

		#line 48 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// Stored by start and called by checkAllFlipped; while null, nothing fires.
		/// </summary>
		public global::haxe.lang.Function m_onAllFlipDone;

		#line 77 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// Stored by start; called after a successful intro animation, or directly when there are
		/// no rewards.
		/// </summary>
		public global::haxe.lang.Function m_onAnimationDone;

		#line 47 "rewards/ui/RewardUnitCards.hx"
		public global::ngui.Button m_rightCardButton;

		#line 46 "rewards/ui/RewardUnitCards.hx"
		public global::ngui.Button m_leftCardButton;

		#line 27 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// False from init until start; gates isDoneFlipping.
		/// </summary>
		public bool m_hasStarted;

		#line 39 "rewards/ui/RewardUnitCards.hx"
		public global::utils.ResourceDomain m_resourceDomain;

		#line 48 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// RewardCard objects in slot order: three after a successful init, none after a failed
		/// one. Its length is the page size.
		/// </summary>
		public global::haxe.root.Array<object> m_unitCards;

		#line 149 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// Index into m_unitRewards of the reward on the first card. It is 0 after start and
		/// changes by the page size through the arrow handlers, or to any value through the dynamic
		/// setters.
		/// </summary>
		public int m_firstVisibleUnitReward;

		#line 81 "rewards/ui/RewardUnitCards.hx"
		/// <summary>
		/// Copy of the item entries passed to start, in their original order.
		/// </summary>
		public global::haxe.root.Array<object> m_unitRewards;

		
		/// <summary>
		/// Numeric dynamic write; m_firstVisibleUnitReward is the only field handled here. The cast
		/// truncates toward zero, so 2.9 stores 2, and the value is not checked against the reward
		/// count.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				switch (hash) {
					case 2059817639:
					{
						#line 149 "rewards/ui/RewardUnitCards.hx"
						this.m_firstVisibleUnitReward = ((int) (value) );
						#line 149 "rewards/ui/RewardUnitCards.hx"
						return value;
					}
					
					
					default:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Object-typed dynamic write for every field. Arrays are converted with
		/// Array&lt;object&gt;.__hx_cast, and m_firstVisibleUnitReward goes through Runtime.toInt.
		/// None of these writes call updateVisibleCards, so the cards are not refreshed.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				switch (hash) {
					case 282757849:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_hasStarted = global::haxe.lang.Runtime.toBool(value);
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 1449319071:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_onAllFlipDone = ((global::haxe.lang.Function) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 1760424437:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_onAnimationDone = ((global::haxe.lang.Function) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 253220812:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_rightCardButton = ((global::ngui.Button) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 1548023195:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_leftCardButton = ((global::ngui.Button) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 655452643:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_rootObj = ((global::UnityEngine.GameObject) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 1921637252:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_resourceDomain = ((global::utils.ResourceDomain) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 2052662765:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_unitCards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 2059817639:
					{
						#line 149 "rewards/ui/RewardUnitCards.hx"
						this.m_firstVisibleUnitReward = global::haxe.lang.Runtime.toInt(value);
						#line 149 "rewards/ui/RewardUnitCards.hx"
						return value;
					}
					
					
					case 127171054:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_unitRewards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					default:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes yield a new Closure bound to this instance. Field hashes return the stored
		/// value, with m_hasStarted and m_firstVisibleUnitReward boxed.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				switch (hash) {
					case 1722973320:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "onUpdate", (int) (1722973320) );
					}
					
					
					case 1352809803:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "isDoneFlipping", (int) (1352809803) );
					}
					
					
					case 2137311348:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "flipAll", (int) (2137311348) );
					}
					
					
					case 1099618313:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "checkAllFlipped", (int) (1099618313) );
					}
					
					
					case 1730315016:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "onMoveRewardsRight", (int) (1730315016) );
					}
					
					
					case 2001836635:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "onMoveRewardsLeft", (int) (2001836635) );
					}
					
					
					case 783437434:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "updateVisibleCards", (int) (783437434) );
					}
					
					
					case 67859554:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "start", (int) (67859554) );
					}
					
					
					case 1169898256:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "init", (int) (1169898256) );
					}
					
					
					case 282757849:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_hasStarted;
					}
					
					
					case 1449319071:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_onAllFlipDone;
					}
					
					
					case 1760424437:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_onAnimationDone;
					}
					
					
					case 253220812:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_rightCardButton;
					}
					
					
					case 1548023195:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_leftCardButton;
					}
					
					
					case 655452643:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_rootObj;
					}
					
					
					case 1921637252:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_resourceDomain;
					}
					
					
					case 2052662765:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_unitCards;
					}
					
					
					case 2059817639:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_firstVisibleUnitReward;
					}
					
					
					case 127171054:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_unitRewards;
					}
					
					
					default:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric read of m_firstVisibleUnitReward, widened to double; other hashes go to the base
		/// class.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				switch (hash) {
					case 2059817639:
					{
						#line 149 "rewards/ui/RewardUnitCards.hx"
						return ((double) (this.m_firstVisibleUnitReward) );
					}
					
					
					default:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Routes dynamic calls. Methods returning Result or bool return that value directly; void
		/// ones break out and yield null at the end. Arguments are cast, so a wrong type throws
		/// InvalidCastException: start expects a RewardsReturn and two Functions, and init expects
		/// a ResourceDomain, a GameObject and a Function.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				switch (hash) {
					case 1722973320:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.onUpdate(global::haxe.lang.Runtime.toDouble(dynargs[0]));
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						break;
					}
					
					
					case 1352809803:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.isDoneFlipping();
					}
					
					
					case 2137311348:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.flipAll();
					}
					
					
					case 1099618313:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.checkAllFlipped();
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						break;
					}
					
					
					case 1730315016:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.onMoveRewardsRight();
					}
					
					
					case 2001836635:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.onMoveRewardsLeft();
					}
					
					
					case 783437434:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.updateVisibleCards();
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						break;
					}
					
					
					case 67859554:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.start(((global::model.system.RewardsReturn) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
					}
					
					
					case 1169898256:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.init(((global::utils.ResourceDomain) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						break;
					}
					
					
					default:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			return default(object);
			
		}
		
		
		/// <summary>
		/// Appends the ten data field names, then the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_hasStarted");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_onAllFlipDone");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_onAnimationDone");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_rightCardButton");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_leftCardButton");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_rootObj");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_resourceDomain");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_unitCards");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_firstVisibleUnitReward");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_unitRewards");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			{
				#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
namespace ngui.reward {
	/// <summary>
	/// Per-card handler created in init; _g2 is the owning RewardUnitCards.
	/// </summary>
	public class RewardUnitCards_init_67__Fun : global::haxe.lang.Function {
		public RewardUnitCards_init_67__Fun(global::ngui.reward.RewardUnitCards _g2) : base(1, 0) {
			#line 65 "rewards/ui/RewardUnitCards.hx"
			this._g2 = _g2;
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
		}
		
		
		public global::ngui.reward.RewardUnitCards _g2;
		
		/// <summary>
		/// The argument arrives in __fn_dyn1 and must be a RewardCard; the numeric slot is unused.
		/// On a showInfo error the error is returned and checkAllFlipped is skipped. Otherwise
		/// checkAllFlipped runs and Nothing.Success is returned.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			#line 65 "rewards/ui/RewardUnitCards.hx"
			unchecked {
				#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				global::ngui.RewardCard cell = ((global::ngui.RewardCard) (__fn_dyn1) );
				#line 66 "rewards/ui/RewardUnitCards.hx"
				global::model.Result res = cell.showInfo();
				#line 67 "rewards/ui/RewardUnitCards.hx"
				switch (((global::model.Result) (res) ).index) {
					#line 68 "rewards/ui/RewardUnitCards.hx"
					case 0:
					{
						#line 68 "rewards/ui/RewardUnitCards.hx"
						object err = ((object) (res.@params[0]) );
						#line 69 "rewards/ui/RewardUnitCards.hx"
						return global::model.Result.Error(global::haxe.lang.Runtime.toString(err));
					}
					
					
					#line 71 "rewards/ui/RewardUnitCards.hx"
					case 1:
					{
						#line 71 "rewards/ui/RewardUnitCards.hx"
						break;
					}
					
					
				}
				
				#line 74 "rewards/ui/RewardUnitCards.hx"
				this._g2.checkAllFlipped();
				#line 75 "rewards/ui/RewardUnitCards.hx"
				return global::model.Nothing.Success;
			}
		}
		
		
	}
}


namespace ngui.reward {
	/// <summary>
	/// Completion callback for the intro animation started in start; _g is the owning
	/// RewardUnitCards.
	/// </summary>
	public class RewardUnitCards_start_105__Fun : global::haxe.lang.Function {
		public RewardUnitCards_start_105__Fun(global::ngui.reward.RewardUnitCards _g) : base(1, 0) {
			#line 109 "rewards/ui/RewardUnitCards.hx"
			this._g = _g;
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
		}
		
		
		public global::ngui.reward.RewardUnitCards _g;
		
		/// <summary>
		/// __fn_dyn1 carries the animation's Result, which ErrorGameMode.onResult handles first.
		/// m_onAnimationDone runs only when onResult returns false and the callback is set. The
		/// return value is null either way.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			#line 109 "rewards/ui/RewardUnitCards.hx"
			unchecked {
				#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				global::model.Result res = ((global::model.Result) (__fn_dyn1) );
				#line 110 "rewards/ui/RewardUnitCards.hx"
				bool didError = global::controller.gamemode.ErrorGameMode.onResult(res);
				#line 112 "rewards/ui/RewardUnitCards.hx"
				if (( ! (didError) && ( this._g.m_onAnimationDone != null ) )) {
					#line 113 "rewards/ui/RewardUnitCards.hx"
					this._g.m_onAnimationDone.__hx_invoke0_o();
				}
				
				#line 115 "rewards/ui/RewardUnitCards.hx"
				return default(object);
			}
		}
		
		
	}
}
