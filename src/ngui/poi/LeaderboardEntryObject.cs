/*
 * Fills one reusable leaderboard row GameObject from a LeaderboardViewEntry. setEntry chooses
 * which child groups are active and writes the labels through the quiet helpers setText and
 * setShowing. It then picks the rewards of the entry's band and passes them to setupRewardIcons,
 * which turns them into display data through the shared TreasureSystem and builds the icons with
 * LeaderboardRewardEntry. The row keeps only its parent UI and its GameObject, both set at
 * construction. A data row rewrites every label and toggle it owns, so a pooled row can be
 * refilled with any entry kind in any order.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui.poi
{
	/// <summary>
	/// One row of a leaderboard list (the POI info's leaderboard and the PVP season results): the
	/// rank, the player's name and guild, the score, the rewards of the rank's reward band and,
	/// for the player's own row, the highlight. Odd rows get the striped background. A break row
	/// hides everything; a league separator shows only the league's name.
	/// </summary>
	public class LeaderboardEntryObject : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves both fields null, so setEntry on a row built this way returns an error until
		/// gameObject is assigned.
		/// </summary>
		public LeaderboardEntryObject(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeaderboardEntryObject(global::ngui.UI parent, global::UnityEngine.GameObject gameObject)
		{
			global::ngui.poi.LeaderboardEntryObject.__hx_ctor_ngui_poi_LeaderboardEntryObject(this, parent, gameObject);
		}
		
		
		/// <summary>
		/// Shared constructor body: it only stores the parent and the row object and touches
		/// nothing in the scene; nothing is shown until setEntry runs.
		/// </summary>
		public static void __hx_ctor_ngui_poi_LeaderboardEntryObject(global::ngui.poi.LeaderboardEntryObject __temp_me, global::ngui.UI parent, global::UnityEngine.GameObject gameObject)
		{
			__temp_me.m_parent = parent;
			__temp_me.gameObject = gameObject;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.poi.LeaderboardEntryObject(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Builds a row from an argument array whose first element is the parent UI and whose
		/// second is the row GameObject.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.poi.LeaderboardEntryObject(((global::ngui.UI) (arr[0]) ), ((global::UnityEngine.GameObject) (arr[1]) ));
		}
		
		
		public global::ngui.UI m_parent;
		
		public global::UnityEngine.GameObject gameObject;
		
		
		/// <summary>
		/// Shows the reward icons of rewards (RewardEntry values) in group; an empty list hides the
		/// icons.
		/// </summary>
		public static global::model.Result setupRewardIcons(global::UnityEngine.GameObject group, global::haxe.root.Array<object> rewards, global::haxe.root.Array<object> rewardAtlases)
		{
			// A null list returns Success without touching group, so icons from an earlier fill
			// stay as they were; setEntry deactivates the group itself before calling here with
			// null.
			if (( rewards == null ))
			{
				return global::model.Nothing.Success;
			}
			
			// The treasure system is created on first use and shared through its static instance.
			if (( global::model.system.TreasureSystem.m_instance == null ))
			{
				global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
			}
			
			global::model.Result displayResult = global::model.system.TreasureSystem.m_instance.getRewardDisplayData(rewards);
			// Index 0 is the error case of Result; it is returned as is, so the caller sees the
			// treasure system's own message.
			if (( displayResult.index == 0 ))
			{
				return displayResult;
			}
			
			// On success the first parameter holds the display data array handed to
			// LeaderboardRewardEntry.
			global::haxe.root.Array<object> displayData = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (displayResult.@params[0]) ))) );
			return global::ngui.leaderboard.LeaderboardRewardEntry.init(group, displayData, rewardAtlases);
		}
		
		
		/// <summary>
		/// A missing label is skipped silently, so a prefab that lacks one of the fields still gets
		/// the rest filled.
		/// </summary>
		static void setText(global::UnityEngine.GameObject root, string path, string text)
		{
			global::UILabel label = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(root, path, typeof(global::UILabel))) );
			if (( ((global::UnityEngine.Object) (label) ) != null ))
			{
				label.text = text;
			}
			
		}
		
		
		/// <summary>
		/// A missing child is skipped, the same way setText skips a missing label.
		/// </summary>
		static void setShowing(global::UnityEngine.GameObject root, string path, bool showing)
		{
			global::UnityEngine.GameObject go = global::utils.UnityUtils.findGameObject(root, path);
			if (( ((global::UnityEngine.Object) (go) ) != null ))
			{
				go.SetActive(showing);
			}
			
		}
		
		
		/// <summary>
		/// Fills the row from entry. rankRewards (RankRewardEntry values) give the rewards of the
		/// entry's reward band (its rewardIdx); defaultRewards stand for a band that has none.
		/// </summary>
		public virtual global::model.Result setEntry(global::ngui.leaderboard.LeaderboardViewEntry entry, global::haxe.root.Array<object> rankRewards, global::haxe.root.Array<object> defaultRewards, global::haxe.root.Array<object> rewardAtlases, string playerID, global::ngui.LeaderboardType type, global::haxe.lang.Null<bool> zebraStriped)
		{
			if (( ((global::UnityEngine.Object) (this.gameObject) ) == null ))
			{
				return global::model.Result.Error("Leaderboard row has no object");
			}
			
			// The row is activated first so that a row hidden by an earlier break entry comes
			// back; a break entry deactivates it again just below.
			this.gameObject.SetActive(true);
			// A null zebraStriped counts as false, so the stripe is off unless the caller asks for
			// it.
			global::ngui.poi.LeaderboardEntryObject.setShowing(this.gameObject, "zebra", zebraStriped.hasValue && zebraStriped.@value);
			// Index 3 shows only the separator, indexes 1 and 2 show the entry group, and index 0
			// hides both before the row itself is hidden.
			global::ngui.poi.LeaderboardEntryObject.setShowing(this.gameObject, "leagueSeparator", ( entry.index == 3 ));
			global::ngui.poi.LeaderboardEntryObject.setShowing(this.gameObject, "entryGroup", ( ( entry.index == 1 ) || ( entry.index == 2 ) ));
			switch (entry.index)
			{
				case 0:
				{
					this.gameObject.SetActive(false);
					return global::model.Nothing.Success;
				}
				
				
				case 3:
				{
					global::ngui.poi.LeaderboardEntryObject.setText(this.gameObject, "leagueSeparator/leagueNameField", global::haxe.lang.Runtime.toString(entry.@params[0]));
					return global::model.Nothing.Success;
				}
				
				
			}
			
			// These defaults stay in place for index 2 rows, which carry only a rank and a band,
			// so name, guild and score stay empty and the highlight stays off.
			int rank = 0;
			int rewardIdx = -1;
			string name = "";
			string guildName = "";
			string score = "";
			bool isPlayer = false;
			if (( entry.index == 1 ))
			{
				global::model.db.LeaderboardEntry data = ((global::model.db.LeaderboardEntry) (entry.@params[0]) );
				rank = data.rank;
				// For both data cases the band index is the second parameter.
				rewardIdx = global::haxe.lang.Runtime.toInt(entry.@params[1]);
				name = ( data.playerData != null ) ? data.playerData.name : "";
				guildName = ( data.guildName != null ) ? data.guildName : "";
				score = global::ngui.UIUtils.formatInt(data.score);
				// The highlight compares the row's player ID with playerID as strings.
				isPlayer = string.Equals(data.playerID, playerID);
			}
			else
			{
				rank = global::haxe.lang.Runtime.toInt(entry.@params[0]);
				rewardIdx = global::haxe.lang.Runtime.toInt(entry.@params[1]);
			}
			
			// A rank of 0 or below shows "-"; for example, rank 0 gives "-" and rank 12 gives
			// formatInt(12).
			global::ngui.poi.LeaderboardEntryObject.setText(this.gameObject, "rankField", ( rank > 0 ) ? global::ngui.UIUtils.formatInt(rank) : "-");
			global::ngui.poi.LeaderboardEntryObject.setText(this.gameObject, "nameField", name);
			global::ngui.poi.LeaderboardEntryObject.setText(this.gameObject, "guildField", guildName);
			global::ngui.poi.LeaderboardEntryObject.setText(this.gameObject, "scoreField", score);
			global::ngui.poi.LeaderboardEntryObject.setShowing(this.gameObject, "playerHighlight", isPlayer);
			// Example: with three bands, rewardIdx 1 uses the second band's rewards, while
			// rewardIdx -1 or 3 falls back to defaultRewards.
			global::haxe.root.Array<object> rewards = defaultRewards;
			if (( ( rankRewards != null ) && ( rewardIdx >= 0 ) && ( rewardIdx < rankRewards.length ) ))
			{
				rewards = ((global::model.RankRewardEntry) (rankRewards[rewardIdx]) ).rewards;
			}
			
			global::UnityEngine.GameObject rewardsGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "rewardsGroup");
			// Without a rewardsGroup child the row still counts as filled and no icons are built.
			if (( ((global::UnityEngine.Object) (rewardsGroup) ) == null ))
			{
				return global::model.Nothing.Success;
			}
			
			rewardsGroup.SetActive(( rewards != null ));
			return global::ngui.poi.LeaderboardEntryObject.setupRewardIcons(rewardsGroup, rewards, rewardAtlases);
		}
		
	}
}
