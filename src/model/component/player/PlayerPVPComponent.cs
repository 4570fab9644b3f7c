/*
 * Keeps a player's PvP state: arena points and league, a newest-first defense log, a log of the
 * player's own attacks, a shield expiry time and regenerating stamina. The static metadata marks
 * the eight configuration fields (log limits, arena-point tier tables, stamina settings)
 * transient, and _upgrade_version migrates stored field maps from older layouts up to version 6.
 * onInit seeds points, league and full stamina. logAttack fills the defense log that
 * updateShieldForAttack counts to grant a shield. Tier tables are read through
 * getDurationEntryForArenaPoints, which relies on the ascending thresholds that validate checks,
 * and stamina is credited lazily by regenStamina from staminaUpdateTime.
 */
namespace model.component.player
{
	public class PlayerPVPComponent : ModelComponent
	{
		public static object __meta__;

		/// <summary>
		/// Length above which addAttack starts pruning expired entries from the front; entries
		/// still inside the expiry window are kept even past this count.
		/// </summary>
		public static int MAX_ATTACKS_COUNTED = 10;

		public int maxDefenseLogSize;

		public double maxDefenseLogAgeInHours;

		public haxe.root.Array<object> shieldDurationEntries;

		public int defaultRating;

		public haxe.root.Array<object> attackLogExpireTimesInHours;

		public int staminaMax;

		public haxe.root.Array<object> opponentMinimumArenaPointsEntries;

		public int staminaRegenTime;

		public int arenaPoints;

		public string league;

		/// <summary>
		/// Defaults to -1; the version-1 upgrade fills it from the stored lastActiveSeasonID.
		/// </summary>
		public int activeSeasonID = -1;

		public object defenseLock;

		/// <summary>
		/// Counts defense log entries added since clearNewDefenseLogFlag last reset it; data stored
		/// before version 2 held only a boolean, which migrates to 1 or 0.
		/// </summary>
		public int numNewAttacks = 0;

		/// <summary>
		/// Millisecond timestamp, on the DateUtils.now clock, from which the current partial regen
		/// period is measured.
		/// </summary>
		public double staminaUpdateTime;

		public string highestAchievedLeague;

		/// <summary>
		/// Holds DefenseLogEntry items kept newest first by logAttack, so the oldest sits at the
		/// end where pop removes it.
		/// </summary>
		public haxe.root.Array<object> m_defenseLog;
		public haxe.root.Array<object> m_attackLog;
		public double m_shieldExpirationTime;
		public int m_staminaCurrent;

		static PlayerPVPComponent()
		{
			// Tags the class deflatable at version 6, matching ___deflatable_version, and marks
			// the eight configuration fields transient while the player state fields stay
			// unmarked.
			__meta__ = createObject(
				new string[] { "obj", "fields" },
				new object[] {
					createObject(
						new string[] { "deflatable" },
						new object[] { new haxe.root.Array<object>(new object[] { 6 }) }),
					createObject(
						new string[] {
							"maxDefenseLogSize",
							"maxDefenseLogAgeInHours",
							"defaultRating",
							"shieldDurationEntries",
							"attackLogExpireTimesInHours",
							"staminaMax",
							"opponentMinimumArenaPointsEntries",
							"staminaRegenTime"
						},
						new object[] {
							transientMeta(),
							transientMeta(),
							transientMeta(),
							transientMeta(),
							transientMeta(),
							transientMeta(),
							transientMeta(),
							transientMeta()
						})
				});
		}

		private static object transientMeta()
		{
			return createObject(new string[] { "transient" }, new object[] { null });
		}

		private static object createObject(string[] names, object[] values)
		{
			// Sets each name to the value at the same index, so values must have at least as many
			// items as names.
			var result = new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
			for (int i = 0; i < names.Length; i++)
			{
				haxe.lang.Runtime.setField(result, names[i], haxe.lang.FieldLookup.hash(names[i]), values[i]);
			}
			return result;
		}

		public PlayerPVPComponent() : base()
		{
			m_defenseLog = new haxe.root.Array<object>(new object[0]);
			m_attackLog = new haxe.root.Array<object>();
			m_shieldExpirationTime = 0;
		}

		private static object getMapValue(haxe.ds.StringMap fieldsMap, string key)
		{
			// Calls the map's get through the runtime with the key as the single argument.
			return haxe.lang.Runtime.callField(fieldsMap, "get", haxe.lang.FieldLookup.hash("get"), (haxe.root.Array)new haxe.root.Array<object>(new object[] { key }));
		}

		private static void setMapValue(haxe.ds.StringMap fieldsMap, string key, object value)
		{
			haxe.lang.Runtime.callField(fieldsMap, "set", haxe.lang.FieldLookup.hash("set"), (haxe.root.Array)new haxe.root.Array<object>(new object[] { key, value }));
		}

		/// <summary>
		/// Each step runs when the stored version is below its number, so a version-0 record passes
		/// through all six in order. Step 6 copies league after step 5 has turned it into a string.
		/// </summary>
		public static void _upgrade_version(object instance, int version, haxe.ds.StringMap fieldsMap)
		{
			if (version < 1)
			{
				var lastActiveSeasonID = getMapValue(fieldsMap, "lastActiveSeasonID");
				var activeSeasonID = lastActiveSeasonID;
				setMapValue(fieldsMap, "activeSeasonID", activeSeasonID);

				fieldsMap.remove("lastActiveSeasonID");
			}

			if (version < 2)
			{
				// A missing old flag counts as false, so numNewAttacks becomes 0.
				bool hasNewDefenseLog = fieldsMap.exists("hasNewDefenseLog") ? haxe.lang.Runtime.toBool(getMapValue(fieldsMap, "hasNewDefenseLog")) : false;
				object numNewAttacks = hasNewDefenseLog ? 1 : 0;
				setMapValue(fieldsMap, "numNewAttacks", numNewAttacks);

				fieldsMap.remove("hasNewDefenseLog");
			}

			if (version < 3)
			{
				var attackLog = new haxe.root.Array<object>(new object[0]);

				// The old format mapped player ID to attack time. Each pair becomes a Player
				// AttackLogEntry, and a missing map leaves an empty log.
				var oldAttackLog = (haxe.ds.StringMap<double>)haxe.ds.StringMap<object>.__hx_cast<double>((haxe.ds.StringMap)getMapValue(fieldsMap, "m_attackLog"));
				if (oldAttackLog != null)
				{
					var entries = new haxe.root.Array<object>(new object[0]);
					object playerIds = oldAttackLog.keys();
					while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(playerIds, "hasNext", haxe.lang.FieldLookup.hash("hasNext"), (haxe.root.Array)null)))
					{
						string playerId = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(playerIds, "next", haxe.lang.FieldLookup.hash("next"), (haxe.root.Array)null));
						entries.push(new AttackLogEntry(AttackerType.Player(playerId), oldAttackLog.get(playerId).value));
					}

					attackLog = entries;
					// Sorts with the comparator below, so the migrated log is ordered newest
					// first.
					attackLog.sort(new AttackLogEntryNewestFirst());
				}

				setMapValue(fieldsMap, "m_attackLog", attackLog);
			}

			if (version < 4)
			{
				// staminaMax is read from the instance rather than the stored map, because the
				// field is configuration marked transient; stored stamina starts full.
				var staminaMax = haxe.lang.Runtime.getField(instance, "staminaMax", haxe.lang.FieldLookup.hash("staminaMax"), true);
				setMapValue(fieldsMap, "m_staminaCurrent", staminaMax);

				object staminaUpdateTime = utils.DateUtils.now();
				setMapValue(fieldsMap, "staminaUpdateTime", staminaUpdateTime);
			}

			if (version < 5)
			{
				var league = getMapValue(fieldsMap, "league");
				// Std.string turns whatever value was stored into text, so the next step copies a
				// string.
				setMapValue(fieldsMap, "league", haxe.root.Std.@string(league));
			}

			if (version < 6)
			{
				var league = getMapValue(fieldsMap, "league");
				var highestAchievedLeague = league;
				setMapValue(fieldsMap, "highestAchievedLeague", highestAchievedLeague);
			}
		}

		public static int ___deflatable_version()
		{
			return 6;
		}

		/// <summary>
		/// Runs regen before returning, so reading can advance staminaUpdateTime and change
		/// m_staminaCurrent.
		/// </summary>
		public int get_staminaCurrent()
		{
			regenStamina();
			return m_staminaCurrent;
		}

		private static bool isError(Result result)
		{
			return haxe.root.Type.enumConstructor(result) == "Error";
		}

		/// <summary>
		/// Stops with the first error message from the base init, the pvp_rating singleton lookup
		/// or the league lookup. Otherwise arenaPoints starts at defaultRating, both league fields
		/// take that rating's league, and stamina starts full with the regen clock at now.
		/// </summary>
		public override Result onInit()
		{
			Result superResult = base.onInit();
			if (isError(superResult))
			{
				return Result.Error(haxe.lang.Runtime.toString(superResult.@params[0]));
			}

			arenaPoints = defaultRating;

			Result componentResult = model.entity.ModelEntity.getSingletonComponent<object>("pvp_rating", null, typeof(model.component.pvp.PVPRatingComponent));
			if (isError(componentResult))
			{
				return Result.Error(haxe.lang.Runtime.toString(componentResult.@params[0]));
			}
			var pvpRatingComponent = (model.component.pvp.PVPRatingComponent)componentResult.@params[0];

			Result leagueResult = pvpRatingComponent.getLeague(arenaPoints);
			if (isError(leagueResult))
			{
				return Result.Error(haxe.lang.Runtime.toString(leagueResult.@params[0]));
			}
			league = haxe.lang.Runtime.toString(leagueResult.@params[0]);

			highestAchievedLeague = league;
			m_staminaCurrent = staminaMax;
			staminaUpdateTime = utils.DateUtils.now();

			return Nothing.Success;
		}

		private static int getArenaPointThreshold(object entry)
		{
			return (int)haxe.lang.Runtime.getField_f(entry, "arenaPointThreshold", haxe.lang.FieldLookup.hash("arenaPointThreshold"), true);
		}

		/// <summary>
		/// Returns null when valid, otherwise a message. Thresholds must strictly increase, and
		/// prev starting at -1 lets the first threshold be 0 or more; thresholds 0, 100, 100 fail
		/// on the third entry.
		/// </summary>
		public virtual string validateArenaPointBasedDataEntries<T>(haxe.root.Array<T> durationEntries)
		{
			if (durationEntries.length == 0)
			{
				return "Cannot be empty";
			}

			int prevArenaPointThreshold = -1;
			for (int i = 0; i < durationEntries.length; i++)
			{
				T durationEntry = durationEntries[i];
				if (getArenaPointThreshold(durationEntry) <= prevArenaPointThreshold)
				{
					return "arena points must be in ascending order";
				}
				prevArenaPointThreshold = getArenaPointThreshold(durationEntry);
			}

			return null;
		}

		/// <summary>
		/// Returns the first error in the order checked, or null when every check passes.
		/// </summary>
		public virtual string validate()
		{
			if (defaultRating < 0)
			{
				return "PvP initial rating must be >= 0";
			}

			string validationError = validateArenaPointBasedDataEntries<object>(shieldDurationEntries);
			if (validationError != null)
			{
				return "invalid shieldDurationEntries : " + validationError;
			}

			validationError = validateArenaPointBasedDataEntries<object>(attackLogExpireTimesInHours);
			if (validationError != null)
			{
				return "invalid attackLogExpireTimesInHours : " + validationError;
			}

			validationError = validateArenaPointBasedDataEntries<object>(opponentMinimumArenaPointsEntries);
			if (validationError != null)
			{
				return "invalid opponentMinimumArenaPointsEntries : " + validationError;
			}

			return null;
		}

		//Defense
		public virtual haxe.root.Array<object> getDefenseLog()
		{
			return m_defenseLog;
		}

		public virtual haxe.root.Array<object> getAttackLog()
		{
			return m_attackLog;
		}

		/// <summary>
		/// Inserts before the first entry with an older time, so equal times go after existing ones
		/// and the log stays newest first; with times [50, 30], a new 30 lands at index 2.
		/// </summary>
		public virtual void logAttack(string attackerPID, double time, bool attackerWon, int arenaPoints, model.system.PVPRevengeState revengeState)
		{
			var logEntry = new DefenseLogEntry(attackerPID, time, attackerWon, arenaPoints, revengeState);

			int insertIndex = 0;
			for (; insertIndex < m_defenseLog.length; insertIndex++)
			{
				if (time > ((DefenseLogEntry)m_defenseLog[insertIndex]).time)
				{
					break;
				}
			}
			m_defenseLog.insert(insertIndex, logEntry);

			numNewAttacks++;

			//Cleanup max log size
			while (m_defenseLog.length > maxDefenseLogSize)
			{
				// pop drops the oldest entry, which can be the one just inserted; numNewAttacks
				// was still incremented.
				m_defenseLog.pop();
			}

			//cleanup expired
			double timeCutoffInMs = utils.DateUtils.now() - maxDefenseLogAgeInHours * 60d * 60d * 1000d;
			// Walks from the tail while entries are older than the cutoff; index always equals the
			// last position, so each pop removes the entry just tested. With
			// maxDefenseLogAgeInHours 24, the cutoff is now minus 86,400,000 ms.
			for (int index = m_defenseLog.length - 1; index >= 0 && ((DefenseLogEntry)m_defenseLog[index]).time < timeCutoffInMs; index--)
			{
				m_defenseLog.pop();
			}
		}

		public void logClear()
		{
			// Empties the log but leaves numNewAttacks unchanged.
			while (m_defenseLog.length > 0)
			{
				m_defenseLog.pop();
			}
		}

		public void clearNewDefenseLogFlag()
		{
			numNewAttacks = 0;
		}

		public double getShieldExpirationTime()
		{
			return m_shieldExpirationTime;
		}

		public bool hasShield()
		{
			// An expiration of 0, set by the constructor and removeShield, reads as no shield.
			return m_shieldExpirationTime > utils.DateUtils.now();
		}

		public void removeShield()
		{
			m_shieldExpirationTime = 0;
		}

		public virtual void updateShieldForAttack(bool attackerWon)
		{
			//Don't allow shields originating from a failed attack.
			if (!attackerWon)
				return;

			double now = utils.DateUtils.now();

			//Find our shield duration
			var shieldDurationEntry = (PVPShieldDurationEntry)getDurationEntryForArenaPoints(shieldDurationEntries, arenaPoints);

			// Counts every logged defense inside the window, won or lost, including one just added
			// when logAttack runs first. With requiredAttackTimeInHours 2 and requiredAttackCount
			// 3, three entries in the last 7,200,000 ms grant a shield of value hours from now.
			int attacksConsidered = 0;
			double timeCutoff = shieldDurationEntry.requiredAttackTimeInHours * 60 * 60 * 1000;
			for (int i = 0; i < m_defenseLog.length; i++)
			{
				var defenseLogEntry = (DefenseLogEntry)m_defenseLog[i];
				if (now - defenseLogEntry.time <= timeCutoff)
				{
					attacksConsidered++;
				}
			}

			//If we've survived enough attacks, gain a shield
			if (attacksConsidered >= shieldDurationEntry.requiredAttackCount)
			{
				m_shieldExpirationTime = now + (shieldDurationEntry.value * 60 * 60 * 1000);
			}
		}

		/// <summary>
		/// Appends at the end; pruning looks only at index 0 and stops at the first entry still
		/// inside the expiry window.
		/// </summary>
		public virtual void addAttack(AttackLogEntry attackLogEntry)
		{
			m_attackLog.push(attackLogEntry);

			double attackLogCutoffTime = 0.0;
			double currentTime = utils.DateUtils.now();
			double logExpirationTimeInMS = 0.0;
			double logExpirationTimeInHours = getAttackLogExpireTimeInHours();
			logExpirationTimeInMS = logExpirationTimeInHours * 60.0 * 60.0 * 1000.0;

			attackLogCutoffTime = currentTime - logExpirationTimeInMS;
			// With MAX_ATTACKS_COUNTED 10 and 12 entries whose first two are expired, both are
			// removed; if the first is fresh, nothing is removed.
			while (m_attackLog.length > MAX_ATTACKS_COUNTED)
			{
				var oldestEntry = (AttackLogEntry)m_attackLog[0];
				if (oldestEntry.time < attackLogCutoffTime)
				{
					m_attackLog.remove(oldestEntry);
				}
				else
				{
					break;
				}
			}
		}

		/// <summary>
		/// Returns the input IDs, in order and with duplicates kept, that have no Player-type entry
		/// newer than the cutoff; other attacker types never block an ID.
		/// </summary>
		public virtual haxe.root.Array<object> canAttack(haxe.root.Array<object> playerIDs)
		{
			double attackLogCutoffTime = 0.0;
			double currentTime = utils.DateUtils.now();
			double logExpirationTimeInMS = 0.0;
			double logExpirationTimeInHours = getAttackLogExpireTimeInHours();
			logExpirationTimeInMS = logExpirationTimeInHours * 60.0 * 60.0 * 1000.0;

			attackLogCutoffTime = currentTime - logExpirationTimeInMS;

			var attackPlayerIDs = new haxe.root.Array<object>(new object[0]);
			for (int i = 0; i < playerIDs.length; i++)
			{
				string playerID = haxe.lang.Runtime.toString(playerIDs[i]);
				bool alreadyAttackedPlayer = false;
				for (int j = 0; j < m_attackLog.length; j++)
				{
					var attackLogEntry = (AttackLogEntry)m_attackLog[j];
					AttackerType attackerType = attackLogEntry.attackerType;
					if (haxe.root.Type.enumConstructor(attackerType) == "Player")
					{
						string attackerPID = haxe.lang.Runtime.toString(attackerType.@params[0]);
						if (playerID == attackerPID && attackLogEntry.time > attackLogCutoffTime)
						{
							alreadyAttackedPlayer = true;
							break;
						}
					}
				}

				if (!alreadyAttackedPlayer)
				{
					attackPlayerIDs.push(playerID);
				}
			}

			return attackPlayerIDs;
		}

		public int getAttacksMinimum()
		{
			return m_attackLog.length;
		}

		/// <summary>
		/// Exposes only shield expiry, arena points and league as metadata.
		/// </summary>
		public override model.db.Metadata getMetadata(model.db.Metadata metadata)
		{
			metadata.addFloat("shieldExpirationTime", m_shieldExpirationTime);
			metadata.addInt("arenaPoints", arenaPoints);
			metadata.addString("league", league);
			return metadata;
		}

		public virtual double getShieldDurationInHours()
		{
			var shieldDurationEntry = (PVPShieldDurationEntry)getDurationEntryForArenaPoints(shieldDurationEntries, arenaPoints);
			return shieldDurationEntry.value;
		}

		public virtual double getAttackLogExpireTimeInHours()
		{
			var attackLogExpirationEntry = (PVPDurationEntry)getDurationEntryForArenaPoints(attackLogExpireTimesInHours, arenaPoints);
			return attackLogExpirationEntry.value;
		}

		/// <summary>
		/// Returns the last entry whose threshold is at or below arenaPoints, or the first entry
		/// when arenaPoints is below every threshold; thresholds 0, 100, 500 with 250 points pick
		/// the 100 entry.
		/// </summary>
		public T getDurationEntryForArenaPoints<T>(haxe.root.Array<T> durationEntries, int arenaPoints)
		{
			T durationEntry = durationEntries[0];
			for (int i = 0; i < durationEntries.length; i++)
			{
				T nextDurationEntry = durationEntries[i];
				if (arenaPoints < getArenaPointThreshold(nextDurationEntry))
				{
					break;
				}
				durationEntry = nextDurationEntry;
			}
			return durationEntry;
		}

		/// <summary>
		/// Credits whole periods only. With staminaRegenTime 5 (300,000 ms) and 700,000 ms elapsed,
		/// 2 points are gained and the clock advances 600,000, keeping 100,000 toward the next
		/// point; the total is capped at staminaMax.
		/// </summary>
		public virtual int regenStamina()
		{
			if (m_staminaCurrent < staminaMax)
			{
				double now = utils.DateUtils.now();

				//Regen stamina
				double regenTimeInMillis = staminaRegenTime * 60 * 1000;
				double timeSinceLastUpdate = now - staminaUpdateTime;
				int staminaPointsGained = (int)(timeSinceLastUpdate / regenTimeInMillis);
				if (staminaPointsGained >= 1)
				{
					staminaUpdateTime += regenTimeInMillis * staminaPointsGained;
					int staminaValue = m_staminaCurrent + staminaPointsGained < staminaMax ? m_staminaCurrent + staminaPointsGained : staminaMax;
					updateStamina(staminaValue);
				}
			}

			return m_staminaCurrent;
		}

		/// <summary>
		/// Accepts 0 to staminaMax, and an error leaves state untouched. When stamina is currently
		/// full, the regen clock restarts at now, so time spent full earns nothing.
		/// </summary>
		public virtual Result updateStamina(int value)
		{
			if (value > staminaMax)
			{
				return Result.Error("Cannot exceed staminaMax " + value + " > " + staminaMax);
			}
			if (value < 0)
			{
				return Result.Error("Stamina cannot go below 0");
			}

			if (m_staminaCurrent == staminaMax)
			{
				staminaUpdateTime = utils.DateUtils.now();
			}

			m_staminaCurrent = value;
			return Nothing.Success;
		}

		/// <summary>
		/// Gives the time left in the current period: 100,000 ms into a 300,000 ms period leaves
		/// 200,000, and an exact multiple returns a full period.
		/// </summary>
		public virtual double msToNextStamina()
		{
			double now = utils.DateUtils.now();
			double regenTimeInMillis = staminaRegenTime * 60 * 1000;
			double timeSinceLastUpdate = now - staminaUpdateTime;
			return regenTimeInMillis - (timeSinceLastUpdate % regenTimeInMillis);
		}

		/// <summary>
		/// Takes the floor value of the last entry whose threshold is at or below arenaPoints, or 0
		/// if none, and clamps the result at 0. For 300 points with entries (0, 50) and (200, 100),
		/// it returns 200.
		/// </summary>
		public virtual int getMinimumOpponentArenaPoints()
		{
			int minArenaPoints = 0;
			for (int i = 0; i < opponentMinimumArenaPointsEntries.length; i++)
			{
				var floorEntry = (PVPArenaPointFloorEntry)opponentMinimumArenaPointsEntries[i];
				if (floorEntry.arenaPointThreshold > arenaPoints)
				{
					break;
				}

				minArenaPoints = floorEntry.value;
			}

			int opponentMinArenaPoints = arenaPoints - minArenaPoints;
			return opponentMinArenaPoints < 0 ? 0 : opponentMinArenaPoints;
		}
	}

	/// <summary>
	/// Sort comparator that negates the time comparison, ordering AttackLogEntry items newest
	/// first.
	/// </summary>
	internal sealed class AttackLogEntryNewestFirst : haxe.lang.Function
	{
		public AttackLogEntryNewestFirst() : base(2, 1)
		{
		}

		/// <summary>
		/// Uses only the object arguments; the float arguments are ignored.
		/// </summary>
		public override double __hx_invoke2_f(double firstFloat, object firstValue, double secondFloat, object secondValue)
		{
			var first = (AttackLogEntry)firstValue;
			var second = (AttackLogEntry)secondValue;
			return haxe.root.Reflect.compare<double>(first.time, second.time) * -1;
		}
	}
}
