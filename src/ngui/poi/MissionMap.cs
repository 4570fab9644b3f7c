/*
 * Builds and drives a campaign map of day nodes joined by paths. init loads a layout prefab chosen
 * by the day count into a placeholder, then either lays the map out for the next open day and
 * selects a node, or plays an animated advance to that day. setProgressionDay walks a fixed set of
 * slots, creating a MissionMapNode for each shown day and a MissionMapPath for each shown link,
 * and selection and the animation later index its lists by day minus one. The open day and the
 * node objects come from getNextOpenDay and createNode, whose base versions return errors, so a
 * working map needs a subclass that supplies them. The animated advance runs as a chain of two
 * small function classes, and each step forwards an error or a success to one final return
 * callback.
 */
using System;
using UnityEngine;
using ngui.poi._MissionMap;
using utils;
using model;
using ui;
using hugs;
using haxe.lang;
using haxe.root;
using Array = haxe.root.Array;

namespace ngui.poi
{
    public class MissionMap : HxObject, continuation.Async
    {
    	/// <summary>
    	/// Sets the shared constants before any instance uses them; the colours are opaque RGBA
    	/// values with channels in the 0..1 range.
    	/// </summary>
    	static MissionMap()
        {
            // Number of slots setProgressionDay scans; a layout can name node_01..node_20 and
            // path_01..path_20, and days beyond this count get no node.
            MissionMap.MAX_CAMPAIGN_DAYS = 20;
            MissionMap.PATH_COLOR_UNFINISHED = new UnityEngine.Color(((float) 0.5764706 ), ((float) 0.02745098 ), ((float) 0.050980393 ), ((float) 1 ));
            MissionMap.PATH_COLOR_FINISHED = new UnityEngine.Color(((float) 0.21568628 ), ((float) 1 ), ((float) 0.3529412 ), ((float) 1 ));
            MissionMap.PATH_COLOR_FINISHED_CAMPAIGN_2 = new UnityEngine.Color(((float) 1 ), ((float) 0.32941177 ), ((float) 0 ), ((float) 1 ));
        }
        
        
        public static  int MAX_CAMPAIGN_DAYS;
        
        /// <summary>
        /// Path tint getPathColor picks when the path's starting day is not before the current day.
        /// </summary>
        public static  UnityEngine.Color PATH_COLOR_UNFINISHED;
        
        /// <summary>
        /// Path tint getPathColor picks when the path's starting day is before the current day.
        /// </summary>
        public static  UnityEngine.Color PATH_COLOR_FINISHED;
        
        public static  UnityEngine.Color PATH_COLOR_FINISHED_CAMPAIGN_2;
        
        /// <summary>
        /// Faction passed to the constructor, kept as given and exposed through dynamic field
        /// access.
        /// </summary>
        public  Faction m_faction;
        
        /// <summary>
        /// Day count of this map. It picks the layout prefab, bounds setNodeFromDay and decides
        /// which node and path slots are shown.
        /// </summary>
        public  int m_numDays;
        
        /// <summary>
        /// Resource path of the layout prefab, built once in the constructor and used both to fetch
        /// the prefab in init and in not-found error messages.
        /// </summary>
        public  string m_mapPrefabPath;
        
        /// <summary>
        /// Atlas list handed to init and stored as given.
        /// </summary>
        public  Array<object> m_rewardsAtlases;
        
        /// <summary>
        /// Root object of the map UI, set by init; setShowing toggles it, so setShowing needs init
        /// to have stored it first.
        /// </summary>
        public  UnityEngine.GameObject m_mapGroup;
        
        /// <summary>
        /// Decides in init whether the map is laid out directly or animated forward to the open
        /// day.
        /// </summary>
        public  controller.gamemode.POIInfoOpenAction m_openAction;
        
        /// <summary>
        /// Resource domain from init; the prefab is fetched from it and it is handed to node
        /// completion animations.
        /// </summary>
        public  ResourceDomain m_domain;
        
        /// <summary>
        /// Currently highlighted node, or null; setSelectedNode clears the old node's mark before
        /// marking a new one.
        /// </summary>
        public  MissionMapNode m_selectedNode;
        
        /// <summary>
        /// Nodes for the shown days in day order, rebuilt by each setProgressionDay call; index i
        /// holds day i + 1 because days are visited in order and only shown days are pushed.
        /// </summary>
        public  Array<object> m_progressionNodes;
        
        /// <summary>
        /// Paths for the shown links, rebuilt with the nodes; index i holds the path named after
        /// day i + 1, so a 5-day map has four entries.
        /// </summary>
        public  Array<object> m_progressionPaths;
        
        /// <summary>
        /// Run with no arguments after every selection change; it returns a Result, and an error
        /// from it becomes the result of setSelectedNode.
        /// </summary>
        public  Function m_missionSelectCallback;
        
        /// <summary>
        /// Builds an instance with every field left at its default for the runtime's empty
        /// creation; the constructor body below is not run.
        /// </summary>
        public MissionMap(EmptyObject empty)
        {
        }
        
        
        /// <summary>
        /// Normal constructor; it delegates to the static body, which receives the instance as a
        /// parameter.
        /// </summary>
        public MissionMap(int numDays, Faction faction, controller.gamemode.POIInfoOpenAction openAction, Function missionSelectCallback)
        {
            unchecked
            {
                MissionMap.__hx_ctor_ngui_poi_MissionMap(this, numDays, faction, openAction, missionSelectCallback);
            }
        }
        
        
        /// <summary>
        /// Stores the inputs and derives the prefab path; nothing is loaded or searched here.
        /// </summary>
        public static  void __hx_ctor_ngui_poi_MissionMap(MissionMap self, int numDays, Faction faction, controller.gamemode.POIInfoOpenAction openAction, Function missionSelectCallback)
        {
            unchecked
            {
                self.m_faction = faction;
                self.m_numDays = numDays;
                // The day count is padded with zeros to two digits, so 7 days gives
                // UI/Layouts/missions/mission_map_07 and 12 days gives mission_map_12.
                string str = global::haxe.root.StringTools.lpad(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(self.m_numDays)), "0", 2);
                self.m_mapPrefabPath = ( "UI/Layouts/missions/mission_map_" + str );
                self.m_openAction = openAction;
                self.m_missionSelectCallback = missionSelectCallback;
            }
        }
        
        
        /// <summary>
        /// Creates an instance through the empty constructor; fields stay null or zero until they
        /// are set.
        /// </summary>
        public static new  object __hx_createEmpty()
        {
            unchecked
            {
                return new global::ngui.poi.MissionMap(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Builds an instance from a positional array: day count, then faction and open action as
        /// integers, then the selection callback.
        /// </summary>
        public static new  object __hx_create(global::haxe.root.Array arr)
        {
            unchecked
            {
                return new global::ngui.poi.MissionMap(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((global::model.Faction) (((int) (arr[1]) )) ), ((global::controller.gamemode.POIInfoOpenAction) (((int) (arr[2]) )) ), ((global::haxe.lang.Function) (arr[3]) ));
            }
        }
        
        
        /// <summary>
        /// Returns the layout path fixed in the constructor; init looks up the same path in the
        /// resource domain.
        /// </summary>
        public virtual  string getMapPrefabPath()
        {
            unchecked
            {
                return this.m_mapPrefabPath;
            }
        }
        
        
        /// <summary>
        /// Sets up the map in a fixed order: store the inputs and show the group, install the
        /// layout prefab in the mapPlaceholder object, run the placeholder, animation and font
        /// passes over animRoot, get the open day, then lay out or animate. A failing step returns
        /// its error at once and leaves earlier steps in effect. In the animated case, success only
        /// means the animation was started.
        /// </summary>
        public virtual  Result init(UnityEngine.GameObject animRoot, UnityEngine.GameObject mapGroup, ResourceDomain domain, Array<object> rewardsAtlases)
        {
            unchecked
            {
                // A null group is rejected before any field is touched, so this failure leaves the
                // instance unchanged.
                if (((UnityEngine.Object) (mapGroup) == ((UnityEngine.Object) (null) )))
                {
                    return Result.Error("Cannot init SoloMissionMap with a null GameObject");
                }
                
                this.m_domain = domain;
                this.m_rewardsAtlases = rewardsAtlases;
                this.m_mapGroup = mapGroup;
                // Activates the group before the placeholder lookup and setup below.
                this.m_mapGroup.SetActive(true);
                UnityEngine.GameObject placeholderObj = ((UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(this.m_mapGroup, "mapPlaceholder")) );
                // Attaches a placeholder component to the mapPlaceholder object; its prefab and
                // sizing flag are filled in once the layout resource is fetched.
                global::ui.UIPlaceholder placeholder = ((global::ui.UIPlaceholder) (global::hugs.GameObjectMethods.addTypedComponent<global::ui.UIPlaceholder>(placeholderObj, typeof(global::ui.UIPlaceholder))) );
                UnityEngine.GameObject prefab = default(UnityEngine.GameObject);
                // Result index 0 is an error with its message in params[0], and index 1 is success
                // with its value in params[0]; every Result switch in this file unpacks it this
                // way.
                Result prefabResult = domain.getLoadedResource<UnityEngine.GameObject>(this.m_mapPrefabPath, typeof(UnityEngine.GameObject));
                
                switch (prefabResult.index)
                {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(prefabResult.@params[0]);
                        return Result.Error(error);
                    }
                    
                    
                    case 1:
                    {
                        UnityEngine.GameObject loaded = ((UnityEngine.GameObject) (prefabResult.@params[0]) );
                        prefab = ((UnityEngine.GameObject) (loaded) );
                        break;
                    }
                    
                    
                }
                
                // The placeholder is configured before the passes over animRoot below run.
                placeholder.prefab = prefab;
                placeholder.useDimensions = false;
                ui.UIPlaceholder.replaceAllPlaceholders(animRoot);
                UIAnimation.initAllAnimations(animRoot);
                ui.FontReplacer.replaceAllFonts(animRoot);
                // Looked up again after the placeholder pass instead of reusing placeholderObj;
                // this object is the root under which setProgressionDay searches for node_NN and
                // path_NN children.
                UnityEngine.GameObject mapObj = ((UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(this.m_mapGroup, "mapPlaceholder")) );
                int openDay = 0;
                // The base getNextOpenDay returns an error, so init fails here unless a subclass
                // overrides it.
                Result openResult = this.getNextOpenDay();
                switch (openResult.index)
                {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(openResult.@params[0]);
                        return Result.Error(error);
                    }
                    
                    
                    case 1:
                    {
                        int day = ((int) (global::haxe.lang.Runtime.toInt(openResult.@params[0])) );
                        openDay = ((int) (day) );
                        break;
                    }
                    
                    
                }
                
                // Default lays the map out for the open day and selects a node;
                // AnimateSoloProgress plays the advance instead; any other value does neither and
                // still returns success.
                switch (this.m_openAction)
                {
                    case controller.gamemode.POIInfoOpenAction.Default:
                    {
                        // Lays the map out with openDay as the current day; if this fails, init
                        // stops and no node is selected.
                        Result progressionResult = ((Result) (this.setProgressionDay(openDay, mapObj)) );
                        switch (progressionResult.index)
                        {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(progressionResult.@params[0]);
                                return Result.Error(error);
                            }
                            
                            
                            case 1:
                            {
                                Nothing nothing = ((Nothing) (progressionResult.@params[0]) );
                                break;
                            }
                            
                            
                        }
                        
                        // Selects the open day's node at index openDay - 1, so openDay 4 selects
                        // m_progressionNodes[3]; an open day of 0 or less falls back to the first
                        // node.
                        if ((openDay > 0))
                        {
                            this.setSelectedNode(((MissionMapNode) (this.m_progressionNodes[(openDay - 1)]) ));
                        }
                        else
                        {
                            this.setSelectedNode(((MissionMapNode) (this.m_progressionNodes[0]) ));
                        }
                        
                        break;
                    }
                    case controller.gamemode.POIInfoOpenAction.AnimateSoloProgress:
                    {
                        // Starts the asynchronous advance. Its final Result goes to onResult of
                        // ErrorGameMode, not to init's caller, and init returns success without
                        // waiting.
                        this.doProgressionAnimation(openDay, mapObj, new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), ( "onResult" ), ( 1748066140 )));
                        break;
                    }
                    
                }
                
                return Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Meant to be overridden to return a success Result holding the day the map opens on; this
        /// base version returns an error.
        /// </summary>
        public virtual  Result getNextOpenDay()
        {
            unchecked
            {
                return Result.Error("Must override getNextOpenDay");
            }
        }
        
        
        /// <summary>
        /// Meant to be overridden to build the MissionMapNode for nodeObj at the given day and
        /// return it in a success Result; the base version returns an error, which
        /// setProgressionDay passes on.
        /// </summary>
        public virtual  Result createNode(UnityEngine.GameObject nodeObj, int day, int currentDay)
        {
            unchecked
            {
                return Result.Error("Must override createNode");
            }
        }
        
        
        public virtual  int getNumDays()
        {
            unchecked
            {
                return this.m_numDays;
            }
        }
        
        
        /// <summary>
        /// Returns the selected node's day, or -1 when nothing is selected, for example before init
        /// or after selecting null.
        /// </summary>
        public virtual  int getSelectedDay()
        {
            unchecked
            {
                if (( this.m_selectedNode != default(MissionMapNode) ))
                {
                    return this.m_selectedNode.day;
                }
                
                return -1;
            }
        }
        
        
        /// <summary>
        /// Selects a day's node by its 1-based number, so day 1 maps to m_progressionNodes[0]. Days
        /// outside 1..m_numDays are rejected without changing the selection, and an error from
        /// setSelectedNode is passed on.
        /// </summary>
        public virtual  Result setNodeFromDay(int day)
        {
            unchecked
            {
                if (( ( day < 1 ) || ( day > this.m_numDays ) ))
                {
                    return Result.Error(global::haxe.lang.Runtime.concat("Cannot set day to ", global::haxe.lang.Runtime.toString(day)));
                }
                
                Result result = ((Result) (this.setSelectedNode(((MissionMapNode) (this.m_progressionNodes[(day - 1)]) ))) );
                switch (result.index)
                {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(result.@params[0]);
                        return Result.Error(error);
                    }
                    
                    
                    case 1:
                    {
                        Nothing nothing = ((Nothing) (result.@params[0]) );
                        break;
                    }
                    
                    
                }
                
                return Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Moves the selection: unmarks the old node, stores and marks the new one, then runs the
        /// callback. Passing null clears the selection. The stored node changes before the callback
        /// runs, so a callback error is returned after the selection has already moved.
        /// </summary>
        public virtual  Result setSelectedNode(MissionMapNode node)
        {
            unchecked
            {
                // The null checks let the first selection, and null selections, go through without
                // a call on an absent node.
                if (( this.m_selectedNode != default(MissionMapNode) ))
                {
                    this.m_selectedNode.setSelected(false);
                }
                
                this.m_selectedNode = ((MissionMapNode) (node) );
                if (( this.m_selectedNode != default(MissionMapNode) ))
                {
                    this.m_selectedNode.setSelected(true);
                }
                
                if (( this.m_missionSelectCallback != default(Function) ))
                {
                    // Invoked with no arguments; the new node is already stored, so getSelectedDay
                    // reports it during the call.
                    Result result = ((Result) (this.m_missionSelectCallback.__hx_invoke0_o()) );
                    switch (result.index)
                    {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(result.@params[0]);
                            return Result.Error(error);
                        }
                        
                        
                        case 1:
                        {
                            Nothing nothing = ((Nothing) (result.@params[0]) );
                            break;
                        }
                        
                        
                    }
                    
                }
                
                return Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Rebuilds the node and path lists for a given current day by scanning MAX_CAMPAIGN_DAYS
        /// slots; slot i is day i + 1. A node is required when i &lt; m_numDays and a path when i
        /// &lt; m_numDays - 1; unneeded slot objects that exist are deactivated. The first missing
        /// object or failed create returns an error and leaves the lists partly filled. With 5
        /// days, node_01..node_05 and path_01..path_04 are built and later slots are hidden.
        /// </summary>
        public virtual  Result setProgressionDay(int currentDay, UnityEngine.GameObject mapObj)
        {
            unchecked
            {
                // Fresh lists on each call, so repeated calls during the animation replace the
                // previous nodes and paths rather than adding to them.
                this.m_progressionNodes = new Array<object>(new object[]{});
                this.m_progressionPaths = new Array<object>(new object[]{});
                int i = default(int);
                // The scan covers every slot even for short maps, so leftover layout objects past
                // the map's length get hidden.
                int count = global::ngui.poi.MissionMap.MAX_CAMPAIGN_DAYS;
                while (( i < count ))
                {
                    int index = ((int) (i++) );
                    bool isShown = ((bool) (( index < this.m_numDays )) );
                    int day = ((int) (( index + 1 )) );
                    // Padded to two digits to match the layout's object names: day 3 looks for
                    // node_03 and path_03, and day 14 for node_14.
                    string dayStr = global::haxe.root.StringTools.lpad(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(day)), "0", 2);
                    string nodeName = ( "node_" + dayStr );
                    UnityEngine.GameObject nodeObj = ((UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(mapObj, nodeName)) );
                    if (isShown)
                    {
                        // A shown day with no matching object is an error naming the object and
                        // the prefab path, for example "Cannot find node_05 in
                        // UI/Layouts/missions/mission_map_05".
                        if (( nodeObj == ((UnityEngine.Object) (null) )))
                        {
                            return Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot find ", nodeName), " in "), this.m_mapPrefabPath));
                        }
                        
                        MissionMapNode node = default(MissionMapNode);
                        // currentDay is passed through unchanged; createNode decides how the node
                        // reflects it.
                        Result nodeResult = ((Result) (this.createNode(nodeObj, day, currentDay)) );
                        switch (nodeResult.index)
                        {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(nodeResult.@params[0]);
                                return Result.Error(error);
                            }
                            
                            
                            case 1:
                            {
                                MissionMapNode created = ((MissionMapNode) (nodeResult.@params[0]) );
                                node = ((MissionMapNode) (created) );
                                break;
                            }
                            
                            
                        }
                        
                        // Only shown days are pushed, which keeps the list index equal to day - 1.
                        this.m_progressionNodes.push(node);
                    }
                    else if (( nodeObj != default(UnityEngine.GameObject) ))
                    {
                        nodeObj.SetActive(false);
                    }
                    
                    // A map of n days has n - 1 links, so the path named after the last day is
                    // hidden; with 5 days path_04 is the last shown and path_05 is hidden.
                    bool isPathShown = ((bool) (( index < ( this.m_numDays - 1 ) )) );
                    string pathName = ( "path_" + dayStr );
                    UnityEngine.GameObject pathObj = ((UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(mapObj, pathName)) );
                    if (isPathShown)
                    {
                        if (( pathObj == ((UnityEngine.Object) (null) )))
                        {
                            return Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot find ", pathName), " in "), this.m_mapPrefabPath));
                        }
                        
                        global::ngui.poi._MissionMap.MissionMapPath path = default(MissionMapPath);
                        // The colour comes from the path's day compared with currentDay, and the
                        // animated child is looked up now so startCompletionAnimation can swap it
                        // in later.
                        Result pathResult = ((Result) (global::ngui.poi._MissionMap.MissionMapPath.create(pathObj, day, currentDay, this.getPathColor(day, currentDay), this.getPathAnimObject(pathObj))) );
                        switch (pathResult.index)
                        {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(pathResult.@params[0]);
                                return Result.Error(error);
                            }
                            
                            
                            case 1:
                            {
                                global::ngui.poi._MissionMap.MissionMapPath createdPath = ((global::ngui.poi._MissionMap.MissionMapPath) (pathResult.@params[0]) );
                                path = ((global::ngui.poi._MissionMap.MissionMapPath) (createdPath) );
                                break;
                            }
                            
                            
                        }
                        
                        // Pushed in day order, so m_progressionPaths[i] is the path named after
                        // day i + 1.
                        this.m_progressionPaths.push(path);
                    }
                    else if (( pathObj != default(UnityEngine.GameObject) ))
                    {
                        pathObj.SetActive(false);
                    }
                    
                }
                
                return Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Animates the map advancing to targetDay and reports one final Result through __return,
        /// in its object argument with 0 in the numeric one. A targetDay of 1 or less lays out day
        /// 1 and selects the first node. Otherwise the map is laid out as of the previous day, that
        /// day's node plays its completion animation, and the chain continues in
        /// MissionMap_doProgressionAnimation_212__Fun.
        /// </summary>
        public virtual  void doProgressionAnimation(int targetDay, UnityEngine.GameObject mapObj, Function __return)
        {
            unchecked
            {
                // Captured for the continuation objects, which call back into this map.
                MissionMap self = this;
                if (( targetDay <= 1 ))
                {
                    // Uses current day 1 whatever targetDay is, so 0 or negative values behave
                    // like 1.
                    Result result = ((Result) (this.setProgressionDay(1, mapObj)) );
                    switch (result.index)
                    {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(result.@params[0]);
                            __return.__hx_invoke1_o(((double) (0 )), Result.Error(error));
                            break;
                        }
                        
                        
                        case 1:
                        {
                            Nothing nothing = ((Nothing) (result.@params[0]) );
                            this.setSelectedNode(((MissionMapNode) (this.m_progressionNodes[0]) ));
                            __return.__hx_invoke1_o(((double) (0 )), Nothing.Success);
                            break;
                        }
                        
                        
                    }
                    
                }
                else
                {
                    // For targetDay 4, targetIndex is 3 and previousIndex is 2: the map is laid
                    // out with current day 3, and node index 2, the node for day 3, is selected
                    // before its completion animation.
                    int targetIndex = ((int) (( targetDay - 1 )) );
                    int previousIndex = ((int) (( targetIndex - 1 )) );
                    Result result = ((Result) (this.setProgressionDay(targetIndex, mapObj)) );
                    switch (result.index)
                    {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(result.@params[0]);
                            __return.__hx_invoke1_o(((double) (0 )), Result.Error(error));
                            break;
                        }
                        
                        
                        case 1:
                        {
                            Nothing nothing = ((Nothing) (result.@params[0]) );
                            this.setSelectedNode(((MissionMapNode) (this.m_progressionNodes[previousIndex]) ));
                            // One-element array handed to the continuation, which writes the
                            // animation's flag into it; the array shares the value by reference.
                            bool[] played = ((bool[]) (new bool[]{false}) );
                            ((MissionMapNode) (this.m_progressionNodes[previousIndex]) ).doCompletionAnimation(this.m_domain, new global::ngui.poi.MissionMap_doProgressionAnimation_212__Fun(targetDay, previousIndex, ((bool[]) (played) ), mapObj, ((global::ngui.poi.MissionMap) (self) ), __return));
                            break;
                        }
                        
                        
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Shows or hides the whole map group; it needs init to have stored m_mapGroup.
        /// </summary>
        public virtual  void setShowing(bool showing)
        {
            unchecked
            {
                this.m_mapGroup.SetActive(showing);
            }
        }
        
        
        /// <summary>
        /// A path counts as finished when its starting day is before the current day; with
        /// currentDay 3, paths for days 1 and 2 get PATH_COLOR_FINISHED and day 3 onward get
        /// PATH_COLOR_UNFINISHED.
        /// </summary>
        public virtual  UnityEngine.Color getPathColor(int startingDay, int currentDay)
        {
            unchecked
            {
                if (( startingDay < currentDay ))
                {
                    return global::ngui.poi.MissionMap.PATH_COLOR_FINISHED;
                }
                else
                {
                    return global::ngui.poi.MissionMap.PATH_COLOR_UNFINISHED;
                }
                
            }
        }
        
        
        /// <summary>
        /// Finds the child named Background_animated under a path object; MissionMapPath.create
        /// stores the result as given.
        /// </summary>
        public virtual  UnityEngine.GameObject getPathAnimObject(UnityEngine.GameObject pathObj)
        {
            unchecked
            {
                return global::utils.UnityUtils.findGameObject(pathObj, "Background_animated");
            }
        }
        
        
        /// <summary>
        /// Numeric write used by the runtime; only the day count key is handled here, the value is
        /// truncated to int by the cast, and other keys go to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            unchecked
            {
                int fieldHash = ((int) (hash) );
                if (( fieldHash == ( 543559403 )  ))
                {
                    this.m_numDays = ((int) (value) );
                    return value;
                }
                
                return base.__hx_setField_f(field, hash, value, handleProperties);
            }
        }
        
        
        /// <summary>
        /// Sets the field matched by the hash argument; enums are cast from integers and arrays are
        /// cast through Array&lt;object&gt;, and unknown hashes go to the base class. No other work
        /// runs, so setting m_numDays here does not rebuild m_mapPrefabPath.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 910401979:
                    {
                        this.m_missionSelectCallback = ((Function) (value) );
                        return value;
                    }
                    
                    
                    case 1877674053:
                    {
                        this.m_progressionPaths = ((Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 1381152072:
                    {
                        this.m_progressionNodes = ((Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 534723663:
                    {
                        this.m_selectedNode = ((MissionMapNode) (value) );
                        return value;
                    }
                    
                    
                    case 1987205654:
                    {
                        this.m_domain = ((ResourceDomain) (value) );
                        return value;
                    }
                    
                    
                    case 888021234:
                    {
                        this.m_openAction = ((controller.gamemode.POIInfoOpenAction) (((int) (value) )) );
                        return value;
                    }
                    
                    
                    case 948053077:
                    {
                        this.m_mapGroup = ((UnityEngine.GameObject) (value));
                        return value;
                    }
                    
                    
                    case 1283041159:
                    {
                        this.m_rewardsAtlases = ((Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 1066030451:
                    {
                        this.m_mapPrefabPath = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    case 543559403:
                    {
                        this.m_numDays = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 844471178:
                    {
                        this.m_faction = ((Faction) (((int) (value) )) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Reads by hash: method keys return a Closure bound to this instance, field keys return
        /// the stored value, and other keys fall through to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 471651563:
                    {
                        return new global::haxe.lang.Closure(this, ( "getPathAnimObject" ), ( 471651563 ));
                    }
                    
                    
                    case 1332937224:
                    {
                        return new global::haxe.lang.Closure(this, ( "getPathColor" ), ( 1332937224 ));
                    }
                    
                    
                    case 1318312067:
                    {
                        return new global::haxe.lang.Closure(this, ( "setShowing" ), ( 1318312067 ));
                    }
                    
                    
                    case 1235483252:
                    {
                        return new global::haxe.lang.Closure(this, ( "doProgressionAnimation" ), ( 1235483252 ));
                    }
                    
                    
                    case 352168995:
                    {
                        return new global::haxe.lang.Closure(this, ( "setProgressionDay" ), ( 352168995 ));
                    }
                    
                    
                    case 2019163327:
                    {
                        return new global::haxe.lang.Closure(this, ( "setSelectedNode" ), ( 2019163327 ));
                    }
                    
                    
                    case 68584622:
                    {
                        return new global::haxe.lang.Closure(this, ( "setNodeFromDay" ), ( 68584622 ));
                    }
                    
                    
                    case 933347787:
                    {
                        return new global::haxe.lang.Closure(this, ( "getSelectedDay" ), ( 933347787 ));
                    }
                    
                    
                    case 1699055111:
                    {
                        return new global::haxe.lang.Closure(this, ( "getNumDays" ), ( 1699055111 ));
                    }
                    
                    
                    case 1536674590:
                    {
                        return new global::haxe.lang.Closure(this, ( "createNode" ), ( 1536674590 ));
                    }
                    
                    
                    case 504409865:
                    {
                        return new global::haxe.lang.Closure(this, ( "getNextOpenDay" ), ( 504409865 ));
                    }
                    
                    
                    case 1169898256:
                    {
                        return new global::haxe.lang.Closure(this, ( "init" ), ( 1169898256 ));
                    }
                    
                    
                    case 2083916175:
                    {
                        return new global::haxe.lang.Closure(this, ( "getMapPrefabPath" ), ( 2083916175 ));
                    }
                    
                    
                    case 910401979:
                    {
                        return this.m_missionSelectCallback;
                    }
                    
                    
                    case 1877674053:
                    {
                        return this.m_progressionPaths;
                    }
                    
                    
                    case 1381152072:
                    {
                        return this.m_progressionNodes;
                    }
                    
                    
                    case 534723663:
                    {
                        return this.m_selectedNode;
                    }
                    
                    
                    case 1987205654:
                    {
                        return this.m_domain;
                    }
                    
                    
                    case 888021234:
                    {
                        return this.m_openAction;
                    }
                    
                    
                    case 948053077:
                    {
                        return this.m_mapGroup;
                    }
                    
                    
                    case 1283041159:
                    {
                        return this.m_rewardsAtlases;
                    }
                    
                    
                    case 1066030451:
                    {
                        return this.m_mapPrefabPath;
                    }
                    
                    
                    case 543559403:
                    {
                        return this.m_numDays;
                    }
                    
                    
                    case 844471178:
                    {
                        return this.m_faction;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Numeric read for the day count; other keys go to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            unchecked
            {
                int fieldHash = ((int) (hash) );
                if (( fieldHash == ( 543559403 )  ))
                {
                    return this.m_numDays;
                }
                
                return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
        }
        
        
        /// <summary>
        /// Calls the method matched by hash, converting each positional dynargs entry to its
        /// parameter type. Void methods break out and yield null, others return their result, and
        /// unknown hashes go to the base class.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
        {
            unchecked
            {
                switch (hash)
                {
                    case 471651563:
                    {
                        return this.getPathAnimObject(((UnityEngine.GameObject) (dynargs[0]) ));
                    }
                    
                    
                    case 1332937224:
                    {
                        return this.getPathColor(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
                    }
                    
                    
                    case 1318312067:
                    {
                        this.setShowing(global::haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1235483252:
                    {
                        this.doProgressionAnimation(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((UnityEngine.GameObject) (dynargs[1]) ), ((Function) (dynargs[2]) ));
                        break;
                    }
                    
                    
                    case 352168995:
                    {
                        return this.setProgressionDay(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((UnityEngine.GameObject) (dynargs[1]) ));
                    }
                    
                    
                    case 2019163327:
                    {
                        return this.setSelectedNode(((MissionMapNode) (dynargs[0]) ));
                    }
                    
                    
                    case 68584622:
                    {
                        return this.setNodeFromDay(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    }
                    
                    
                    case 933347787:
                    {
                        return this.getSelectedDay();
                    }
                    
                    
                    case 1699055111:
                    {
                        return this.getNumDays();
                    }
                    
                    
                    case 1536674590:
                    {
                        return this.createNode(((UnityEngine.GameObject) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
                    }
                    
                    
                    case 504409865:
                    {
                        return this.getNextOpenDay();
                    }
                    
                    
                    case 1169898256:
                    {
                        return this.init(((UnityEngine.GameObject) (dynargs[0]) ), ((UnityEngine.GameObject) (dynargs[1]) ), ((ResourceDomain) (dynargs[2]) ), ((Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((Array) (dynargs[3]) ))) ));
                    }
                    
                    
                    case 2083916175:
                    {
                        return this.getMapPrefabPath();
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
                // Reached by the void cases, which break out of the switch.
                return default(object);
            }
        }
        
        
        /// <summary>
        /// Appends this class's field names to the caller's array, then lets the base class add its
        /// own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            unchecked
            {
                baseArr.push("m_missionSelectCallback");
                baseArr.push("m_progressionPaths");
                baseArr.push("m_progressionNodes");
                baseArr.push("m_selectedNode");
                baseArr.push("m_domain");
                baseArr.push("m_openAction");
                baseArr.push("m_mapGroup");
                baseArr.push("m_rewardsAtlases");
                baseArr.push("m_mapPrefabPath");
                baseArr.push("m_numDays");
                baseArr.push("m_faction");
                base.__hx_getFields(baseArr);
            }
        }
        
    }
}


namespace ngui.poi
{
    /// <summary>
    /// Last step of the advance, which receives the result of the target node's open animation. An
    /// error is forwarded. A false flag ends with success. Otherwise the map is laid out for
    /// targetDay and node targetIndex, which is targetDay - 1, is selected before success is
    /// signalled.
    /// </summary>
    public class MissionMap_doProgressionAnimation_218__Fun : Function
    {
        /// <summary>
        /// Index of the target day's node, targetDay - 1.
        /// </summary>
        public  int targetIndex;
        
        public  int targetDay;
        
        /// <summary>
        /// Flag array that receives the boolean from the open animation before it is tested.
        /// </summary>
        public  bool[] played1;
        
        public  UnityEngine.GameObject mapObj;
        
        /// <summary>
        /// Map being animated; its lists are rebuilt and read here.
        /// </summary>
        public  MissionMap _g;
        
        /// <summary>
        /// Final callback that receives the Result of the whole advance.
        /// </summary>
        public  Function __return;
        
    		public MissionMap_doProgressionAnimation_218__Fun(int targetIndex, int targetDay, bool[] played1, UnityEngine.GameObject mapObj, MissionMap _g, Function __return) : base(1, 0)
        {
        		this.targetIndex = targetIndex;
            this.targetDay = targetDay;
            this.played1 = played1;
            this.mapObj = mapObj;
            this._g = _g;
            this.__return = __return;
        }
        
        
    	public override  object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
        		// The animation's Result arrives in the object argument.
        		Result firstResult = ((Result) (((global::model.Result) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((object) (((double) (__fn_float1) ))) : ((object) (((global::model.Result) (__fn_dyn1)) )))) ) );
            switch (firstResult.index)
            {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(firstResult.@params[0]);
                    this.__return.__hx_invoke1_o(((double) (0 )), Result.Error(error));
                    break;
                }
                
                
                case 1:
                {
                    // A false flag ends the chain with success and skips the final relayout, so
                    // the map stays laid out as of the previous day.
                    bool wasPlayed = global::haxe.lang.Runtime.toBool(firstResult.@params[0]);
                    this.played1[0] = ((bool) (wasPlayed) );
                    if (( ! (this.played1[0]) ))
                    {
                        this.__return.__hx_invoke1_o(((double) (0 )), Nothing.Success);
                    }
                    else
                    {
                        // For targetDay 4, current day 4 gives the finished colour to the paths
                        // for days 1 to 3; every node and path is recreated, replacing the objects
                        // the animations used.
                        Result secondResult = ((Result) (this._g.setProgressionDay(this.targetDay, this.mapObj)) );
                        switch (secondResult.index)
                        {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(secondResult.@params[0]);
                                this.__return.__hx_invoke1_o(((double) (0 )), Result.Error(error));
                                break;
                            }
                            
                            
                            case 1:
                            {
                                Nothing nothing1 = ((Nothing) (secondResult.@params[0]) );
                                // Selects from the fresh list; setSelectedNode first unmarks the
                                // previous node, which came from the old list.
                                this._g.setSelectedNode(((MissionMapNode) (this._g.m_progressionNodes[this.targetIndex]) ));
                                this.__return.__hx_invoke1_o(((double) (0 )), Nothing.Success);
                                break;
                            }
                            
                            
                        }
                        
                    }
                    
                    break;
                }
                
                
            }
            
            return default(object);
            }
        
        
    }
}


namespace ngui.poi
{
    /// <summary>
    /// Middle step of the advance, which receives the result of the previous day's node completion
    /// animation. Errors are forwarded and a false flag ends with success. Otherwise it starts the
    /// path leading out of the previous day, then runs the target node's open animation and chains
    /// to MissionMap_doProgressionAnimation_218__Fun.
    /// </summary>
    public class MissionMap_doProgressionAnimation_212__Fun : Function
    {
        public  int targetDay;
        
        /// <summary>
        /// Index of the previous day's node and of the path named after that day, targetDay - 2.
        /// </summary>
        public  int previousIndex;
        
        public  bool[] played;
        
        public  UnityEngine.GameObject mapObj;
        
        public  MissionMap _g;
        
        public  Function __return;
        
    		public MissionMap_doProgressionAnimation_212__Fun(int targetDay, int previousIndex, bool[] played, UnityEngine.GameObject mapObj, MissionMap _g, Function __return) : base(1, 0)
        {
        		this.targetDay = targetDay;
            this.previousIndex = previousIndex;
            this.played = played;
            this.mapObj = mapObj;
            this._g = _g;
            this.__return = __return;
        }
        
        
    	public override  object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
        		// The completion animation's Result arrives in the object argument.
        		Result firstResult = ((Result) (((global::model.Result) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((object) (((double) (__fn_float1) ))) : ((object) (((global::model.Result) (__fn_dyn1)) )))) ) );
            switch (firstResult.index)
            {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(firstResult.@params[0]);
                    this.__return.__hx_invoke1_o(((double) (0 )), Result.Error(error));
                    break;
                }
                
                
                case 1:
                {
                    bool wasPlayed = global::haxe.lang.Runtime.toBool(firstResult.@params[0]);
                    // Stores the flag in the shared array before testing it.
                    this.played[0] = ((bool) (wasPlayed) );
                    if (( ! (this.played[0]) ))
                    {
                        this.__return.__hx_invoke1_o(((double) (0 )), Nothing.Success);
                    }
                    else
                    {
                        // The path at previousIndex leads out of the previous day; for targetDay 4
                        // that is m_progressionPaths[2], named path_03.
                        Result secondResult = ((Result) (((global::ngui.poi._MissionMap.MissionMapPath) (this._g.m_progressionPaths[this.previousIndex]) ).startCompletionAnimation()) );
                        switch (secondResult.index)
                        {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(secondResult.@params[0]);
                                this.__return.__hx_invoke1_o(((double) (0 )), Result.Error(error));
                                break;
                            }
                            
                            
                            case 1:
                            {
                                Nothing nothing = ((Nothing) (secondResult.@params[0]) );
                                // Holds targetDay - 1, the index of the target day's node, which
                                // is 3 for targetDay 4; it becomes targetIndex of the next step.
                                int newDay = ((int) (( this.targetDay - 1 )) );
                                // New flag array for the next step, separate from the one this
                                // step wrote.
                                bool[] played1 = ((bool[]) (new bool[]{false}) );
                                ((MissionMapNode) (this._g.m_progressionNodes[newDay]) ).doOpenAnimation(new global::ngui.poi.MissionMap_doProgressionAnimation_218__Fun(newDay, this.targetDay, ((bool[]) (played1) ), this.mapObj, this._g, this.__return));
                                break;
                            }
                            
                            
                        }
                        
                    }
                    
                    break;
                }
                
                
            }
            
            return default(object);
            }
        
        
    }
}


namespace ngui.poi._MissionMap
{
    /// <summary>
    /// Wraps one path object of the layout: its Background sprite, tinted at creation, and an
    /// animated child that replaces the sprite when the completion animation starts.
    /// </summary>
    public sealed class MissionMapPath : HxObject
    {
        /// <summary>
        /// Empty constructor for runtime creation; fields stay unset.
        /// </summary>
        public MissionMapPath(EmptyObject empty)
        {
        }
        
        
        public MissionMapPath()
        {
            unchecked
            {
                global::ngui.poi._MissionMap.MissionMapPath.__hx_ctor_ngui_poi__MissionMap_MissionMapPath(this);
            }
        }
        
        
        /// <summary>
        /// Does nothing; create fills the fields after construction.
        /// </summary>
        public static  void __hx_ctor_ngui_poi__MissionMap_MissionMapPath(MissionMapPath self)
        {
        }
        
        
        /// <summary>
        /// Builds a path from its layout object: finds the Background UISprite child, applies the
        /// colour and keeps the given animated object, then returns a success Result holding the
        /// path.
        /// </summary>
        public static  Result create(UnityEngine.GameObject gameObject, int startingDay, int currentDay, UnityEngine.Color color, UnityEngine.GameObject animObject)
        {
            unchecked
            {
                MissionMapPath ret = new global::ngui.poi._MissionMap.MissionMapPath();
                ret.m_gameObject = gameObject;
                ret.m_backgroundSprite = ((UISprite) (global::utils.UnityUtils.findComponent<UISprite>(gameObject, "Background", typeof(UISprite))) );
                // Needs a Background sprite to exist under gameObject; the tint is set once here
                // and not recomputed later.
                ret.m_backgroundSprite.color = color;
                ret.m_animObject = animObject;
                return Result.Success(ret);
            }
        }
        
        
        public static new  object __hx_createEmpty()
        {
            unchecked
            {
                return new global::ngui.poi._MissionMap.MissionMapPath(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Ignores the array; fields are set by create, not by creation arguments.
        /// </summary>
        public static new  object __hx_create(global::haxe.root.Array arr)
        {
            unchecked
            {
                return new global::ngui.poi._MissionMap.MissionMapPath();
            }
        }
        
        
        /// <summary>
        /// Swaps the static background for the animated child by deactivating the sprite's object
        /// and activating m_animObject, then returns success.
        /// </summary>
        public  Result startCompletionAnimation()
        {
            unchecked
            {
                this.m_backgroundSprite.gameObject.SetActive(false);
                this.m_animObject.SetActive(true);
                return Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Layout object the path was created from.
        /// </summary>
        public  UnityEngine.GameObject m_gameObject;
        
        /// <summary>
        /// Sprite tinted by create and hidden when the completion animation starts.
        /// </summary>
        public  UISprite m_backgroundSprite;
        
        /// <summary>
        /// Child activated when the completion animation starts.
        /// </summary>
        public  UnityEngine.GameObject m_animObject;
        
        /// <summary>
        /// Writes one of the three fields matched by hash; other keys go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1160140162:
                    {
                        this.m_animObject = ((UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 2067017189:
                    {
                        this.m_backgroundSprite = ((UISprite) (value));
                        return value;
                    }
                    
                    
                    case 683729443:
                    {
                        this.m_gameObject = ((UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Reads by hash: the method key yields a bound Closure, field keys yield the stored
        /// objects, and other keys go to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 928336134:
                    {
                        return new global::haxe.lang.Closure(this, ( "startCompletionAnimation" ), ( 928336134 ));
                    }
                    
                    
                    case 1160140162:
                    {
                        return this.m_animObject;
                    }
                    
                    
                    case 2067017189:
                    {
                        return this.m_backgroundSprite;
                    }
                    
                    
                    case 683729443:
                    {
                        return this.m_gameObject;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Dispatches startCompletionAnimation by hash; other keys go to the base class.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
        {
            unchecked
            {
                int fieldHash = ((int) (hash) );
                if (( fieldHash == ( 928336134 )  ))
                {
                    return this.startCompletionAnimation();
                }
                
                return base.__hx_invokeField(field, hash, dynargs);
            }
        }
        
        
        /// <summary>
        /// Adds the three field names, then lets the base class add its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            unchecked
            {
                baseArr.push("m_animObject");
                baseArr.push("m_backgroundSprite");
                baseArr.push("m_gameObject");
                base.__hx_getFields(baseArr);
            }
        }
        
    }
}
