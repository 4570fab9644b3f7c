/*
 * Describes a world-map location as an entity component: its position, per-faction beacon art,
 * requirement lists and links to the POI or arena components on the same entity.
 * initializeSiblingReferences looks up and caches those sibling components. getIconName then takes
 * the icon from the first cached one, and releaseSiblingReferences clears the cache.
 * getResourceDependencies asks the shared PlayerSystem for the player's faction and adds the
 * matching beacon path to a StringSet. The __hx_ members let the Haxe runtime read, write, list
 * and call fields by name hash.
 */
using System;
using continuation;
using model;
using model.component.pvp;
using model.component.poi;
using model.entity;
using haxe.lang;
using haxe.root;
using utils;

namespace model.component.world
{
    public class WorldLocationComponent : ModelComponent, Async, IResourceDependency
    {

        /// <summary>
        /// Leaves every field at its C# default, so the requirement arrays are null here rather
        /// than empty; __hx_createEmpty uses this path.
        /// </summary>
        public WorldLocationComponent(EmptyObject empty) : base(empty)
        {
        }
    
        /// <summary>
        /// Passes EMPTY to the base and then runs the full setup through the static helper, which
        /// itself calls the ModelComponent setup, so base setup runs once.
        /// </summary>
        public WorldLocationComponent() : base((EmptyObject) EmptyObject.EMPTY)
        {
            global::model.component.world.WorldLocationComponent.__hx_ctor_model_component_world_WorldLocationComponent(this);
        }
    
        /// <summary>
        /// Per-field metadata built in the static constructor, keyed by the same name hashes the
        /// field accessors below switch on.
        /// </summary>
        public static object __meta__;
        /// <summary>
        /// Beacon art path that getBeacon returns when the faction's own beacon is null.
        /// </summary>
        public static string DEFAULT_BEACON;

        /// <summary>
        /// Builds __meta__ as an object with one "fields" entry, which maps each field's name hash
        /// to that field's own metadata object. For example, 1257939113 maps to positionMeta, the
        /// same hash __hx_setField uses for position. The metadata objects come in three shapes:
        /// one with a single tag for name and position, one with two tags for postcard, the
        /// beacons, the requirement lists and alwaysHidden, and one with a different single tag for
        /// the four sibling-component fields.
        /// </summary>
        static WorldLocationComponent()
        {
            object fieldsMeta = null;
            object nameMeta = new DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
            object positionMeta = new DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
            object postcardMeta = new DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
            object humanBeaconMeta = new DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
            object zombieBeaconMeta = new DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
            object visibilityRequirementsMeta = new DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
            object unlockRequirementsMeta = new DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
            object alwaysHiddenMeta = new DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
            object soloComMeta = new DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
            object eventComMeta = new DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
            object pvpComMeta = new DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
            object raidComMeta = new DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
            // The hash array and the value array are parallel, so key i labels value i; reordering
            // one without the other would attach metadata to the wrong field.
            fieldsMeta = new DynamicObject(new int[]{252602373, 295189634, 320602704, 354439728, 1224700491, 1257939113, 1282253705, 1335560089, 1353438324, 1660153681, 1746271641, 2128756234}, new object[]{raidComMeta, visibilityRequirementsMeta, soloComMeta, postcardMeta, nameMeta, positionMeta, pvpComMeta, alwaysHiddenMeta, unlockRequirementsMeta, humanBeaconMeta, eventComMeta, zombieBeaconMeta}, new int[]{}, new double[]{});
            global::model.component.world.WorldLocationComponent.__meta__ = new DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{});
            WorldLocationComponent.DEFAULT_BEACON = "art/3d/env/poi/poi_generic";
        }
    
    
        /// <summary>
        /// Runs ModelComponent setup first, then nulls both beacons so getBeacon falls back to
        /// DEFAULT_BEACON. Each requirement list gets a fresh empty array, so no two instances
        /// share a list.
        /// </summary>
        public static void __hx_ctor_model_component_world_WorldLocationComponent(global::model.component.world.WorldLocationComponent self)
        {
            global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(self);
            self.humanBeacon = default(string);
            self.zombieBeacon = default(string);
            self.visibilityRequirements = new global::haxe.root.Array<object>(new object[]{});
            self.unlockRequirements = new global::haxe.root.Array<object>(new object[]{});
            self.alwaysHidden = false;
        }
    
        /// <summary>
        /// Hides the base's static version with its own, which returns 0.
        /// </summary>
        public new static int ___deflatable_version()
        {
            return 0;
        }
    
        public new static object __hx_createEmpty()
        {
            return new global::model.component.world.WorldLocationComponent(((EmptyObject) (EmptyObject.EMPTY) ));
        }
    
        /// <summary>
        /// Ignores arr and runs the full default constructor.
        /// </summary>
        public new static object __hx_create(global::haxe.root.Array arr)
        {
            return new global::model.component.world.WorldLocationComponent();
        }
        
        
        public int name;

        /// <summary>
        /// validate reports an error when this is null.
        /// </summary>
        public Coordinates position;

        public string postcard;

        /// <summary>
        /// Null means Human players get DEFAULT_BEACON (see getBeacon).
        /// </summary>
        public string humanBeacon;

        /// <summary>
        /// Null means Zombie players get DEFAULT_BEACON (see getBeacon).
        /// </summary>
        public string zombieBeacon;

        /// <summary>
        /// Empty after the default constructor but null after the EmptyObject constructor.
        /// </summary>
        public Array<object> visibilityRequirements;

        public Array<object> unlockRequirements;

        public bool alwaysHidden;

        /// <summary>
        /// Sibling components cached by initializeSiblingReferences and cleared by
        /// releaseSiblingReferences; each is null when the entity lacks that component, and
        /// getIconName checks them in the order solo, pvp, event, raid.
        /// </summary>
        public SoloPOIComponent m_soloCom;

        public POIComponent m_eventCom;

        public PVPArenaComponent m_pvpCom;

        public RaidPOIComponent m_raidCom;

        /// <summary>
        /// Human and Zombie get their own beacon, or DEFAULT_BEACON when it is null; any other
        /// Faction value gets null. For example, a Zombie player with zombieBeacon unset gets
        /// DEFAULT_BEACON.
        /// </summary>
        public virtual string getBeacon(Faction faction)
        {
            switch (faction)
            {
                case Faction.Human:
                {
                    return ((global::haxe.lang.Runtime.eq(this.humanBeacon, default(string)))) ? WorldLocationComponent.DEFAULT_BEACON : this.humanBeacon;
                }
                
                
                
                case Faction.Zombie:
                {
                    return ((global::haxe.lang.Runtime.eq(this.zombieBeacon, default(string)))) ? WorldLocationComponent.DEFAULT_BEACON : this.zombieBeacon;
                }
                
                
                
                default:
                {
                    return default(string);
                }
                
            }
            
        }


        
        /// <summary>
        /// Adds the beacon for the current player's faction to deps and always reports success. The
        /// PlayerSystem singleton is created here on first use if it does not exist yet.
        /// </summary>
        public virtual Result getResourceDependencies(StringSet deps)
        {
            Null<Faction> faction = default(Null<Faction>);
            
            global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
            
            if (global::model.system.PlayerSystem.m_instance == null)
            {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            playerSystem = global::model.system.PlayerSystem.m_instance;
            Result factionResult = playerSystem.getFaction();
            // A Result with index 1 carries the faction as an int in params[0]; index 0 leaves
            // faction as the default Null<Faction>.
            switch (factionResult.index)
            {
                case 0:
                {
                    faction = default(Null<Faction>);
                    break;
                }
                
                
                
                case 1:
                {
                    Faction result = ((Faction) (((int) (factionResult.@params[0]) )) );
                    faction = new Null<Faction>(result, true);
                    break;
                }
                
            }
            
            string beacon = this.getBeacon(faction.value);
            // StringSet is updated by hand: m_count rises only when the key is new, so a beacon
            // already present is not counted twice. For example, two Human locations with null
            // humanBeacon add DEFAULT_BEACON once, raising m_count by 1 in total.
            if (!deps.m_map.exists(beacon))
            {
                deps.m_count = ( deps.m_count + 1 );
                deps.m_map.set(beacon, 0);
            }
            
            return Nothing.Success;
        }

        
        /// <summary>
        /// Returns an error message, or null when the component is valid; only position is checked.
        /// </summary>
        public virtual string validate()
        {
            if (global::haxe.lang.Runtime.eq(this.position, null))
            {
                return "Position cannot be null.";
            }
            
            return default(string);
        }

        
        /// <summary>
        /// Checks the siblings in priority order. A solo POI defers to its own getIconName and
        /// passes its error on, while the PVP arena, event POI and raid components use their type's
        /// static icon name. With no sibling cached, for example before initializeSiblingReferences
        /// or after releaseSiblingReferences, it returns an error naming the entity's templateID.
        /// </summary>
        public virtual Result getIconName()
        {
            if (this.m_soloCom != null)
            {
                string foundIcon = default(string);
                Result iconResult = this.m_soloCom.getIconName();
                // Index 0 is the error case carrying a message; index 1 is the success case
                // carrying the icon name.
                switch (iconResult.index)
                {
                    case 0:
                    {
                        string message = global::haxe.lang.Runtime.toString(iconResult.@params[0]);
                        return Result.Error(message);
                    }
                    
                    
                    
                    case 1:
                    {
                        string result = global::haxe.lang.Runtime.toString(iconResult.@params[0]);
                        foundIcon = result;
                        break;
                    }
                    
                }
                
                return Result.Success(foundIcon);
            }
            
            if (this.m_pvpCom != null)
            {
                return Result.Success(PVPArenaComponent.getIconName());
            }
            
            if (this.m_eventCom != null)
            {
                return Result.Success(POIComponent.getIconName());
            }
            
            if (this.m_raidCom != null)
            {
                return Result.Success(RaidPOIComponent.getIconName());
            }
            
            return Result.Error(( "Cannot get icon for location " + this.entity.templateID ));
        }

        
        /// <summary>
        /// After base setup, looks up each of the four sibling components on this.entity, so entity
        /// must already be set. An entry registered under the exact type in m_componentTypeMap is
        /// used when present; otherwise the result of getComponent_ is stored, null included.
        /// </summary>
        public override void initializeSiblingReferences()
        {
            base.initializeSiblingReferences();
            
            global::model.entity.ModelEntity soloEntity = this.entity;
            global::System.Type soloType = typeof(SoloPOIComponent);
            global::model.component.poi.SoloPOIComponent soloCom = default(global::model.component.poi.SoloPOIComponent);
            // Fast path: a component registered under exactly this type is read straight from the
            // map.
            if (soloEntity.m_componentTypeMap.exists(soloType))
            {
                soloCom = ((global::model.component.poi.SoloPOIComponent) (((ModelComponent) (soloEntity.m_componentTypeMap.get(soloType).value) )) );
            }
            
            else
            {
                // Fallback when the type is not a key in the map.
                soloCom = ((SoloPOIComponent) (soloEntity.getComponent_<object>(soloType)) );
            }
            
            this.m_soloCom = soloCom;
            
            global::model.entity.ModelEntity eventEntity = this.entity;
            global::System.Type eventType = typeof(POIComponent);
            global::model.component.poi.POIComponent eventCom = default(global::model.component.poi.POIComponent);
            if (eventEntity.m_componentTypeMap.exists(eventType))
            {
                eventCom = ((global::model.component.poi.POIComponent) (((ModelComponent) (eventEntity.m_componentTypeMap.get(eventType).value) )) );
            }
            
            else
            {
                eventCom = ((POIComponent) (eventEntity.getComponent_<object>(eventType)) );
            }
            
            this.m_eventCom = eventCom;
            
            global::model.entity.ModelEntity pvpEntity = this.entity;
            global::System.Type pvpType = typeof(PVPArenaComponent);
            global::model.component.pvp.PVPArenaComponent pvpCom = default(global::model.component.pvp.PVPArenaComponent);
            if (pvpEntity.m_componentTypeMap.exists(pvpType))
            {
                pvpCom = ((global::model.component.pvp.PVPArenaComponent) (((ModelComponent) (pvpEntity.m_componentTypeMap.get(pvpType).value) )) );
            }
            
            else
            {
                pvpCom = ((PVPArenaComponent) (pvpEntity.getComponent_<object>(pvpType)) );
            }
            
            this.m_pvpCom = pvpCom;
            
            global::model.entity.ModelEntity raidEntity = this.entity;
            global::System.Type raidType = typeof(RaidPOIComponent);
            global::model.component.poi.RaidPOIComponent raidCom = default(global::model.component.poi.RaidPOIComponent);
            if (raidEntity.m_componentTypeMap.exists(raidType))
            {
                raidCom = ((global::model.component.poi.RaidPOIComponent) (((ModelComponent) (raidEntity.m_componentTypeMap.get(raidType).value) )) );
            }
            
            else
            {
                raidCom = ((RaidPOIComponent) (raidEntity.getComponent_<object>(raidType)) );
            }
            
            this.m_raidCom = raidCom;
        }

        
        /// <summary>
        /// Drops all four cached siblings after base release; getIconName then returns its error
        /// until initializeSiblingReferences runs again.
        /// </summary>
        public override void releaseSiblingReferences()
        {
            base.releaseSiblingReferences();
            this.m_soloCom = default(SoloPOIComponent);
            this.m_eventCom = default(POIComponent);
            this.m_pvpCom = default(PVPArenaComponent);
            this.m_raidCom = default(RaidPOIComponent);
        }

        
        /// <summary>
        /// Numeric setter for the Haxe runtime that handles only name. The int cast truncates
        /// toward zero, so 7.9 stores 7 and -1.5 stores -1; other hashes go to the base.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
        {
            switch (hash)
            {
                case 1224700491:
                {
                    this.name = ((int) (@value) );
                    return @value;
                }
                
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, @value, handleProperties);
                }
                
            }
            
        }

        
        /// <summary>
        /// Untyped setter: each case matches one field's name hash and converts value to that
        /// field's type. The value passed in is returned, not the converted one, and name goes
        /// through Runtime.toInt here rather than a plain cast.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 1257939113:
                {
                    this.position = ((Coordinates) (@value) );
                    return @value;
                }
                
                
                
                case 1224700491:
                {
                    this.name = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
                    return @value;
                }
                
                
                
                case 354439728:
                {
                    this.postcard = global::haxe.lang.Runtime.toString(@value);
                    return @value;
                }
                
                
                
                case 1660153681:
                {
                    this.humanBeacon = global::haxe.lang.Runtime.toString(@value);
                    return @value;
                }
                
                
                
                case 2128756234:
                {
                    this.zombieBeacon = global::haxe.lang.Runtime.toString(@value);
                    return @value;
                }
                
                
                
                // Requirement lists arrive as untyped haxe Arrays and are cast into Array<object>.
                case 295189634:
                {
                    this.visibilityRequirements = ((Array<object>) (Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
                    return @value;
                }
                
                
                
                case 1353438324:
                {
                    this.unlockRequirements = ((Array<object>) (Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
                    return @value;
                }
                
                
                
                case 1335560089:
                {
                    this.alwaysHidden = global::haxe.lang.Runtime.toBool(@value);
                    return @value;
                }
                
                
                
                // Setting a sibling field here bypasses initializeSiblingReferences; getIconName
                // uses whatever is stored.
                case 320602704:
                {
                    this.m_soloCom = ( (SoloPOIComponent) (@value) );
                    return @value;
                }
                
                
                
                case 1746271641:
                {
                    this.m_eventCom = ( (POIComponent) (@value) );
                    return @value;
                }
                
                
                
                case 1282253705:
                {
                    this.m_pvpCom = ( (PVPArenaComponent) (@value) );
                    return @value;
                }
                
                
                
                case 252602373:
                {
                    this.m_raidCom = ( (RaidPOIComponent) (@value) );
                    return @value;
                }
                
                
                
                default:
                {
                    return base.__hx_setField(field, hash, @value, handleProperties);
                }
                
            }
            
        }

        
        /// <summary>
        /// Returns fields by hash. Method hashes return a Closure bound to this so the method can
        /// be called later, and unknown hashes fall through to the base.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1257939113:
                {
                    return this.position;
                }
                
                
                
                case 1224700491:
                {
                    return this.name;
                }
                
                
                
                case 354439728:
                {
                    return this.postcard;
                }
                
                
                
                case 1660153681:
                {
                    return this.humanBeacon;
                }
                
                
                
                case 2128756234:
                {
                    return this.zombieBeacon;
                }
                
                
                
                case 295189634:
                {
                    return this.visibilityRequirements;
                }
                
                
                
                case 1353438324:
                {
                    return this.unlockRequirements;
                }
                
                
                
                case 1335560089:
                {
                    return this.alwaysHidden;
                }
                
                
                
                case 320602704:
                {
                    return this.m_soloCom;
                }
                
                
                
                case 1746271641:
                {
                    return this.m_eventCom;
                }
                
                
                
                case 1282253705:
                {
                    return this.m_pvpCom;
                }
                
                
                
                case 252602373:
                {
                    return this.m_raidCom;
                }
                
                
                
                case 322023162:
                {
                    return new Closure(this, "getBeacon", 322023162);
                }
                
                
                
                case 23229837:
                {
                    return new Closure(this, "getResourceDependencies", 23229837);
                }
                
                
                
                case 82038934:
                {
                    return new Closure(this, "validate", 82038934);
                }
                
                
                
                case 469432602:
                {
                    return new Closure(this, "getIconName", 469432602);
                }
                
                
                
                case 1910394:
                {
                    return new Closure(this, "initializeSiblingReferences", 1910394);
                }
                
                
                
                case 310402083:
                {
                    return new Closure(this, "releaseSiblingReferences", 310402083);
                }
                
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }

        
        /// <summary>
        /// Numeric getter; only name is handled, widened to double.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 1224700491:
                {
                    return ((double) (this.name) );
                }
                
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }

        
        /// <summary>
        /// Calls methods by hash with dynargs; getBeacon's argument is unboxed as int and then cast
        /// to Faction.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
        {
            switch (hash)
            {
                // These two void overrides are routed through Runtime.slowCallField instead of a
                // direct call.
                case 1910394:
                case 310402083:
                {
                    return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                }
                
                
                
                case 322023162:
                {
                    return this.getBeacon(((Faction) (((int) (dynargs[0]) )) ));
                }
                
                
                
                case 23229837:
                {
                    return this.getResourceDependencies(((StringSet) (dynargs[0]) ));
                }
                
                
                
                case 82038934:
                {
                    return this.validate();
                }
                
                
                
                case 469432602:
                {
                    return this.getIconName();
                }
                
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
        }

        
        /// <summary>
        /// Lists own field names in reverse declaration order and then appends the base's; these
        /// names must stay in step with the hashes used above.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr)
        {
            baseArr.push("m_raidCom");
            baseArr.push("m_pvpCom");
            baseArr.push("m_eventCom");
            baseArr.push("m_soloCom");
            baseArr.push("alwaysHidden");
            baseArr.push("unlockRequirements");
            baseArr.push("visibilityRequirements");
            baseArr.push("zombieBeacon");
            baseArr.push("humanBeacon");
            baseArr.push("postcard");
            baseArr.push("position");
            baseArr.push("name");
            base.__hx_getFields(baseArr);
        }
    }
}
