/*
 * Builds the list of leaderboard rows shown to the player. update must run first: it stores the
 * rank reward bands and fills m_data with Player, EmptyPlayer and Break rows, and uses
 * getRankRewardIdx to tag each row with its band. addPVPLeagues then rewrites m_data, inserting
 * league separators between players by score. getPlayerIndex finds a player's row position in
 * whichever list m_data holds at the time. The remaining members let dynamic code read, write and
 * call these fields by name hash.
 */
using System;
using haxe.lang;
using Array = haxe.root.Array;

namespace ngui.leaderboard
{
	public sealed class LeaderboardViewModel : global::haxe.lang.HxObject, global::continuation.Async
	{
		public    LeaderboardViewModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Runs the shared initializer so m_data starts as an empty array; the EmptyObject
		/// constructor above skips it and leaves both arrays null.
		/// </summary>
		public    LeaderboardViewModel()
		{
			global::ngui.leaderboard.LeaderboardViewModel.__hx_ctor_ngui_leaderboard_LeaderboardViewModel(this);
		}
		
		
		static LeaderboardViewModel()
		{
			global::ngui.leaderboard.LeaderboardViewModel.RANKS_ABOVE_PLAYER = 50;
			global::ngui.leaderboard.LeaderboardViewModel.RANKS_BELOW_PLAYER = 10;
			// update compares the worst rewarded rank against this value: above 20 it lists only
			// real entries, otherwise it emits one row per rewarded rank.
			global::ngui.leaderboard.LeaderboardViewModel.TOP_RANKS_MAX = 20;
		}
		
		
		public static void __hx_ctor_ngui_leaderboard_LeaderboardViewModel(global::ngui.leaderboard.LeaderboardViewModel __temp_me1168)
		{
			__temp_me1168.m_data = new global::haxe.root.Array<object>(new object[]{}) ;
		}
		
		
		public static int RANKS_ABOVE_PLAYER;
		
		public static int RANKS_BELOW_PLAYER;
		
		public static int TOP_RANKS_MAX;
		
		/// <summary>
		/// Rows for the view, each a LeaderboardViewEntry; update and addPVPLeagues each replace it
		/// with a new array.
		/// </summary>
		public global::haxe.root.Array<object> m_data;
		/// <summary>
		/// RankRewardEntry bands from the last update, in the order whose positions
		/// getRankRewardIdx returns.
		/// </summary>
		public global::haxe.root.Array<object> m_rewards;
		public static new object __hx_createEmpty()
		{
			return new global::ngui.leaderboard.LeaderboardViewModel(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.leaderboard.LeaderboardViewModel();
		}
		
		
		/// <summary>
		/// Returns the position in m_rewards of the first band whose range holds rank, where
		/// maxRank is the better (numerically smaller) bound and minRank the worse; returns -1 if
		/// no band matches. E.g. bands [1..1, 2..5] give rank 3 → 1 and rank 9 → -1.
		/// </summary>
		public  int getRankRewardIdx(int rank)
		{
			int rewardIdx = default(int);
			rewardIdx = 0;
			{
				global::haxe.root.Array<object> _g = this.m_rewards;
				int _g1 = 0;
				while (( _g1 < _g.length ))
				{
					global::model.RankRewardEntry reward = ((global::model.RankRewardEntry) (_g[_g1]) );
					
					_g1++;
					if ((( rank >= reward.maxRank ) && ( rank <= reward.minRank )))
					{
						return rewardIdx;
					}
					
					rewardIdx++;
				}
				
			}
			
			return -1;
		}
		
		
		/// <summary>
		/// Rebuilds m_data from scratch out of the reward bands and the leaderboard entries,
		/// reading the entries in list order.
		/// </summary>
		public  void update(global::haxe.root.Array<object> rankRewards, global::haxe.root.Array<object> leaderboard)
		{
			this.m_rewards = rankRewards;
			this.m_data = new global::haxe.root.Array<object>(new object[]{}) ;
			int minRank = default(int);
			// minRank ends as the best (smallest) rank any band rewards and maxRank as the worst;
			// -1 marks unset, so the first band always initialises both. E.g. bands 1..1, 2..5 and
			// 6..50 give minRank 1 and maxRank 50.
			minRank = - 1;
			int maxRank = default(int);
			maxRank = - 1;
			{
				global::haxe.root.Array<object> _g = this.m_rewards;
				int _g1 = 0;
				while (( _g1 < _g.length ))
				{
					global::model.RankRewardEntry reward = ((global::model.RankRewardEntry) (_g[_g1]) );
					
					_g1++;
					if ((( minRank > reward.maxRank ) || ( minRank == - 1 )))
					{
						minRank = reward.maxRank;
					}
					
					if ((( maxRank < reward.minRank ) || ( maxRank == - 1 )))
					{
						maxRank = reward.minRank;
					}
					
				}
				
			}
			
			// When the rewarded range reaches past TOP_RANKS_MAX, only real entries are shown,
			// with a Break wherever ranks skip. E.g. minRank 1 and entries at ranks 1, 2 and 40
			// give Player, Player, Break, Player.
			if (( ( ( leaderboard.length > 0 ) && ( maxRank > global::ngui.leaderboard.LeaderboardViewModel.TOP_RANKS_MAX ) ) ))
			{
				int prevRank = default(int);
				// Starting from minRank means a Break also precedes the first entry when it is not
				// at the best rewarded rank.
				prevRank = minRank;
				{
					global::haxe.root.Array<object> _g = leaderboard;
					int _g1 = 0;
					while (( _g1 < _g.length ))
					{
						global::model.db.LeaderboardEntry entry = ((global::model.db.LeaderboardEntry) (_g[_g1]) );
						
						_g1++;
						if ((prevRank != entry.rank))
						{
							this.m_data.push(global::ngui.leaderboard.LeaderboardViewEntry.Break);
						}
						
						int rewardIdx = default(int);
						rewardIdx = this.getRankRewardIdx(entry.rank);
						this.m_data.push(global::ngui.leaderboard.LeaderboardViewEntry.Player(entry, rewardIdx));
						// The next entry counts as contiguous only if its rank is exactly one more
						// than this one.
						prevRank = ( entry.rank + 1 );
					}
					
				}
				
			}
			else
			{
				global::haxe.root.Array<object> leaderboard1 = leaderboard;
				int index = default(int);
				index = 0;
				int prevRank = default(int);
				prevRank = 0;
				{
					// Otherwise one row is emitted per rank from minRank to maxRank inclusive, and
					// index walks the leaderboard in step with r to match entries by rank.
					int _g = minRank;
					int _g1 = ( maxRank + 1 );
					while (( _g < _g1 ))
					{
						int r = _g++;
						global::model.db.LeaderboardEntry player = null;
						if ((index < leaderboard1.length))
						{
							player = ((global::model.db.LeaderboardEntry) (leaderboard1[index]) );
						}
						
						// Advances past entries ranked better than r.
						while (((player != null) && ( player.rank < r )))
						{
							index++;
							if ((index > leaderboard1.length))
							{
								player = null;
							}
							else
							{
								player = ((global::model.db.LeaderboardEntry) (leaderboard1[index]) );
							}
							
						}
						
						int playerRewardIdx = default(int);
						playerRewardIdx = this.getRankRewardIdx(r);
						// An entry at r becomes a Player row, an entry at a later rank yields a
						// Break, and a rank with no entry left becomes an EmptyPlayer placeholder
						// carrying the rank and its band. E.g. bands 1..3 and entries at ranks 1
						// and 2 give Player, Player, EmptyPlayer(3).
						if (((player != null) && ( player.rank == r )))
						{
							this.m_data.push(global::ngui.leaderboard.LeaderboardViewEntry.Player(player, playerRewardIdx));
						}
						else if (((player != null) && ( player.rank != r )))
						{
							this.m_data.push(global::ngui.leaderboard.LeaderboardViewEntry.Break);
						}
						else
						{
							this.m_data.push(global::ngui.leaderboard.LeaderboardViewEntry.EmptyPlayer(r, playerRewardIdx));
						}
						
						prevRank = ( r + 1 );
						index++;
					}
					
				}
				
				// Entries left after the rewarded range are appended with reward index -1, with a
				// Break whenever ranks are not consecutive. E.g. bands 1..3 and entries 1, 2, 3,
				// 5: after three Player rows prevRank is 4, so rank 5 gets a Break and then
				// Player(5, -1).
				int _g2 = index;
				int _g3 = leaderboard1.length;
				while (( _g2 < _g3 ))
				{
					int j = _g2++;
					global::model.db.LeaderboardEntry entry = ((global::model.db.LeaderboardEntry) (leaderboard1[j]) );
					if ((entry.rank != prevRank))
					{
						this.m_data.push(global::ngui.leaderboard.LeaderboardViewEntry.Break);
					}
					
					this.m_data.push(global::ngui.leaderboard.LeaderboardViewEntry.Player(entry, - 1));
					prevRank = ( entry.rank + 1 );
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Scans m_data linearly for the Player row whose entry has this playerID and returns its
		/// row position, or -1 if there is none. Break, EmptyPlayer and separator rows are skipped
		/// but still counted, so the result is a row position, not a rank.
		/// </summary>
		public  int getPlayerIndex(string playerID)
		{
			{
				int _g1 = 0;
				int _g = this.m_data.length;
				while (( _g1 < _g ))
				{
					int i = _g1++;
					global::ngui.leaderboard.LeaderboardViewEntry _g2 = ((global::ngui.leaderboard.LeaderboardViewEntry) (this.m_data[i]) );
					switch (_g2.index)
					{
						case 1:
						{
							{
								global::model.db.LeaderboardEntry leaderboardEntry = ((global::model.db.LeaderboardEntry) (_g2.@params[0]) );
								if (string.Equals(leaderboardEntry.playerID, playerID))
								{
									return i;
								}
								
							}
							
							break;
						}
						
						
					}
					
				}
				
			}
			
			return - 1;
		}
		
		
		/// <summary>
		/// Rebuilds m_data with league separator rows by testing each Player row's score against
		/// league thresholds. It reads m_data, so update must come first; if a component lookup
		/// returns an Error, that Error is returned and m_data keeps its old rows.
		/// </summary>
		public  global::model.Result addPVPLeagues(string currentLeague)
		{
			global::model.component.pvp.PVPRatingComponent ratingComponent = null;
			{
				global::model.Result ratingResult = global::model.entity.ModelEntity.getSingletonComponent<object>("pvp_rating", null, typeof(global::model.component.pvp.PVPRatingComponent));
				// Case 0 is an Error whose message is passed straight back; case 1 carries the
				// rating component.
				switch (ratingResult.index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(ratingResult.@params[0]);
						return global::model.Result.Error(msg);
					}
					
					
					case 1:
					{
						global::model.component.pvp.PVPRatingComponent @val = ((global::model.component.pvp.PVPRatingComponent) (ratingResult.@params[0]) );
						ratingComponent = @val;
						break;
					}
					
					
				}
				
			}
			
			// Keeps the leagues listed up to and including currentLeague and pops that one off, so
			// the array holds the earlier leagues, popped nearest first. E.g. leagues [a, b, c]
			// with current c leave [a, b] and currentPlayerLeague c.
			int leaguesEndIdx = ratingComponent.leagues.indexOf(currentLeague, default(global::haxe.lang.Null<int>));
			global::haxe.root.Array<object> leagues = ratingComponent.leagues.slice(0, new global::haxe.lang.Null<int>(leaguesEndIdx + 1, true));
			string currentPlayerLeague = haxe.lang.Runtime.toString(leagues.pop().toDynamic());
			global::haxe.root.Array<object> result = new global::haxe.root.Array<object>(new object[]{});
			{
				global::haxe.root.Array<object> _g = this.m_data;
				int _g1 = 0;
				while (( _g1 < _g.length ))
				{
					global::ngui.leaderboard.LeaderboardViewEntry entry = ((global::ngui.leaderboard.LeaderboardViewEntry) (_g[_g1]) );
					
					_g1++;
					switch (entry.index)
					{
						case 1:
						{
							int rewardIdx = global::haxe.lang.Runtime.toInt(entry.@params[1]);
							global::model.db.LeaderboardEntry leaderboardEntry = ((global::model.db.LeaderboardEntry) (entry.@params[0]) );
							// While the entry's score is below the current league's
							// minPointsRequired, steps down to the next earlier league and emits
							// its separator before the entry. Several separators appear in a row
							// if the score falls below several thresholds; the loop stops when the
							// score qualifies or no leagues remain.
							while (( leagues.length > 0 ))
							{
								global::model.component.pvp.PVPLeagueComponent leagueComponent = null;
								{
									global::model.Result leagueResult = global::model.entity.ModelEntity.getSingletonComponent<object>(currentPlayerLeague, null, typeof(global::model.component.pvp.PVPLeagueComponent));
									switch (leagueResult.index)
									{
										case 0:
										{
											string msg = global::haxe.lang.Runtime.toString(leagueResult.@params[0]);
											return global::model.Result.Error(msg);
										}
										
										
										case 1:
										{
											global::model.component.pvp.PVPLeagueComponent @val = ((global::model.component.pvp.PVPLeagueComponent) (leagueResult.@params[0]) );
											leagueComponent = @val;
											break;
										}
										
										
									}
									
								}
								
								if ((leagueComponent.minPointsRequired > leaderboardEntry.score))
								{
									currentPlayerLeague = haxe.lang.Runtime.toString(leagues.pop().toDynamic());
									result.push(global::ngui.leaderboard.LeaderboardViewEntry.LeagueSeparator(currentPlayerLeague));
								}
								else
								{
									break;
								}
								
							}
							
							result.push(entry);
							break;
						}
						
						
						// Break rows are kept; rows of any other case, such as EmptyPlayer or
						// existing separators, are not copied.
						case 0:
						{
							result.push(entry);
							break;
						}
						
						
					}
					
				}
				
			}
			
			// If earlier leagues remain, one more separator for the next of them is appended after
			// the last row.
			if ((( result.length > 0 ) && ( leagues.length > 0 )))
			{
				result.push(global::ngui.leaderboard.LeaderboardViewEntry.LeagueSeparator(haxe.lang.Runtime.toString(leagues.pop().toDynamic())));
			}
			
			this.m_data = result;
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Writes m_rewards or m_data when dynamic code sets them by the hash of the field name;
		/// other hashes are passed to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 910161170:
				{
					this.m_rewards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
					return @value;
				}
				
				
				case 173721212:
				{
					this.m_data = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic read by name hash: method names return a Closure bound to this instance, and
		/// field names return the current array.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 544324827:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("addPVPLeagues"), ((int) (544324827) ))) );
				}
				
				
				case 1284608763:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getPlayerIndex"), ((int) (1284608763) ))) );
				}
				
				
				case 117802505:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("update"), ((int) (117802505) ))) );
				}
				
				
				case 1197823564:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getRankRewardIdx"), ((int) (1197823564) ))) );
				}
				
				
				case 910161170:
				{
					return this.m_rewards;
				}
				
				
				case 173721212:
				{
					return this.m_data;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic call by name hash that converts each argument taken from dynargs; update returns
		/// nothing, so its case breaks out and the method returns null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 544324827:
				{
					return this.addPVPLeagues(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1284608763:
				{
					return this.getPlayerIndex(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 117802505:
				{
					this.update(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) ))) ));
					break;
				}
				
				
				case 1197823564:
				{
					return this.getRankRewardIdx(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's instance field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_rewards");
			baseArr.push("m_data");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
