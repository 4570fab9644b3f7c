/*
 * Implements a first-time-use tip about one unit template on top of FTUETip, deciding when the tip
 * may show, what the panel displays and what a click does. For a unit whose faction differs from
 * CombatGameMode.faction, update watches the world for an instance of that template. The first
 * time one lies inside the main camera's viewport, update sets enemyEnteredFrustum and fires the
 * inherited signaler, and getShowState keeps the tip hidden until then. For a unit of the same
 * faction, getShowState instead requires a non-borrowed unit of that template in the current
 * mission. When shown, the tip type carries the unit's icon name. A click plays the unit's sound,
 * hides the HUD and opens a TipInfoPane whose close handler restores the HUD.
 */
using System;
using haxe.lang;
using UnityEngine;
using model.entity;
using controller.gamemode;
using model.component.locale;
using model.system;
using model;
using model.service;
using model.service.session;
using controller;
using hugs;
namespace ngui.tip{
  public class UnitInfoTip : ngui.tip.FTUETip{
    
    /// <summary>
    /// Template of the unit the tip describes. It is compared with inventory items' templateID and
    /// with each world entity's userData.unitTemplateID, and it is used to load the unit's
    /// singleton entity for its icon and sound.
    /// </summary>
    public    string unitTemplateID;
    
    /// <summary>
    /// Key into the world controller's entitiesByTemplateID map, used by update to find the
    /// instances to watch. The entities found under it are then filtered by unitTemplateID.
    /// </summary>
    public    string worldUnitTemplateID;
    
    /// <summary>
    /// Compared with CombatGameMode.faction throughout. A differing faction takes the enemy path
    /// (enemy flag, viewport watch, NewEnemy type); an equal one takes the unit path.
    /// </summary>
    public    model.Faction unitFaction;
    
    /// <summary>
    /// Supplies the world controller, the current mission entity and the HUD.
    /// </summary>
    public    controller.gamemode.CombatGameMode gameMode;
    
    // has the enemy entered the camera frustum?
    public    bool enemyEnteredFrustum;
    
    /// <summary>
    /// Leaves all fields unset; used by __hx_createEmpty.
    /// </summary>
    public UnitInfoTip(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
    }
    
    
    public UnitInfoTip(controller.gamemode.CombatGameMode gameMode, string templateID, string worldUnitTemplateID, model.Faction faction, haxe.lang.Null<int> priority, ngui.tip.TipShowState onActiveState) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
      unchecked {
        ngui.tip.UnitInfoTip.__hx_ctor_ngui_tip_UnitInfoTip(this, gameMode, templateID, worldUnitTemplateID, faction, priority, ((ngui.tip.TipShowState) (onActiveState) ));
      }
    }
    
    
    /// <summary>
    /// A missing priority becomes 0. The tip type is passed to FTUETip as null and filled in later
    /// by getShowState. tipClicked is handed over as the click callback.
    /// </summary>
    public static   void __hx_ctor_ngui_tip_UnitInfoTip(ngui.tip.UnitInfoTip __temp_me1220, controller.gamemode.CombatGameMode gameMode, string templateID, string worldUnitTemplateID, model.Faction faction, haxe.lang.Null<int> priority, ngui.tip.TipShowState onActiveState) {
      unchecked {
        int _priority = ( priority.hasValue ? priority.@value : 0 );
        __temp_me1220.gameMode = gameMode;
        // Starts false, so an enemy tip stays hidden until update sees the unit on screen.
        __temp_me1220.enemyEnteredFrustum = false;
        __temp_me1220.unitTemplateID = templateID;
        __temp_me1220.worldUnitTemplateID = worldUnitTemplateID;
        __temp_me1220.unitFaction = faction;
        ngui.tip.FTUETip.__hx_ctor_ngui_tip_FTUETip(__temp_me1220, default(ngui.tip.TipType), new haxe.lang.Null<int>(_priority, true), default(string), default(string), ((ngui.tip.TipShowState) (onActiveState) ), ((haxe.lang.Function) (new haxe.lang.Closure(__temp_me1220, "tipClicked", 1951526540)) ));
      }
    }
    
    
    public static new object __hx_createEmpty() {
      return new ngui.tip.UnitInfoTip(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
    }
    
    
    /// <summary>
    /// Argument order is game mode, template ID, world template ID, faction as int, optional
    /// priority, and show state as int.
    /// </summary>
    public static new object __hx_create(haxe.root.Array arr) {
      return new ngui.tip.UnitInfoTip(((controller.gamemode.CombatGameMode) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]), ((model.Faction) ((int) (arr[3]) )), haxe.lang.Null<object>.ofDynamic<int>(arr[4]), ((ngui.tip.TipShowState) ((int) (arr[5]) )));
    }
    
    
    /// <summary>
    /// Returns the component from the entity's type map when present, otherwise asks the entity for
    /// it. A null entity gives null.
    /// </summary>
    private static   object findComponent(ModelEntity entity, System.Type componentType) {
      if (( entity == null )) {
        return null;
      }
      if (entity.m_componentTypeMap.exists(componentType)) {
        return entity.m_componentTypeMap.@get(componentType).@value;
      }
      return entity.getComponent_<object>(componentType);
    }
    
    
    /// <summary>
    /// Adds the dependencies of the info pane that tipClicked opens, after the base class's own. A
    /// base error stops here and its message is returned as a new Error.
    /// </summary>
    public override   model.Result getResourceDependencies(utils.StringSet deps) {
      unchecked {
        {
          model.Result baseResult = base.getResourceDependencies(deps);
          switch (baseResult.index) {
            case 0:
            {
              string error = global::haxe.lang.Runtime.toString(baseResult.@params[0]);
              return model.Result.Error(error);
            }
            
            
            case 1:
            {
              model.Nothing nothing = ((model.Nothing) (baseResult.@params[0]) );
              break;
            }
            
          }
        }
        // The pane is built only to query its dependencies. Its second argument is true when the
        // unit's faction differs from CombatGameMode.faction, matching the flag tipClicked later
        // passes.
        ngui.tip.TipInfoPane infoPane = new ngui.tip.TipInfoPane(this.unitTemplateID, !(( this.unitFaction == global::controller.gamemode.CombatGameMode.faction )), default(haxe.lang.Null<bool>), default(haxe.lang.Function));
        return ((model.Result) (infoPane.getResourceDependencies(deps)) );
      }
    }
    
    
    /// <summary>
    /// After base initialization succeeds, picks which player flag this tip uses: the per-template
    /// enemy flag for another faction, otherwise the per-template unit flag.
    /// </summary>
    public override   model.Result initialize() {
      unchecked {
        {
          model.Result baseResult = base.initialize();
          switch (baseResult.index) {
            case 0:
            {
              string error = global::haxe.lang.Runtime.toString(baseResult.@params[0]);
              return model.Result.Error(error);
            }
            
            
            case 1:
            {
              model.Nothing nothing = ((model.Nothing) (baseResult.@params[0]) );
              break;
            }
            
          }
        }
        bool otherFaction = !(( global::controller.gamemode.CombatGameMode.faction == this.unitFaction ));
        if (otherFaction) {
          this.ftueFlag = model.component.player.PlayerFlags.getEnemyFlag(this.unitTemplateID);
        }
        else {
          this.ftueFlag = model.component.player.PlayerFlags.getUnitFlag(this.unitTemplateID);
        }
        return model.Nothing.Success;
      }
    }
    
    
    /// <summary>
    /// The viewport check runs only for another faction's unit and only until it first succeeds.
    /// With no main camera it is skipped for that update.
    /// </summary>
    public override   void update() {
      unchecked {
        base.update();
        UnityEngine.Camera mainCamera = default(UnityEngine.Camera);
        if (( ( this.unitFaction != global::controller.gamemode.CombatGameMode.faction ) && ( ! (this.enemyEnteredFrustum) ) )) {
          if (( ( mainCamera = global::UnityEngine.Camera.main ) != null )) {
            haxe.root.Array<object> enemies = default(haxe.root.Array<object>);
            // When the map entry holds no list, the shared empty controller array is used and the
            // loop does nothing.
            controller._PhysicsSpaceController.EntityControllerList entityList = ((controller._PhysicsSpaceController.EntityControllerList) (this.gameMode.worldController.entitiesByTemplateID.@get(this.worldUnitTemplateID).@value) );
            if (( entityList != null )) {
              enemies = entityList.list;
            }
            else {
              enemies = global::haxe.root.PhysicsSpaceController.s_emptyControllerArray;
            }
            if (( enemies != null )) {
              int index = 0;
              while (( index < enemies.length )) {
                haxe.root.PhysicalEntityController entityController = ((haxe.root.PhysicalEntityController) (enemies[index]) );
                index = ( index + 1 );
                ModelEntity entity = entityController.m_entity;
                // Entities found under the world template are matched further by the
                // unitTemplateID in their userData. Entities without userData never match.
                bool unitTemplateMatch = ( ( entity != null ) && ( ( entity.userData != null ) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(entity.userData, "unitTemplateID", 19449401, false), this.unitTemplateID) ) );
                if (unitTemplateMatch) {
                  // Viewport x and y run from 0 to 1 across the screen. For example, (0.5, 0.3)
                  // passes, while (1.2, 0.5) lies past the right edge and fails.
                  UnityEngine.Vector3 viewPos = mainCamera.WorldToViewportPoint(((UnityEngine.Component) (entityController) ).transform.position);
                  if (( ( viewPos.x >= 0f ) && ( viewPos.x <= 1f ) && ( viewPos.y >= 0f ) && ( viewPos.y <= 1f ) )) {
                    // Setting the flag ends both the viewport checks in update and the hiding in
                    // getShowState. The break stops the scan at the first visible match, so the
                    // signal is not sent again while the flag stays true.
                    this.enemyEnteredFrustum = true;
                    this.signaler.dispatch(default(haxe.lang.Null<object>), null);
                    break;
                  }
                }
              }
            }
          }
        }
      }
    }
    
    
    /// <summary>
    /// Starts from the base class's state and can only narrow it to Hide. Base errors come back as
    /// errors, and a base result whose index is neither 0 nor 1 makes this return null.
    /// </summary>
    public override   model.Result getShowState() {
      unchecked {
        ngui.tip.TipShowState showState = default(ngui.tip.TipShowState);
        {
          model.Result baseResult = base.getShowState();
          switch (baseResult.index) {
            case 0:
            {
              string error = global::haxe.lang.Runtime.toString(baseResult.@params[0]);
              return model.Result.Error(error);
            }
            
            
            case 1:
            {
              showState = ((ngui.tip.TipShowState) ((int) (baseResult.@params[0]) ));
              break;
            }
            
            
            default:
            {
              return null;
            }
            
          }
        }
        if (( showState != ngui.tip.TipShowState.Hide )) {
          // Same faction: the tip shows only if the current mission holds a unit, not marked
          // borrowed, whose inventory item has this template.
          if (( this.unitFaction == global::controller.gamemode.CombatGameMode.faction )) {
            ModelEntity player = default(ModelEntity);
            if (( model.system.PlayerSystem.m_instance == null )) {
              model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            {
              // A failed player lookup fails the whole call.
              model.Result playerResult = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
              switch (playerResult.index) {
                case 0:
                {
                  string error1 = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
                  return model.Result.Error(error1);
                }
                
                
                case 1:
                {
                  ModelEntity playerEntity = ((ModelEntity) (playerResult.@params[0]) );
                  player = playerEntity;
                  break;
                }
                
              }
            }
            bool foundMatchingUnit = false;
            model.component.mission.MissionComponent mission = ((model.component.mission.MissionComponent) (ngui.tip.UnitInfoTip.findComponent(this.gameMode.m_mission, typeof(model.component.mission.MissionComponent))) );
            haxe.IMap<object,object> units = ((haxe.IMap<object,object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(mission.units)) );
            // Walks the mission's unit IDs through the dynamic hasNext/next calls. Each ID is also
            // used as an inventory instance ID below.
            object keys = units.keys();
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, ((haxe.root.Array) (null) )))) {
              string id1 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, ((haxe.root.Array) (null) )));
              model.component.mission.MissionComponent currentMission = ((model.component.mission.MissionComponent) (ngui.tip.UnitInfoTip.findComponent(this.gameMode.m_mission, typeof(model.component.mission.MissionComponent))) );
              haxe.IMap<object,object> currentUnits = ((haxe.IMap<object,object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(currentMission.units)) );
              object unit = currentUnits.@get(id1).toDynamic();
              object borrowed = global::haxe.lang.Runtime.getField(unit, "borrowed", 1865729236, true);
              // Units whose borrowed field is true are skipped and never count as a match.
              if (! (global::haxe.lang.Runtime.toBool(borrowed))) {
                ModelEntity unitEntity = default(ModelEntity);
                if (( model.system.InventorySystem.m_instance == null )) {
                  model.system.InventorySystem.m_instance = new model.system.InventorySystem();
                }
                {
                  // A failed inventory lookup returns an error for the whole call, even if a later
                  // unit would have matched.
                  model.Result itemResult = global::model.system.InventorySystem.m_instance.getItemByInstanceID(id1, default(global::model.system.InventoryOwner));
                  switch (itemResult.index) {
                    case 0:
                    {
                      string error2 = global::haxe.lang.Runtime.toString(itemResult.@params[0]);
                      return model.Result.Error(error2);
                    }
                    
                    
                    case 1:
                    {
                      ModelEntity item = ((ModelEntity) (itemResult.@params[0]) );
                      unitEntity = item;
                      break;
                    }
                    
                  }
                }
                // Compares strings exactly; the first match ends the scan.
                if (global::System.String.Equals(((string) (unitEntity.templateID) ), ((string) (this.unitTemplateID) ))) {
                  foundMatchingUnit = true;
                  break;
                }
              }
            }
            if (( ! (foundMatchingUnit) )) {
              showState = ngui.tip.TipShowState.Hide;
            }
          }
          else if (( ! (this.enemyEnteredFrustum) )) {
            showState = ngui.tip.TipShowState.Hide;
          }
        }
        // Builds the tip type from the template's item icon only while the tip is still showing.
        // For example, an icon "knight" gives "knight_reward", wrapped as NewEnemy or NewUnit by
        // faction. A Hide result leaves the previous type in place.
        if (( showState != ngui.tip.TipShowState.Hide )) {
          ModelEntity templateEntity = default(ModelEntity);
          {
            model.Result entityResult = global::model.entity.ModelEntity.getSingleton(this.unitTemplateID, null);
            switch (entityResult.index) {
              case 0:
              {
                string error3 = global::haxe.lang.Runtime.toString(entityResult.@params[0]);
                return model.Result.Error(error3);
              }
              
              
              case 1:
              {
                ModelEntity entity = ((ModelEntity) (entityResult.@params[0]) );
                templateEntity = entity;
                break;
              }
              
            }
          }
          bool isEnemy = !(( global::controller.gamemode.CombatGameMode.faction == this.unitFaction ));
          model.component.item.ItemComponent itemComponent = ((model.component.item.ItemComponent) (ngui.tip.UnitInfoTip.findComponent(templateEntity, typeof(model.component.item.ItemComponent))) );
          string iconName = global::haxe.lang.Runtime.concat("", ((string) (itemComponent.icon) ));
          iconName = global::haxe.lang.Runtime.concat(iconName, "_reward");
          if (isEnemy) {
            this.type = ngui.tip.TipType.NewEnemy(iconName);
          }
          else {
            this.type = ngui.tip.TipType.NewUnit(iconName);
          }
        }
        // The state is wrapped in Success even when it is Hide.
        return model.Result.Success(showState);
      }
    }
    
    
    /// <summary>
    /// Click handler given to FTUETip. It loads the unit's template entity, plays its sound, hides
    /// the HUD and opens the info pane. A failed lookup or sound returns an error before the HUD is
    /// hidden.
    /// </summary>
    public virtual   model.Result tipClicked() {
      unchecked {
        ngui.tip.UnitInfoTip tip = this;
        ModelEntity unitEntity = default(ModelEntity);
        {
          model.Result entityResult = global::model.entity.ModelEntity.getSingleton(tip.unitTemplateID, null);
          switch (entityResult.index) {
            case 0:
            {
              string error = global::haxe.lang.Runtime.toString(entityResult.@params[0]);
              return model.Result.Error(error);
            }
            
            
            case 1:
            {
              ModelEntity entity = ((ModelEntity) (entityResult.@params[0]) );
              unitEntity = entity;
              break;
            }
            
          }
        }
        {
          model.Result soundResult = global::utils.UnitUtils.playUnitSound(((ModelEntity) (unitEntity) ), default(haxe.lang.Null<bool>));
          switch (soundResult.index) {
            case 0:
            {
              string error1 = global::haxe.lang.Runtime.toString(soundResult.@params[0]);
              return model.Result.Error(error1);
            }
            
            
            case 1:
            {
              model.Nothing nothing = ((model.Nothing) (soundResult.@params[0]) );
              break;
            }
            
          }
        }
        // Hidden here and shown again by onCloseTipInfoPane, which the pane receives as its close
        // callback.
        tip.gameMode.hud.hideUI();
        bool isEnemy = !(( global::controller.gamemode.CombatGameMode.faction == tip.unitFaction ));
        string templateID = tip.unitTemplateID;
        // The result callback holds no per-tip state. One instance is made on first use, kept in
        // its static __hx_current and reused by every later click.
        global::ngui.tip.UnitInfoTip_tipClicked_147__Fun callback = default(global::ngui.tip.UnitInfoTip_tipClicked_147__Fun);
        if (( global::ngui.tip.UnitInfoTip_tipClicked_147__Fun.__hx_current != null )) {
          callback = global::ngui.tip.UnitInfoTip_tipClicked_147__Fun.__hx_current;
        }
        else {
          callback = new global::ngui.tip.UnitInfoTip_tipClicked_147__Fun();
          global::ngui.tip.UnitInfoTip_tipClicked_147__Fun.__hx_current = callback;
        }
        // The third argument is passed as true. The last two are the close handler and the result
        // callback.
        global::ngui.tip.TipInfoPane.showForUnit(templateID, isEnemy, new haxe.lang.Null<bool>(true, true), ((haxe.lang.Function) (new haxe.lang.Closure(tip, "onCloseTipInfoPane", 1858919128)) ), ((haxe.lang.Function) (callback) ));
        return model.Nothing.Success;
      }
    }
    
    
    /// <summary>
    /// Restores the HUD that tipClicked hid, and always succeeds.
    /// </summary>
    public virtual   model.Result onCloseTipInfoPane() {
      unchecked {
        this.gameMode.hud.showUI();
        return model.Nothing.Success;
      }
    }
    
    
    /// <summary>
    /// Assigns a field by name hash. The faction arrives as an int and is cast back to the enum,
    /// and unknown hashes go to FTUETip.
    /// </summary>
    public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
      unchecked {
        switch (hash) {
          case 764327187:
          {
            this.enemyEnteredFrustum = global::haxe.lang.Runtime.toBool(value);
            return value;
          }
          
          
          case 881251445:
          {
            this.gameMode = ((controller.gamemode.CombatGameMode) (value) );
            return value;
          }
          
          
          case 1789592184:
          {
            this.unitFaction = ((model.Faction) ((int) (value) ));
            return value;
          }
          
          
          case 152476715:
          {
            this.worldUnitTemplateID = global::haxe.lang.Runtime.toString(value);
            return value;
          }
          
          
          case 19449401:
          {
            this.unitTemplateID = global::haxe.lang.Runtime.toString(value);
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
    /// Method hashes return a new closure bound to this instance on each call. Field hashes return
    /// the stored value.
    /// </summary>
    public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
      unchecked {
        switch (hash) {
          case 1858919128:
          {
            return new haxe.lang.Closure(this, "onCloseTipInfoPane", 1858919128);
          }
          
          
          case 1951526540:
          {
            return new haxe.lang.Closure(this, "tipClicked", 1951526540);
          }
          
          
          case 1103525982:
          {
            return new haxe.lang.Closure(this, "getShowState", 1103525982);
          }
          
          
          case 117802505:
          {
            return new haxe.lang.Closure(this, "update", 117802505);
          }
          
          
          case 1824207184:
          {
            return new haxe.lang.Closure(this, "initialize", 1824207184);
          }
          
          
          case 23229837:
          {
            return new haxe.lang.Closure(this, "getResourceDependencies", 23229837);
          }
          
          
          case 764327187:
          {
            return this.enemyEnteredFrustum;
          }
          
          
          case 881251445:
          {
            return this.gameMode;
          }
          
          
          case 1789592184:
          {
            return this.unitFaction;
          }
          
          
          case 152476715:
          {
            return this.worldUnitTemplateID;
          }
          
          
          case 19449401:
          {
            return this.unitTemplateID;
          }
          
          
          default:
          {
            return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
          }
          
        }
      }
    }
    
    
    /// <summary>
    /// The four methods overridden from FTUETip are reached by name through slowCallField.
    /// tipClicked and onCloseTipInfoPane, declared here, are called directly. Other hashes go to
    /// the base class.
    /// </summary>
    public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
      unchecked {
        switch (hash) {
          case 23229837:
          {
            return ((model.Result) (haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
          }
          
          
          case 117802505:
          {
            return haxe.lang.Runtime.slowCallField(this, field, dynargs);
          }
          
          
          case 1103525982:
          {
            return ((model.Result) (haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
          }
          
          
          case 1824207184:
          {
            return ((model.Result) (haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
          }
          
          
          case 1858919128:
          {
            return this.onCloseTipInfoPane();
          }
          
          
          case 1951526540:
          {
            return this.tipClicked();
          }
          
          
          default:
          {
            return base.__hx_invokeField(field, hash, dynargs);
          }
          
        }
      }
    }
    
    
    /// <summary>
    /// Lists this class's fields, then the base class's.
    /// </summary>
    public override   void __hx_getFields(haxe.root.Array<object> baseArr) {
      baseArr.push("enemyEnteredFrustum");
      baseArr.push("gameMode");
      baseArr.push("unitFaction");
      baseArr.push("worldUnitTemplateID");
      baseArr.push("unitTemplateID");
      {
        base.__hx_getFields(baseArr);
      }
    }
    
  }
}
