/*
 * Specializes the mission map for raids: the node count is the number of raids in the raid
 * component, and nodes are built with `createForRaid`. The next open day comes from the player's
 * guild and the highest raid difficulty unlocked. The field-access overrides expose `m_raidCom`,
 * `createNode` and `getNextOpenDay` by key, and defer everything else to `MissionMap`.
 */
namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// Raid variant of `MissionMap`; it depends on `m_raidCom` being set before `getNextOpenDay` is
    /// called.
    /// </summary>
    public class RaidMissionMap : ngui.poi.MissionMap {
        
        public model.component.poi.RaidPOIComponent m_raidCom;
        
        /// <summary>
        /// Builds an instance without running the raid setup; the reflective creators use this
        /// form.
        /// </summary>
        public RaidMissionMap(haxe.lang.EmptyObject empty) : 
                base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
        }
        
        
        public RaidMissionMap(model.component.poi.RaidPOIComponent raidCom, model.Faction faction, controller.gamemode.POIInfoOpenAction openAction, haxe.lang.Function missionSelectCallback) : 
                base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
            ngui.poi.RaidMissionMap.__hx_ctor_ngui_poi_RaidMissionMap(this, raidCom, faction, openAction, missionSelectCallback);
        }
        
        
        /// <summary>
        /// The base setup runs first, with `raids.length` as the count, and `m_raidCom` is assigned
        /// only afterwards, so it is still null while the base setup runs.
        /// </summary>
        public static void __hx_ctor_ngui_poi_RaidMissionMap(ngui.poi.RaidMissionMap __temp_me1179, model.component.poi.RaidPOIComponent raidCom, model.Faction faction, controller.gamemode.POIInfoOpenAction openAction, haxe.lang.Function missionSelectCallback) {
            ngui.poi.MissionMap.__hx_ctor_ngui_poi_MissionMap(__temp_me1179, raidCom.raids.length, faction, openAction, missionSelectCallback);
            __temp_me1179.m_raidCom = raidCom;
        }
        
        
        /// <summary>
        /// Creates an instance without running the constructor's setup.
        /// </summary>
        public static object __hx_createEmpty() {
            return new ngui.poi.RaidMissionMap(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Expects its arguments in this order: raid component, faction as an int, open action as
        /// an int, then the selection callback.
        /// </summary>
        public static object __hx_create(haxe.root.Array __temp_arr1180) {
            return new ngui.poi.RaidMissionMap(((model.component.poi.RaidPOIComponent) (__temp_arr1180[0]) ), ((model.Faction) ((int) (__temp_arr1180[1]) )), ((controller.gamemode.POIInfoOpenAction) ((int) (__temp_arr1180[2]) )), ((haxe.lang.Function) (__temp_arr1180[3]) ));
        }
        
        
        /// <summary>
        /// With a guild and unlocked difficulty 2, this returns Success(3); without a guild ID, it
        /// returns Success(0). Errors from the guild or raid lookups are returned as they are.
        /// </summary>
        public override model.Result getNextOpenDay() {
            string guildID = default(string);
            model.system.GuildSystem this1 = default(model.system.GuildSystem);
            if ((model.system.GuildSystem.m_instance == default(model.system.GuildSystem))) {
                model.system.GuildSystem.m_instance = new model.system.GuildSystem();
            }
            
            this1 = model.system.GuildSystem.m_instance;
            model.Result __temp_switchtmp1160 = this1.getPlayerGuildID();
            model.Result guildResult = ((model.Result) (__temp_switchtmp1160) );
            {
                model.Result __temp_discr1081 = ((model.Result) (guildResult) );
                switch (__temp_discr1081.index) {
                    case 0:
                    {
                        string e = ((string) (haxe.lang.Runtime.toString((__temp_discr1081.@params[0]))) );
                        return model.Result.Error(e);
                    }
                    
                    
                    case 1:
                    {
                        string g = ((string) (haxe.lang.Runtime.toString((__temp_discr1081.@params[0]))) );
                        guildID = g;
                        break;
                    }
                    
                }
                
            }
            
            // A null guild ID, meaning the player has no guild, skips the raid lookup and yields
            // day 0.
            if ((!(string.Equals(guildID, default(string))))) {
                int difficultyInt = default(int);
                model.system.RaidSystem this2 = default(model.system.RaidSystem);
                if ((model.system.RaidSystem.m_instance == default(model.system.RaidSystem))) {
                    model.system.RaidSystem.m_instance = new model.system.RaidSystem();
                }
                
                this2 = model.system.RaidSystem.m_instance;
                // The difficulty is looked up by the raid entity's instance ID.
                model.Result __temp_switchtmp1161 = this2.getRaidDifficultyUnlocked(this.m_raidCom.entity.instanceID);
                model.Result difficultyResult = ((model.Result) (__temp_switchtmp1161) );
                {
                    model.Result __temp_discr1082 = ((model.Result) (difficultyResult) );
                    switch (__temp_discr1082.index) {
                        case 0:
                        {
                            string e1 = ((string) (haxe.lang.Runtime.toString((__temp_discr1082.@params[0]))) );
                            return model.Result.Error(e1);
                        }
                        
                        
                        case 1:
                        {
                            int l = ((int) (haxe.lang.Runtime.toInt((__temp_discr1082.@params[0]))) );
                            difficultyInt = l;
                            break;
                        }
                        
                    }
                    
                }
                
                // Adds one to the unlocked difficulty, so difficulty 0 gives day 1.
                return model.Result.Success(((object) (( difficultyInt + 1 )) ));
            }
            else {
                return model.Result.Success(((object) (0) ));
            }
            
        }
        
        
        /// <summary>
        /// Creates raid nodes; selecting a node calls back into `setSelectedNode` on this map.
        /// </summary>
        public override model.Result createNode(UnityEngine.GameObject nodeObj, int day, int currentDay) {
            return MissionMapNode.createForRaid(nodeObj, day, currentDay, new haxe.lang.Closure(this, "setSelectedNode", 2019163327));
        }
        
        
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                // This key sets `m_raidCom`; any other key is handled by the base class.
                case 252602373:
                {
                    this.m_raidCom = ((model.component.poi.RaidPOIComponent) (value) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                // Returns a closure bound to this map, so a call through it reaches the raid
                // overrides.
                case 1536674590:
                {
                    return new haxe.lang.Closure(this, "createNode", 1536674590);
                }
                
                
                case 504409865:
                {
                    return new haxe.lang.Closure(this, "getNextOpenDay", 504409865);
                }
                
                
                case 252602373:
                {
                    return this.m_raidCom;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Adds `m_raidCom` ahead of the base class's field names.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("m_raidCom");
            base.__hx_getFields(baseArr);
        }
        
    }
}
