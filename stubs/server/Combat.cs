// The game server stand-in's combat answers (see GameServer.cs for the server itself). The fight
// runs on the client, on the game's own systems; the server starts it and takes its end:
//   CombatStart     the mission, made from its template with what the request names (location,
//                   seed, the units sent and their cooldowns), and its map: an authored map is an
//                   entity of the mission's map template, sent as it is; a procedural one is
//                   the generator's result for the mission's seed (MapGenerator.cs);
//   CombatComplete  the mission back, with the points and the result the client reports; a day
//                   of a location's solo campaign counted as a win or a loss there, a mission of
//                   the guild's raid counted toward the raid (Raid.cs), and the rewards of the
//                   tiers the points reach given (Tutorial.cs, Autoresolve.cs);
//   the combat taps (deploy, spawner, rally, skill, long press, waves) are kept with the mission:
//                   the client has applied them itself.
// A new player's inventory also gets the starting items of its inventory template here (the deck
// the first missions are fought with).
using System;
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        /// <summary>The fight a player is in: its mission entity and the taps sent during it.</summary>
        sealed class Fight
        {
            public model.entity.ModelEntity Mission;
            public readonly List<object> Taps = new List<object>();
        }

        readonly Dictionary<string, Fight> m_fights = new Dictionary<string, Fight>(StringComparer.Ordinal);

        // The player the account plays now: the last one it made.
        static GamePlayer CurrentPlayer(PlayerRecord p)
        {
            return p.Players.Count == 0 ? null : p.Players[p.Players.Count - 1];
        }

        // CombatStart(missionID, worldLocationID, combatType, unitIDs, borrowedUnitIDs, seed): a
        // mission of the player's is made from the mission template and sent with its map; a
        // mission or map the data does not hold, or a unit the player does not have, is refused
        // (CombatStartFailed).
        void StartCombat(PlayerRecord p, haxe.lang.ParamEnum e, List<object> events)
        {
            if (StartAutoresolve(p, e, events)) return;
            GamePlayer gp = CurrentPlayer(p);
            model.entity.ModelEntity player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            model.entity.ModelEntity mission = player == null ? null : NewMission(gp, player, e);
            if (mission != null && !StartPVP(gp, player, mission, e.@params[2], events)) mission = null;
            model.component.mission.MissionComponent missionC = mission == null ? null
                : mission.getComponent_<model.component.mission.MissionComponent>(typeof(model.component.mission.MissionComponent));
            model.tpl.ModelEntityTemplate mapTemplate = missionC == null || missionC.mapTemplate == null ? null : Template(missionC.mapTemplate);
            // The client finds the fight's map under this ID (CombatSystem.getMapFromPlayer).
            object map = mapTemplate == null ? null
                : IsProcedural(mapTemplate) ? (object)WithOpponentTeam(mission, mapTemplate, GenerateMap(mapTemplate, missionC.seed))
                : Create(mapTemplate, "wz:{player:id:" + gp.PlayerID + "}:map");
            if (map == null)
            {
                events.Add(ServerEvent("CombatStartFailed"));
                return;
            }
            m_fights[gp.PlayerID] = new Fight { Mission = mission };
            events.Add(ServerEvent("CombatStart", mission, EnumValue("model.network.MapReturn", map is model.entity.ModelEntity ? "AuthoredMap" : "ProceduralMap", map)));
        }

        // A procedural map is made by the map generator (MapGenerator.cs) from the template's
        // settings.
        static bool IsProcedural(model.tpl.ModelEntityTemplate template)
        {
            return template.componentDefinitions.exists(haxe.root.Type.getClassName(typeof(model.component.gamemap.ProceduralGameMapComponent)));
        }

        // The mission entity: the template's, at the location and with the seed the request names,
        // its day in the location's solo campaign (1-based, -1 outside it), and each unit sent with
        // its cooldown, never deployed yet (ready from the start). Null when a unit is not the
        // player's.
        model.entity.ModelEntity NewMission(GamePlayer gp, model.entity.ModelEntity player, haxe.lang.ParamEnum e)
        {
            string missionID = haxe.lang.Runtime.toString(e.@params[0]);
            string locationID = haxe.lang.Runtime.toString(e.@params[1]);
            model.entity.ModelEntity mission = Create(Template(missionID), NewID("mission"));
            if (mission == null) return null;
            model.component.mission.MissionComponent m = mission.getComponent_<model.component.mission.MissionComponent>(typeof(model.component.mission.MissionComponent));
            if (m == null) return null;
            m.locationIID = locationID;
            m.seed = haxe.lang.Runtime.toInt(e.@params[5]);
            m.startTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            m.day = CampaignDay(locationID, missionID, (model.Faction)gp.Faction);
            model.entity.ModelEntity inventory = InventoryOf(player);
            haxe.root.Array<object> unitIDs = e.@params[3] as haxe.root.Array<object>;
            for (int i = 0; unitIDs != null && i < unitIDs.length; i++)
            {
                string unitID = haxe.lang.Runtime.toString(unitIDs[i]);
                model.component.container.ContainerComponent items = inventory == null ? null
                    : inventory.getComponent_<model.component.container.ContainerComponent>(typeof(model.component.container.ContainerComponent));
                model.Result found = items == null ? null : items.getEntityByInstanceID(unitID);
                model.entity.ModelEntity unitEntity = found == null || found.index != 1 ? null : found.@params[0] as model.entity.ModelEntity;
                model.component.unit.UnitComponent unit = unitEntity == null ? null
                    : unitEntity.getComponent_<model.component.unit.UnitComponent>(typeof(model.component.unit.UnitComponent));
                if (unit == null) return null;
                haxe.lang.DynamicObject entry = new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
                haxe.lang.Runtime.setField_f(entry, "cooldown", 2040679339, unit.deploymentCooldown);
                // Never sent in yet: a negative time far enough back that the cooldown has passed
                // when the fight begins (at game time 0).
                haxe.lang.Runtime.setField_f(entry, "lastActivatedTime", 788176328, -(unit.deploymentCooldown + 1));
                m.units.set(unitID, entry);
            }
            return mission;
        }

        // The day (1-based) of the mission in the location's solo campaign for the faction; -1 when
        // the location's campaign does not name it.
        int CampaignDay(string locationID, string missionID, model.Faction faction)
        {
            model.tpl.ModelEntityTemplate t = Template(locationID);
            model.entity.ModelEntity location = t == null ? null : Create(t, locationID);
            model.component.poi.SoloPOIComponent solo = location == null ? null
                : location.getComponent_<model.component.poi.SoloPOIComponent>(typeof(model.component.poi.SoloPOIComponent));
            if (solo == null) return -1;
            haxe.root.Array<object> campaigns = faction == model.Faction.Zombie ? solo.campaignZombie : solo.campaignHuman;
            for (int i = 0; campaigns != null && i < campaigns.length; i++)
            {
                haxe.root.Array<object> days = ((model.component.poi.SoloCampaignEntry)campaigns[i]).days;
                for (int d = 0; days != null && d < days.length; d++)
                    if (((model.component.poi.SoloCampaignDayEntry)days[d]).mission == missionID) return d + 1;
            }
            return -1;
        }

        // The player's inventory entity (the one its PlayerComponent names).
        static model.entity.ModelEntity InventoryOf(model.entity.ModelEntity player)
        {
            model.component.player.PlayerComponent pc = player.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent));
            model.Result found = pc == null ? null : pc.getEntityByInstanceID(pc.get_inventoryID());
            return found == null || found.index != 1 ? null : found.@params[0] as model.entity.ModelEntity;
        }

        // CombatComplete(combatType, score, status, map): the fight's mission goes back to the
        // client with the points it reports and whether it was won (CompletionStatus.Won), after
        // the player with the fight's result (GiveFightResult): the first tutorial goes on to its
        // next mission.
        void CompleteCombat(PlayerRecord p, haxe.lang.ParamEnum e, List<object> events)
        {
            GamePlayer gp = CurrentPlayer(p);
            Fight fight;
            if (gp == null || !m_fights.TryGetValue(gp.PlayerID, out fight)) return;
            m_fights.Remove(gp.PlayerID);
            int score = haxe.lang.Runtime.toInt(e.@params[1]);
            bool won = haxe.root.Type.enumConstructor(e.@params[2]) == "Won";
            SpendFightStamina(gp, fight, events);
            RecordRaidFight(gp, fight.Mission, score, events);
            GiveFightResult(gp, fight.Mission, score, won, events);
            events.Add(ServerEvent("CombatEnd", fight.Mission, score, won));
            CompletePVP(gp, fight.Mission, score, won, events);
        }

        // A tap of the fight (CombatDeployTap, CombatSpawnerTap, ...), kept with it.
        void KeepCombatTap(PlayerRecord p, object request)
        {
            GamePlayer gp = CurrentPlayer(p);
            Fight fight;
            if (gp != null && m_fights.TryGetValue(gp.PlayerID, out fight)) fight.Taps.Add(request);
        }
    }
}
