// The game server stand-in's map generator (see GameServer.cs for the server itself). Where a
// mission's map template holds a ProceduralGameMapComponent, the server makes the fight's map and
// sends it as MapReturn.ProceduralMap: a model.mapgen.MapGeneratorResult, which the client lays
// onto an entity of that template (ProceduralGameMapComponent.initializeFromMapServer). The real
// generator (road skeletons, occupancy solving) is the game server's and not at hand; this one
// lays out the template's encounters plainly, by the template's settings and the mission's seed:
//   the encounters are those of the template's gameplay encounter sets (the "encounters"
//   template's AuthoredEncounterSet), each with its kind (AuthoredEncounterComponent.occupancyTypes):
//   Goal, Defense or Offense; the forced ones are always placed, then numGoalPoints goals, between
//   minDefensePoints and maxDefensePoints defences, and for each of the numOffenseWaves waves one
//   offence (of that wave where one is), none more often than its maxAllowed;
//   each kind is a row of encounters side by side (goals nearest the map's start, offences
//   farthest), rows four cells apart, inside the template's buffer cells, a cell being
//   ProceduralGameMapComponent.METERS_PER_MAPGEN_CELL metres;
//   an encounter's entities are placed at its centre plus their own position, and the encounter
//   itself goes to the placed decor encounters, whose decorations the client adds.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        static readonly model.mapgen.Occupancy[] s_rowKinds = { model.mapgen.Occupancy.Goal, model.mapgen.Occupancy.Defense, model.mapgen.Occupancy.Offense };
        const int RowGapCells = 4;

        // The map of a procedural template for the seed, or null when its encounters are not in
        // the data.
        model.mapgen.MapGeneratorResult GenerateMap(model.tpl.ModelEntityTemplate template, int seed)
        {
            model.component.gamemap.ProceduralGameMapComponent map = Component<model.component.gamemap.ProceduralGameMapComponent>(template);
            model.component.mission.AuthoredEncounterSet sets = Component<model.component.mission.AuthoredEncounterSet>(Template("encounters"));
            if (map == null || sets == null) return null;
            var encounters = new Dictionary<string, model.component.mission.AuthoredEncounterComponent>(StringComparer.Ordinal);
            var pool = new List<string>();
            for (int i = 0; map.gameplayEncounterSets != null && i < map.gameplayEncounterSets.length; i++)
            {
                haxe.root.Array<object> names = sets.encounters.exists((string)map.gameplayEncounterSets[i]) ? (haxe.root.Array<object>)sets.encounters.@get((string)map.gameplayEncounterSets[i]).@value : null;
                if (names == null) return null;
                for (int n = 0; n < names.length; n++) pool.Add((string)names[n]);
            }
            var forced = new List<string>();
            for (int i = 0; map.forcedGameplayEncounters != null && i < map.forcedGameplayEncounters.length; i++) forced.Add((string)map.forcedGameplayEncounters[i]);
            foreach (string id in pool.Concat(forced))
            {
                model.component.mission.AuthoredEncounterComponent e = Component<model.component.mission.AuthoredEncounterComponent>(Template(id));
                if (e == null) return null;
                encounters[id] = e;
            }

            utils.RNG rng = new utils.RNG(seed);
            var placed = new Dictionary<string, int>(StringComparer.Ordinal);
            var rows = new List<string>[s_rowKinds.Length];
            for (int r = 0; r < rows.Length; r++) rows[r] = new List<string>();
            foreach (string id in forced) Place(encounters, rows, placed, id);
            int defences = map.minDefensePoints + (int)(rng.random() * (map.maxDefensePoints - map.minDefensePoints + 1));
            for (int i = 0; i < map.numGoalPoints; i++) Place(encounters, rows, placed, Pick(encounters, pool, placed, model.mapgen.Occupancy.Goal, -1, rng));
            for (int i = 0; i < defences; i++) Place(encounters, rows, placed, Pick(encounters, pool, placed, model.mapgen.Occupancy.Defense, -1, rng));
            for (int wave = 1; wave <= map.numOffenseWaves; wave++) Place(encounters, rows, placed, Pick(encounters, pool, placed, model.mapgen.Occupancy.Offense, wave, rng));

            int cell = model.component.gamemap.ProceduralGameMapComponent.METERS_PER_MAPGEN_CELL;
            int widest = 0, depth = -RowGapCells;
            int[] widths = new int[rows.Length], heights = new int[rows.Length];
            for (int r = 0; r < rows.Length; r++)
            {
                RowSize(encounters, rows[r], out widths[r], out heights[r]);
                widest = Math.Max(widest, widths[r]);
                depth += heights[r] + RowGapCells;
            }
            model.mapgen.MapGeneratorResult result = new model.mapgen.MapGeneratorResult();
            result.width = (map.bufferCellsLeft + widest + map.bufferCellsRight) * cell;
            result.height = (map.bufferCellsTop + depth + map.bufferCellsBottom) * cell;
            result.seed = seed;
            result.creationTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            result.mapVersion = map.version;
            int z = map.bufferCellsTop;
            for (int r = 0; r < rows.Length; r++)
            {
                int height = heights[r];
                int x = map.bufferCellsLeft + (widest - widths[r]) / 2;
                foreach (string id in rows[r])
                {
                    model.component.mission.AuthoredEncounterComponent encounter = encounters[id];
                    math.Vec2D centre = new math.Vec2D((x + encounter.width / 2.0) * cell, (z + height / 2.0) * cell);
                    for (int i = 0; i < encounter.entities.length; i++)
                    {
                        model.component.space.EntityCreationInfo info = ((model.component.space.EntityCreationInfo)encounter.entities[i]).clone();
                        info.position = new math.Vec2D(centre._x + info.position._x, centre._y + info.position._y);
                        result.entities.push(info);
                    }
                    result.decorEncounters.push(new model.component.gamemap.PlacedEncounter(id, centre, 0));
                    x += encounter.width + 1;
                }
                z += height + RowGapCells;
            }
            return result;
        }

        // A row's cells across (each encounter and one free cell after it) and deep (its deepest).
        static void RowSize(Dictionary<string, model.component.mission.AuthoredEncounterComponent> encounters, List<string> row, out int width, out int height)
        {
            width = height = 0;
            foreach (string id in row)
            {
                width += encounters[id].width + 1;
                height = Math.Max(height, encounters[id].height);
            }
        }

        // The component of that type of an entity made from the template; null when there is none.
        static T Component<T>(model.tpl.ModelEntityTemplate template) where T : class
        {
            model.entity.ModelEntity e = Create(template, "mapgen");
            return e == null ? null : e.getComponent_<T>(typeof(T));
        }

        // An encounter of the pool of that kind (of that offence wave, where one is), drawn with
        // the seed's numbers among those not placed as often as they are allowed; null when none is.
        static string Pick(Dictionary<string, model.component.mission.AuthoredEncounterComponent> encounters, List<string> pool, Dictionary<string, int> placed, model.mapgen.Occupancy kind, int wave, utils.RNG rng)
        {
            var candidates = new List<string>();
            foreach (string id in pool)
            {
                model.component.mission.AuthoredEncounterComponent e = encounters[id];
                int times;
                placed.TryGetValue(id, out times);
                if (e.occupancyTypes.indexOf(kind, default(haxe.lang.Null<int>)) >= 0 && (e.maxAllowed < 0 || times < e.maxAllowed)) candidates.Add(id);
            }
            List<string> ofWave = candidates.FindAll(id => encounters[id].offenseWave == wave);
            if (ofWave.Count > 0) candidates = ofWave;
            return candidates.Count == 0 ? null : candidates[(int)(rng.random() * candidates.Count)];
        }

        // The encounter (none: nothing) put in the row of its kind.
        static void Place(Dictionary<string, model.component.mission.AuthoredEncounterComponent> encounters, List<string>[] rows, Dictionary<string, int> placed, string templateID)
        {
            if (templateID == null) return;
            model.component.mission.AuthoredEncounterComponent e = encounters[templateID];
            int row = Array.FindIndex(s_rowKinds, kind => e.occupancyTypes.indexOf(kind, default(haxe.lang.Null<int>)) >= 0);
            rows[row < 0 ? 1 : row].Add(templateID);
            int times;
            placed.TryGetValue(templateID, out times);
            placed[templateID] = times + 1;
        }
    }
}
