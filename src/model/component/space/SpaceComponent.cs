/*
 * Models a bounded 2D physics space: it owns a SpaceSimulator sized from physicsBounds and the
 * grid settings, indexes linked entities' physics components by collision-group name, and keeps
 * one navigation mesh per navMeshRadii entry, built from static box bodies. onInit seeds the RNG
 * and creates the simulator, onAwaken resets the indexes and computes the nav-group mask, and
 * onSleep tears everything down. addEntityAt records a placement that linkEntity reads back.
 * Linking, unlinking and group changes either discard the meshes for a full rebuild or widen a
 * dirty rectangle. onUpdate steps the simulator, post-updates dynamic bodies and then rebuilds or
 * refreshes the meshes.
 */
namespace model.component.space {
    /// <summary>
    /// Overrides the lifecycle hooks and linkEntity/unlinkEntity of ContainerComponent. It
    /// implements IHxObject, so the runtime can read, write and invoke its members by field-name
    /// hash through the __hx_ overrides near the end of the class.
    /// </summary>
    public class SpaceComponent : model.component.container.ContainerComponent, haxe.lang.IHxObject, model.component.space.ISpaceComponent {

        /// <summary>
        /// Does no initialization at all: it passes the EMPTY marker up and runs no constructor
        /// helper. Every field stays at its C# default, so physicsBounds and navMeshCollisionGroups
        /// are null here. __hx_createEmpty builds instances through this path.
        /// </summary>
        public SpaceComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }

        /// <summary>
        /// The base receives the EMPTY marker, so all setup, including the base class's own, runs
        /// from inside __hx_ctor_model_component_space_SpaceComponent.
        /// </summary>
        public SpaceComponent() : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.component.space.SpaceComponent.__hx_ctor_model_component_space_SpaceComponent(this);
        }

        /// <summary>
        /// Runs once for the type, before first use. It builds the reflection metadata object and
        /// the static buffers that every SpaceComponent instance shares.
        /// </summary>
        static SpaceComponent() {
            object tmp = null;
            // Each of these seventeen inner objects is a dynamic object whose value slots are all
            // null. They become the values of the per-field table built below.
            object tmp1 = new haxe.lang.DynamicObject(new int[]{122191782, 510570400, 742910010}, new object[3], new int[0], new double[0]);
            object tmp2 = new haxe.lang.DynamicObject(new int[]{122191782, 510570400, 742910010}, new object[3], new int[0], new double[0]);
            object tmp3 = new haxe.lang.DynamicObject(new int[]{122191782, 510570400, 742910010}, new object[3], new int[0], new double[0]);
            object tmp4 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
            object tmp5 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
            object tmp6 = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
            object tmp7 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
            object tmp8 = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
            object tmp9 = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
            object tmp10 = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
            object tmp11 = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
            object tmp12 = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
            object tmp13 = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
            object tmp14 = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
            object tmp15 = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
            object tmp16 = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
            object tmp17 = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
            // The keys of this table are the same hashes that the field switches below use for the
            // stored fields, such as widthMeters, physicsBounds and m_navMeshes. There are
            // seventeen of them, so each such field gets one metadata entry.
            tmp = new haxe.lang.DynamicObject(new int[]{259805270, 435663476, 492213777, 571730588, 837695446, 913171102, 968697200, 993317393, 1464298952, 1716403992, 1792600454, 1894548124, 1918462796, 1961228901, 1979288506, 2055612022, 2058366899}, new object[]{tmp8, tmp11, tmp2, tmp4, tmp7, tmp5, tmp1, tmp15, tmp10, tmp14, tmp9, tmp3, tmp13, tmp6, tmp16, tmp12, tmp17}, new int[0], new double[0]);
            global::model.component.space.SpaceComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{tmp}, new int[0], new double[0]);
            global::model.component.space.SpaceComponent.PHYSICS_TIME_DELTA = ((double) (0.0666666701) );
            // objectsInCollisionGroup hands this one instance to every caller that asks for an
            // unknown group. That sharing is why objectsInAllCollisionGroups copies its starting
            // list before it removes entries.
            global::model.component.space.SpaceComponent.s_emptyPhysicsArray = new global::haxe.root.Array<object>(new object[0]);
            // Static output buffer shared by getValidPlacement and refreshNavMesh across every
            // instance. The simulator writes hits into it and returns a count, so only the first
            // count entries belong to the latest query, and the next query overwrites them.
            global::model.component.space.SpaceComponent.s_workingBodies = new global::haxe.root.Array<object>();
        }

        /// <summary>
        /// Sets the grid defaults before the base helper runs and the other defaults after it. The
        /// defaults are grid cells 4 units wide with a proximity of 2 cells, counters at zero, and
        /// an all-zero physicsBounds, which createSimulator replaces with 0..widthMeters by
        /// 0..heightMeters when it is still zero-sized. There are also four group names whose bits
        /// decide which static bodies shape the navigation meshes.
        /// </summary>
        public static void __hx_ctor_model_component_space_SpaceComponent(global::model.component.space.SpaceComponent self) {
            self.spaceGridProximityCells = 2;
            self.spaceGridDensity = ((double) (4) );
            global::model.component.container.ContainerComponent.__hx_ctor_model_component_container_ContainerComponent(((global::model.component.container.ContainerComponent) (self) ));
            self.simulatedFrames = 0;
            self.simulatedTime = ((double) (0) );
            self.widthMeters = ((double) (0) );
            self.heightMeters = ((double) (0) );
            self.physicsBounds = new global::math.AABB(((double) (0) ), ((double) (0) ), ((double) (0) ), ((double) (0) ));
            // onAwaken turns these names into m_navMeshCollisionGroupBits. Editing the list
            // afterwards has no effect on mesh upkeep until the next awaken.
            self.navMeshCollisionGroups = new global::haxe.root.Array<object>(((object[]) (new object[]{((string) ("mob_obstacle") ), ((string) ("wall") ), ((string) ("human_building") ), ((string) ("jumpable") )}) ));
            self.disposing = false;
            self.m_nextTemplateID = 0;
        }

        public static int ___deflatable_version() {
            return ((int) (0) );
        }

        /// <summary>
        /// Reflection factory that returns an uninitialized instance through the EMPTY constructor.
        /// </summary>
        public static object __hx_createEmpty() {
            return new global::model.component.space.SpaceComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }

        /// <summary>
        /// Reflection factory that ignores its argument array and runs the full default
        /// construction.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.component.space.SpaceComponent();
        }

        /// <summary>
        /// If no mesh array exists, for example after disposeNavMeshes or onAwaken,
        /// rebuildNavMeshes builds every mesh first; it also applies any pending dirty rectangle.
        /// Index i selects the mesh built for navMeshRadii[i], and an out-of-range index throws
        /// from the array access.
        /// </summary>
        public virtual global::math.NavMesh getNavMesh(int index) {
            if (( this.m_navMeshes == default(global::math.NavMesh[]) )) {
                this.rebuildNavMeshes();
            }
            return this.m_navMeshes[index];
        }

        /// <summary>
        /// Draws a fresh seed with Std.random over [0, int.MaxValue), keeps it in m_seed, and seeds
        /// rng from it. The simulator is then built from the current bounds before base
        /// initialization, so physicsBounds, widthMeters and heightMeters must already hold their
        /// final values here.
        /// </summary>
        public override Result onInit() {
            this.m_seed = global::haxe.root.Std.random(int.MaxValue);
            this.rng = new global::utils.RNG(this.m_seed);
            this.createSimulator();
            return base.onInit();
        }

        /// <summary>
        /// Resets the per-session bookkeeping. The nav-group mask is computed here, after
        /// initializeLocalData. linkEntity, onCollisionGroupsUpdated, dirtyNavMesh, createNavMesh
        /// and refreshNavMesh all test body groups against this mask.
        /// </summary>
        public override Result onAwaken() {
            this.initializeLocalData();
            this.m_navMeshCollisionGroupBits = global::model.component.physics.PhysicsCollisionBits.getMask(((global::haxe.root.Array<object>) (this.navMeshCollisionGroups) ));
            this.m_objectsByCollisionGroup = new global::haxe.ds.StringMap<object>();
            this.m_bodiesToUpdate = new global::haxe.root.Array<object>(new object[]{});
            this.m_navMeshDirtyRect = default(global::math.AABBNode);
            // Null mesh and builder arrays mean that the next getNavMesh or onUpdate builds all
            // meshes from scratch.
            this.m_navMeshes = default(global::math.NavMesh[]);
            this.m_navMeshBuilders = default(global::math.NavMeshBuilder[]);
            this.m_scratchBodies = new global::haxe.root.Array<object>(new object[]{});
            this.m_scratchRayResults = new global::haxe.root.Array<object>(new object[]{});
            return base.onAwaken();
        }

        /// <summary>
        /// Sets disposing while base.onSleep runs, so any unlinkEntity made during that call skips
        /// the group-index and nav-mesh upkeep that is about to be thrown away.
        /// </summary>
        public override Result onSleep() {
            this.disposing = true;
            Result _g = base.onSleep();
            // Result index 0 carries an error message and index 1 is success. An error comes back
            // as a new Error with the same message, before any of the teardown below runs.
            switch (_g.index) {
                case 0:
                {
                    return Result.Error(haxe.lang.Runtime.toString(_g.@params[0]));
                }
                case 1:
                {
                    break;
                }
            }
            // The simulator is disposed only after the base has finished, so it is still live
            // throughout base.onSleep.
            if (( this.simulator != default(global::model.component.space.SpaceSimulator) )) {
                this.simulator.dispose();
                this.simulator = default(global::model.component.space.SpaceSimulator);
            }
            // Meshes and builders are disposed. The group index and scratch lists are dropped
            // here, and the next onAwaken recreates them.
            this.disposeNavMeshes();
            this.m_objectsByCollisionGroup = default(global::haxe.ds.StringMap<object>);
            this.m_bodiesToUpdate = default(global::haxe.root.Array<object>);
            this.m_scratchBodies = default(global::haxe.root.Array<object>);
            this.m_scratchRayResults = default(global::haxe.root.Array<object>);
            this.disposing = false;
            return Nothing.Success;
        }

        /// <summary>
        /// Disposes every non-null mesh and builder, then nulls both arrays. Null arrays are what
        /// make rebuildNavMeshes allocate fresh ones and compile every radius from scratch. A
        /// pending dirty rectangle survives this call, and the next rebuild frees it after the full
        /// compile.
        /// </summary>
        public virtual void disposeNavMeshes() {
            if (( this.m_navMeshes != default(global::math.NavMesh[]) )) {
                int _g = 0;
                global::math.NavMesh[] _g1 = this.m_navMeshes;
                while (( _g < _g1.Length )) {
                    global::math.NavMesh mesh = _g1[_g];
                    _g = (_g + 1);
                    if (( mesh != default(global::math.NavMesh) )) {
                        mesh.dispose();
                    }
                }
                this.m_navMeshes = default(global::math.NavMesh[]);
            }
            if (( this.m_navMeshBuilders != default(global::math.NavMeshBuilder[]) )) {
                int _g2 = 0;
                global::math.NavMeshBuilder[] _g3 = this.m_navMeshBuilders;
                while (( _g2 < _g3.Length )) {
                    global::math.NavMeshBuilder builder = _g3[_g2];
                    _g2 = (_g2 + 1);
                    if (( builder != default(global::math.NavMeshBuilder) )) {
                        builder.dispose();
                    }
                }
                this.m_navMeshBuilders = default(global::math.NavMeshBuilder[]);
            }
        }

        /// <summary>
        /// Rebuilds the simulator from the current bounds and grid settings, then empties the group
        /// index, update list and scratch lists and forgets the mesh arrays. No linked entity is
        /// re-registered here, so queries by group return nothing until entities are linked again.
        /// </summary>
        public virtual void reinitializeSpace() {
            this.createSimulator();
            this.initializeLocalData();
        }

        /// <summary>
        /// Sizes the simulator grid from the bounds. Example: bounds 30 by 10 with density 4 give
        /// ceil(7.5) = 8 by ceil(2.5) = 3 cells, with the grid origin at the bounds minimum.
        /// </summary>
        public virtual void createSimulator() {
            double width = this.physicsBounds.max._x - this.physicsBounds.min._x;
            // A zero width skips the height test. A zero extent on either axis means the bounds
            // are treated as unset and rebuilt from widthMeters and heightMeters.
            bool emptyWidth = width == 0;
            bool emptyHeight = false;
            if (!emptyWidth) {
                double height = this.physicsBounds.max._y - this.physicsBounds.min._y;
                emptyHeight = height == 0;
            }
            if (emptyWidth || emptyHeight) {
                // Writes through the existing physicsBounds.min and .max vectors, leaving bounds
                // from (0,0) to (widthMeters, heightMeters).
                global::math.Vec2D boundsMin = this.physicsBounds.min;
                boundsMin._x = 0;
                boundsMin._y = 0;
                global::math.Vec2D boundsMax = this.physicsBounds.max;
                boundsMax._x = this.widthMeters;
                boundsMax._y = this.heightMeters;
            }
            // The extent is recomputed after the possible reset, so the grid matches the bounds
            // actually in use.
            double x = this.physicsBounds.max._x - this.physicsBounds.min._x;
            this.spaceGridWidth = ((int) (global::System.Math.Ceiling(x / this.spaceGridDensity)) );
            double y = this.physicsBounds.max._y - this.physicsBounds.min._y;
            this.spaceGridHeight = ((int) (global::System.Math.Ceiling(y / this.spaceGridDensity)) );
            this.simulator = new global::model.component.space.SpaceSimulator(this.spaceGridWidth, this.spaceGridHeight, this.physicsBounds.min._x, this.physicsBounds.min._y, this.spaceGridDensity, this.spaceGridProximityCells);
        }

        /// <summary>
        /// Recomputes the grid size the same way createSimulator does, then replaces every
        /// per-space collection with an empty one. The group index loses its contents, and the null
        /// mesh arrays mean the next access compiles all meshes again.
        /// </summary>
        public virtual void initializeLocalData() {
            double x = this.physicsBounds.max._x - this.physicsBounds.min._x;
            this.spaceGridWidth = ((int) (global::System.Math.Ceiling(x / this.spaceGridDensity)) );
            double y = this.physicsBounds.max._y - this.physicsBounds.min._y;
            this.spaceGridHeight = ((int) (global::System.Math.Ceiling(y / this.spaceGridDensity)) );
            this.m_objectsByCollisionGroup = new global::haxe.ds.StringMap<object>();
            this.m_bodiesToUpdate = new global::haxe.root.Array<object>(new object[]{});
            this.m_navMeshDirtyRect = default(global::math.AABBNode);
            this.m_navMeshes = default(global::math.NavMesh[]);
            this.m_navMeshBuilders = default(global::math.NavMeshBuilder[]);
            this.m_scratchBodies = new global::haxe.root.Array<object>(new object[]{});
            this.m_scratchRayResults = new global::haxe.root.Array<object>(new object[]{});
        }

        /// <summary>
        /// Returns the live list held for the group, not a copy, so later links, unlinks and group
        /// changes alter what the caller holds. Unknown groups get the shared static empty array.
        /// </summary>
        public virtual global::haxe.root.Array<object> objectsInCollisionGroup(string group) {
            if (this.m_objectsByCollisionGroup.exists(group)) {
                return ((global::model.component.space.PhysicsComponentList) (this.m_objectsByCollisionGroup.get(group).value) ).list;
            }
            else {
                return global::model.component.space.SpaceComponent.s_emptyPhysicsArray;
            }
        }

        /// <summary>
        /// Returns the physics components whose body carries every listed group bit. With no groups
        /// it returns a new empty array. With one group it returns that group's live list itself.
        /// Otherwise it copies the first group's list and filters the copy in place.
        /// </summary>
        public virtual global::haxe.root.Array<object> objectsInAllCollisionGroups(global::haxe.root.Array<object> groups) {
            if (( groups.length == 0 )) {
                return new global::haxe.root.Array<object>(new object[]{});
            }
            else {
                if (( groups.length == 1 )) {
                    return this.objectsInCollisionGroup(haxe.lang.Runtime.toString(groups[0]));
                }
            }
            long mask = global::model.component.physics.PhysicsCollisionBits.getMask(groups);
            // Any match must be in the first group, so scanning that group's list alone is enough.
            global::haxe.root.Array<object> @out = this.objectsInCollisionGroup(haxe.lang.Runtime.toString(groups[0])).copy();
            int i = 0;
            while (( i < @out.length )) {
                global::model.component.physics.PhysicsComponent p = ((global::model.component.physics.PhysicsComponent) (@out[i]) );
                // Example: groups [a, b] give mask a|b. A body in a only has bits & mask equal to
                // a, not a|b, so it is dropped. Removal swaps in the last element and leaves i
                // unchanged, because that element has not been tested yet, so the result order
                // differs from the list order.
                if (( ( p.body.collisionGroup & mask ) != mask )) {
                    global::model.component.physics.PhysicsComponent last = ((global::model.component.physics.PhysicsComponent) (@out.pop().value) );
                    // When the removed element was the last one, pop has already taken it off and
                    // nothing is written back.
                    if (( i != @out.length )) {
                        @out[i] = last;
                    }
                }
                else {
                    i = (i + 1);
                }
            }
            return @out;
        }

        /// <summary>
        /// Same filter as objectsInAllCollisionGroups, but it counts matches in one pass over the
        /// first group's live list, without copying or reordering it. Returns 0 for no groups and
        /// the list length for one group.
        /// </summary>
        public virtual int numObjectsInAllCollisionGroups(global::haxe.root.Array<object> groups) {
            if (( groups.length == 0 )) {
                return 0;
            }
            else {
                if (( groups.length == 1 )) {
                    return this.objectsInCollisionGroup(haxe.lang.Runtime.toString(groups[0])).length;
                }
            }
            long mask = global::model.component.physics.PhysicsCollisionBits.getMask(groups);
            global::haxe.root.Array<object> copy = this.objectsInCollisionGroup(haxe.lang.Runtime.toString(groups[0]));
            int count = 0;
            int _g = 0;
            while (( _g < copy.length )) {
                global::model.component.physics.PhysicsComponent comp = ((global::model.component.physics.PhysicsComponent) (copy[_g]) );
                _g = (_g + 1);
                if (( ( comp.body.collisionGroup & mask ) == mask )) {
                    count = (count + 1);
                }
            }
            return count;
        }

        /// <summary>
        /// Same test, stopping at the first match. It returns false for no groups and for an empty
        /// first group.
        /// </summary>
        public virtual bool hasObjectsInAllCollisionGroups(global::haxe.root.Array<object> groups) {
            if (( groups.length == 0 )) {
                return false;
            }
            else {
                if (( groups.length == 1 )) {
                    return this.objectsInCollisionGroup(haxe.lang.Runtime.toString(groups[0])).length > 0;
                }
            }
            long mask = global::model.component.physics.PhysicsCollisionBits.getMask(groups);
            global::haxe.root.Array<object> copy = this.objectsInCollisionGroup(haxe.lang.Runtime.toString(groups[0]));
            int _g = 0;
            while (( _g < copy.length )) {
                global::model.component.physics.PhysicsComponent comp = ((global::model.component.physics.PhysicsComponent) (copy[_g]) );
                _g = (_g + 1);
                if (( ( comp.body.collisionGroup & mask ) == mask )) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks a placement for an entity that has not been created yet, reading its physics
        /// settings from the template and instance parameters. A template without a
        /// PhysicsComponent definition is accepted at once, and so is any shape other than index 0,
        /// whose first parameter is read as the radius. Collision arrays that are missing become
        /// empty before being turned into masks. getValidPlacement then does the clamping and
        /// push-out, updating io_position in place.
        /// </summary>
        public virtual bool getValidPlacementForEntity(string templateID, global::haxe.ds.StringMap templateParameters, global::math.Vec2D io_position, global::haxe.lang.Null<bool> includeMobiles) {
            // A Null<bool> with no value counts as false, so mobile bodies do not block unless
            // includeMobiles is explicitly true.
            bool mobilesAllowed = includeMobiles.hasValue ? includeMobiles.value : false;
            // The template store comes from the ServiceLocator by interface type, and the physics
            // definition is keyed by the PhysicsComponent class name.
            global::model.tpl.ModelEntityTemplate template = ((global::model.tpl.ITemplateDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.tpl.ITemplateDataStore))) ).getTemplateData(templateID);
            global::haxe.root.Array<object> physTemplate = default(global::haxe.root.Array<object>);
            string physicsClassName = global::haxe.root.Type.getClassName(typeof(global::model.component.physics.PhysicsComponent));
            if (template.componentDefinitions.exists(physicsClassName)) {
                global::haxe.lang.Null<object> ret = template.componentDefinitions.get(physicsClassName);
                physTemplate = ((global::model.tpl.ComponentDefinition) (ret.value) ).templateData;
            }
            else {
                physTemplate = default(global::haxe.root.Array<object>);
            }
            if (( physTemplate == default(global::haxe.root.Array<object>) )) {
                return true;
            }

            global::model.component.physics.PhysicsShape shape = default(global::model.component.physics.PhysicsShape);
            // extractProperty resolves the property for this template and its parameters. Result
            // index 1 holds the value, and index 0 leaves shape at its default.
            Result shapeResult = global::utils.TemplateUtils.extractProperty<object>(templateID, typeof(global::model.component.physics.PhysicsComponent), "shape", templateParameters);
            switch (shapeResult.index) {
                case 0:
                {
                    shape = default(global::model.component.physics.PhysicsShape);
                    break;
                }
                case 1:
                {
                    shape = ((global::model.component.physics.PhysicsShape) (shapeResult.@params[0]) );
                    break;
                }
            }
            double radius = ((double) (0) );
            if (( shape.index != 0 )) {
                return true;
            }
            radius = global::haxe.lang.Runtime.toDouble(shape.@params[0]);

            global::haxe.root.Array<object> colGroups = default(global::haxe.root.Array<object>);
            Result colGroupsResult = global::utils.TemplateUtils.extractProperty<object>(templateID, typeof(global::model.component.physics.PhysicsComponent), "collisionGroups", templateParameters);
            switch (colGroupsResult.index) {
                case 0:
                {
                    colGroups = default(global::haxe.root.Array<object>);
                    break;
                }
                case 1:
                {
                    colGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (colGroupsResult.@params[0]) ))) );
                    break;
                }
            }
            if (( colGroups == default(global::haxe.root.Array<object>) )) {
                colGroups = new global::haxe.root.Array<object>(new object[]{});
            }

            global::haxe.root.Array<object> colIncludes = default(global::haxe.root.Array<object>);
            Result colIncludesResult = global::utils.TemplateUtils.extractProperty<object>(templateID, typeof(global::model.component.physics.PhysicsComponent), "collisionIncludes", templateParameters);
            switch (colIncludesResult.index) {
                case 0:
                {
                    colIncludes = default(global::haxe.root.Array<object>);
                    break;
                }
                case 1:
                {
                    colIncludes = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (colIncludesResult.@params[0]) ))) );
                    break;
                }
            }
            if (( colIncludes == default(global::haxe.root.Array<object>) )) {
                colIncludes = new global::haxe.root.Array<object>(new object[]{});
            }

            global::haxe.root.Array<object> colExcludes = default(global::haxe.root.Array<object>);
            Result colExcludesResult = global::utils.TemplateUtils.extractProperty<object>(templateID, typeof(global::model.component.physics.PhysicsComponent), "collisionExcludes", templateParameters);
            switch (colExcludesResult.index) {
                case 0:
                {
                    colExcludes = default(global::haxe.root.Array<object>);
                    break;
                }
                case 1:
                {
                    colExcludes = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (colExcludesResult.@params[0]) ))) );
                    break;
                }
            }
            if (( colExcludes == default(global::haxe.root.Array<object>) )) {
                colExcludes = new global::haxe.root.Array<object>(new object[]{});
            }

            // These three masks become getValidPlacement's group, mask and excludes arguments, in
            // that order.
            long colGroupsBits = global::model.component.physics.PhysicsCollisionBits.getMask(colGroups);
            long colIncludesBits = global::model.component.physics.PhysicsCollisionBits.getMask(colIncludes);
            long colExcludesBits = global::model.component.physics.PhysicsCollisionBits.getMask(colExcludes);
            return this.getValidPlacement(radius, colGroupsBits, colIncludesBits, colExcludesBits, io_position, new global::haxe.lang.Null<bool>(mobilesAllowed, true));
        }

        /// <summary>
        /// Same check for an existing physics component, taking the three masks straight from its
        /// body. Shapes other than index 0 are accepted without any check.
        /// </summary>
        public virtual bool getValidPlacementForInstance(global::model.component.physics.PhysicsComponent inst, global::math.Vec2D io_position, global::haxe.lang.Null<bool> includeMobiles) {
            bool mobilesAllowed = includeMobiles.hasValue ? includeMobiles.value : false;
            double radius = ((double) (0) );
            global::model.component.physics.PhysicsShape shape = inst.shape;
            if (( shape.index != 0 )) {
                return true;
            }
            radius = global::haxe.lang.Runtime.toDouble(shape.@params[0]);
            global::model.component.space.body.Body body = inst.body;
            return this.getValidPlacement(radius, body.collisionGroup, body.collisionIncludes, body.collisionExcludes, io_position, new global::haxe.lang.Null<bool>(mobilesAllowed, true));
        }

        /// <summary>
        /// Clamps io_position so that a circle of this radius lies inside physicsBounds, then makes
        /// up to five passes pushing it out of overlapping bodies. A pass with no overlap returns
        /// true. If all five passes still found overlaps, it returns false and io_position is left
        /// at the last pushed spot.
        /// </summary>
        public virtual bool getValidPlacement(double radius, long @group, long mask, long excludes, global::math.Vec2D io_position, global::haxe.lang.Null<bool> includeMobiles) {
            bool mobilesAllowed = includeMobiles.hasValue ? includeMobiles.value : false;
            global::math.AABB bounds = this.physicsBounds;
            double clampedX = ((double) (0) );
            // Example: with bounds x 0..10 and radius 1, x 0.5 becomes 1, x 12 becomes 9, and x 5
            // stays 5. When the radius exceeds half the width, minX passes maxX and the result is
            // maxX.
            double minX = bounds.min._x + radius;
            if (( io_position._x > minX )) {
                clampedX = io_position._x;
            }
            else {
                clampedX = minX;
            }
            double maxX = bounds.max._x - radius;
            if (( clampedX < maxX )) {
                io_position._x = clampedX;
            }
            else {
                io_position._x = maxX;
            }

            double clampedY = ((double) (0) );
            double minY = bounds.min._y + radius;
            if (( io_position._y > minY )) {
                clampedY = io_position._y;
            }
            else {
                clampedY = minY;
            }
            double maxY = bounds.max._y - radius;
            if (( clampedY < maxY )) {
                io_position._y = clampedY;
            }
            else {
                io_position._y = maxY;
            }

            int maxAttempts = 5;
            // This is the static shared buffer, so its entries are valid only until the next query
            // that writes into it.
            global::haxe.root.Array<object> bodies = global::model.component.space.SpaceComponent.s_workingBodies;
            global::math.Vec2D mtv = default(global::math.Vec2D);
            // The minimum translation vector is taken from Vec2D's pool, marked weak, and pushed
            // onto s_weaks, the list that Vec2D.freeWeaks handles. onUpdate calls freeWeaks at the
            // start of each frame, so mtv is scratch for this call only.
            if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
                global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
            }
            if (( global::math.Vec2D.s_pool.length > 0 )) {
                mtv = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                mtv._x = ((double) (0) );
                mtv._y = ((double) (0) );
            }
            else {
                mtv = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
            }
            mtv._weak = true;
            if (( global::math.Vec2D.s_weaks == default(global::haxe.root.Array<object>) )) {
                global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
            }
            global::math.Vec2D.s_weaks.push(mtv);

            int attempt = 0;
            while (( attempt < maxAttempts )) {
                attempt = (attempt + 1);
                // The query passes the circle plus the mask, group and exclude bits. The simulator
                // writes matching bodies into the buffer and returns how many there are.
                int numBodies = this.simulator.bodiesInCircle(io_position, radius, true, mask, @group, excludes, bodies);
                bool didOverlap = false;
                int i = 0;
                while (( i < numBodies )) {
                    global::model.component.space.body.Body spaceBody = ((global::model.component.space.body.Body) (bodies[i]) );
                    i = (i + 1);
                    // Mobile bodies are passed over unless mobiles were requested.
                    if (( mobilesAllowed || spaceBody.type != global::model.component.space.body.BodyType.Mobile )) {
                        // getCirclePenetration fills mtv and returns true on overlap. The position
                        // moves at once, so later bodies in the same pass are tested against the
                        // moved circle.
                        if (spaceBody.getCirclePenetration(io_position, radius, mtv)) {
                            io_position._x = io_position._x + mtv._x;
                            io_position._y = io_position._y + mtv._y;
                            didOverlap = true;
                        }
                    }
                }
                if (( didOverlap == false )) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Creates an entity from a template and adds it at a position. With no instanceID, the
        /// counter's current value becomes the ID: if m_nextTemplateID is 7, the entity is named
        /// "7" and the counter becomes 8, even if creation then fails. A creation error comes back
        /// as an Error with the same message, and nothing is added.
        /// </summary>
        public virtual Result createAndAddEntityAt(string template, global::haxe.ds.StringMap templateParameters, string instanceID, global::math.Vec2D position, double heading) {
            if (( instanceID == default(string) )) {
                int i = this.m_nextTemplateID++;
                instanceID = global::haxe.root.Std.@string(((object) (i) ));
            }
            global::model.entity.ModelEntity entity = default(global::model.entity.ModelEntity);
            Result _g = global::model.entity.ModelEntity.createByID(template, templateParameters, instanceID);
            switch (_g.index) {
                case 0:
                {
                    return Result.Error(haxe.lang.Runtime.toString(_g.@params[0]));
                }
                case 1:
                {
                    entity = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                    break;
                }
            }
            return this.addEntityAt(entity, position, heading);
        }

        /// <summary>
        /// Creates and adds each described entity in input order, always with counter-assigned IDs,
        /// and returns them in an array parallel to infos. The first creation or add failure
        /// returns an Error immediately. Entities added before that failure remain in the space,
        /// and counter values already consumed are not reused.
        /// </summary>
        public virtual Result createAndAddEntitiesAt(global::haxe.root.Array<object> infos) {
            global::haxe.root.Array<object> entities = new global::haxe.root.Array<object>(new object[]{});
            int _g1 = 0;
            int _g = infos.length;
            while (( _g1 < _g )) {
                int i = _g1++;
                EntityCreationInfo info = ((EntityCreationInfo) (infos[i]) );
                global::model.entity.ModelEntity entity = default(global::model.entity.ModelEntity);
                string templateID = info.templateID;
                global::haxe.ds.StringMap templateParameters = info.templateParameters;
                int i1 = this.m_nextTemplateID++;
                Result _g2 = global::model.entity.ModelEntity.createByID(templateID, templateParameters, global::haxe.root.Std.@string(((object) (i1) )));
                switch (_g2.index) {
                    case 0:
                    {
                        return Result.Error(haxe.lang.Runtime.toString(_g2.@params[0]));
                    }
                    case 1:
                    {
                        entity = ((global::model.entity.ModelEntity) (_g2.@params[0]) );
                        break;
                    }
                }
                Result _g3 = this.addEntityAt(entity, info.position, info.rotation);
                switch (_g3.index) {
                    case 0:
                    {
                        return Result.Error(haxe.lang.Runtime.toString(_g3.@params[0]));
                    }
                    case 1:
                    {
                        break;
                    }
                }
                // Writing at index i keeps the result aligned with infos.
                entities[i] = entity;
            }
            return Result.Success(((object) (entities) ));
        }

        /// <summary>
        /// Records the placement position and heading on the entity's position component, then adds
        /// the entity. The position is copied into a pooled non-weak Vec2D. The caller's vector is
        /// therefore not kept, and the stored copy is not released by the per-frame freeWeaks
        /// calls.
        /// </summary>
        public virtual Result addEntityAt(global::model.entity.ModelEntity entity, global::math.Vec2D position, double heading) {
            global::System.Type positionType = typeof(global::model.component.position.IPositionComponent);
            global::model.component.position.IPositionComponent position0 = default(global::model.component.position.IPositionComponent);
            // Looks the component up in the entity's type map first and falls back to
            // getComponent_ when the type is not there.
            if (entity.m_componentTypeMap.exists(positionType)) {
                position0 = ((global::model.component.position.IPositionComponent) (entity.m_componentTypeMap.get(positionType).value) );
            }
            else {
                position0 = ((global::model.component.position.IPositionComponent) (entity.getComponent_<object>(positionType)) );
            }
            double x = position._x;
            double y = position._y;
            global::math.Vec2D placement = default(global::math.Vec2D);
            if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
                global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
            }
            if (( global::math.Vec2D.s_pool.length > 0 )) {
                placement = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                placement._x = x;
                placement._y = y;
            }
            else {
                placement = new global::math.Vec2D(x, y);
            }
            placement._weak = false;
            // Both values are set by field name and hash through the runtime. linkEntity reads
            // these two fields back when it calls addToSpace, so they must be set before linking.
            global::haxe.lang.Runtime.setField(((object) (position0) ), "placementPosition", 1151267758, ((object) (placement) ));
            global::haxe.lang.Runtime.setField_f(((object) (position0) ), "placementHeading", 669322333, heading);
            return this.addEntity(entity);
        }

        /// <summary>
        /// Adds the entity's position to this space at the recorded placement and files its physics
        /// component under each of its collision group names. When a static body in a nav group
        /// appears, it discards the nav meshes. The base link runs last, after this space's
        /// bookkeeping.
        /// </summary>
        public override void linkEntity(global::model.entity.ModelEntity entity) {
            global::System.Type positionType = typeof(global::model.component.position.IPositionComponent);
            global::model.component.position.IPositionComponent position = default(global::model.component.position.IPositionComponent);
            if (entity.m_componentTypeMap.exists(positionType)) {
                position = ((global::model.component.position.IPositionComponent) (entity.m_componentTypeMap.get(positionType).value) );
            }
            else {
                position = ((global::model.component.position.IPositionComponent) (entity.getComponent_<object>(positionType)) );
            }
            position.addToSpace(this, ((global::math.Vec2D) (global::haxe.lang.Runtime.getField(((object) (position) ), "placementPosition", 1151267758, true)) ), global::haxe.lang.Runtime.getField_f(((object) (position) ), "placementHeading", 669322333, true));

            global::System.Type physicsType = typeof(global::model.component.physics.PhysicsComponent);
            global::model.component.physics.PhysicsComponent physics = default(global::model.component.physics.PhysicsComponent);
            if (entity.m_componentTypeMap.exists(physicsType)) {
                physics = ((global::model.component.physics.PhysicsComponent) (entity.m_componentTypeMap.get(physicsType).value) );
            }
            else {
                physics = ((global::model.component.physics.PhysicsComponent) (entity.getComponent_<object>(physicsType)) );
            }
            if (( physics != default(global::model.component.physics.PhysicsComponent) )) {
                int _g = 0;
                global::haxe.root.Array<object> _g1 = physics.collisionGroups;
                // A group list is created the first time a name is seen. A body that names the
                // same group twice is pushed twice.
                while (( _g < _g1.length )) {
                    string group = haxe.lang.Runtime.toString(_g1[_g]);
                    _g = (_g + 1);
                    if (!( this.m_objectsByCollisionGroup.exists(group) )) {
                        global::model.component.space.PhysicsComponentList _this = new global::model.component.space.PhysicsComponentList();
                        this.m_objectsByCollisionGroup.set(group, ((object) (_this) ));
                    }
                    ((global::model.component.space.PhysicsComponentList) (this.m_objectsByCollisionGroup.get(group).value) ).list.push(physics);
                }
                // A new static obstacle in a nav group forces a full rebuild rather than a
                // dirty-rectangle refresh. The rebuild happens at the next getNavMesh call or at
                // the end of onUpdate.
                if (( physics.body.type == global::model.component.space.body.BodyType.Static && ( physics.body.collisionGroup & this.m_navMeshCollisionGroupBits ) != 0L )) {
                    this.disposeNavMeshes();
                }
            }
            base.linkEntity(entity);
        }

        /// <summary>
        /// Moves the component from each old group's list into each new group's list, then handles
        /// nav meshes for static bodies. Only the nav-group part of the masks matters. If it is
        /// unchanged, nothing more happens. If the old part was non-zero, the body's box is marked
        /// dirty. If the old part was zero and the new one is not, the meshes are discarded.
        /// Example: with nav groups wall and jumpable, moving from [wall] to [wall, jumpable]
        /// changes the part from wall to wall|jumpable, so the box is marked dirty.
        /// </summary>
        public virtual void onCollisionGroupsUpdated(global::model.component.physics.PhysicsComponent physics, global::haxe.root.Array<object> oldGroups, global::haxe.root.Array<object> newGroups) {
            int _g = 0;
            while (( _g < oldGroups.length )) {
                string group = haxe.lang.Runtime.toString(oldGroups[_g]);
                _g = (_g + 1);
                // Old groups missing from the index are skipped. Missing new groups are created
                // before the push.
                if (this.m_objectsByCollisionGroup.exists(group)) {
                    ((global::model.component.space.PhysicsComponentList) (this.m_objectsByCollisionGroup.get(group).value) ).list.remove(physics);
                }
            }

            int _g1 = 0;
            while (( _g1 < newGroups.length )) {
                string group1 = haxe.lang.Runtime.toString(newGroups[_g1]);
                _g1 = (_g1 + 1);
                if (!( this.m_objectsByCollisionGroup.exists(group1) )) {
                    global::model.component.space.PhysicsComponentList _this = new global::model.component.space.PhysicsComponentList();
                    this.m_objectsByCollisionGroup.set(group1, ((object) (_this) ));
                }
                ((global::model.component.space.PhysicsComponentList) (this.m_objectsByCollisionGroup.get(group1).value) ).list.push(physics);
            }

            if (( physics.body.type == global::model.component.space.body.BodyType.Static )) {
                long oldNavMeshGroups = 0L;
                long oldMask = global::model.component.physics.PhysicsCollisionBits.getMask(oldGroups);
                oldNavMeshGroups = oldMask & this.m_navMeshCollisionGroupBits;
                long newNavMeshGroups = 0L;
                long newMask = global::model.component.physics.PhysicsCollisionBits.getMask(newGroups);
                newNavMeshGroups = newMask & this.m_navMeshCollisionGroupBits;
                if (( oldNavMeshGroups != newNavMeshGroups )) {
                    if (( oldNavMeshGroups != 0L )) {
                        this.dirtyNavMesh(physics.body);
                    }
                    else {
                        if (( newNavMeshGroups != 0L )) {
                            this.disposeNavMeshes();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the entity's position from the space. Unless the space is sleeping, it also
        /// takes the physics component out of every group list and marks the body's area dirty, so
        /// the next rebuild refreshes only that region.
        /// </summary>
        public override void unlinkEntity(global::model.entity.ModelEntity entity) {
            global::System.Type positionType = typeof(global::model.component.position.IPositionComponent);
            global::model.component.position.IPositionComponent position = default(global::model.component.position.IPositionComponent);
            if (entity.m_componentTypeMap.exists(positionType)) {
                position = ((global::model.component.position.IPositionComponent) (entity.m_componentTypeMap.get(positionType).value) );
            }
            else {
                position = ((global::model.component.position.IPositionComponent) (entity.getComponent_<object>(positionType)) );
            }
            if (( this.disposing == false )) {
                global::System.Type physicsType = typeof(global::model.component.physics.PhysicsComponent);
                global::model.component.physics.PhysicsComponent physics = default(global::model.component.physics.PhysicsComponent);
                if (entity.m_componentTypeMap.exists(physicsType)) {
                    physics = ((global::model.component.physics.PhysicsComponent) (entity.m_componentTypeMap.get(physicsType).value) );
                }
                else {
                    physics = ((global::model.component.physics.PhysicsComponent) (entity.getComponent_<object>(physicsType)) );
                }
                if (( physics != default(global::model.component.physics.PhysicsComponent) )) {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = physics.collisionGroups;
                    while (( _g < _g1.length )) {
                        string group = haxe.lang.Runtime.toString(_g1[_g]);
                        _g = (_g + 1);
                        if (this.m_objectsByCollisionGroup.exists(group)) {
                            ((global::model.component.space.PhysicsComponentList) (this.m_objectsByCollisionGroup.get(group).value) ).list.remove(physics);
                        }
                    }
                    // dirtyNavMesh ignores bodies that are not static boxes in a nav group, so it
                    // is safe to call for every physics component.
                    this.dirtyNavMesh(physics.body);
                }
            }
            // Position removal happens even while disposing, and always before the base unlink.
            position.removeFromSpace();
            base.unlinkEntity(entity);
        }

        /// <summary>
        /// Registers a component so that onUpdate calls its postUpdate after each simulator step.
        /// Duplicates are not filtered, so adding it twice means two calls per frame.
        /// </summary>
        public virtual void addDynamicBody(global::model.component.physics.PhysicsComponent physics) {
            this.m_bodiesToUpdate.push(physics);
        }

        /// <summary>
        /// Removes the first occurrence only.
        /// </summary>
        public virtual void removeDynamicBody(global::model.component.physics.PhysicsComponent physics) {
            this.m_bodiesToUpdate.remove(physics);
        }

        /// <summary>
        /// Per-frame step. It counts the frame, adds deltaTime to simulatedTime, and calls the
        /// three freeWeaks methods before any weak value is made this frame. It then steps the
        /// simulator, lets each dynamic body run postUpdate, and finally rebuilds or refreshes nav
        /// meshes.
        /// </summary>
        public override void onUpdate(double deltaTime) {
            this.simulatedFrames = (this.simulatedFrames + 1);
            this.simulatedTime = this.simulatedTime + deltaTime;
            global::math.Vec2D.freeWeaks();
            global::math.IVec2D.freeWeaks();
            global::math.Transform2D.freeWeaks();
            this.simulator.update(deltaTime);
            // If the component is no longer attached to an entity after the simulator step, the
            // rest of the frame is skipped.
            if (( this.entity == null )) {
                return;
            }
            global::haxe.root.Array<object> updates = this.m_bodiesToUpdate;
            // The length is read once, so bodies registered during this loop wait for the next
            // frame. The loop reads the backing array __a directly.
            int _g = updates.length;
            int _g1 = 0;
            while (( _g1 < _g )) {
                int i = _g1++;
                global::model.component.physics.PhysicsComponent physics = ((global::model.component.physics.PhysicsComponent) (updates.__a[i]) );
                physics.postUpdate(deltaTime);
                // A postUpdate can leave this component without an entity. When that happens, the
                // remaining bodies and the nav rebuild are skipped.
                if (( this.entity == null )) {
                    return;
                }
            }
            // Does nothing unless a mesh array or builder is missing or a dirty rectangle is
            // pending.
            this.rebuildNavMeshes();
        }

        public virtual global::utils.RNG getRNG() {
            return this.rng;
        }

        /// <summary>
        /// Samples points uniformly in the rectangle min..max until one has no body of the given
        /// collision bits within radius. There is no attempt limit: the loop ends only when a
        /// sample comes back empty. Example: min (0,0), max (10,4) and random values 0.5 and 0.25
        /// give (5,1). The returned vector comes from the pool but is not weak, so it outlasts the
        /// frame.
        /// </summary>
        public global::math.Vec2D randomEmptyPosition(double radius, long collisionBits, global::math.Vec2D min, global::math.Vec2D max) {
            global::math.Vec2D pos = default(global::math.Vec2D);
            if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
                global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
            }
            if (( global::math.Vec2D.s_pool.length > 0 )) {
                pos = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                pos._x = ((double) (0) );
                pos._y = ((double) (0) );
            }
            else {
                pos = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
            }
            pos._weak = false;
            while (true) {
                double x = min._x + this.rng.random() * (max._x - min._x);
                double y = min._y + this.rng.random() * (max._y - min._y);
                pos._x = x;
                pos._y = y;
                // getBodiesInCircle allocates a new array on each try, and passes 0 as the exclude
                // bits.
                global::haxe.root.Array<object> bodies = this.getBodiesInCircle(pos, radius, collisionBits, 0L);
                if (( bodies.length == 0 )) {
                    break;
                }
            }
            return pos;
        }

        /// <summary>
        /// Picks a random clear target inside the central part of the space and paths to it from
        /// startPoint. Example: a 40 by 20 space gives offset 5, so the target is sampled within x
        /// 5..35 and y 5..15. The target must have no body of collisionBits within 2 units.
        /// </summary>
        public virtual global::math.PathResult randomPath(global::math.Vec2D startPoint, int navMeshIndex, long collisionBits) {
            double offset = global::System.Math.Min(this.widthMeters, this.heightMeters) * 0.25;

            global::math.Vec2D startPos = default(global::math.Vec2D);
            if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
                global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
            }
            if (( global::math.Vec2D.s_pool.length > 0 )) {
                startPos = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                startPos._x = offset;
                startPos._y = offset;
            }
            else {
                startPos = new global::math.Vec2D(offset, offset);
            }
            // The two corner vectors are weak and are used only for their values during this call.
            startPos._weak = true;
            if (( global::math.Vec2D.s_weaks == default(global::haxe.root.Array<object>) )) {
                global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
            }
            global::math.Vec2D.s_weaks.push(startPos);

            global::math.Vec2D endPos = default(global::math.Vec2D);
            double x = this.widthMeters - offset;
            double y = this.heightMeters - offset;
            if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
                global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
            }
            if (( global::math.Vec2D.s_pool.length > 0 )) {
                endPos = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                endPos._x = x;
                endPos._y = y;
            }
            else {
                endPos = new global::math.Vec2D(x, y);
            }
            endPos._weak = true;
            if (( global::math.Vec2D.s_weaks == default(global::haxe.root.Array<object>) )) {
                global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
            }
            global::math.Vec2D.s_weaks.push(endPos);

            global::math.Vec2D randPos = default(global::math.Vec2D);
            if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
                global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
            }
            if (( global::math.Vec2D.s_pool.length > 0 )) {
                randPos = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
                randPos._x = ((double) (0) );
                randPos._y = ((double) (0) );
            }
            else {
                randPos = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
            }
            // randPos is not weak, and it is the end point handed to pathTo.
            randPos._weak = false;

            while (true) {
                double x1 = startPos._x + this.rng.random() * (endPos._x - startPos._x);
                double y1 = startPos._y + this.rng.random() * (endPos._y - startPos._y);
                randPos._x = x1;
                randPos._y = y1;
                global::haxe.root.Array<object> bodies = this.getBodiesInCircle(randPos, ((double) (2) ), collisionBits, 0L);
                if (( bodies.length == 0 )) {
                    break;
                }
            }
            global::math.Vec2D e = randPos;
            return this.pathTo(startPoint, e, navMeshIndex, collisionBits, 0L);
        }

        /// <summary>
        /// Delegates to the mesh for navMeshIndex, rebuilding meshes first if they were discarded.
        /// The two trailing node arguments are passed as null.
        /// </summary>
        public virtual global::math.PathResult pathTo(global::math.Vec2D startPoint, global::math.Vec2D endPoint, int navMeshIndex, long collisionBits, long exceptBits) {
            return this.getNavMesh(navMeshIndex).pathTo(((global::math.Vec2D) (startPoint) ), ((global::math.Vec2D) (endPoint) ), ((long) (collisionBits) ), ((long) (exceptBits) ), default(global::math.AABBNode), default(global::math.AABBNode));
        }

        public virtual void forPathPolys(int navMeshIndex, global::haxe.lang.Function fn) {
            // Calls fn through the chosen mesh's forPolys, with the same lazy rebuild as
            // getNavMesh.
            this.getNavMesh(navMeshIndex).forPolys(((global::haxe.lang.Function) (fn) ));
        }

        public global::math.NavMeshPolygon getPathPolyAtPoint(int navMeshIndex, global::math.Vec2D pt, global::math.NavMeshPolygon cachedPoly) {
            // cachedPoly is passed through unchanged to the mesh's getPolyAtPoint.
            return this.getNavMesh(navMeshIndex).getPolyAtPoint(((global::math.Vec2D) (pt) ), ((global::math.NavMeshPolygon) (cachedPoly) ));
        }

        public global::math.AABBNode getPathLeafAtPoint(int navMeshIndex, global::math.Vec2D pt, global::math.AABBNode cachedLeaf) {
            // cachedLeaf is passed through unchanged to the mesh's getLeafAtPoint.
            return this.getNavMesh(navMeshIndex).getLeafAtPoint(((global::math.Vec2D) (pt) ), ((global::math.AABBNode) (cachedLeaf) ));
        }

        /// <summary>
        /// Grows m_navMeshDirtyRect to cover a static nav-group box, in cells 0.2 units wide, for
        /// the next rebuild to refresh. Nothing is recorded while the meshes do not exist, because
        /// the next build is a full one anyway. Nothing is recorded either when the box lies wholly
        /// outside physicsBounds, using the same strict test as boxOverlapsNavigatableArea.
        /// </summary>
        public virtual void dirtyNavMesh(global::model.component.space.body.Body body) {
            if (( body.type == global::model.component.space.body.BodyType.Static && body is global::model.component.space.body.BoxBody && this.m_navMeshes != default(global::math.NavMesh[]) && ( body.collisionGroup & this.m_navMeshCollisionGroupBits ) != 0L )) {
                global::model.component.space.body.BoxBody box = ((global::model.component.space.body.BoxBody) (body) );
                if (( box.position._x + box.offset._x + box.halfWidth <= this.physicsBounds.min._x || box.position._x + box.offset._x - box.halfWidth >= this.physicsBounds.max._x || box.position._y + box.offset._y + box.halfHeight <= this.physicsBounds.min._y || box.position._y + box.offset._y - box.halfHeight >= this.physicsBounds.max._y )) {
                    return;
                }
                // Floor on the low edges and ceiling on the high edges widen the rectangle to
                // whole cells. Example: a box spanning x 2.1..3.9 covers cells 10 to 20 and is
                // stored as left 10, width 10.
                int cellMinX = ((int) (global::System.Math.Floor((box.position._x + box.offset._x - box.halfWidth) / 0.2)) );
                int cellMinY = ((int) (global::System.Math.Floor((box.position._y + box.offset._y - box.halfHeight) / 0.2)) );
                int cellMaxX = ((int) (global::System.Math.Ceiling((box.position._x + box.offset._x + box.halfWidth) / 0.2)) );
                int cellMaxY = ((int) (global::System.Math.Ceiling((box.position._y + box.offset._y + box.halfHeight) / 0.2)) );
                global::math.AABBNode bb = global::math.AABBNode.alloc(cellMinX, cellMinY, cellMaxX - cellMinX, cellMaxY - cellMinY);
                // The first dirty box becomes the rectangle. Later boxes are merged in by union
                // and their node freed, so the rectangle grows to bound every change since the
                // last rebuild.
                if (( this.m_navMeshDirtyRect == default(global::math.AABBNode) )) {
                    this.m_navMeshDirtyRect = bb;
                }
                else {
                    this.m_navMeshDirtyRect.union(bb);
                    bb.free();
                }
            }
        }

        /// <summary>
        /// Allocates the mesh and builder arrays, sized by navMeshRadii, when they are absent. For
        /// each radius it then either creates and compiles a fresh builder or, when a dirty
        /// rectangle is pending, disposes the current mesh and compiles a new one from the
        /// refreshed builder. Returns whether any mesh changed.
        /// </summary>
        public virtual bool rebuildNavMeshes() {
            bool meshRebuilt = false;
            if (( this.m_navMeshes == default(global::math.NavMesh[]) )) {
                this.m_navMeshes = new global::math.NavMesh[this.navMeshRadii.length];
                this.m_navMeshBuilders = new global::math.NavMeshBuilder[this.navMeshRadii.length];
            }
            int _g1 = 0;
            int _g = this.m_navMeshes.Length;
            while (( _g1 < _g )) {
                int i = _g1++;
                // A missing builder means a full build from the simulator's static bodies. The
                // builder is kept, so later refreshes edit it instead of starting over.
                if (( this.m_navMeshBuilders[i] == default(global::math.NavMeshBuilder) )) {
                    global::math.NavMeshBuilder builder = this.createNavMesh(this.navMeshRadii[i]);
                    this.m_navMeshBuilders[i] = builder;
                    global::math.NavMesh navMesh = this.m_navMeshBuilders[i].compile();
                    this.m_navMeshes[i] = navMesh;
                    meshRebuilt = true;
                }
                else {
                    if (( this.m_navMeshDirtyRect != default(global::math.AABBNode) )) {
                        if (( this.m_navMeshes[i] != default(global::math.NavMesh) )) {
                            this.m_navMeshes[i].dispose();
                        }
                        global::math.NavMesh navMesh1 = this.refreshNavMesh(this.m_navMeshBuilders[i]);
                        this.m_navMeshes[i] = navMesh1;
                        meshRebuilt = true;
                    }
                }
            }
            // The rectangle is freed only after every index has been processed, so all radii
            // refresh the same region.
            if (( this.m_navMeshDirtyRect != default(global::math.AABBNode) )) {
                this.m_navMeshDirtyRect.free();
                this.m_navMeshDirtyRect = default(global::math.AABBNode);
            }
            return meshRebuilt;
        }

        /// <summary>
        /// Builds a builder for one agent radius. It starts with the whole bounds as open ground
        /// with no group bits and cost 1. It then adds every static-list box in a nav group that
        /// overlaps the bounds, tagged with its nav-group bits and pathing cost. Finally it cuts
        /// out StaticPersistent boxes carrying the mob_obstacle bit as impassible. The mask given
        /// to the builder's constructor comes from the names wall and human_building.
        /// </summary>
        public virtual global::math.NavMeshBuilder createNavMesh(double radius) {
            global::math.NavMeshBuilder navMesh = new global::math.NavMeshBuilder(radius, global::model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{"wall", "human_building"})));
            double width = this.physicsBounds.max._x - this.physicsBounds.min._x;
            double height = this.physicsBounds.max._y - this.physicsBounds.min._y;
            navMesh.add(this.physicsBounds.min._x, this.physicsBounds.min._y, width, height, 0L, ((double) (1) ));

            object iterator = new global::utils._FastArray.ArrayIterator<global::model.component.space.body.Body>(this.simulator.m_staticList);
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iterator, "hasNext", 407283053, default(global::haxe.root.Array)))) {
                global::model.component.space.body.Body body = ((global::model.component.space.body.Body) (global::haxe.lang.Runtime.callField(iterator, "next", 1224901875, default(global::haxe.root.Array))) );
                if (( body is global::model.component.space.body.BoxBody )) {
                    global::model.component.space.body.BoxBody box = ((global::model.component.space.body.BoxBody) (body) );
                    global::model.component.physics.PhysicsComponent parentPhysics = body.entity;
                    if (( parentPhysics != default(global::model.component.physics.PhysicsComponent) && ( parentPhysics.body.collisionGroup & this.m_navMeshCollisionGroupBits ) != 0L && this.boxOverlapsNavigatableArea(box) )) {
                        // Boxes are stored as position plus offset with half extents, and are
                        // converted here to corner and full size. Example: position (5,5), offset
                        // (0,0) and half sizes 1 by 2 give x 4, y 3, w 2, h 4.
                        double x = box.position._x + box.offset._x - box.halfWidth;
                        double y = box.position._y + box.offset._y - box.halfHeight;
                        double w = box.halfWidth * 2;
                        double h = box.halfHeight * 2;
                        navMesh.add(x, y, w, h, parentPhysics.body.collisionGroup & this.m_navMeshCollisionGroupBits, parentPhysics.pathingCost);
                    }
                }
            }

            // The subtraction pass runs after all adds. It does not check nav-group membership or
            // overlap with the bounds.
            long mobBit = global::model.component.physics.PhysicsCollisionBits.getBit("mob_obstacle");
            object iterator1 = new global::utils._FastArray.ArrayIterator<global::model.component.space.body.Body>(this.simulator.m_staticList);
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iterator1, "hasNext", 407283053, default(global::haxe.root.Array)))) {
                global::model.component.space.body.Body body = ((global::model.component.space.body.Body) (global::haxe.lang.Runtime.callField(iterator1, "next", 1224901875, default(global::haxe.root.Array))) );
                if (( body.type == global::model.component.space.body.BodyType.StaticPersistent && body is global::model.component.space.body.BoxBody )) {
                    global::model.component.space.body.BoxBody box = ((global::model.component.space.body.BoxBody) (body) );
                    global::model.component.physics.PhysicsComponent parentPhysics = body.entity;
                    if (( parentPhysics != default(global::model.component.physics.PhysicsComponent) && ( parentPhysics.body.collisionGroup & mobBit ) != 0L )) {
                        double x = box.position._x + box.offset._x - box.halfWidth;
                        double y = box.position._y + box.offset._y - box.halfHeight;
                        double w = box.halfWidth * 2;
                        double h = box.halfHeight * 2;
                        navMesh.subtractImpassible(x, y, w, h);
                    }
                }
            }
            return navMesh;
        }

        /// <summary>
        /// Strict overlap test: a box that only touches the bounds edge, such as one whose right
        /// edge sits exactly at min x, counts as outside.
        /// </summary>
        public bool boxOverlapsNavigatableArea(global::model.component.space.body.BoxBody box) {
            if (( box.position._x + box.offset._x + box.halfWidth <= this.physicsBounds.min._x || box.position._x + box.offset._x - box.halfWidth >= this.physicsBounds.max._x || box.position._y + box.offset._y + box.halfHeight <= this.physicsBounds.min._y || box.position._y + box.offset._y - box.halfHeight >= this.physicsBounds.max._y )) {
                return false;
            }
            else {
                return true;
            }
        }

        /// <summary>
        /// Rewrites only the dirty area of an existing builder and compiles a new mesh from it.
        /// Cells convert back to units by 0.2: left 10, top 5, right 20, bottom 15 give x 2, y 1, w
        /// 2, h 2. The area is cleared and re-added as open ground, nearby static boxes are added
        /// again, and StaticPersistent mob_obstacle boxes are cut out.
        /// </summary>
        public virtual global::math.NavMesh refreshNavMesh(global::math.NavMeshBuilder builder) {
            double x = this.m_navMeshDirtyRect.left * 0.2;
            double y = this.m_navMeshDirtyRect.top * 0.2;
            int cellsWide = this.m_navMeshDirtyRect.right - this.m_navMeshDirtyRect.left;
            double w = cellsWide * 0.2;
            int cellsHigh = this.m_navMeshDirtyRect.bottom - this.m_navMeshDirtyRect.top;
            double h = cellsHigh * 0.2;
            builder.subtract(x, y, w, h);
            builder.add(x, y, w, h, 0L, ((double) (1) ));
            double padding = builder.targetRadius;
            // The query is padded by the builder's target radius on every side, so boxes within
            // one radius of the dirty area are re-added too. With radius 0.5 the query covers x
            // 1.5, y 0.5, 3 by 3. The results go into the shared static buffer.
            int numBodies = this.simulator.bodiesInRectangle(x - padding, y - padding, w + padding * 2, h + padding * 2, true, this.m_navMeshCollisionGroupBits, global::model.component.physics.PhysicsCollisionBits.ANY, 0L, global::model.component.space.SpaceComponent.s_workingBodies);

            int _g1 = 0;
            while (( _g1 < numBodies )) {
                int i = _g1++;
                global::model.component.space.body.Body spaceBody = ((global::model.component.space.body.Body) (global::model.component.space.SpaceComponent.s_workingBodies[i]) );
                // Unlike createNavMesh, nav-group membership is not tested here and is left to the
                // query's mask argument. Mobile bodies and non-box bodies are skipped.
                if (( spaceBody.type != global::model.component.space.body.BodyType.Mobile && spaceBody is global::model.component.space.body.BoxBody )) {
                    global::model.component.space.body.BoxBody box = ((global::model.component.space.body.BoxBody) (spaceBody) );
                    global::model.component.physics.PhysicsComponent parentPhysics = spaceBody.entity;
                    if (( parentPhysics != default(global::model.component.physics.PhysicsComponent) && this.boxOverlapsNavigatableArea(box) )) {
                        double x1 = box.position._x + box.offset._x - box.halfWidth;
                        double y1 = box.position._y + box.offset._y - box.halfHeight;
                        double w1 = box.halfWidth * 2;
                        double h1 = box.halfHeight * 2;
                        builder.add(x1, y1, w1, h1, parentPhysics.body.collisionGroup & this.m_navMeshCollisionGroupBits, parentPhysics.pathingCost);
                    }
                }
            }

            // The cut-out pass runs after all re-adds, over the same query results.
            long mobBit = global::model.component.physics.PhysicsCollisionBits.getBit("mob_obstacle");
            int _g2 = 0;
            while (( _g2 < numBodies )) {
                int i = _g2++;
                global::model.component.space.body.Body spaceBody = ((global::model.component.space.body.Body) (global::model.component.space.SpaceComponent.s_workingBodies[i]) );
                if (( spaceBody.type == global::model.component.space.body.BodyType.StaticPersistent && spaceBody is global::model.component.space.body.BoxBody )) {
                    global::model.component.space.body.BoxBody box = ((global::model.component.space.body.BoxBody) (spaceBody) );
                    global::model.component.physics.PhysicsComponent parentPhysics = spaceBody.entity;
                    if (( parentPhysics != default(global::model.component.physics.PhysicsComponent) && ( parentPhysics.body.collisionGroup & mobBit ) != 0L )) {
                        double x1 = box.position._x + box.offset._x - box.halfWidth;
                        double y1 = box.position._y + box.offset._y - box.halfHeight;
                        double w1 = box.halfWidth * 2;
                        double h1 = box.halfHeight * 2;
                        builder.subtractImpassible(x1, y1, w1, h1);
                    }
                }
            }
            return builder.compile();
        }

        /// <summary>
        /// Returns a fresh array holding the physics component of each body that touches the
        /// circle; bodies without a component are dropped. It uses m_scratchBodies as the
        /// simulator's output buffer and matches any group.
        /// </summary>
        public virtual global::haxe.root.Array<object> getBodiesInCircle(global::math.Vec2D point, double radius, long mask, long excludes) {
            global::haxe.root.Array<object> @out = new global::haxe.root.Array<object>(new object[]{});
            int numBodies = this.simulator.bodiesInCircle(point, radius, true, mask, global::model.component.physics.PhysicsCollisionBits.ANY, excludes, this.m_scratchBodies);
            int _g1 = 0;
            while (( _g1 < numBodies )) {
                int i = _g1++;
                global::model.component.space.body.Body spaceBody = ((global::model.component.space.body.Body) (this.m_scratchBodies[i]) );
                if (( spaceBody.entity != null )) {
                    @out.push(spaceBody.entity);
                }
            }
            return @out;
        }

        /// <summary>
        /// Walks the simulator's hits along the segment for blockerMask and returns false at the
        /// first hit that blocks. Hits on the source or dest body are ignored, and a body with no
        /// physics component always blocks. Any other body blocks when blockerFilter is null or
        /// returns true for its component. Points closer than 1e-4 apart (squared distance at most
        /// 1e-8) count as visible without a cast.
        /// </summary>
        public virtual bool hasLineOfSight(global::math.Vec2D from, global::math.Vec2D to, long blockerMask, global::haxe.lang.Function blockerFilter, global::model.component.physics.PhysicsComponent source, global::model.component.physics.PhysicsComponent dest) {
            bool areSamePoint = false;
            double EPSILON = 1e-08;
            double dx = from._x - to._x;
            double dz = from._y - to._y;
            double distanceSquared = dx * dx + dz * dz;
            areSamePoint = distanceSquared <= EPSILON;
            if (areSamePoint) {
                return true;
            }

            int numBodies = this.simulator.multicastSegment(from, to, blockerMask, this.m_scratchRayResults);
            int _g1 = 0;
            while (( _g1 < numBodies )) {
                int i = _g1++;
                global::model.component.space.RaycastResult result = ((global::model.component.space.RaycastResult) (this.m_scratchRayResults[i]) );
                global::model.component.space.body.Body resultBody = result.body;
                // Each hit record is cleared and pushed back onto RaycastResult.s_freelist once it
                // has been examined, so the pool gets every record back.
                if (( source != default(global::model.component.physics.PhysicsComponent) && ((object) (resultBody) ) == ((object) (source.body) ) )) {
                    result.body = null;
                    global::model.component.space.RaycastResult.s_freelist.push(result);
                    continue;
                }
                if (( dest != default(global::model.component.physics.PhysicsComponent) && ((object) (resultBody) ) == ((object) (dest.body) ) )) {
                    result.body = null;
                    global::model.component.space.RaycastResult.s_freelist.push(result);
                    continue;
                }
                if (( resultBody.entity == null )) {
                    // Releases this hit and every later one before returning, because the loop
                    // will not reach them.
                    int j = i;
                    while (( j < numBodies )) {
                        global::model.component.space.RaycastResult rest = ((global::model.component.space.RaycastResult) (this.m_scratchRayResults[j]) );
                        j = (j + 1);
                        rest.body = null;
                        global::model.component.space.RaycastResult.s_freelist.push(rest);
                    }
                    return false;
                }
                // The filter receives the hit body's physics component, and its result is
                // converted with toBool.
                if (( blockerFilter == default(global::haxe.lang.Function) || global::haxe.lang.Runtime.toBool(blockerFilter.__hx_invoke1_o(((double) (0) ), ((object) (resultBody.entity) ))) )) {
                    int j = i;
                    while (( j < numBodies )) {
                        global::model.component.space.RaycastResult rest = ((global::model.component.space.RaycastResult) (this.m_scratchRayResults[j]) );
                        j = (j + 1);
                        rest.body = null;
                        global::model.component.space.RaycastResult.s_freelist.push(rest);
                    }
                    return false;
                }
                result.body = null;
                global::model.component.space.RaycastResult.s_freelist.push(result);
            }
            return true;
        }

        /// <summary>
        /// Reflection write for numeric fields. The switch keys on the field-name hash, int fields
        /// are cast from the double, and unknown hashes go to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
            switch (hash) {
                case 767577146:
                    this.m_nextTemplateID = ((int) (@value) );
                    return @value;
                case 340260291:
                    this.m_seed = ((int) (@value) );
                    return @value;
                case 1029410925:
                    this.simulatedTime = @value;
                    return @value;
                case 90590214:
                    this.simulatedFrames = ((int) (@value) );
                    return @value;
                case 2058366899:
                    this.spaceGridHeight = ((int) (@value) );
                    return @value;
                case 1979288506:
                    this.spaceGridWidth = ((int) (@value) );
                    return @value;
                case 913171102:
                    this.spaceGridProximityCells = ((int) (@value) );
                    return @value;
                case 571730588:
                    this.spaceGridDensity = @value;
                    return @value;
                case 492213777:
                    this.heightMeters = @value;
                    return @value;
                case 968697200:
                    this.widthMeters = @value;
                    return @value;
                default:
                    return base.__hx_setField_f(field, hash, @value, handleProperties);
            }
        }

        /// <summary>
        /// Reflection write from a dynamic value. Numbers and booleans go through runtime
        /// conversion and objects are cast. Unknown hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            switch (hash) {
                case 767577146:
                    this.m_nextTemplateID = global::haxe.lang.Runtime.toInt(@value);
                    return @value;
                case 340260291:
                    this.m_seed = global::haxe.lang.Runtime.toInt(@value);
                    return @value;
                case 5693739:
                    this.rng = ((global::utils.RNG) (@value) );
                    return @value;
                case 132681628:
                    this.disposing = global::haxe.lang.Runtime.toBool(@value);
                    return @value;
                case 1029410925:
                    this.simulatedTime = global::haxe.lang.Runtime.toDouble(@value);
                    return @value;
                case 90590214:
                    this.simulatedFrames = global::haxe.lang.Runtime.toInt(@value);
                    return @value;
                case 608469252:
                    this.simulator = ((global::model.component.space.SpaceSimulator) (@value) );
                    return @value;
                case 2058366899:
                    this.spaceGridHeight = global::haxe.lang.Runtime.toInt(@value);
                    return @value;
                case 1979288506:
                    this.spaceGridWidth = global::haxe.lang.Runtime.toInt(@value);
                    return @value;
                case 993317393:
                    this.m_navMeshCollisionGroupBits = ((long) (@value) );
                    return @value;
                case 1716403992:
                    this.m_navMeshDirtyRect = ((global::math.AABBNode) (@value) );
                    return @value;
                case 1918462796:
                    this.m_navMeshes = ((global::math.NavMesh[]) (@value) );
                    return @value;
                case 2055612022:
                    this.m_navMeshBuilders = ((global::math.NavMeshBuilder[]) (@value) );
                    return @value;
                case 435663476:
                    this.m_scratchRayResults = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
                    return @value;
                case 1464298952:
                    this.m_scratchBodies = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
                    return @value;
                case 1792600454:
                    this.m_objectsByCollisionGroup = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (@value) ))) );
                    return @value;
                case 259805270:
                    this.m_bodiesToUpdate = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
                    return @value;
                case 837695446:
                    this.navMeshCollisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
                    return @value;
                case 1961228901:
                    this.navMeshRadii = ((global::haxe.root.Array<double>) (global::haxe.root.Array<object>.__hx_cast<double>(((global::haxe.root.Array) (@value) ))) );
                    return @value;
                case 913171102:
                    this.spaceGridProximityCells = global::haxe.lang.Runtime.toInt(@value);
                    return @value;
                case 571730588:
                    this.spaceGridDensity = global::haxe.lang.Runtime.toDouble(@value);
                    return @value;
                case 1894548124:
                    this.physicsBounds = ((global::math.AABB) (@value) );
                    return @value;
                case 492213777:
                    this.heightMeters = global::haxe.lang.Runtime.toDouble(@value);
                    return @value;
                case 968697200:
                    this.widthMeters = global::haxe.lang.Runtime.toDouble(@value);
                    return @value;
                default:
                    return base.__hx_setField(field, hash, @value, handleProperties);
            }
        }

        /// <summary>
        /// Reflection read. A method name yields a closure bound to this instance, a field name
        /// yields its value, and anything else is passed to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 269178104:
                    return new global::haxe.lang.Closure(this, "hasLineOfSight", 269178104);
                case 425050795:
                    return new global::haxe.lang.Closure(this, "getBodiesInCircle", 425050795);
                case 1080491989:
                    return new global::haxe.lang.Closure(this, "refreshNavMesh", 1080491989);
                case 606157444:
                    return new global::haxe.lang.Closure(this, "boxOverlapsNavigatableArea", 606157444);
                case 865388756:
                    return new global::haxe.lang.Closure(this, "createNavMesh", 865388756);
                case 777112259:
                    return new global::haxe.lang.Closure(this, "rebuildNavMeshes", 777112259);
                case 1644744318:
                    return new global::haxe.lang.Closure(this, "dirtyNavMesh", 1644744318);
                case 378997956:
                    return new global::haxe.lang.Closure(this, "getPathLeafAtPoint", 378997956);
                case 1813472214:
                    return new global::haxe.lang.Closure(this, "getPathPolyAtPoint", 1813472214);
                case 302278777:
                    return new global::haxe.lang.Closure(this, "forPathPolys", 302278777);
                case 1859297920:
                    return new global::haxe.lang.Closure(this, "pathTo", 1859297920);
                case 975630664:
                    return new global::haxe.lang.Closure(this, "randomPath", 975630664);
                case 1868780627:
                    return new global::haxe.lang.Closure(this, "randomEmptyPosition", 1868780627);
                case 589692469:
                    return new global::haxe.lang.Closure(this, "getRNG", 589692469);
                case 1722973320:
                    return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
                case 553257949:
                    return new global::haxe.lang.Closure(this, "removeDynamicBody", 553257949);
                case 2088794400:
                    return new global::haxe.lang.Closure(this, "addDynamicBody", 2088794400);
                case 1062471254:
                    return new global::haxe.lang.Closure(this, "unlinkEntity", 1062471254);
                case 459056372:
                    return new global::haxe.lang.Closure(this, "onCollisionGroupsUpdated", 459056372);
                case 1397020349:
                    return new global::haxe.lang.Closure(this, "linkEntity", 1397020349);
                case 1140707895:
                    return new global::haxe.lang.Closure(this, "addEntityAt", 1140707895);
                case 1088291034:
                    return new global::haxe.lang.Closure(this, "createAndAddEntitiesAt", 1088291034);
                case 2136374460:
                    return new global::haxe.lang.Closure(this, "createAndAddEntityAt", 2136374460);
                case 618415231:
                    return new global::haxe.lang.Closure(this, "getValidPlacement", 618415231);
                case 1206421887:
                    return new global::haxe.lang.Closure(this, "getValidPlacementForInstance", 1206421887);
                case 1166954125:
                    return new global::haxe.lang.Closure(this, "getValidPlacementForEntity", 1166954125);
                case 1359372612:
                    return new global::haxe.lang.Closure(this, "hasObjectsInAllCollisionGroups", 1359372612);
                case 2147023320:
                    return new global::haxe.lang.Closure(this, "numObjectsInAllCollisionGroups", 2147023320);
                case 113488510:
                    return new global::haxe.lang.Closure(this, "objectsInAllCollisionGroups", 113488510);
                case 867098918:
                    return new global::haxe.lang.Closure(this, "objectsInCollisionGroup", 867098918);
                case 580182469:
                    return new global::haxe.lang.Closure(this, "initializeLocalData", 580182469);
                case 1161378408:
                    return new global::haxe.lang.Closure(this, "createSimulator", 1161378408);
                case 29869827:
                    return new global::haxe.lang.Closure(this, "reinitializeSpace", 29869827);
                case 2134513727:
                    return new global::haxe.lang.Closure(this, "disposeNavMeshes", 2134513727);
                case 352476024:
                    return new global::haxe.lang.Closure(this, "onSleep", 352476024);
                case 1835612744:
                    return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
                case 1749369807:
                    return new global::haxe.lang.Closure(this, "onInit", 1749369807);
                case 447968890:
                    return new global::haxe.lang.Closure(this, "getNavMesh", 447968890);
                case 767577146:
                    return this.m_nextTemplateID;
                case 340260291:
                    return this.m_seed;
                case 5693739:
                    return this.rng;
                case 132681628:
                    return this.disposing;
                case 1029410925:
                    return this.simulatedTime;
                case 90590214:
                    return this.simulatedFrames;
                case 608469252:
                    return this.simulator;
                case 2058366899:
                    return this.spaceGridHeight;
                case 1979288506:
                    return this.spaceGridWidth;
                case 993317393:
                    return this.m_navMeshCollisionGroupBits;
                case 1716403992:
                    return this.m_navMeshDirtyRect;
                case 1918462796:
                    return this.m_navMeshes;
                case 2055612022:
                    return this.m_navMeshBuilders;
                case 435663476:
                    return this.m_scratchRayResults;
                case 1464298952:
                    return this.m_scratchBodies;
                case 1792600454:
                    return this.m_objectsByCollisionGroup;
                case 259805270:
                    return this.m_bodiesToUpdate;
                case 837695446:
                    return this.navMeshCollisionGroups;
                case 1961228901:
                    return this.navMeshRadii;
                case 913171102:
                    return this.spaceGridProximityCells;
                case 571730588:
                    return this.spaceGridDensity;
                case 1894548124:
                    return this.physicsBounds;
                case 492213777:
                    return this.heightMeters;
                case 968697200:
                    return this.widthMeters;
                default:
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
            }
        }

        /// <summary>
        /// Numeric reflection read; int fields are widened to double.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 767577146:
                    return ((double) (this.m_nextTemplateID) );
                case 340260291:
                    return ((double) (this.m_seed) );
                case 1029410925:
                    return this.simulatedTime;
                case 90590214:
                    return ((double) (this.simulatedFrames) );
                case 2058366899:
                    return ((double) (this.spaceGridHeight) );
                case 1979288506:
                    return ((double) (this.spaceGridWidth) );
                case 913171102:
                    return ((double) (this.spaceGridProximityCells) );
                case 571730588:
                    return this.spaceGridDensity;
                case 492213777:
                    return this.heightMeters;
                case 968697200:
                    return this.widthMeters;
                default:
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
        }

        /// <summary>
        /// Dynamic call dispatch. The listed lifecycle overrides go through slowCallField. Other
        /// methods are called directly with arguments converted from dynargs, and methods without a
        /// result return null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 352476024:
                case 1062471254:
                case 1397020349:
                case 1722973320:
                case 1749369807:
                case 1835612744:
                    return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                case 269178104:
                    return this.hasLineOfSight(((global::math.Vec2D) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ), ((long) (dynargs[2]) ), ((global::haxe.lang.Function) (dynargs[3]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[4]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[5]) ));
                case 425050795:
                    return this.getBodiesInCircle(((global::math.Vec2D) (dynargs[0]) ), global::haxe.lang.Runtime.toDouble(dynargs[1]), ((long) (dynargs[2]) ), ((long) (dynargs[3]) ));
                case 1080491989:
                    return this.refreshNavMesh(((global::math.NavMeshBuilder) (dynargs[0]) ));
                case 606157444:
                    return this.boxOverlapsNavigatableArea(((global::model.component.space.body.BoxBody) (dynargs[0]) ));
                case 865388756:
                    return this.createNavMesh(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                case 777112259:
                    return this.rebuildNavMeshes();
                case 1644744318:
                    this.dirtyNavMesh(((global::model.component.space.body.Body) (dynargs[0]) ));
                    break;
                case 378997956:
                    return this.getPathLeafAtPoint(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::math.Vec2D) (dynargs[1]) ), ((global::math.AABBNode) (dynargs[2]) ));
                case 1813472214:
                    return this.getPathPolyAtPoint(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::math.Vec2D) (dynargs[1]) ), ((global::math.NavMeshPolygon) (dynargs[2]) ));
                case 302278777:
                    this.forPathPolys(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
                    break;
                case 1859297920:
                    return this.pathTo(((global::math.Vec2D) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]), ((long) (dynargs[3]) ), ((long) (dynargs[4]) ));
                case 975630664:
                    return this.randomPath(((global::math.Vec2D) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), ((long) (dynargs[2]) ));
                case 1868780627:
                    return this.randomEmptyPosition(global::haxe.lang.Runtime.toDouble(dynargs[0]), ((long) (dynargs[1]) ), ((global::math.Vec2D) (dynargs[2]) ), ((global::math.Vec2D) (dynargs[3]) ));
                case 589692469:
                    return this.getRNG();
                case 553257949:
                    this.removeDynamicBody(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
                    break;
                case 2088794400:
                    this.addDynamicBody(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
                    break;
                case 459056372:
                    this.onCollisionGroupsUpdated(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[2]) ))) ));
                    break;
                case 1140707895:
                    return this.addEntityAt(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ), global::haxe.lang.Runtime.toDouble(dynargs[2]));
                case 1088291034:
                    return this.createAndAddEntitiesAt(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
                case 2136374460:
                    return this.createAndAddEntityAt(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.ds.StringMap) (dynargs[1]) ), global::haxe.lang.Runtime.toString(dynargs[2]), ((global::math.Vec2D) (dynargs[3]) ), global::haxe.lang.Runtime.toDouble(dynargs[4]));
                case 618415231:
                    return this.getValidPlacement(global::haxe.lang.Runtime.toDouble(dynargs[0]), ((long) (dynargs[1]) ), ((long) (dynargs[2]) ), ((long) (dynargs[3]) ), ((global::math.Vec2D) (dynargs[4]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[5]));
                case 1206421887:
                    return this.getValidPlacementForInstance(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
                case 1166954125:
                    return this.getValidPlacementForEntity(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.ds.StringMap) (dynargs[1]) ), ((global::math.Vec2D) (dynargs[2]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[3]));
                case 1359372612:
                    return this.hasObjectsInAllCollisionGroups(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
                case 2147023320:
                    return this.numObjectsInAllCollisionGroups(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
                case 113488510:
                    return this.objectsInAllCollisionGroups(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
                case 867098918:
                    return this.objectsInCollisionGroup(global::haxe.lang.Runtime.toString(dynargs[0]));
                case 580182469:
                    this.initializeLocalData();
                    break;
                case 1161378408:
                    this.createSimulator();
                    break;
                case 29869827:
                    this.reinitializeSpace();
                    break;
                case 2134513727:
                    this.disposeNavMeshes();
                    break;
                case 447968890:
                    return this.getNavMesh(global::haxe.lang.Runtime.toInt(dynargs[0]));
                default:
                    return base.__hx_invokeField(field, hash, dynargs);
            }
            return null;
        }

        /// <summary>
        /// Appends this class's stored field names, then lets the base class append its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push(((string) ("m_nextTemplateID") ));
            baseArr.push(((string) ("m_seed") ));
            baseArr.push(((string) ("rng") ));
            baseArr.push(((string) ("disposing") ));
            baseArr.push(((string) ("simulatedTime") ));
            baseArr.push(((string) ("simulatedFrames") ));
            baseArr.push(((string) ("simulator") ));
            baseArr.push(((string) ("spaceGridHeight") ));
            baseArr.push(((string) ("spaceGridWidth") ));
            baseArr.push(((string) ("m_navMeshCollisionGroupBits") ));
            baseArr.push(((string) ("m_navMeshDirtyRect") ));
            baseArr.push(((string) ("m_navMeshes") ));
            baseArr.push(((string) ("m_navMeshBuilders") ));
            baseArr.push(((string) ("m_scratchRayResults") ));
            baseArr.push(((string) ("m_scratchBodies") ));
            baseArr.push(((string) ("m_objectsByCollisionGroup") ));
            baseArr.push(((string) ("m_bodiesToUpdate") ));
            baseArr.push(((string) ("navMeshCollisionGroups") ));
            baseArr.push(((string) ("navMeshRadii") ));
            baseArr.push(((string) ("spaceGridProximityCells") ));
            baseArr.push(((string) ("spaceGridDensity") ));
            baseArr.push(((string) ("physicsBounds") ));
            baseArr.push(((string) ("heightMeters") ));
            baseArr.push(((string) ("widthMeters") ));
            base.__hx_getFields(baseArr);
        }

        public static object __meta__;
        public static double PHYSICS_TIME_DELTA;
        public static global::haxe.root.Array<object> s_emptyPhysicsArray;
        public static global::haxe.root.Array<object> s_workingBodies;
        /// <summary>
        /// The size used by createSimulator when physicsBounds has a zero extent, and the extent
        /// randomPath samples within.
        /// </summary>
        public double widthMeters;
        public double heightMeters;
        /// <summary>
        /// The area that the simulator grid covers, that placements are clamped into, and that nav
        /// meshes are built over.
        /// </summary>
        public global::math.AABB physicsBounds;
        /// <summary>
        /// Grid cell size in units; spaceGridWidth and spaceGridHeight are derived from it by
        /// ceiling division.
        /// </summary>
        public double spaceGridDensity;
        public int spaceGridProximityCells;
        /// <summary>
        /// One mesh and one builder per entry: getNavMesh(i) returns the mesh built for
        /// navMeshRadii[i].
        /// </summary>
        public global::haxe.root.Array<double> navMeshRadii;
        public global::haxe.root.Array<object> navMeshCollisionGroups;
        /// <summary>
        /// Components registered through addDynamicBody; onUpdate calls postUpdate on each of them
        /// every frame.
        /// </summary>
        public global::haxe.root.Array<object> m_bodiesToUpdate;
        /// <summary>
        /// Maps a group name to a PhysicsComponentList. linkEntity, unlinkEntity and
        /// onCollisionGroupsUpdated keep it current.
        /// </summary>
        public global::haxe.ds.StringMap<object> m_objectsByCollisionGroup;
        public global::haxe.root.Array<object> m_scratchBodies;
        public global::haxe.root.Array<object> m_scratchRayResults;
        /// <summary>
        /// Kept between rebuilds so that refreshNavMesh can edit a builder in place. Null means a
        /// full build is needed.
        /// </summary>
        public global::math.NavMeshBuilder[] m_navMeshBuilders;
        public global::math.NavMesh[] m_navMeshes;
        /// <summary>
        /// Pending change region in cells 0.2 units wide; null when nothing is pending.
        /// </summary>
        public global::math.AABBNode m_navMeshDirtyRect;
        /// <summary>
        /// Bits of navMeshCollisionGroups, computed in onAwaken.
        /// </summary>
        public long m_navMeshCollisionGroupBits;
        public int spaceGridWidth;
        public int spaceGridHeight;
        public global::model.component.space.SpaceSimulator simulator;
        public int simulatedFrames;
        public double simulatedTime;
        /// <summary>
        /// Set during onSleep's base call so that unlinkEntity skips the group-index and nav-mesh
        /// upkeep.
        /// </summary>
        public bool disposing;
        public global::utils.RNG rng;
        public int m_seed;
        /// <summary>
        /// Next automatic instance ID, consumed by createAndAddEntityAt and createAndAddEntitiesAt.
        /// </summary>
        public int m_nextTemplateID;
    }
}
