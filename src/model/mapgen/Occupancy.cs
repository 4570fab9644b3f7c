/*
 * Tags used by map generation for areas, paths, roads, gameplay zones and blocked or destructible
 * space; the last five members name map types. MapArea is value zero, so an unset Occupancy reads
 * as MapArea.
 */
using haxe.lang;


namespace model.mapgen {
    public enum Occupancy {
        MapArea, 
        Skeleton, 
        WidePath, 
        NarrowPath, 
        Path, 
        OffPlayableRoad, 
        Entrance, 
        Goal, 
        Road, 
        Defense, 
        Offense,
        CapturePoint,
        PlayArea,
        Impassable,
        Destructible,
        BuildingArea,
        BlockedArea,
        
        // maptypes
        Downtown, Park, Semiurban, Suburban, Industrial
    }
    
}
