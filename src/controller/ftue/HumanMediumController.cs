/*
 * Runs a scripted combat tutorial as a subclass of HumanFTUEController. It holds back HUD
 * elements, squad spawners, mob movement and camera focus until the player finishes a fixed series
 * of steps. Progress lives in a set of boolean flags. The callbacks handleEvent, onUnitPlaced,
 * onContinue, onRallyPointClicked and onRallyPointPlaced flip those flags and call
 * resetTooltipTime, and updateTooltipTime reads them through one ordered else-if chain to choose
 * the tooltip type, its target and the camera focus. startTooltipUpdate has to run before the
 * update and placement callbacks, because it finds the central, south and west squads that they
 * dereference. The other members are Haxe runtime hooks that build instances and read or write
 * fields by hashed name.
 */
namespace controller.ftue {
    using System;
    using utils;
    using model;

    /// <summary>
    /// The step order the flags encode is: place the first unit, see the first help squad, open and
    /// place a rally point, wait for the first wave to end, see the second help squad, place a
    /// rally point again, and after a delay be pointed at the south squad.
    /// </summary>
    public class HumanMediumController : controller.ftue.HumanFTUEController {
        /// <summary>
        /// Builds an instance without running any setup, for the reflective creation path; no
        /// fields beyond their C# defaults are set.
        /// </summary>
        public HumanMediumController(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        /// <summary>
        /// Normal constructor. The body goes through the static Haxe-style constructor so that
        /// subclasses and the runtime can run the same initialisation on an instance that already
        /// exists.
        /// </summary>
        public HumanMediumController(controller.gamemode.CombatGameMode mode) : base(haxe.lang.EmptyObject.EMPTY) {
            controller.ftue.HumanMediumController.__hx_ctor_controller_ftue_HumanMediumController(this, mode);
        }
        
        /// <summary>
        /// Resets the wave counter before handing over to the base initialiser, so handleEvent
        /// counts waves from zero; every other flag starts at its C# default of false or null.
        /// </summary>
        public static void __hx_ctor_controller_ftue_HumanMediumController(controller.ftue.HumanMediumController instance, controller.gamemode.CombatGameMode mode) {
            instance.m_numWavesStarted = 0;
            controller.ftue.HumanFTUEController.__hx_ctor_controller_ftue_HumanFTUEController(instance, mode);
        }
        
        /// <summary>
        /// Reflection factory that returns an instance with no initialisation run, for the Haxe
        /// runtime to fill field by field through __hx_setField.
        /// </summary>
        public static new object __hx_createEmpty() {
            return new controller.ftue.HumanMediumController(haxe.lang.EmptyObject.EMPTY);
        }
        
        /// <summary>
        /// Reflection factory that takes the game mode from the first argument slot; a value of
        /// another type makes the cast throw.
        /// </summary>
        public static new object __hx_create(haxe.root.Array arr) {
            return new controller.ftue.HumanMediumController(((controller.gamemode.CombatGameMode) (arr[0])));
        }
        
        
        /// <summary>
        /// Count of placed units that onUnitPlaced must exceed before it unlocks the start-waves
        /// controls, and the base from which the remaining count shown on the HUD is worked out.
        /// </summary>
        public static int UNIT_REQUIREMENT;
        
        /// <summary>
        /// Delay added to utils.DateUtils.now() after a rally-point placement; the enter-the-fight
        /// tooltip waits until now() has passed that sum.
        /// </summary>
        public static int TOOLTIP_DELAY_1;
        
        /// <summary>
        /// Spawner whose template is Human_Spawner_Large, set in startTooltipUpdate. It is the
        /// default tooltip target and the anchor for the rally-point steps.
        /// </summary>
        public model.component.physics.PhysicsComponent m_centralSquad;
        
        /// <summary>
        /// Every human spawner except the large one. Its spawners are switched inactive while a
        /// help-squad step holds the player and active again after a unit or rally point is placed.
        /// </summary>
        public haxe.root.Array<object> m_otherSquads;
        
        /// <summary>
        /// Spawner for the south medium template. The camera moves to it after the first unit is
        /// placed, and it is the target of the final enter-the-fight tooltip.
        /// </summary>
        public model.component.physics.PhysicsComponent m_southSquad;
        
        /// <summary>
        /// Spawner for the west medium template, the target of the first help-squad tooltip.
        /// </summary>
        public model.component.physics.PhysicsComponent m_westSquad;
        
        /// <summary>
        /// Set on the first call to onUnitPlaced; until then updateTooltipTime keeps the HUD locked
        /// to the single slot 4.
        /// </summary>
        public bool m_medicPlaced;
        
        /// <summary>
        /// Set by the first UnitHitEvent. Every help-squad and rally-point branch of
        /// updateTooltipTime needs it.
        /// </summary>
        public bool m_unitHit;
        
        /// <summary>
        /// True while the tutorial waits for the player to open and place a rally point. It keeps
        /// updateTooltipTime from entering the help-squad branch again.
        /// </summary>
        public bool m_waitingForRally;
        
        /// <summary>
        /// True between the click that opens the rally point and its placement; it moves
        /// updateTooltipTime from the Show tooltip to the Set tooltip.
        /// </summary>
        public bool m_rallyPointShowing;
        
        /// <summary>
        /// Marks the current rally point as placed. handleEvent clears it when the first wave
        /// finishes, so the second round of rally steps can run.
        /// </summary>
        public bool m_rallyPointMoved;
        
        /// <summary>
        /// Once true, updateTooltipTime does nothing beyond the base update.
        /// </summary>
        public bool m_complete;
        
        /// <summary>
        /// Set once, either when the first wave dies or when a second wave starts, whichever comes
        /// first. It splits the rally steps into a first round and a second round.
        /// </summary>
        public bool m_firstWaveFinished;
        
        /// <summary>
        /// Set by the first rally-point placement.
        /// </summary>
        public bool m_rallyPointDone1;
        
        /// <summary>
        /// Set by the rally-point placement that comes while m_rallyPointDone1 is already true,
        /// which is the second round.
        /// </summary>
        public bool m_rallyPointDone2;
        
        /// <summary>
        /// True while a help-squad tooltip is waiting for the player to tap; onContinue clears it
        /// and records which help squad has been seen.
        /// </summary>
        public bool m_waitingForTap;
        
        public bool m_helpSquadSeen1;
        
        public bool m_helpSquadSeen2;
        
        public bool m_enterTheFight;
        
        /// <summary>
        /// Number of HordeSpawnStartedEvent events received. A value above 1 means a later wave has
        /// begun.
        /// </summary>
        public int m_numWavesStarted;
        
        /// <summary>
        /// Records that the rally point of the south squad has been placed; it stops the
        /// enter-the-fight tooltip.
        /// </summary>
        public bool m_southRallyMove;
        
        /// <summary>
        /// Time, in the units of utils.DateUtils.now(), after which the enter-the-fight tooltip may
        /// appear.
        /// </summary>
        public double m_tooltipDelay;
        
        /// <summary>
        /// The static constructor sets the two tuning constants before any instance can read them.
        /// </summary>
        static HumanMediumController() {
            controller.ftue.HumanMediumController.UNIT_REQUIREMENT = 4;
            controller.ftue.HumanMediumController.TOOLTIP_DELAY_1 = 15000;
        }
        
        
        /// <summary>
        /// Returns a Vec2D taken from the shared pool when one is free, or a new one otherwise. It
        /// marks the vector weak and records it in s_weaks. Here it carries the camera focus
        /// positions passed to animateFocus.
        /// </summary>
        private static math.Vec2D weakVec2D(double x, double y) {
            // Both shared lists are created lazily, so the first call on a fresh runtime still
            // works.
            if ((math.Vec2D.s_pool == null)) {
                math.Vec2D.s_pool = new haxe.root.Array<object>(new object[0]);
            }
            
            math.Vec2D vec = null;
            // A pooled vector keeps the old coordinates until they are overwritten here, so both
            // components are always set.
            if ((math.Vec2D.s_pool.length > 0)) {
                vec = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
                vec._x = x;
                vec._y = y;
            }
            else {
                vec = new math.Vec2D(x, y);
            }
            
            vec._weak = true;
            if ((math.Vec2D.s_weaks == null)) {
                math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[0]);
            }
            
            math.Vec2D.s_weaks.push(vec);
            return vec;
        }
        
        
        /// <summary>
        /// Tracks wave and hit progress from model events. Each branch acts once and then calls
        /// resetTooltipTime so the next update shows the new step. Event types not listed here are
        /// ignored, and the base handler is not called.
        /// </summary>
        public override void handleEvent(model.entity.ModelEntityEvent @event) {
            string eventType = @event.type;
            switch (eventType) {
                case "HordeSpawnStartedEvent":
                {
                    this.m_numWavesStarted++;
                    // The first start raises the count to 1 and does nothing. The second start
                    // raises it to 2, which is above 1, so the first wave counts as finished even
                    // if it is still alive.
                    if ((!this.m_firstWaveFinished && (this.m_numWavesStarted > 1))) {
                        this.m_firstWaveFinished = true;
                        // Clearing the moved flag lets onRallyPointPlaced accept a second
                        // placement.
                        this.m_rallyPointMoved = false;
                        this.resetTooltipTime();
                    }
                    
                    break;
                }
                
                
                case "UnitHitEvent":
                {
                    // Only the first hit counts; later hits change nothing.
                    if ((!this.m_unitHit)) {
                        this.m_unitHit = true;
                        this.resetTooltipTime();
                    }
                    
                    break;
                }
                
                
                case "WaveDeadEvent":
                {
                    // Same transition as a second wave start; the guard keeps it to one time
                    // whichever of the two events comes first.
                    if ((!this.m_firstWaveFinished)) {
                        this.m_firstWaveFinished = true;
                        this.m_rallyPointMoved = false;
                        this.resetTooltipTime();
                    }
                    
                    break;
                }
                
                
                default:
                {
                    break;
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Sorts the human spawners on the map by template into the central, south and west squads,
        /// plus the list of other squads, then sets the first step. If no spawner has the large
        /// template, m_centralSquad keeps its earlier value.
        /// </summary>
        public override void startTooltipUpdate() {
            // The list is replaced on each call, so repeated calls do not add squads twice.
            this.m_otherSquads = new haxe.root.Array<object>(new object[0]);
            this.m_tooltipTargets = this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[]{"human", "spawner"}));
            this.m_tooltipTargets.concat(this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[]{"human", "spawner", "tutorial"})));
            {
                int i = 0;
                haxe.root.Array<object> spawners = this.m_tooltipTargets;
                // The loop walks the spawner list found above, casting each entry to a
                // PhysicsComponent; its entity's templateID picks the slot.
                while ((i < spawners.length)) {
                    model.component.physics.PhysicsComponent spawner = ((model.component.physics.PhysicsComponent) (spawners[i]) );
                    i++;
                    string templateID = spawner.entity.templateID;
                    switch (templateID) {
                        case "Human_Spawner_Large":
                        {
                            this.m_centralSquad = spawner;
                            break;
                        }
                        
                        
                        // The south and west squads are kept in their own fields and also added to
                        // m_otherSquads, so the bulk activation loops include them.
                        case "Human_Spawner_Medium_tutorial2_south":
                        {
                            this.m_southSquad = spawner;
                            this.m_otherSquads.push(spawner);
                            break;
                        }
                        
                        
                        case "Human_Spawner_Medium_tutorial2_west":
                        {
                            this.m_westSquad = spawner;
                            this.m_otherSquads.push(spawner);
                            break;
                        }
                        
                        
                        // Any other human spawner template joins the other squads only.
                        default:
                        {
                            this.m_otherSquads.push(spawner);
                            break;
                        }
                        
                    }
                    
                }
                
            }
            
            // After sorting, the target list is narrowed to the central squad alone, and both
            // showing flags are cleared so the first update shows the place-unit tooltip from a
            // clean state.
            this.m_tooltipTargets = new haxe.root.Array<object>(new object[]{this.m_centralSquad});
            this.m_tooltipType = model.TooltipType.PlaceUnit;
            this.m_mapTooltipShowing = false;
            this.m_uiTooltipShowing = false;
        }
        
        
        /// <summary>
        /// Answers the tap on a help-squad tooltip. While a tap is awaited, the first tap marks
        /// help squad 1 as seen and the next marks help squad 2; calls made while no tap is awaited
        /// change nothing.
        /// </summary>
        public override void onContinue() {
            if (this.m_waitingForTap) {
                if ((!this.m_helpSquadSeen1)) {
                    this.m_helpSquadSeen1 = true;
                    this.m_waitingForTap = false;
                    this.resetTooltipTime();
                }
                else if ((!this.m_helpSquadSeen2)) {
                    this.m_helpSquadSeen2 = true;
                    this.m_waitingForTap = false;
                    this.resetTooltipTime();
                }
                
            }
            
        }
        
        
        /// <summary>
        /// The first click while a rally point is awaited shows it. A click while it is showing,
        /// once help squad 1 has been seen, puts the tutorial back into waiting for a tap.
        /// </summary>
        public override void onRallyPointClicked() {
            if (((!this.m_rallyPointShowing && this.m_waitingForRally))) {
                this.m_rallyPointShowing = true;
                this.resetTooltipTime();
            }
            else if (((this.m_rallyPointShowing && this.m_helpSquadSeen1))) {
                this.m_waitingForRally = false;
                this.m_rallyPointShowing = false;
                this.m_waitingForTap = true;
                this.resetTooltipTime();
            }
            
        }
        
        
        /// <summary>
        /// Handles a rally-point placement. The first branch takes a placement the tutorial is
        /// waiting for, the second ends the tutorial after both rounds, and the third records the
        /// south squad's own rally move. Only the first branch that matches runs.
        /// </summary>
        public override void onRallyPointPlaced(model.entity.ModelEntity entity) {
            // The moved flag stops a second placement within the same round from being counted
            // twice; handleEvent clears it for the next round.
            if (((!this.m_rallyPointMoved && this.m_waitingForRally))) {
                this.m_waitingForRally = false;
                this.m_rallyPointMoved = true;
                this.m_rallyPointShowing = false;
                this.m_combatGameMode.pauseMobs(false);
                // Reading Done1 before setting it tells the rounds apart. In the first round Done1
                // is false, so Done2 stays false and Done1 becomes true. In the second round Done1
                // is already true, so Done2 becomes true.
                if (this.m_rallyPointDone1) {
                    this.m_rallyPointDone2 = true;
                }
                
                this.m_rallyPointDone1 = true;
                // With TOOLTIP_DELAY_1 at 15000 and now() at T, the enter-the-fight branch in
                // updateTooltipTime waits until now() exceeds T + 15000.
                this.m_tooltipDelay = (controller.ftue.HumanMediumController.TOOLTIP_DELAY_1 + utils.DateUtils.now());
                {
                    int i = 0;
                    haxe.root.Array<object> squads = this.m_otherSquads;
                    // Undoes the help-squad step, which switched these spawners off.
                    while ((i < squads.length)) {
                        model.component.physics.PhysicsComponent squad = ((model.component.physics.PhysicsComponent) (squads[i]) );
                        i++;
                        ((model.component.spawn.HumanSpawnerComponent) (squad.entity.getComponent_<object>(typeof(model.component.spawn.HumanSpawnerComponent))) ).setInactive(false);
                    }
                    
                }
                
                // Brings back the HUD that a help-squad branch hid.
                NGUITools.SetActive(this.m_combatGameMode.hud.gameObject, true);
                this.resetTooltipTime();
            }
            else if (((this.m_rallyPointDone2 && !this.m_enterTheFight))) {
                this.m_complete = true;
                this.resetTooltipTime();
            }
            else if ((((object) (entity) == (object) (this.m_southSquad.entity)) && !this.m_southRallyMove)) {
                this.m_southRallyMove = true;
            }
            
        }
        
        
        /// <summary>
        /// Chooses and shows the tooltip for the current step. The else-if chain is ordered so that
        /// only one step's effects apply per call, and once m_complete is set only the base update
        /// runs.
        /// </summary>
        public override void updateTooltipTime() {
            base.updateTooltipTime();
            if ((!this.m_complete)) {
                // Step one. With no unit being dragged and the first unit not yet placed, mobs are
                // paused and the HUD is reduced to slot 4 with its description and arrows. This is
                // applied again on each call while the state holds.
                if ((((this.m_combatGameMode.hud.unitBeingDragged == default(global::model.entity.ModelEntity))) && !(this.m_medicPlaced))) {
                    this.m_combatGameMode.pauseMobs(true);
                    this.m_combatGameMode.hud.showSlot(0, false);
                    this.m_combatGameMode.hud.showSlot(1, false);
                    this.m_combatGameMode.hud.showSlot(2, false);
                    this.m_combatGameMode.hud.showSlot(3, false);
                    model.component.locale.LocaleComponent locale = null;
                    // The locale component is looked up once and cached in ngui.Locale.m_template.
                    // A result with index 1 carries the component in its first parameter; any
                    // other result leaves the cache unset.
                    if ((ngui.Locale.m_template == null)) {
                        model.Result result = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                        switch (result.index) {
                            case 1:
                            {
                                ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (result.@params[0]) );
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                        
                    }
                    
                    locale = ngui.Locale.m_template;
                    this.m_combatGameMode.hud.showSlotTooltip(4, true, new haxe.lang.Null<int>(locale.ftue_unit_description_paramedic, true));
                    this.m_combatGameMode.hud.hideSkillSlots();
                    this.m_combatGameMode.hud.setActiveTopHUD(false);
                    this.m_combatGameMode.hud.setActiveStartWavesButton(false);
                    this.m_combatGameMode.hud.showSlotArrows(true);
                    NGUITools.SetActive(this.m_combatGameMode.hud.gameObject, true);
                    {
                        int i = 0;
                        haxe.root.Array<object> squads = this.m_otherSquads;
                        // Turns off every other squad's spawner, so only the unit being taught can
                        // be deployed.
                        while ((i < squads.length)) {
                            model.component.physics.PhysicsComponent squad = ((model.component.physics.PhysicsComponent) (squads[i]) );
                            i++;
                            ((model.component.spawn.HumanSpawnerComponent) (squad.entity.getComponent_<object>(typeof(model.component.spawn.HumanSpawnerComponent))) ).setInactive(true);
                        }
                        
                    }
                    
                    // Recorded so the base controller knows a UI tooltip is shown.
                    this.m_uiTooltipShowing = true;
                }
                else if ((((this.m_combatGameMode.hud.unitBeingDragged != default(global::model.entity.ModelEntity))) && !(this.m_medicPlaced))) {
                    this.m_combatGameMode.hud.showSlotTooltip(4, false, default(haxe.lang.Null<int>));
                    math.Vec2D camPos = weakVec2D(this.m_centralSquad.body.position._x, this.m_centralSquad.body.position._y);
                    this.m_combatGameMode.cameraManager.animateFocus(camPos, new haxe.lang.Null<double>(200, true), null, default(haxe.lang.Null<double>));
                    this.showMapTooltips(true);
                }
                else if ((((((this.m_medicPlaced && this.m_unitHit) && !(this.m_rallyPointShowing)) && !(this.m_waitingForRally)) && !(this.m_firstWaveFinished)) && !(this.m_rallyPointDone1))) {
                    // Until help squad 1 has been seen, the game is frozen on the west squad.
                    // Rally points close, all spawners stop, the HUD hides and mobs pause, and
                    // this lasts until onContinue records the tap.
                    if (!this.m_helpSquadSeen1) {
                        this.m_combatGameMode.closeAllRallyPoints();
                        {
                            int i = 0;
                            haxe.root.Array<object> squads = this.m_otherSquads;
                            while ((i < squads.length)) {
                                model.component.physics.PhysicsComponent squad = ((model.component.physics.PhysicsComponent) (squads[i]) );
                                i++;
                                ((model.component.spawn.HumanSpawnerComponent) (squad.entity.getComponent_<object>(typeof(model.component.spawn.HumanSpawnerComponent))) ).setInactive(true);
                            }
                            
                        }
                        
                        this.m_combatGameMode.hud.deselectSkill();
                        ((model.component.spawn.HumanSpawnerComponent) (this.m_centralSquad.entity.getComponent_<object>(typeof(model.component.spawn.HumanSpawnerComponent))) ).setInactive(true);
                        // The HUD is hidden here and shown again by onRallyPointPlaced.
                        NGUITools.SetActive(this.m_combatGameMode.hud.gameObject, false);
                        this.m_combatGameMode.pauseMobs(true);
                        this.m_waitingForTap = true;
                        this.m_tooltipType = model.TooltipType.HelpSquad1;
                        this.m_tooltipTargets = new haxe.root.Array<object>(new object[]{this.m_westSquad});
                        math.Vec2D camPos = weakVec2D(((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._x, ((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._y);
                        this.m_combatGameMode.cameraManager.animateFocus(camPos, new haxe.lang.Null<double>(280, true), null, default(haxe.lang.Null<double>));
                        this.showMapTooltips(true);
                    }
                    else {
                        this.m_waitingForRally = true;
                        this.m_tooltipType = model.TooltipType.RallyPointShow;
                        this.m_tooltipTargets = new haxe.root.Array<object>(new object[]{this.m_centralSquad});
                        ((model.component.spawn.HumanSpawnerComponent) (this.m_centralSquad.entity.getComponent_<object>(typeof(model.component.spawn.HumanSpawnerComponent))) ).setInactive(false);
                        this.showMapTooltips(true);
                        math.Vec2D camPos = weakVec2D(((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._x, ((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._y);
                        this.m_combatGameMode.cameraManager.animateFocus(camPos, new haxe.lang.Null<double>(280, true), null, default(haxe.lang.Null<double>));
                    }
                    
                }
                else if ((((((this.m_medicPlaced && this.m_unitHit) && this.m_rallyPointShowing) && !(this.m_rallyPointMoved)) && !(this.m_firstWaveFinished)) && !(this.m_rallyPointDone1))) {
                    this.m_tooltipType = model.TooltipType.RallyPointSet;
                    this.m_tooltipTargets = new haxe.root.Array<object>(new object[]{this.m_centralSquad});
                    this.showMapTooltips(true);
                }
                else if ((((((this.m_medicPlaced && this.m_unitHit) && !(this.m_rallyPointShowing)) && !(this.m_waitingForRally)) && this.m_firstWaveFinished) && !(this.m_rallyPointDone2))) {
                    // Until help squad 2 has been seen, the tooltip points at a zombie spawner
                    // instead of a human squad.
                    if (!this.m_helpSquadSeen2) {
                        this.m_combatGameMode.closeAllRallyPoints();
                        {
                            int i = 0;
                            haxe.root.Array<object> squads = this.m_otherSquads;
                            while ((i < squads.length)) {
                                model.component.physics.PhysicsComponent squad = ((model.component.physics.PhysicsComponent) (squads[i]) );
                                i++;
                                ((model.component.spawn.HumanSpawnerComponent) (squad.entity.getComponent_<object>(typeof(model.component.spawn.HumanSpawnerComponent))) ).setInactive(true);
                            }
                            
                        }
                        
                        this.m_combatGameMode.hud.deselectSkill();
                        ((model.component.spawn.HumanSpawnerComponent) (this.m_centralSquad.entity.getComponent_<object>(typeof(model.component.spawn.HumanSpawnerComponent))) ).setInactive(true);
                        NGUITools.SetActive(this.m_combatGameMode.hud.gameObject, false);
                        this.m_combatGameMode.pauseMobs(true);
                        this.m_waitingForTap = true;
                        // Zombie spawners are found by the zombie and spawner collision groups;
                        // the first one found is the starting candidate.
                        haxe.root.Array<object> zombieSpawns = this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[]{"zombie", "spawner"}));
                        this.m_tooltipType = model.TooltipType.HelpSquad2;
                        this.m_tooltipTargets = new haxe.root.Array<object>(new object[]{((model.component.physics.PhysicsComponent) (zombieSpawns[0]) )});
                        {
                            int i = 0;
                            // Keeps the spawner furthest right on screen. Map x and y become world
                            // x and z at height 0. For screen x values 100, 300 and 200 the target
                            // goes from the first to the second and stays there, and ties keep the
                            // earlier spawner.
                            while ((i < zombieSpawns.length)) {
                                model.component.physics.PhysicsComponent spawn = ((model.component.physics.PhysicsComponent) (zombieSpawns[i]) );
                                i++;
                                model.component.physics.PhysicsComponent zc = spawn;
                                UnityEngine.Vector3 check1 = new UnityEngine.Vector3(((float) (((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._x) ), 0, ((float) (((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._y) ));
                                UnityEngine.Vector3 check2 = new UnityEngine.Vector3(((float) (zc.body.position._x) ), 0, ((float) (zc.body.position._y) ));
                                UnityEngine.Vector3 screenPoint1 = UnityEngine.Camera.main.WorldToScreenPoint(check1);
                                UnityEngine.Vector3 screenPoint2 = UnityEngine.Camera.main.WorldToScreenPoint(check2);
                                if ((screenPoint2.x > screenPoint1.x)) {
                                    this.m_tooltipTargets = new haxe.root.Array<object>(new object[]{zc});
                                }
                                
                            }
                            
                        }
                        
                        {
                            int i = 0;
                            haxe.root.Array<object> squads = this.m_otherSquads;
                            while ((i < squads.length)) {
                                model.component.physics.PhysicsComponent squad = ((model.component.physics.PhysicsComponent) (squads[i]) );
                                i++;
                                ((model.component.spawn.HumanSpawnerComponent) (squad.entity.getComponent_<object>(typeof(model.component.spawn.HumanSpawnerComponent))) ).setInactive(true);
                            }
                            
                        }
                        
                        math.Vec2D camPos = weakVec2D(((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._x, ((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._y);
                        this.m_combatGameMode.cameraManager.animateFocus(camPos, new haxe.lang.Null<double>(280, true), null, default(haxe.lang.Null<double>));
                        this.showMapTooltips(true);
                    }
                    else {
                        this.m_waitingForRally = true;
                        this.m_tooltipType = model.TooltipType.RallyPointShowAgain;
                        this.m_tooltipTargets = new haxe.root.Array<object>(new object[]{this.m_centralSquad});
                        this.showMapTooltips(true);
                        ((model.component.spawn.HumanSpawnerComponent) (this.m_centralSquad.entity.getComponent_<object>(typeof(model.component.spawn.HumanSpawnerComponent))) ).setInactive(false);
                        math.Vec2D camPos = weakVec2D(((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._x, ((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._y);
                        this.m_combatGameMode.cameraManager.animateFocus(camPos, new haxe.lang.Null<double>(280, true), null, default(haxe.lang.Null<double>));
                    }
                    
                }
                else if ((((((this.m_medicPlaced && this.m_unitHit) && this.m_rallyPointShowing) && !(this.m_rallyPointMoved)) && this.m_firstWaveFinished) && !(this.m_rallyPointDone2))) {
                    this.m_tooltipTargets = new haxe.root.Array<object>(new object[]{this.m_centralSquad});
                    this.m_tooltipType = model.TooltipType.RallyPointSetAgain;
                    this.showMapTooltips(true);
                }
                else if ((((this.m_rallyPointDone2 && !(this.m_enterTheFight)) && !(this.m_southRallyMove)) && (utils.DateUtils.now() > this.m_tooltipDelay))) {
                    this.m_tooltipTargets = new haxe.root.Array<object>(new object[]{this.m_southSquad});
                    this.m_tooltipType = model.TooltipType.EnterTheFight;
                    this.showMapTooltips(true);
                    math.Vec2D camPos = weakVec2D(((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._x, ((model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) ).body.position._y);
                    this.m_combatGameMode.cameraManager.animateFocus(camPos, new haxe.lang.Null<double>(320, true), null, default(haxe.lang.Null<double>));
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Counts unit placements and unlocks the HUD in two stages: after the first placement, and
        /// after the count passes UNIT_REQUIREMENT. The spawn-point highlight is refreshed on each
        /// call.
        /// </summary>
        public override void onUnitPlaced() {
            // The remaining count is taken before the increment. With the counter at 0, the first
            // call passes 4; the fifth call passes 0.
            this.m_combatGameMode.hud.updateUnitPlaced((controller.ftue.HumanMediumController.UNIT_REQUIREMENT - this.m_unitsPlaced));
            this.m_unitsPlaced++;
            // After the increment the count is above zero for any non-negative start, so in
            // practice the m_medicPlaced flag limits this branch to the first placement. It
            // restores slots 0–3, moves the camera to the south squad, and turns the other squads
            // back on with a squad-pick event.
            if (((this.m_unitsPlaced > 0) && !(this.m_medicPlaced))) {
                this.m_medicPlaced = true;
                this.m_combatGameMode.hud.showSlot(0, true);
                this.m_combatGameMode.hud.showSlot(1, true);
                this.m_combatGameMode.hud.showSlot(2, true);
                this.m_combatGameMode.hud.showSlot(3, true);
                this.m_combatGameMode.hud.setActiveTooltipDeployUnits(true);
                this.m_combatGameMode.hud.showSlotArrows(false);
                math.Vec2D camPos = weakVec2D(this.m_southSquad.body.position._x, this.m_southSquad.body.position._y);
                this.m_combatGameMode.cameraManager.animateFocus(camPos, new haxe.lang.Null<double>(300, true), null, default(haxe.lang.Null<double>));
                this.m_centralSquad.entity.postModelEvent(new model.entity.ModelEntityEvent("ShowSquadPickEvent"));
                {
                    int i = 0;
                    haxe.root.Array<object> squads = this.m_otherSquads;
                    while ((i < squads.length)) {
                        model.component.physics.PhysicsComponent squad = ((model.component.physics.PhysicsComponent) (squads[i]) );
                        i++;
                        ((model.component.spawn.HumanSpawnerComponent) (squad.entity.getComponent_<object>(typeof(model.component.spawn.HumanSpawnerComponent))) ).setInactive(false);
                        squad.entity.postModelEvent(new model.entity.ModelEntityEvent("ShowSquadPickEvent"));
                    }
                    
                }
                
                this.resetTooltipTime();
            }
            else if (((this.m_unitsPlaced > controller.ftue.HumanMediumController.UNIT_REQUIREMENT) && !(this.m_combatGameMode.wavesStarted))) {
                this.m_combatGameMode.pauseMobs(false);
                this.m_combatGameMode.hud.setActiveTooltipDeployUnits(false);
                this.m_combatGameMode.hud.setActiveTooltipStartWaves(true);
                this.m_combatGameMode.hud.setActiveStartWavesButton(true);
                this.m_combatGameMode.hud.showSlotArrows(false);
                this.m_combatGameMode.hud.showSkillSlots();
                this.m_combatGameMode.hud.setActiveTopHUD(true);
                this.resetTooltipTime();
            }
            
            // Runs after both branches, and also when neither matched.
            this.m_combatGameMode.updateSpawnPointHighlight();
        }
        
        /// <summary>
        /// Reflective setter for the numeric fields, chosen by precomputed name hash.
        /// m_numWavesStarted is cast to int, which truncates a fractional value. Any other hash
        /// goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 418841627:
                    {
                        // The (int) cast drops any fractional part, so 2.9 becomes 2.
                        this.m_numWavesStarted = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 2063704530:
                    {
                        this.m_tooltipDelay = value;
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Reflective setter for every field this class adds. Boolean and number fields are
        /// converted through the Haxe runtime, and object fields are cast, so a value of the wrong
        /// type throws. Unknown hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 655557131:
                    {
                        this.m_complete = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 263514679:
                    {
                        this.m_rallyPointDone1 = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 263514680:
                    {
                        this.m_rallyPointDone2 = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 1130750533:
                    {
                        this.m_enterTheFight = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 703845756:
                    {
                        this.m_waitingForRally = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 901022255:
                    {
                        this.m_helpSquadSeen1 = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 901022256:
                    {
                        this.m_helpSquadSeen2 = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 106172853:
                    {
                        this.m_waitingForTap = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 928458505:
                    {
                        this.m_firstWaveFinished = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 1225370909:
                    {
                        this.m_unitHit = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 1495719629:
                    {
                        this.m_rallyPointShowing = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 840663345:
                    {
                        this.m_medicPlaced = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 418841627:
                    {
                        this.m_numWavesStarted = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1045837051:
                    {
                        this.m_rallyPointMoved = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 1045824855:
                    {
                        this.m_centralSquad = ((model.component.physics.PhysicsComponent) (value) );
                        return value;
                    }
                    
                    
                    case 1883040087:
                    {
                        // The incoming array is cast through Haxe's generic array cast before it
                        // is stored as the list of other squads.
                        this.m_otherSquads = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 1331541823:
                    {
                        this.m_southSquad = ((model.component.physics.PhysicsComponent) (value) );
                        return value;
                    }
                    
                    
                    case 2118880889:
                    {
                        this.m_westSquad = ((model.component.physics.PhysicsComponent) (value) );
                        return value;
                    }
                    
                    
                    case 2063704530:
                    {
                        this.m_tooltipDelay = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                    
                    
                    case 813383904:
                    {
                        this.m_southRallyMove = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Reflective getter by name hash. It returns field values, or a new Closure bound to this
        /// instance for the overridden callbacks, and passes unknown hashes to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 655557131:
                    {
                        return this.m_complete;
                    }
                    
                    
                    case 672035666:
                    {
                        // A new Closure is made on each lookup, so two lookups of the same method
                        // return different objects.
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "handleEvent", 672035666)) );
                    }
                    
                    
                    case 263514679:
                    {
                        return this.m_rallyPointDone1;
                    }
                    
                    
                    case 263514680:
                    {
                        return this.m_rallyPointDone2;
                    }
                    
                    
                    case 1130750533:
                    {
                        return this.m_enterTheFight;
                    }
                    
                    
                    case 703845756:
                    {
                        return this.m_waitingForRally;
                    }
                    
                    
                    case 901022255:
                    {
                        return this.m_helpSquadSeen1;
                    }
                    
                    
                    case 901022256:
                    {
                        return this.m_helpSquadSeen2;
                    }
                    
                    
                    case 106172853:
                    {
                        return this.m_waitingForTap;
                    }
                    
                    
                    case 397333856:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onUnitPlaced", 397333856)) );
                    }
                    
                    
                    case 928458505:
                    {
                        return this.m_firstWaveFinished;
                    }
                    
                    
                    case 1225370909:
                    {
                        return this.m_unitHit;
                    }
                    
                    
                    case 418841627:
                    {
                        return this.m_numWavesStarted;
                    }
                    
                    
                    case 1495719629:
                    {
                        return this.m_rallyPointShowing;
                    }
                    
                    
                    case 260027558:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onContinue", 260027558)) );
                    }
                    
                    
                    case 840663345:
                    {
                        return this.m_medicPlaced;
                    }
                    
                    
                    case 387549410:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onRallyPointClicked", 387549410)) );
                    }
                    
                    
                    case 1045837051:
                    {
                        return this.m_rallyPointMoved;
                    }
                    
                    
                    case 589268962:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onRallyPointPlaced", 589268962)) );
                    }
                    
                    
                    case 1045824855:
                    {
                        return this.m_centralSquad;
                    }
                    
                    
                    case 1883040087:
                    {
                        return this.m_otherSquads;
                    }
                    
                    
                    case 1331541823:
                    {
                        return this.m_southSquad;
                    }
                    
                    
                    case 2118980010:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "startTooltipUpdate", 2118980010)) );
                    }
                    
                    
                    case 1230671655:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "updateTooltipTime", 1230671655)) );
                    }
                    
                    
                    case 2118880889:
                    {
                        return this.m_westSquad;
                    }
                    
                    
                    case 2063704530:
                    {
                        return this.m_tooltipDelay;
                    }
                    
                    
                    case 813383904:
                    {
                        return this.m_southRallyMove;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Numeric reflective getter; the wave counter is widened to double, and other hashes go to
        /// the base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 418841627:
                    {
                        return ((double) (this.m_numWavesStarted) );
                    }
                    
                    
                    case 2063704530:
                    {
                        return this.m_tooltipDelay;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Adds the names of this class's fields to the list before the base class adds its own, so
        /// reflective field listing includes both levels.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("m_tooltipDelay");
            baseArr.push("m_southRallyMove");
            baseArr.push("m_numWavesStarted");
            baseArr.push("m_enterTheFight");
            baseArr.push("m_helpSquadSeen2");
            baseArr.push("m_helpSquadSeen1");
            baseArr.push("m_waitingForTap");
            baseArr.push("m_rallyPointDone2");
            baseArr.push("m_rallyPointDone1");
            baseArr.push("m_firstWaveFinished");
            baseArr.push("m_complete");
            baseArr.push("m_rallyPointMoved");
            baseArr.push("m_rallyPointShowing");
            baseArr.push("m_waitingForRally");
            baseArr.push("m_unitHit");
            baseArr.push("m_medicPlaced");
            baseArr.push("m_westSquad");
            baseArr.push("m_southSquad");
            baseArr.push("m_otherSquads");
            baseArr.push("m_centralSquad");
            base.__hx_getFields(baseArr);
        }
        
    }
}
