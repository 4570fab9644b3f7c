// The game server stand-in's world events (see GameServer.cs): the world's schedule (its
// model.component.schedule.ScheduleComponent: entries of a location template with their dates, and
// the timeout a closed one stays for) is run by the world's own rules (WorldComponent) whenever the
// world is read (WorldOf), up to the present by the hosting game's clock:
//   an entry whose start has come opens its location (onLocationOpen: the one made ahead or one made
//       from its template, activated: POIState Open), and its start is tracked (EventStartTracker,
//       kept as the server's own tracking, Tracking.cs);
//   one past its end closes (processMessages: onLocationClose, where POIComponent.deactivatePOI
//       names the winning faction);
//   one past its end and the timeout is taken out of the world (onLocationRemove);
//   while none is open, the next entry's location is made ahead, not open yet
//       (scheduleOrOpenFutureEvent).
// A fight's end or an autoresolve at an open event (Autoresolve.cs GiveMissionResult hands it here)
// adds its points to the victory points of the player's faction there (WorldComponent.addVictoryPoints)
// and to the player's own (POIProgressionComponent.addProgression), which are its score on the
// event's board (Leaderboard.cs LocationBoard).
using System;
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        // The world's schedule run up to now (see the top of this file).
        void RunSchedule(model.entity.ModelEntity world)
        {
            model.component.world.WorldComponent wc = ComponentOf<model.component.world.WorldComponent>(world);
            model.component.schedule.ScheduleComponent schedule = wc.schedule;
            wc.processMessages(new Answer());
            haxe.root.Array<object> opened = schedule.recentlyOpenedEntries;
            for (int i = 0; i < opened.length; i++)
            {
                model.component.schedule.ScheduleEntry entry = (model.component.schedule.ScheduleEntry)opened[i];
                if (wc.onLocationOpen(entry).index != 1) continue;
                string poiID = schedule.getActiveEntryForTemplateID(entry.templateID);
                KeepServerTracked(new model.service.tracking.EventStartTracker((model.entity.ModelEntity)wc.getEntityByInstanceID(poiID).@params[0], entry.startDate,
                    haxe.lang.Runtime.toDouble(schedule.getDuration(poiID).@params[0])));
            }
            haxe.root.Array<object> removed = schedule.recentlyRemovedEntries;
            for (int i = 0; i < removed.length; i++) wc.onLocationRemove(haxe.lang.Runtime.toString(removed[i]), new Answer());
            wc.scheduleOrOpenFutureEvent();
        }

        // A fight's points at a location: where it is an open world event, they count for the
        // player's faction there and for the player, whose score on the event's board they are.
        void AddEventPoints(GamePlayer gp, model.entity.ModelEntity player, string locationID, int points)
        {
            PlayerRecord owner = m_accountsByPlayerID[gp.PlayerID];
            model.component.world.WorldComponent wc = ComponentOf<model.component.world.WorldComponent>(WorldOf(owner));
            model.Result found = wc.getEntityByInstanceID(locationID);
            if (found.index != 1 || ComponentOf<model.component.poi.POIComponent>((model.entity.ModelEntity)found.@params[0]) == null
                || wc.addVictoryPoints(locationID, (model.Faction)gp.Faction, points).index != 1) return;
            model.component.poiprogression.POIProgressionComponent progression = ComponentOf<model.component.poiprogression.POIProgressionComponent>(player);
            progression.addProgression(locationID, points);
            SetScore(LocationBoard(owner, locationID), gp.PlayerID, progression.getVictoryPoints(locationID));
        }
    }
}
