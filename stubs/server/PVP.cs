// The game server stand-in's PVP answers (see GameServer.cs): the arena's fights between the
// players it keeps, the seasons' ends and the PVP boards (Leaderboard.cs). The rules are the
// game's own, on the players' PlayerPVPComponent: stamina, shields, whom a player may attack
// (canAttack, getMinimumOpponentArenaPoints), the rating change (PVPSystem.calculateRating), the
// defence and attack logs, the league of the points (PVPRatingComponent.getLeague) and a season's
// rewards (PVPSeasonComponent.getRewardsForRank).
//   CombatStart of a PVP fight (Combat.cs hands it here): its opponent, a player of the other
//                   faction (for revenge the one named), in the mission's MissionPVPComponent,
//                   its team laid onto a procedural map by the map's own rule (mutateForPVP);
//                   the attacker pays its stamina and is in the world's season from then on;
//   CombatComplete of a PVP fight: both players' points move, the defender logs the attack, and
//                   each is sent its player (the defender with its next request) and its rank
//                   (with its next request, which the world map hears);
//   PVPLockOpponent the player named may be attacked now (PVPOpponent), and is held for the fight;
//   PVPSeasonComplete the season's rewards by the player's rank in its league's board, the new
//                   league's first-time rewards, and the board around it (PVPSeasonCompleted);
//   PVPClearNewDefenseLogFlag the player's new attacks are seen.
using System;
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        static model.component.player.PlayerPVPComponent PVPOf(model.entity.ModelEntity player)
        {
            return player == null ? null : player.getComponent_<model.component.player.PlayerPVPComponent>(typeof(model.component.player.PlayerPVPComponent));
        }

        // The entity of a player the server keeps; null for an unknown one.
        model.entity.ModelEntity PlayerEntityOf(string playerID)
        {
            PlayerRecord owner;
            if (playerID == null || !m_accountsByPlayerID.TryGetValue(playerID, out owner)) return null;
            GamePlayer known = owner.Players.Find(x => x.PlayerID == playerID);
            return known == null ? null : known.Entity as model.entity.ModelEntity;
        }

        // The season the world of the player's account is in now (-1 without a world).
        int CurrentSeason(string playerID)
        {
            PlayerRecord owner;
            model.entity.ModelEntity world = playerID != null && m_accountsByPlayerID.TryGetValue(playerID, out owner) ? WorldOf(owner) : null;
            model.component.pvp.PVPSeasonComponent season = world == null ? null : world.getComponent_<model.component.pvp.PVPSeasonComponent>(typeof(model.component.pvp.PVPSeasonComponent));
            return season == null ? -1 : season.getSeasonID();
        }

        static string SeasonBoard(int season)
        {
            return "wz:pvp:season:" + season + ":leaderboard";
        }

        static string LeagueBoard(int season, string league)
        {
            return "wz:pvp:season:" + season + ":league:" + league + ":leaderboard";
        }

        // The player's points on its season's boards (the season's and its league's).
        void RecordPoints(string playerID, model.component.player.PlayerPVPComponent pvp)
        {
            SetScore(SeasonBoard(pvp.activeSeasonID), playerID, pvp.arenaPoints);
            SetScore(LeagueBoard(pvp.activeSeasonID, pvp.league), playerID, pvp.arenaPoints);
        }

        // Whether the attacker may fight the player now: one of the other faction, not itself,
        // unshielded and not held by another attacker's fight.
        bool MayAttack(string attackerID, model.entity.ModelEntity attacker, string defenderID)
        {
            model.entity.ModelEntity defender = PlayerEntityOf(defenderID);
            model.component.player.PlayerPVPComponent pvp = PVPOf(defender);
            return pvp != null && defenderID != attackerID && !pvp.hasShield()
                && defender.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent)).faction
                    != attacker.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent)).faction
                && (pvp.defenseLock == null || haxe.lang.Runtime.toString(pvp.defenseLock) == attackerID);
        }

        // The attacker's opponent: of the players it may attack, those it has not attacked lately
        // (canAttack) with at least its minimum of points, the one closest to its own points.
        string ChooseOpponent(string attackerID, model.entity.ModelEntity attacker)
        {
            model.component.player.PlayerPVPComponent pvp = PVPOf(attacker);
            haxe.root.Array<object> candidates = new haxe.root.Array<object>(new object[0]);
            foreach (string id in m_accountsByPlayerID.Keys)
                if (MayAttack(attackerID, attacker, id) && PVPOf(PlayerEntityOf(id)).arenaPoints >= pvp.getMinimumOpponentArenaPoints()) candidates.push(id);
            haxe.root.Array<object> allowed = pvp.canAttack(candidates);
            string best = null;
            for (int i = 0; i < allowed.length; i++)
            {
                string id = (string)allowed[i];
                if (best == null || Math.Abs(PVPOf(PlayerEntityOf(id)).arenaPoints - pvp.arenaPoints) < Math.Abs(PVPOf(PlayerEntityOf(best)).arenaPoints - pvp.arenaPoints)) best = id;
            }
            return best;
        }

        // CombatStart of a PVP or revenge fight (combatType): the mission's MissionPVPComponent
        // gets its opponent (its info, guild, team, points, league and ranks) and the attacker
        // pays the fight's stamina and enters the world's current season (and is sent as it is
        // then); the opponent is held for the fight. Any other fight passes. False when there is
        // no opponent or not enough stamina.
        bool StartPVP(GamePlayer gp, model.entity.ModelEntity player, model.entity.ModelEntity mission, object combatType, List<object> events)
        {
            string type = haxe.root.Type.enumConstructor(combatType);
            if (type != "PVP" && type != "PVPRevenge") return true;
            model.component.mission.MissionPVPComponent fight = mission.getComponent_<model.component.mission.MissionPVPComponent>(typeof(model.component.mission.MissionPVPComponent));
            model.component.player.PlayerPVPComponent pvp = PVPOf(player);
            if (fight == null || pvp == null || pvp.regenStamina() < fight.pvpStaminaCost) return false;
            string opponentID = type == "PVPRevenge" ? haxe.lang.Runtime.toString(((haxe.lang.ParamEnum)combatType).@params[0]) : ChooseOpponent(gp.PlayerID, player);
            if (opponentID == null || !MayAttack(gp.PlayerID, player, opponentID)) return false;
            model.entity.ModelEntity opponent = PlayerEntityOf(opponentID);
            model.component.player.PlayerPVPComponent opponentPVP = PVPOf(opponent);
            fight.playerInfo = PlayerInfoOf(opponentID);
            model.entity.ModelEntity guild;
            if (fight.playerInfo.guildID != null && m_guilds.TryGetValue(fight.playerInfo.guildID, out guild)) fight.guildName = GuildComponentOf(guild).name;
            fight.units = TeamOf(opponentID, opponent);
            fight.isNPC = false;
            fight.isRevenge = type == "PVPRevenge";
            pvp.activeSeasonID = CurrentSeason(gp.PlayerID);
            fight.playerArenaPoints = pvp.arenaPoints;
            fight.playerRank = RankOf(LeagueBoard(pvp.activeSeasonID, pvp.league), gp.PlayerID);
            fight.opponentArenaPoints = opponentPVP.arenaPoints;
            fight.opponentLeague = opponentPVP.league;
            fight.opponentRank = RankOf(LeagueBoard(opponentPVP.activeSeasonID, opponentPVP.league), opponentID);
            pvp.updateStamina(pvp.m_staminaCurrent - fight.pvpStaminaCost);
            opponentPVP.defenseLock = gp.PlayerID;
            events.Add(ServerEvent("PlayerUpdated", Snapshot(player)));
            return true;
        }

        // The procedural map of a PVP fight holds the opponent's team (MissionPVPComponent.units) as
        // the game's map lays it in (ProceduralGameMapComponent.mutateForPVP, at the opponent's
        // level: in place of the units the generator placed, or in its horde spawners); other
        // fights' maps pass as they are. Null when the team can't be laid in.
        model.mapgen.MapGeneratorResult WithOpponentTeam(model.entity.ModelEntity mission, model.tpl.ModelEntityTemplate mapTemplate, model.mapgen.MapGeneratorResult result)
        {
            model.component.mission.MissionPVPComponent fight = mission.getComponent_<model.component.mission.MissionPVPComponent>(typeof(model.component.mission.MissionPVPComponent));
            if (result == null || fight == null || fight.units == null) return result;
            model.component.gamemap.ProceduralGameMapComponent map = Component<model.component.gamemap.ProceduralGameMapComponent>(mapTemplate);
            // The map's placed entities are the result's: the team is laid into the result sent.
            map.initializeFromMapServer(result);
            Answer laid = new Answer();
            map.mutateForPVP(fight.playerInfo.level, fight.units, laid);
            return laid.Succeeded ? result : null;
        }

        // The units of a player's team (the one it last set, else its entity's loadout), from its
        // inventory.
        haxe.root.Array<object> TeamOf(string playerID, model.entity.ModelEntity player)
        {
            PlayerRecord owner = m_accountsByPlayerID[playerID];
            haxe.root.Array<object> ids = owner.Team as haxe.root.Array<object>
                ?? player.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent)).currentLoadout;
            model.entity.ModelEntity inventory = InventoryOf(player);
            model.component.container.ContainerComponent items = inventory == null ? null : inventory.getComponent_<model.component.container.ContainerComponent>(typeof(model.component.container.ContainerComponent));
            haxe.root.Array<object> units = new haxe.root.Array<object>(new object[0]);
            for (int i = 0; items != null && ids != null && i < ids.length; i++)
            {
                model.Result found = items.getEntityByInstanceID(haxe.lang.Runtime.toString(ids[i]));
                if (found.index == 1) units.push(found.@params[0]);
            }
            return units;
        }

        // CombatComplete of a PVP fight (the mission's MissionPVPComponent names the opponent):
        // the share of the mission's points scored moves both players' points
        // (PVPSystem.calculateRating), never below zero (as the mission end shows them,
        // PlayerHeader.setArenaPoints); the attacker logs the attack (and a revenge its defence
        // entry as avenged), the defender the defence (and gets a shield by its rules); both
        // players' boards are set; each is sent its player and its rank in its league (the rank
        // with its next request, the defender's player too).
        void CompletePVP(GamePlayer gp, model.entity.ModelEntity mission, int score, bool won, List<object> events)
        {
            model.component.mission.MissionPVPComponent fight = mission.getComponent_<model.component.mission.MissionPVPComponent>(typeof(model.component.mission.MissionPVPComponent));
            model.entity.ModelEntity player = gp.Entity as model.entity.ModelEntity;
            model.entity.ModelEntity opponent = fight == null || fight.playerInfo == null ? null : PlayerEntityOf(fight.playerInfo.id);
            if (opponent == null) return;
            string opponentID = fight.playerInfo.id;
            model.component.player.PlayerPVPComponent pvp = PVPOf(player), opponentPVP = PVPOf(opponent);
            model.component.mission.MissionComponent missionC = mission.getComponent_<model.component.mission.MissionComponent>(typeof(model.component.mission.MissionComponent));
            model.component.pvp.PVPRatingComponent rating = (model.component.pvp.PVPRatingComponent)model.entity.ModelEntity.getSingletonComponent<object>(model.system.PVPSystem.PVP_RATING_TEMPLATE_ID, null, typeof(model.component.pvp.PVPRatingComponent)).@params[0];
            object change = new model.system.PVPSystem().calculateRating(pvp.arenaPoints, opponentPVP.arenaPoints, (double)score / new model.system.CombatSystem().getMissionMaxScore(missionC), won, rating).@params[0];
            int attackerChange = (int)haxe.lang.Runtime.getField_f(change, "attackerPoints", 1188393528, true);
            int defenderChange = (int)haxe.lang.Runtime.getField_f(change, "defenderPoints", 1647380390, true);
            double now = Now();
            pvp.arenaPoints = Math.Max(0, pvp.arenaPoints + attackerChange);
            opponentPVP.arenaPoints = Math.Max(0, opponentPVP.arenaPoints + defenderChange);
            pvp.addAttack(new model.component.player.AttackLogEntry(model.component.player.AttackerType.Player(opponentID), now));
            haxe.root.Array<object> ownLog = pvp.getDefenseLog();
            for (int i = 0; fight.isRevenge && i < ownLog.length; i++)
            {
                model.component.player.DefenseLogEntry entry = (model.component.player.DefenseLogEntry)ownLog[i];
                if (entry.attackerPID == opponentID && entry.revengeState == model.system.PVPRevengeState.CanRevenge) entry.revengeState = model.system.PVPRevengeState.GotRevenge;
            }
            opponentPVP.logAttack(gp.PlayerID, now, won, defenderChange, model.system.PVPRevengeState.CanRevenge);
            opponentPVP.updateShieldForAttack(won);
            opponentPVP.defenseLock = null;
            RecordPoints(gp.PlayerID, pvp);
            if (opponentPVP.activeSeasonID >= 0) RecordPoints(opponentID, opponentPVP);
            events.Add(ServerEvent("PlayerUpdated", Snapshot(player)));
            m_ranksToTell[gp.PlayerID] = RankOf(LeagueBoard(pvp.activeSeasonID, pvp.league), gp.PlayerID);
            AddPendingEvent(opponentID, ServerEvent("PlayerUpdated", Snapshot(opponent)));
            if (opponentPVP.activeSeasonID >= 0) AddPendingEvent(opponentID, ServerEvent("PVPRank", RankOf(LeagueBoard(opponentPVP.activeSeasonID, opponentPVP.league), opponentID)));
        }

        /// <summary>Each attacker's rank in its league after its last fight: the fight's own answer
        /// reaches the results screen, and only the world map (WorldMapGameMode.onPVPEvent) keeps
        /// the rank, so it is told with the attacker's next requests.</summary>
        readonly Dictionary<string, int> m_ranksToTell = new Dictionary<string, int>(StringComparer.Ordinal);

        // The rank the player's last fight left it (PVPRank), before the answers of its requests.
        void TellPVPRank(PlayerRecord p, List<object> events)
        {
            GamePlayer gp = ActingPlayer(p);
            int rank;
            if (gp == null || !m_ranksToTell.TryGetValue(gp.PlayerID, out rank)) return;
            m_ranksToTell.Remove(gp.PlayerID);
            events.Add(ServerEvent("PVPRank", rank));
        }

        // The entity as it is now, for an event (later changes to the kept one don't reach it).
        static object Snapshot(model.entity.ModelEntity entity)
        {
            return serialization.Inflater.run(serialization.Deflater.run(entity, null), null);
        }

        // The PVP requests of the account's player (see the top of this file).
        void HandlePVPRequest(PlayerRecord p, haxe.lang.ParamEnum e, List<object> events)
        {
            GamePlayer gp = ActingPlayer(p);
            model.entity.ModelEntity player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            model.component.player.PlayerPVPComponent pvp = PVPOf(player);
            if (pvp == null) return;
            switch (haxe.root.Type.enumConstructor(e))
            {
                case "PVPLockOpponent":
                {
                    string opponentID = haxe.lang.Runtime.toString(e.@params[0]);
                    bool valid = MayAttack(gp.PlayerID, player, opponentID);
                    if (valid) PVPOf(PlayerEntityOf(opponentID)).defenseLock = gp.PlayerID;
                    events.Add(ServerEvent("PVPOpponent", opponentID, valid));
                    break;
                }
                case "PVPSeasonComplete":
                    CompleteSeason(gp, player, pvp, events);
                    break;
                case "PVPClearNewDefenseLogFlag":
                    p.DefenseLogClears++;
                    pvp.clearNewDefenseLogFlag();
                    break;
            }
        }

        // PVPSeasonComplete: once the world has moved past the player's season, the season is
        // closed as the client closes it (PVPSystem.completeSeason: the league of the points held,
        // the highest league reached); its rewards are those of the player's rank in its league's
        // board (PVPSeasonComponent.getRewardsForRank), and reaching a league above the highest one
        // before gives that league's achievement rewards; both are rolled and added to the
        // inventory, and sent with the rank and the board around it (PVPSeasonCompleted).
        void CompleteSeason(GamePlayer gp, model.entity.ModelEntity player, model.component.player.PlayerPVPComponent pvp, List<object> events)
        {
            int season = pvp.activeSeasonID;
            if (season < 0 || season >= CurrentSeason(gp.PlayerID)) return;
            model.component.pvp.PVPRatingComponent rating = (model.component.pvp.PVPRatingComponent)model.entity.ModelEntity.getSingletonComponent<object>(model.system.PVPSystem.PVP_RATING_TEMPLATE_ID, null, typeof(model.component.pvp.PVPRatingComponent)).@params[0];
            string board = LeagueBoard(season, pvp.league);
            int rank = RankOf(board, gp.PlayerID);
            model.component.pvp.PVPSeasonComponent seasons = WorldOf(m_accountsByPlayerID[gp.PlayerID]).getComponent_<model.component.pvp.PVPSeasonComponent>(typeof(model.component.pvp.PVPSeasonComponent));
            model.Result rewardIDs = seasons.getRewardsForRank(rank, pvp.arenaPoints, pvp.league);
            string league = haxe.lang.Runtime.toString(rating.getLeague(pvp.arenaPoints).@params[0]);
            haxe.root.Array<object> leagueRewardIDs = new haxe.root.Array<object>(new object[0]);
            if (rating.leagues.indexOf(league, default(haxe.lang.Null<int>)) > rating.leagues.indexOf(pvp.highestAchievedLeague, default(haxe.lang.Null<int>)))
            {
                leagueRewardIDs = ((model.component.pvp.PVPLeagueComponent)model.entity.ModelEntity.getSingletonComponent<object>(league, null, typeof(model.component.pvp.PVPLeagueComponent)).@params[0]).achievementRewards;
                pvp.highestAchievedLeague = league;
            }
            pvp.activeSeasonID = -1;
            pvp.league = league;
            model.Result rewards = new model.system.TreasureSystem().generate(rewardIDs.index == 1 ? (haxe.root.Array<object>)rewardIDs.@params[0] : new haxe.root.Array<object>(new object[0]), default(haxe.lang.Null<double>), null);
            model.Result leagueRewards = new model.system.TreasureSystem().generate(leagueRewardIDs, default(haxe.lang.Null<double>), null);
            if (rewards.index != 1 || leagueRewards.index != 1) return;
            PlayerInventory rules = new PlayerInventory(player);
            foreach (model.Result rolled in new[] { rewards, leagueRewards })
            {
                model.system.RewardsReturn given = (model.system.RewardsReturn)rolled.@params[0];
                for (int i = 0; i < given.items.length; i++)
                {
                    model.system.RewardsReturnItemEntry reward = (model.system.RewardsReturnItemEntry)given.items[i];
                    rules.Add(this, reward.item.templateID, reward.item.instanceID, reward.amountModded);
                }
            }
            int around = Math.Max(1, rank - 2);
            events.Add(ServerEvent("PVPSeasonCompleted", rewards.@params[0], leagueRewards.@params[0], rank, Entries(board, around, around + 4)));
        }
    }
}
