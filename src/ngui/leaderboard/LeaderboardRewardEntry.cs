/*
 * Shows up to five reward icons for a leaderboard entry. init hides both reward groups and enables
 * the one sized for the count (one or two, or three to five). It then walks that group's children
 * reward1, reward2 and so on, filling one RewardIcon per data entry and hiding unused slots.
 */
using System;
using UnityEngine;

namespace ngui.leaderboard {
	/// <summary>
	/// Fills in the reward icons of a leaderboard entry.
	/// </summary>
	public sealed class LeaderboardRewardEntry : haxe.lang.HxObject, continuation.Async {
		public LeaderboardRewardEntry () {
		}

		public static model.Result init (GameObject rootGroup, haxe.root.Array<object> displayData, haxe.root.Array<object> rewardAtlases)
		{
			// retrieving the necessary elements
			var leaderboardRewardGroup1_2 = utils.UnityUtils.findGameObject(rootGroup, "rewards1-2");
			leaderboardRewardGroup1_2.SetActive(false);
			var leaderboardRewardGroup3_5 = utils.UnityUtils.findGameObject(rootGroup, "rewards3-5");
			leaderboardRewardGroup3_5.SetActive(false);
			GameObject groupToUse = null;

			// Both groups were hidden first, so zero rewards leaves them off; six or more returns
			// an error such as "Cannot display 6 rewards".
			switch(displayData.length)
			{
			case 0:
				// There are no rewards to show
				return model.Nothing.Success;
			case 1:
			case 2:
				groupToUse = leaderboardRewardGroup1_2;
				break;
			case 3:
			case 4:
			case 5:
				groupToUse = leaderboardRewardGroup3_5;
				break;
			default:
				return model.Result.Error("Cannot display " + displayData.length + " rewards");
			}

			groupToUse.SetActive(true);

			int rewardIndex = 0;
			// The loop stops at the first missing rewardN child, so numbering must start at 1 with
			// no gap; three rewards in the 3-5 group fill reward1 to reward3 and hide any reward4
			// and reward5.
			while(true)
			{
				// setting the reward
				var reward = utils.UnityUtils.findGameObject(groupToUse, "reward" + (rewardIndex + 1));
				if(null == reward)
				{
					break;
				}

				if(rewardIndex < displayData.length)
				{
					var rewardIcon = new RewardIcon(reward);
					rewardIcon.setReward(
						haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(displayData[rewardIndex], "icon", 1169352569, true)),
						(int) haxe.lang.Runtime.getField_f(displayData[rewardIndex], "name", 1224700491, true),
						(int) haxe.lang.Runtime.getField_f(displayData[rewardIndex], "displayAmount", 375770554, true),
						rewardAtlases);
					reward.SetActive(true);
				}
				else
				{
					reward.SetActive(false);
				}

				rewardIndex ++;
			}
			return model.Nothing.Success;
		}
	}
}
