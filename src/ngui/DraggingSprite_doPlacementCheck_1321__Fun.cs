using System;
using hugs;
using model;
using UnityEngine;
using haxe.root;

namespace ngui {
    /// <summary>
    /// Placement check for a dragged unit card. It runs with no arguments and reports through
    /// __return exactly once: either Nothing.Success or an Error carrying the failing step's
    /// message.
    /// </summary>
    public class DraggingSprite_doPlacementCheck_1321__Fun : haxe.lang.Function {
        public DraggingSprite_doPlacementCheck_1321__Fun(DraggingSprite _g, haxe.lang.Function __return) 
            : base(0, 0) {
            
            this._g = _g;
            this.__return = __return;
        }
        
        public DraggingSprite _g;
        
        public haxe.lang.Function __return;

        #pragma warning disable 109
        public override object __hx_invoke0_o() {
            // Once disposed, or with no source slot or a disabled one, there is nothing to tint.
            // The check still clears m_placementCheckRunning and reports success, so the caller is
            // not left waiting.
            if ((((bool) ((!(this._g.m_disposed))) ) && (((bool) (!(((bool) ((this._g.sourceSlot == null))) ))) )) && (((bool) ((this._g.sourceSlot.isEnabled)) ))) {
                model.component.gamemap.GameMapComponent _this = this._g.sourceSlot.hud.gameMode.gameMap;
                math.Vec2D worldPos = null;
                double x = this._g.m_indicatorWorldPos.x;
                double z = this._g.m_indicatorWorldPos.z;
                math.Vec2D ret = null;
                haxe.root.Array<object> _this1 = null;
                // The Vec2D pool is created on first use. An empty pool falls through to a new
                // allocation below.
                if (math.Vec2D.s_pool == null) {
                    math.Vec2D.s_pool = new haxe.root.Array<object>(((object[]) (new object[]{}) ));
                }
                
                _this1 = math.Vec2D.s_pool;
                if (_this1.length > 0) {
                    // A pooled vector keeps old coordinates, so both components are overwritten
                    // here. Map x maps to _x and world z maps to _y.
                    ret = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
                    ret._x = x;
                    ret._y = z;
                }
                else {
                    ret = new math.Vec2D(x, z);
                }
                
                // The vector is marked weak and put on s_weaks, so this callback does not return
                // it to the pool itself.
                ret._weak = true;
                haxe.root.Array<object> _this2 = null;
                if (math.Vec2D.s_weaks == null) {
                    math.Vec2D.s_weaks = new haxe.root.Array<object>(((object[]) (new object[]{}) ));
                }
                
                _this2 = math.Vec2D.s_weaks;
                _this2.push(ret);
                worldPos = ret;
                model.entity.ModelEntity srcModel = null;
                model.system.CombatSystem _g = null;
                if (model.system.CombatSystem.m_instance == null) {
                    model.system.CombatSystem.m_instance = new model.system.CombatSystem();
                }
                
                _g = model.system.CombatSystem.m_instance;
                // First lookup uses the indicator position. If it finds no entity, the finger
                // position is tried next.
                model.Result __temp_switchtmp384 = _g.getDeploymentEntity(worldPos, _this, new haxe.lang.Null<bool>(true, true));
                switch (__temp_switchtmp384.index) {
                    case 0:
                    {
                        string msg = haxe.lang.Runtime.toString(__temp_switchtmp384.@params[0]);
                        // A failed lookup ends the check with that error. m_placementCheckRunning
                        // is left set on every error path.
                        this.__return.__hx_invoke1_o(0, model.Result.Error(msg));
                        break;
                    }
                    
                    
                    case 1:
                    {
                        model.entity.ModelEntity value = ((model.entity.ModelEntity) (__temp_switchtmp384.@params[0]) );
                        model.entity.ModelEntity __temp_switchtmp386 = ((model.entity.ModelEntity) (value) );
                        srcModel = __temp_switchtmp386;
                        // Set before the fallback. It stays true only when the indicator position
                        // produced the entity.
                        this._g.m_usingIndicator = true;
                        if (srcModel == null) {
                            // Fallback: the same weak vector is reused with the finger's x and z,
                            // so worldPos now holds the finger spot.
                            worldPos._x = this._g.m_fingerWorldPos.x;
                            worldPos._y = this._g.m_fingerWorldPos.z;
                            math.Vec2D worldPos1 = worldPos;
                            model.system.CombatSystem _g1 = null;
                            if (model.system.CombatSystem.m_instance == null) {
                                model.system.CombatSystem.m_instance = new model.system.CombatSystem();
                            }
                            
                            _g1 = model.system.CombatSystem.m_instance;
                            model.Result __temp_switchtmp387 = _g1.getDeploymentEntity(worldPos, _this, new haxe.lang.Null<bool>(true, true));
                            switch (__temp_switchtmp387.index) {
                                case 0:
                                {
                                    string msg1 = haxe.lang.Runtime.toString(__temp_switchtmp387.@params[0]);
                                    this.__return.__hx_invoke1_o(0, model.Result.Error(msg1));
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    model.entity.ModelEntity value1 = ((model.entity.ModelEntity) (__temp_switchtmp387.@params[0]) );
                                    model.entity.ModelEntity __temp_switchtmp389 = ((model.entity.ModelEntity) (value1) );
                                    srcModel = __temp_switchtmp389;
                                    if (srcModel != null) {
                                        // The finger found an entity, so the indicator was not
                                        // what placed it.
                                        this._g.m_usingIndicator = false;
                                    }
                                    
                                    // The drop target is only reported for a real drag. It can be
                                    // null, which clears it.
                                    if (this._g.m_actuallyDragged) {
                                        this._g.sourceSlot.hud.gameMode.setUnitSlotDropTarget(srcModel);
                                    }
                                    
                                    bool unlocked = false;
                                    if (srcModel != null) {
                                        model.component.spawn.HumanSpawnerComponent spawner = null;
                                        System.Type componentClass = typeof(model.component.spawn.HumanSpawnerComponent);
                                        model.component.spawn.HumanSpawnerComponent __temp_stmt405 = default(model.component.spawn.HumanSpawnerComponent);
                                        System.Type componentClass1 = componentClass;
                                        // The component type map is checked first. getComponent_
                                        // is only the fallback when the map has no entry.
                                        if (srcModel.m_componentTypeMap.exists(componentClass1)) {
                                            __temp_stmt405 = ((model.component.spawn.HumanSpawnerComponent) (((object) (((model.component.ModelComponent) (srcModel.m_componentTypeMap.get(componentClass1).value) )) )) );
                                        }
                                        else {
                                            __temp_stmt405 = ((model.component.spawn.HumanSpawnerComponent) (srcModel.getComponent_<object>(componentClass)) );
                                        }
                                        
                                        model.component.spawn.HumanSpawnerComponent __temp_stmt398 = ((model.component.spawn.HumanSpawnerComponent) (__temp_stmt405) );
                                        spawner = __temp_stmt398;
                                        // An entity without a HumanSpawnerComponent counts as
                                        // unlocked. With a spawner, canSpawn decides. No entity at
                                        // all counts as locked.
                                        unlocked = ((bool) ((((bool) ((spawner == null)) ) || (((bool) ((spawner.canSpawn())) ))))) ;
                                    }
                                    else {
                                        unlocked = false;
                                    }
                                    
                                    model.component.anim.SpriteMaterialModifier materialType = model.component.anim.SpriteMaterialModifier.None;
                                    if (unlocked) {
                                        materialType = model.component.anim.SpriteMaterialModifier.OutlineMaterial;
                                    }
                                    else {
                                        // Locked or empty spots get the corpse material instead of
                                        // the outline.
                                        materialType = model.component.anim.SpriteMaterialModifier.CorpseMaterial;
                                    }
                                    
                                    UnityEngine.Material outlineMat = null;
                                    // The material must already be loaded. If the lookup fails,
                                    // the check stops with that error before anything is tinted.
                                    model.Result __temp_switchtmp390 = this._g.resourceDomain.getLoadedResource<object>(this._g.anim.getModifiedMaterial(materialType), typeof(UnityEngine.Material));
                                    switch (__temp_switchtmp390.index) {
                                        case 0:
                                        {
                                            string msg2 = haxe.lang.Runtime.toString(__temp_switchtmp390.@params[0]);
                                            this.__return.__hx_invoke1_o(0, model.Result.Error(msg2));
                                            break;
                                        }
                                        
                                        
                                        case 1:
                                        {
                                            UnityEngine.Material config = ((UnityEngine.Material) (__temp_switchtmp390.@params[0]) );
                                            UnityEngine.Material value2 = config;
                                            UnityEngine.Material __temp_switchtmp392 = ((UnityEngine.Material) (value2) );
                                            outlineMat = __temp_switchtmp392;
                                            // Human is only the default. It is replaced by the
                                            // player's faction, or the check reports an error and
                                            // stops.
                                            model.Faction faction = model.Faction.Human;
                                            model.system.PlayerSystem _g2 = null;
                                            if (model.system.PlayerSystem.m_instance == null) {
                                                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                                            }
                                            
                                            _g2 = model.system.PlayerSystem.m_instance;
                                            model.Result __temp_switchtmp393 = _g2.getFaction();
                                            switch (__temp_switchtmp393.index) {
                                                case 0:
                                                {
                                                    string msg3 = haxe.lang.Runtime.toString(__temp_switchtmp393.@params[0]);
                                                    this.__return.__hx_invoke1_o(0, model.Result.Error(msg3));
                                                    break;
                                                }
                                                
                                                
                                                case 1:
                                                {
                                                    model.Faction value3 = ((model.Faction) (((int) (__temp_switchtmp393.@params[0]) )) );
                                                    model.Faction __temp_switchtmp395 = ((model.Faction) (value3) );
                                                    faction = __temp_switchtmp395;
                                                    // Tint colour follows the player's faction, whether
                                                    // or not the spot is unlocked.
                                                    this._g.sprite.setMaterial(outlineMat, (((faction == model.Faction.Human)) ? (DraggingSprite.VALID_COLOR_HUMAN) : (DraggingSprite.VALID_COLOR_ZOMBIE)), true, true, false);
                                                    if (!(unlocked)) {
                                                        // The corpse material is forced fully opaque, so a
                                                        // locked spot shows solid rather than faded.
                                                        this._g.sprite.getMaterial().SetFloat("_Alpha", ((float) (1) ));
                                                    }
                                                    
                                                    // Cleared only on success, just before reporting
                                                    // Success.
                                                    this._g.m_placementCheckRunning = false;
                                                    this.__return.__hx_invoke1_o(0, model.Nothing.Success);
                                                    break;
                                                }
                                                
                                                
                                            }
                                            
                                            break;
                                        }
                                        
                                        
                                    }
                                    
                                    break;
                                }
                                
                                
                            }
                        }
                        else {
                            // The indicator position already found an entity. The rest mirrors the
                            // fallback branch.
                            if (this._g.m_actuallyDragged) {
                                this._g.sourceSlot.hud.gameMode.setUnitSlotDropTarget(srcModel);
                            }
                            
                            bool unlocked1 = false;
                            if (srcModel != null) {
                                model.component.spawn.HumanSpawnerComponent spawner1 = null;
                                System.Type componentClass2 = typeof(model.component.spawn.HumanSpawnerComponent);
                                model.component.spawn.HumanSpawnerComponent __temp_stmt405 = default(model.component.spawn.HumanSpawnerComponent);
                                System.Type componentClass3 = componentClass2;
                                if (srcModel.m_componentTypeMap.exists(componentClass3)) {
                                    __temp_stmt405 = ((model.component.spawn.HumanSpawnerComponent) (((object) (((model.component.ModelComponent) (srcModel.m_componentTypeMap.get(componentClass3).value) )) )) );
                                }
                                else {
                                    __temp_stmt405 = ((model.component.spawn.HumanSpawnerComponent) (srcModel.getComponent_<object>(componentClass2)) );
                                }
                                
                                model.component.spawn.HumanSpawnerComponent __temp_stmt406 = ((model.component.spawn.HumanSpawnerComponent) (__temp_stmt405) );
                                spawner1 = __temp_stmt406;
                                unlocked1 = ((bool) ((((bool) ((spawner1 == null)) ) || (((bool) ((spawner1.canSpawn())) ))))) ;
                            }
                            else {
                                unlocked1 = false;
                            }
                            
                            model.component.anim.SpriteMaterialModifier materialType1 = model.component.anim.SpriteMaterialModifier.None;
                            if (unlocked1) {
                                materialType1 = model.component.anim.SpriteMaterialModifier.OutlineMaterial;
                            }
                            else {
                                materialType1 = model.component.anim.SpriteMaterialModifier.CorpseMaterial;
                            }
                            
                            UnityEngine.Material outlineMat1 = null;
                            model.Result __temp_switchtmp396 = this._g.resourceDomain.getLoadedResource<object>(this._g.anim.getModifiedMaterial(materialType1), typeof(UnityEngine.Material));
                            switch (__temp_switchtmp396.index) {
                                case 0:
                                {
                                    string msg4 = haxe.lang.Runtime.toString(__temp_switchtmp396.@params[0]);
                                    this.__return.__hx_invoke1_o(0, model.Result.Error(msg4));
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    UnityEngine.Material config1 = ((UnityEngine.Material) (__temp_switchtmp396.@params[0]) );
                                    UnityEngine.Material value4 = config1;
                                    UnityEngine.Material __temp_switchtmp398 = ((UnityEngine.Material) (value4) );
                                    outlineMat1 = __temp_switchtmp398;
                                    model.Faction faction1 = model.Faction.Human;
                                    model.system.PlayerSystem _g3 = null;
                                    if (model.system.PlayerSystem.m_instance == null) {
                                        model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                                    }
                                    
                                    _g3 = model.system.PlayerSystem.m_instance;
                                    model.Result __temp_switchtmp399 = _g3.getFaction();
                                    switch (__temp_switchtmp399.index) {
                                        case 0:
                                        {
                                            string msg5 = haxe.lang.Runtime.toString(__temp_switchtmp399.@params[0]);
                                            this.__return.__hx_invoke1_o(0, model.Result.Error(msg5));
                                            break;
                                        }
                                        
                                        
                                        case 1:
                                        {
                                            model.Faction value5 = ((model.Faction) (((int) (__temp_switchtmp399.@params[0]) )) );
                                            model.Faction __temp_switchtmp401 = ((model.Faction) (value5) );
                                            faction1 = __temp_switchtmp401;
                                            this._g.sprite.setMaterial(outlineMat1, (((faction1 == model.Faction.Human)) ? (DraggingSprite.VALID_COLOR_HUMAN) : (DraggingSprite.VALID_COLOR_ZOMBIE)), true, true, false);
                                            if (!(unlocked1)) {
                                                this._g.sprite.getMaterial().SetFloat("_Alpha", ((float) (1) ));
                                            }
                                            
                                            this._g.m_placementCheckRunning = false;
                                            this.__return.__hx_invoke1_o(0, model.Nothing.Success);
                                            break;
                                        }
                                        
                                        
                                    }
                                    
                                    break;
                                }
                                
                                
                            }
                        }
                        
                        break;
                    }
                    
                    
                }
                
            }
            else {
                this._g.m_placementCheckRunning = false;
                this.__return.__hx_invoke1_o(0, model.Nothing.Success);
            }
            
            return default(object);
        }
        #pragma warning restore 109
        
    }
}
