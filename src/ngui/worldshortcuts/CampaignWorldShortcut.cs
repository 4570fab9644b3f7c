/*
 * Drives the solo campaign's world-tab shortcut. It binds the shortcut's labels and titles from a
 * Unity object hierarchy, picks the campaign location the shortcut points at, and fills in that
 * location's name, requirement, progress and icon. Construction goes through create, which runs
 * the constructor and then init. The other overrides rely on the labels and campaign type that
 * init stores. getDefaultPOI yields a location instance ID, and populateFields and updateTitle
 * render an ID of that kind; populateFields also sets m_disabled, which getExpandAnimation reads.
 * The __hx_ members expose the same fields and methods to the Haxe runtime's dynamic lookup and
 * creation.
 */
namespace ngui.worldshortcuts {
    using System;

    /// <summary>
    /// A WorldShortcut for solo campaign locations. Every model call returns a model.Result: index
    /// 0 carries an error message in params[0], and index 1 carries the value. Each
    /// Result-returning method here passes on the first error it checks as its own Result.Error,
    /// without retrying.
    /// </summary>
    public class CampaignWorldShortcut : WorldShortcut {
        /// <summary>
        /// Builds an instance without running any setup. The runtime reaches it through
        /// __hx_createEmpty, and fields stay at their defaults until something assigns them.
        /// </summary>
        public CampaignWorldShortcut(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        /// <summary>
        /// The base is built with the empty marker so that its own setup is skipped. All real setup
        /// happens in the static helper, which also runs the base's constructor helper with the
        /// real arguments.
        /// </summary>
        public CampaignWorldShortcut(WorldTab tab, UnityEngine.GameObject gameObject) : base(haxe.lang.EmptyObject.EMPTY) {
            // unchecked turns off overflow checking for integer arithmetic inside the block; the
            // same wrapper appears in every member.
            unchecked {
                global::ngui.worldshortcuts.CampaignWorldShortcut.__hx_ctor_ngui_worldshortcuts_CampaignWorldShortcut(this, tab, gameObject);
            }
        }
        
        /// <summary>
        /// Shared constructor body that takes the instance explicitly, so it can run on an object
        /// that already exists. It clears m_disabled, resolves the locale template, and then passes
        /// tab, gameObject and the template's campaign shortcut entry to the base helper, which
        /// finishes the WorldShortcut part.
        /// </summary>
        public static void __hx_ctor_ngui_worldshortcuts_CampaignWorldShortcut(global::ngui.worldshortcuts.CampaignWorldShortcut __temp_me1254, global::ngui.WorldTab tab, UnityEngine.GameObject gameObject) {
            unchecked {
                __temp_me1254.m_disabled = default(bool);
                {
                    global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
                    // The locale template is cached in Locale.m_template and looked up only while
                    // that cache is null. A singleton lookup result of index 1 fills the cache;
                    // any other outcome leaves it as it was.
                    if (global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
                        // The singleton is requested by the key "locale" with LocaleComponent as
                        // the expected component type.
                        global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
                        switch (localeResult.index) {
                            case 1:
                            {
                                var locale = ((global::model.component.locale.LocaleComponent)(localeResult.@params[0]));
                                global::ngui.Locale.m_template = locale;
                                break;
                            }
                            
                        }
                        
                    }
                    // Reads from the cache after the lookup, so the first call gets the component
                    // just stored and later calls reuse it without a lookup.
                    localeTemplate = global::ngui.Locale.m_template;
                    // The campaign shortcut entry from the locale template becomes the base's
                    // title argument. The base helper runs only after m_disabled has been cleared.
                    global::ngui.worldshortcuts.WorldShortcut.__hx_ctor_ngui_worldshortcuts_WorldShortcut(((global::ngui.worldshortcuts.WorldShortcut)(__temp_me1254)), tab, gameObject, localeTemplate.world_tab_shortcut_campaign);
                }
            }
        }
        
        /// <summary>
        /// Factory that builds the shortcut and runs init. It returns Success with the new
        /// instance, or Error with init's message; an instance whose init failed is never handed to
        /// the caller.
        /// </summary>
        public static global::model.Result create(global::ngui.WorldTab tab, UnityEngine.GameObject gameObject) {
            unchecked {
                global::ngui.worldshortcuts.CampaignWorldShortcut t = new global::ngui.worldshortcuts.CampaignWorldShortcut(((global::ngui.WorldTab)(tab)), ((UnityEngine.GameObject)(gameObject)));
                global::model.Result initResult = t.init();
                // Only index 0 is treated as failure. Any other index, including init's
                // Nothing.Success, falls through to the success return.
                switch (initResult.index) {
                    case 0:
                    {
                        // Runtime.toString turns the dynamic payload into the message string.
                        var message = global::haxe.lang.Runtime.toString(initResult.@params[0]);
                        return global::model.Result.Error(message);
                    }
                    
                }
                
                return global::model.Result.Success(t);
            }
        }
        
        /// <summary>
        /// Runtime hook that allocates an instance through the empty constructor, skipping setup
        /// and init.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                return new global::ngui.worldshortcuts.CampaignWorldShortcut(((global::haxe.lang.EmptyObject)(global::haxe.lang.EmptyObject.EMPTY)));
            }
        }
        
        /// <summary>
        /// Runtime hook that builds a constructed instance from an argument array: arr[0] must be
        /// the WorldTab and arr[1] the GameObject. Unlike create, it does not call init, so the
        /// labels and campaign type stay unset until init runs.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::ngui.worldshortcuts.CampaignWorldShortcut(((global::ngui.WorldTab)(arr[0])), ((UnityEngine.GameObject)(arr[1])));
            }
        }
        
        /// <summary>
        /// Name label under the enabled branch of the Checkmark hierarchy. init assigns it, and
        /// populateFields writes to it when the location is available.
        /// </summary>
        public UILabel m_enabledPOINameField;
        
        /// <summary>
        /// Progress label for the available state. populateFields writes either the patrol text or
        /// the wins-of-length text into it.
        /// </summary>
        public UILabel m_enabledProgressField;
        
        /// <summary>
        /// Name label under the disabled branch. It shows a locked location's name, or the
        /// campaign-complete text when there is no location.
        /// </summary>
        public UILabel m_disabledPOINameField;
        
        /// <summary>
        /// Progress label under the disabled branch. populateFields blanks it for locked locations
        /// and hides it when there is no location.
        /// </summary>
        public UILabel m_disabledProgressField;
        
        /// <summary>
        /// True when the rendered location is locked or absent. populateFields sets it on each path
        /// that succeeds, and getExpandAnimation reads it.
        /// </summary>
        public bool m_disabled;
        
        /// <summary>
        /// Campaign type read once in init from PlayerSystem. It is passed to every completion, win
        /// and campaign-length query, so all progress shown belongs to the player's current solo
        /// campaign.
        /// </summary>
        public global::model.SoloCampaignType m_campaignType;
        
        /// <summary>
        /// Finds the four data labels by fixed child paths, registers three title labels with the
        /// base under indices 0, 1 and 2, and then stores the player's current solo campaign type.
        /// It returns Error only if the campaign type cannot be read. The labels are assigned
        /// before that point, so they stay set even when init fails.
        /// </summary>
        public virtual global::model.Result init() {
            unchecked {
                // Each path is relative to this shortcut's gameObject. The enabled and disabled
                // subtrees have matching dataField children, so populateFields can treat the two
                // layouts alike.
                this.m_enabledPOINameField = ((UILabel)(global::utils.UnityUtils.findComponent<object>(this.gameObject, "Checkmark/enabled/dataField/POInameField", typeof(UILabel))));
                this.m_enabledProgressField = ((UILabel)(global::utils.UnityUtils.findComponent<object>(this.gameObject, "Checkmark/enabled/dataField/progressField", typeof(UILabel))));
                this.m_disabledPOINameField = ((UILabel)(global::utils.UnityUtils.findComponent<object>(this.gameObject, "Checkmark/disabled/dataField/POInameField", typeof(UILabel))));
                this.m_disabledProgressField = ((UILabel)(global::utils.UnityUtils.findComponent<object>(this.gameObject, "Checkmark/disabled/dataField/progressField", typeof(UILabel))));
                // Index 0 is the selected title, 1 the unlocked title and 2 the disabled title.
                // updateTitle chooses among these same indices, so this numbering must stay in
                // step with it.
                base.addTitle(((UILabel)(global::utils.UnityUtils.findComponent<object>(this.gameObject, "TitleLabel/selected", typeof(UILabel)))), 0);
                base.addTitle(((UILabel)(global::utils.UnityUtils.findComponent<object>(this.gameObject, "TitleLabel/unlocked", typeof(UILabel)))), 1);
                base.addTitle(((UILabel)(global::utils.UnityUtils.findComponent<object>(this.gameObject, "TitleLabel/disabled", typeof(UILabel)))), 2);
                {
                    global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
                    // PlayerSystem is created on first use and reused afterwards. The same
                    // create-if-null pattern recurs below for WorldSystem, RequirementSystem and
                    // SoundManager.
                    if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem)) {
                        global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                    }
                    playerSystem = global::model.system.PlayerSystem.m_instance;
                    global::model.Result campaignTypeResult = playerSystem.getCurrentSoloCampaignType();
                    // If the index is neither 0 nor 1, m_campaignType keeps its earlier value and
                    // init still reports success.
                    switch (campaignTypeResult.index) {
                        case 0:
                        {
                            var message = global::haxe.lang.Runtime.toString(campaignTypeResult.@params[0]);
                            return global::model.Result.Error(message);
                        }
                        
                        case 1:
                        {
                            var campaignType = ((global::model.SoloCampaignType)(campaignTypeResult.@params[0]));
                            this.m_campaignType = campaignType;
                            break;
                        }
                        
                    }
                    
                }
                return global::model.Nothing.Success;
            }
        }
        
        /// <summary>
        /// Chooses the animation name from m_disabled, so the choice reflects whatever
        /// populateFields last rendered. Both animations are looked up on the Checkmark child, not
        /// on the shortcut root.
        /// </summary>
        public override UIAnimation getExpandAnimation() {
            unchecked {
                string anim = default(string);
                if (this.m_disabled) {
                    anim = "transition_POITab_campaignDisabled";
                }
                else {
                    anim = "transition_POITab_campaign";
                }
                return global::ngui.UIAnimation.findAndCreateAnim(global::utils.UnityUtils.findGameObject(this.gameObject, "Checkmark"), anim);
            }
        }
        
        /// <summary>
        /// Before the base expands the tab, asks the tab's game mode whether currentPOI can be
        /// opened. If it cannot, a negative sound plays and the tab is collapsed through
        /// onTabUnexpandedClick, whose Result is returned instead of the base's. An error from
        /// canOpenPOI is returned as Error with no sound and no collapse.
        /// </summary>
        public override global::model.Result onTabExpandedClick() {
            unchecked {
                bool canOpen = default(bool);
                {
                    global::model.Result canOpenResult = this.tab.gameMode.canOpenPOI(this.currentPOI);
                    switch (canOpenResult.index) {
                        case 0:
                        {
                            var message = global::haxe.lang.Runtime.toString(canOpenResult.@params[0]);
                            return global::model.Result.Error(message);
                        }
                        
                        case 1:
                        {
                            // Runtime.toBool converts the dynamic payload into a bool.
                            canOpen = global::haxe.lang.Runtime.toBool(canOpenResult.@params[0]);
                            break;
                        }
                        
                    }
                    
                }
                if (!canOpen) {
                    {
                        global::sound.SoundManager soundManager = default(global::sound.SoundManager);
                        if (global::sound.SoundManager.m_instance == default(global::sound.SoundManager)) {
                            global::sound.SoundManager.m_instance = new global::sound.SoundManager();
                        }
                        soundManager = global::sound.SoundManager.m_instance;
                        // No object, loop duration or domain is passed, so the sound plays once with
                        // the manager's defaults.
                        soundManager.playSound(default(global::UnityEngine.GameObject), "sound_ui_negative", default(global::haxe.lang.Null<double>), default(global::utils.ResourceDomain));
                    }
                    // Returning the collapse result here means the base's expand handling never
                    // runs for a location that cannot be opened.
                    return this.onTabUnexpandedClick();
                }
                // Only a location that canOpenPOI approves reaches the base handling.
                return base.onTabExpandedClick();
            }
        }
        
        /// <summary>
        /// Chooses the location the shortcut should show. It walks WorldSystem.SOLO_CAMPAIGN in
        /// order and returns the instance ID of the first template the player has not completed
        /// under m_campaignType. If every entry is completed, it returns the instance ID of the
        /// last entry. Example: for [A, B, C] with A completed and B not, the result is B's
        /// instance ID; with all three completed, it is C's.
        /// </summary>
        public override global::model.Result getDefaultPOI() {
            unchecked {
                global::model.entity.ModelEntity currentPOI = default(global::model.entity.ModelEntity);
                {
                    if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem)) {
                        global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                    }
                    // The player entity comes from the ISessionService registered with the
                    // ServiceLocator. An error from getPlayer ends the method before any
                    // progression lookup.
                    global::model.Result playerResult = ((global::model.service.session.ISessionService)(global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService)))).getPlayer();
                    switch (playerResult.index) {
                        case 0:
                        {
                            var message = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
                            return global::model.Result.Error(message);
                        }
                        
                        case 1:
                        {
                            var player = ((global::model.entity.ModelEntity)(playerResult.@params[0]));
                            // In this method, the local named currentPOI holds the player entity,
                            // not a location.
                            currentPOI = player;
                            break;
                        }
                        
                    }
                    
                }
                global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
                {
                    System.Type t = typeof(global::model.component.player.PlayerComponent);
                    // Each component is first looked up in the entity's m_componentTypeMap, keyed
                    // by type. Only if it is missing there is getComponent_ called. Every
                    // component read below uses the same two-step lookup.
                    if (currentPOI.m_componentTypeMap.exists(t)) {
                        playerComponent = ((global::model.component.player.PlayerComponent)(((global::model.component.ModelComponent)(currentPOI.m_componentTypeMap.get(t).value))));
                    }
                    else {
                        playerComponent = ((global::model.component.player.PlayerComponent)(currentPOI.getComponent_<object>(t)));
                    }
                }
                global::model.component.player.PlayerProgressionStatsComponent progression = default(global::model.component.player.PlayerProgressionStatsComponent);
                {
                    System.Type t = typeof(global::model.component.player.PlayerProgressionStatsComponent);
                    // Progression stats are read from the entity that owns the PlayerComponent, so
                    // both components belong to the same player.
                    global::model.entity.ModelEntity playerEntity = ((global::model.entity.ModelEntity)(playerComponent.entity));
                    if (playerEntity.m_componentTypeMap.exists(t)) {
                        progression = ((global::model.component.player.PlayerProgressionStatsComponent)(((global::model.component.ModelComponent)(playerEntity.m_componentTypeMap.get(t).value))));
                    }
                    else {
                        progression = ((global::model.component.player.PlayerProgressionStatsComponent)(playerEntity.getComponent_<object>(t)));
                    }
                }
                string defaultPOI = default(string);
                {
                    int index = 0;
                    // SOLO_CAMPAIGN holds template IDs in campaign order, and that order decides
                    // which incomplete entry wins.
                    global::haxe.root.Array<object> campaign = global::model.system.WorldSystem.SOLO_CAMPAIGN;
                    while (index < campaign.length) {
                        string locationTemplateId = global::haxe.lang.Runtime.toString(campaign[index]);
                        // index is advanced before the completion check. The break below therefore
                        // leaves it one past the chosen entry, and it is not read after the loop.
                        index++;
                        bool completed = default(bool);
                        {
                            // Any error from isCompleted stops the search and is returned as this
                            // method's Error.
                            global::model.Result completedResult = progression.isCompleted(locationTemplateId, this.m_campaignType);
                            switch (completedResult.index) {
                                case 0:
                                {
                                    var message = global::haxe.lang.Runtime.toString(completedResult.@params[0]);
                                    return global::model.Result.Error(message);
                                }
                                
                                case 1:
                                {
                                    var finished = global::haxe.lang.Runtime.toBool(completedResult.@params[0]);
                                    completed = finished;
                                    break;
                                }
                                
                            }
                            
                        }
                        // The first incomplete template ends the loop. Callers receive the
                        // instance ID of its world location, not the template ID.
                        if (!completed) {
                            global::model.entity.ModelEntity nextLocation = default(global::model.entity.ModelEntity);
                            {
                                if (global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem)) {
                                    global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
                                }
                                // The template ID is resolved to a live location entity through
                                // WorldSystem. A failed lookup is returned as Error instead of
                                // falling back to another entry.
                                global::model.Result locationResult = global::model.system.WorldSystem.m_instance.getWorldLocationByTemplateID(locationTemplateId);
                                switch (locationResult.index) {
                                    case 0:
                                    {
                                        var message = global::haxe.lang.Runtime.toString(locationResult.@params[0]);
                                        return global::model.Result.Error(message);
                                    }
                                    
                                    case 1:
                                    {
                                        var nextLoc = ((global::model.entity.ModelEntity)(locationResult.@params[0]));
                                        nextLocation = nextLoc;
                                        break;
                                    }
                                    
                                }
                                
                            }
                            defaultPOI = nextLocation.instanceID;
                            break;
                        }
                    }
                }
                // defaultPOI is still null only if the loop found no incomplete entry, which means
                // every campaign template is completed.
                if (string.Equals(defaultPOI, default(string))) {
                    global::model.entity.ModelEntity lastLocation = default(global::model.entity.ModelEntity);
                    global::haxe.root.Array<object> campaign = global::model.system.WorldSystem.SOLO_CAMPAIGN;
                    // The fallback is the last template in campaign order, taken as length minus
                    // one.
                    string lastLocationID = global::haxe.lang.Runtime.toString(campaign[campaign.length - 1]);
                    if (global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem)) {
                        global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
                    }
                    global::model.Result lastLocationResult = global::model.system.WorldSystem.m_instance.getWorldLocationByTemplateID(lastLocationID);
                    switch (lastLocationResult.index) {
                        case 0:
                        {
                            var message = global::haxe.lang.Runtime.toString(lastLocationResult.@params[0]);
                            return global::model.Result.Error(message);
                        }
                        
                        case 1:
                        {
                            var nextLoc1 = ((global::model.entity.ModelEntity)(lastLocationResult.@params[0]));
                            lastLocation = nextLoc1;
                            break;
                        }
                        
                    }
                    
                    // The fallback returns an instance ID, the same kind of value as the main
                    // path.
                    defaultPOI = lastLocation.instanceID;
                }
                // The Success payload is a location instance ID string, the same kind of value
                // that populateFields, updateTitle and isRelevant resolve with getWorldLocation.
                return global::model.Result.Success(defaultPOI);
            }
        }
        
        /// <summary>
        /// Renders the shortcut for one location instance ID, or for no location when locationIID
        /// is null. The base fields are filled first, and any base error stops here. For a
        /// location, it checks unlock requirements to pick the enabled or disabled layout, then
        /// writes the name, requirement or progress, and the icon. For null, it shows the
        /// campaign-complete text in the disabled layout. m_disabled is set on every path that
        /// reaches the final Checkmark toggles.
        /// </summary>
        public override global::model.Result populateFields(string locationIID) {
            unchecked {
                // Only index 0 of the base result is treated as failure; any other index continues
                // with this class's rendering.
                global::model.Result baseResult = base.populateFields(locationIID);
                switch (baseResult.index) {
                    case 0:
                    {
                        var message = global::haxe.lang.Runtime.toString(baseResult.@params[0]);
                        return global::model.Result.Error(message);
                    }
                    
                }
                
                // Starts as true, so a null locationIID leaves the availability part of the final
                // toggles neutral. With null, the toggles then depend only on the ID check.
                bool locationAvailable = true;
                // string.Equals against default(string) is a null test, so an empty but non-null
                // ID still takes the location path.
                if (!string.Equals(locationIID, default(string))) {
                    global::model.entity.ModelEntity currentPOI = default(global::model.entity.ModelEntity);
                    {
                        if (global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem)) {
                            global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
                        }
                        // An error from resolving the instance ID is returned before this method
                        // changes any label.
                        global::model.Result locationResult = global::model.system.WorldSystem.m_instance.getWorldLocation(locationIID);
                        switch (locationResult.index) {
                            case 0:
                            {
                                var message1 = global::haxe.lang.Runtime.toString(locationResult.@params[0]);
                                return global::model.Result.Error(message1);
                            }
                            
                            case 1:
                            {
                                var loc = ((global::model.entity.ModelEntity)(locationResult.@params[0]));
                                currentPOI = loc;
                                break;
                            }
                            
                        }
                        
                    }
                    // currentLoc comes from the location entity and supplies the displayed name.
                    // worldLoc, read below, comes from the entity that owns the SoloPOIComponent
                    // and supplies the unlock requirements.
                    global::model.component.world.WorldLocationComponent currentLoc = default(global::model.component.world.WorldLocationComponent);
                    {
                        System.Type t = typeof(global::model.component.world.WorldLocationComponent);
                        if (currentPOI.m_componentTypeMap.exists(t)) {
                            currentLoc = ((global::model.component.world.WorldLocationComponent)(((global::model.component.ModelComponent)(currentPOI.m_componentTypeMap.get(t).value))));
                        }
                        else {
                            currentLoc = ((global::model.component.world.WorldLocationComponent)(currentPOI.getComponent_<object>(t)));
                        }
                    }
                    global::model.component.poi.SoloPOIComponent poiComponent = default(global::model.component.poi.SoloPOIComponent);
                    {
                        System.Type t = typeof(global::model.component.poi.SoloPOIComponent);
                        if (currentPOI.m_componentTypeMap.exists(t)) {
                            poiComponent = ((global::model.component.poi.SoloPOIComponent)(((global::model.component.ModelComponent)(currentPOI.m_componentTypeMap.get(t).value))));
                        }
                        else {
                            poiComponent = ((global::model.component.poi.SoloPOIComponent)(currentPOI.getComponent_<object>(t)));
                        }
                    }
                    // A location without a SoloPOIComponent is rejected with an Error that names
                    // its template ID. isRelevant uses the same component test.
                    if (poiComponent == default(global::model.component.poi.SoloPOIComponent)) {
                        return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("POI ", currentPOI.templateID), " does not have a SoloPOIComponent"));
                    }
                    global::model.component.world.WorldLocationComponent worldLoc = default(global::model.component.world.WorldLocationComponent);
                    {
                        System.Type t = typeof(global::model.component.world.WorldLocationComponent);
                        global::model.entity.ModelEntity poiEntity = ((global::model.entity.ModelEntity)(poiComponent.entity));
                        if (poiEntity.m_componentTypeMap.exists(t)) {
                            worldLoc = ((global::model.component.world.WorldLocationComponent)(((global::model.component.ModelComponent)(poiEntity.m_componentTypeMap.get(t).value))));
                        }
                        else {
                            worldLoc = ((global::model.component.world.WorldLocationComponent)(poiEntity.getComponent_<object>(t)));
                        }
                    }
                    global::model.system.RequirementCheck requirements = default(global::model.system.RequirementCheck);
                    {
                        if (global::model.system.RequirementSystem.m_instance == default(global::model.system.RequirementSystem)) {
                            global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
                        }
                        // RequirementSystem.check evaluates the location's unlockRequirements and
                        // returns a RequirementCheck. An error from it is returned before any
                        // label is written.
                        global::model.Result requirementResult = global::model.system.RequirementSystem.m_instance.check(worldLoc.unlockRequirements);
                        switch (requirementResult.index) {
                            case 0:
                            {
                                var message1 = global::haxe.lang.Runtime.toString(requirementResult.@params[0]);
                                return global::model.Result.Error(message1);
                            }
                            
                            case 1:
                            {
                                var checkedRequirements = ((global::model.system.RequirementCheck)(requirementResult.@params[0]));
                                requirements = checkedRequirements;
                                break;
                            }
                            
                        }
                        
                    }
                    // RequirementCheck index 0 counts as available. Every other case marks the
                    // location locked, and the same check value is later given to
                    // Locale.translateRequirement for the requirement label.
                    switch (requirements.index) {
                        case 0:
                        {
                            locationAvailable = true;
                            break;
                        }
                        
                        default:
                        {
                            locationAvailable = false;
                            break;
                        }
                        
                    }
                    
                    UILabel progressField = default(UILabel);
                    // A locked location uses the disabled layout. Its name goes into the disabled
                    // name label, the disabled progress label is blanked, and the requirement
                    // label under the disabled branch shows the translated requirement check.
                    if (!locationAvailable) {
                        this.m_disabled = true;
                        // currentLoc.name is cast to int and passed to LocaleUtils.translate as a
                        // string ID with no parameters.
                        this.m_disabledPOINameField.text = global::utils.LocaleUtils.translate(((int)(currentLoc.name)), default(global::haxe.root.Array<object>));
                        this.m_disabledProgressField.text = string.Empty;
                        ((UILabel)(global::utils.UnityUtils.findComponent<object>(this.gameObject, "Checkmark/disabled/dataField/requirementField", typeof(UILabel)))).text = global::ngui.Locale.translateRequirement(requirements);
                        progressField = ((UILabel)(this.m_disabledProgressField));
                    }
                    else {
                        this.m_disabled = false;
                        // An available location writes only the enabled name label; the disabled
                        // labels keep their earlier text.
                        this.m_enabledPOINameField.text = global::utils.LocaleUtils.translate(((int)(currentLoc.name)), default(global::haxe.root.Array<object>));
                        progressField = ((UILabel)(this.m_enabledProgressField));
                    }
                    ((global::UnityEngine.Component)(progressField)).gameObject.SetActive(((bool)(locationAvailable)));
                    global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
                    {
                        if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem)) {
                            global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                        }
                        // The player is fetched again from the session service. An error here is
                        // returned after the layout labels have already been written.
                        global::model.Result playerResult = ((global::model.service.session.ISessionService)(global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService)))).getPlayer();
                        switch (playerResult.index) {
                            case 0:
                            {
                                var message2 = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
                                return global::model.Result.Error(message2);
                            }
                            
                            case 1:
                            {
                                var player = ((global::model.entity.ModelEntity)(playerResult.@params[0]));
                                playerEntity = player;
                                break;
                            }
                            
                        }
                        
                    }
                    global::model.component.player.PlayerProgressionStatsComponent progression = default(global::model.component.player.PlayerProgressionStatsComponent);
                    {
                        System.Type t = typeof(global::model.component.player.PlayerProgressionStatsComponent);
                        // Progression comes straight from the session's player entity, without
                        // going through PlayerComponent as getDefaultPOI does.
                        if (playerEntity.m_componentTypeMap.exists(t)) {
                            progression = ((global::model.component.player.PlayerProgressionStatsComponent)(((global::model.component.ModelComponent)(playerEntity.m_componentTypeMap.get(t).value))));
                        }
                        else {
                            progression = ((global::model.component.player.PlayerProgressionStatsComponent)(playerEntity.getComponent_<object>(t)));
                        }
                    }
                    bool locationCompleted = default(bool);
                    {
                        // Completion is checked against this location's template ID, not its
                        // instance ID, under the stored campaign type.
                        global::model.Result completedResult = progression.isCompleted(((string)(currentPOI.templateID)), this.m_campaignType);
                        switch (completedResult.index) {
                            case 0:
                            {
                                var message2 = global::haxe.lang.Runtime.toString(completedResult.@params[0]);
                                return global::model.Result.Error(message2);
                            }
                            
                            case 1:
                            {
                                var finished = global::haxe.lang.Runtime.toBool(completedResult.@params[0]);
                                locationCompleted = finished;
                                break;
                            }
                            
                        }
                        
                    }
                    // The result of getCurrentLocation is compared below with this location's
                    // template ID to decide the patrol case.
                    string currentLocation = progression.getCurrentLocation();
                    bool isPatrol = default(bool);
                    // For an incomplete location, campaign type index 1 treats it as a patrol
                    // whenever getCurrentLocation differs from this location's template ID. Under
                    // any other campaign type, and for an already completed location, it is never
                    // a patrol. Example: under type 1 with the player at template A, an incomplete
                    // B is a patrol and an incomplete A is not.
                    if (!locationCompleted) {
                        switch (this.m_campaignType.index) {
                            case 1:
                            {
                                isPatrol = !string.Equals(currentLocation, currentPOI.templateID);
                                break;
                            }
                            
                            default:
                            {
                                isPatrol = false;
                                break;
                            }
                            
                        }
                        
                    }
                    else {
                        isPatrol = false;
                    }
                    // Completed locations and patrol locations both show the patrol text instead
                    // of a win count.
                    bool completed1 = locationCompleted || isPatrol;
                    if (completed1) {
                        int locale = default(int);
                        {
                            global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
                            if (global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
                                // Same cached locale lookup as in the constructor helper. If the
                                // singleton lookup does not succeed, the cache stays as it was.
                                global::model.Result localeResult = ((global::model.Result)(global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent))));
                                switch (localeResult.index) {
                                    case 1:
                                    {
                                        var locale1 = ((global::model.component.locale.LocaleComponent)(localeResult.@params[0]));
                                        global::ngui.Locale.m_template = locale1;
                                        break;
                                    }
                                    
                                }
                                
                            }
                            localeTemplate = global::ngui.Locale.m_template;
                            locale = localeTemplate.world_tab_campaign_patrol;
                        }
                        // The patrol text is translated with no parameters.
                        progressField.text = global::utils.LocaleUtils.translate(((int)(locale)), default(global::haxe.root.Array<object>));
                    }
                    else {
                        // The faction starts as Human and is replaced by PlayerSystem.getFaction's
                        // value. The faction selects which campaign length applies.
                        global::model.Faction fac = ((global::model.Faction)(global::model.Faction.Human));
                        {
                            if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem)) {
                                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                            }
                            global::model.Result factionResult = global::model.system.PlayerSystem.m_instance.getFaction();
                            switch (factionResult.index) {
                                case 0:
                                {
                                    var message2 = global::haxe.lang.Runtime.toString(factionResult.@params[0]);
                                    return global::model.Result.Error(message2);
                                }
                                
                                case 1:
                                {
                                    // The payload is converted to int before the cast to Faction.
                                    global::model.Faction faction = ((global::model.Faction)((int)(factionResult.@params[0])));
                                    fac = faction;
                                    break;
                                }
                                
                            }
                            
                        }
                        int wins = default(int);
                        {
                            // getWins counts the wins at this location's template under the
                            // campaign type. An error from it ends the method before any progress
                            // text is written.
                            global::model.Result winsResult = progression.getWins(((string)(currentPOI.templateID)), this.m_campaignType);
                            switch (winsResult.index) {
                                case 0:
                                {
                                    var message2 = global::haxe.lang.Runtime.toString(winsResult.@params[0]);
                                    return global::model.Result.Error(message2);
                                }
                                
                                case 1:
                                {
                                    var winCount = ((int)(global::haxe.lang.Runtime.toInt(winsResult.@params[0])));
                                    wins = winCount;
                                    break;
                                }
                                
                            }
                            
                        }
                        int length = default(int);
                        {
                            // getCampaignLength gives the total for the player's faction and
                            // campaign type; the result is cast to int.
                            int campaignLength = ((int)(poiComponent.getCampaignLength(((global::model.Faction)(fac)), this.m_campaignType)));
                            length = campaignLength;
                        }
                        int locale1 = default(int);
                        {
                            global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
                            if (global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
                                global::model.Result localeResult = ((global::model.Result)(global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent))));
                                switch (localeResult.index) {
                                    case 1:
                                    {
                                        var locale2 = ((global::model.component.locale.LocaleComponent)(localeResult.@params[0]));
                                        global::ngui.Locale.m_template = locale2;
                                        break;
                                    }
                                    
                                }
                                
                            }
                            localeTemplate = global::ngui.Locale.m_template;
                            locale1 = localeTemplate.world_tab_campaign_progress;
                        }
                        // The progress text gets two integer parameters: wins + 1 and the campaign
                        // length, which shows the next fight against the total. Example: 2 wins
                        // and a length of 5 give parameters 3 and 5. Inside unchecked, wins + 1
                        // wraps instead of throwing if wins is int.MaxValue.
                        progressField.text = global::utils.LocaleUtils.translate(((int)(locale1)), ((global::haxe.root.Array<object>)(new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(((int)(wins + 1))), global::utils.StringParams.Integer(((int)(length)))}))));
                    }
                    // The POI icon sprite is set from the SoloPOIComponent's icon name. An error
                    // from getIconName is returned after every label has already been written.
                    UISprite poiIcon = ((UISprite)(global::utils.UnityUtils.findComponent<object>(this.gameObject, "POIIcon", typeof(UISprite))));
                    global::model.Result iconResult = poiComponent.getIconName();
                    switch (iconResult.index) {
                        case 0:
                        {
                            var message3 = global::haxe.lang.Runtime.toString(iconResult.@params[0]);
                            return global::model.Result.Error(message3);
                        }
                        
                        case 1:
                        {
                            var iconName = global::haxe.lang.Runtime.toString(iconResult.@params[0]);
                            poiIcon.spriteName = ((string)(iconName));
                            break;
                        }
                        
                    }
                    
                }
                else {
                    // With no location, the disabled name label shows the campaign-complete text,
                    // the disabled progress label is hidden, and the shortcut counts as disabled
                    // for getExpandAnimation.
                    int locale2 = default(int);
                    {
                        global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
                        if (global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
                            global::model.Result localeResult = ((global::model.Result)(global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent))));
                            switch (localeResult.index) {
                                case 1:
                                {
                                    var locale3 = ((global::model.component.locale.LocaleComponent)(localeResult.@params[0]));
                                    global::ngui.Locale.m_template = locale3;
                                    break;
                                }
                                
                            }
                            
                        }
                        localeTemplate = global::ngui.Locale.m_template;
                        locale2 = localeTemplate.poi_shortcut_campaign_complete;
                    }
                    this.m_disabledPOINameField.text = global::utils.LocaleUtils.translate(((int)(locale2)), default(global::haxe.root.Array<object>));
                    ((global::UnityEngine.Component)(this.m_disabledProgressField)).gameObject.SetActive(((bool)(false)));
                    this.m_disabled = true;
                }
                // Exactly one of the enabled and disabled Checkmark branches ends up active. The
                // enabled branch is on only for a non-null, available location; the disabled
                // branch is on for a null ID or a locked location. Example: a null ID gives
                // enabled off and disabled on; an available location gives enabled on and disabled
                // off.
                global::utils.UnityUtils.findGameObject(this.gameObject, "Checkmark/enabled").SetActive(((bool)((!string.Equals(locationIID, default(string))) && (bool)(locationAvailable))));
                global::utils.UnityUtils.findGameObject(this.gameObject, "Checkmark/disabled").SetActive(((bool)((string.Equals(locationIID, default(string))) || (!(bool)(locationAvailable)))));
                return global::model.Nothing.Success;
            }
        }
        
        /// <summary>
        /// Picks which of the three registered titles to show. It uses 2 (disabled) for a null ID
        /// or a location whose unlock requirements fail, 0 (selected) for an available location
        /// while the tab is expanded, and 1 (unlocked) otherwise. Errors from the location lookup
        /// or the requirement check are returned before showTitle runs.
        /// </summary>
        public override global::model.Result updateTitle(string locationIID) {
            unchecked {
                int title = default(int);
                if (string.Equals(locationIID, default(string))) {
                    title = 2;
                }
                else {
                    global::model.entity.ModelEntity loc = default(global::model.entity.ModelEntity);
                    {
                        if (global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem)) {
                            global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
                        }
                        // Resolves the instance ID with the same WorldSystem call that
                        // populateFields uses. An unknown ID returns Error and leaves the current
                        // title as it is.
                        global::model.Result locationResult = global::model.system.WorldSystem.m_instance.getWorldLocation(locationIID);
                        switch (locationResult.index) {
                            case 0:
                            {
                                var message = global::haxe.lang.Runtime.toString(locationResult.@params[0]);
                                return global::model.Result.Error(message);
                            }
                            
                            case 1:
                            {
                                var l = ((global::model.entity.ModelEntity)(locationResult.@params[0]));
                                loc = l;
                                break;
                            }
                            
                        }
                        
                    }
                    global::model.component.world.WorldLocationComponent locationComponent = default(global::model.component.world.WorldLocationComponent);
                    {
                        System.Type t = typeof(global::model.component.world.WorldLocationComponent);
                        if (loc.m_componentTypeMap.exists(t)) {
                            locationComponent = ((global::model.component.world.WorldLocationComponent)(((global::model.component.ModelComponent)(loc.m_componentTypeMap.get(t).value))));
                        }
                        else {
                            locationComponent = ((global::model.component.world.WorldLocationComponent)(loc.getComponent_<object>(t)));
                        }
                    }
                    global::model.component.world.WorldLocationComponent worldLoc = default(global::model.component.world.WorldLocationComponent);
                    {
                        System.Type t = typeof(global::model.component.world.WorldLocationComponent);
                        if (loc.m_componentTypeMap.exists(t)) {
                            worldLoc = ((global::model.component.world.WorldLocationComponent)(((global::model.component.ModelComponent)(loc.m_componentTypeMap.get(t).value))));
                        }
                        else {
                            worldLoc = ((global::model.component.world.WorldLocationComponent)(loc.getComponent_<object>(t)));
                        }
                    }
                    global::model.system.RequirementCheck requirements = default(global::model.system.RequirementCheck);
                    {
                        if (global::model.system.RequirementSystem.m_instance == default(global::model.system.RequirementSystem)) {
                            global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
                        }
                        // Here the unlock requirements come from the location entity's own
                        // WorldLocationComponent, not from the SoloPOIComponent's owner.
                        global::model.Result requirementResult = global::model.system.RequirementSystem.m_instance.check(worldLoc.unlockRequirements);
                        switch (requirementResult.index) {
                            case 0:
                            {
                                var message = global::haxe.lang.Runtime.toString(requirementResult.@params[0]);
                                return global::model.Result.Error(message);
                            }
                            
                            case 1:
                            {
                                var conditionCheck = ((global::model.system.RequirementCheck)(requirementResult.@params[0]));
                                requirements = conditionCheck;
                                break;
                            }
                            
                        }
                        
                    }
                    bool canReveal = default(bool);
                    // As in populateFields, only RequirementCheck index 0 lets the location be
                    // revealed.
                    switch (requirements.index) {
                        case 0:
                        {
                            canReveal = true;
                            break;
                        }
                        
                        default:
                        {
                            canReveal = false;
                            break;
                        }
                        
                    }
                    
                    if (!canReveal) {
                        title = 2;
                    }
                    else if (this.expanded) {
                        title = 0;
                    }
                    else {
                        title = 1;
                    }
                }
                // showTitle receives one of the indices that init registered.
                base.showTitle(((int)(title)));
                return global::model.Nothing.Success;
            }
        }
        
        /// <summary>
        /// Reports whether a location instance suits this shortcut. It returns Success(true) when
        /// the location entity has a SoloPOIComponent, Success(false) otherwise, and Error when the
        /// instance ID cannot be resolved.
        /// </summary>
        public override global::model.Result isRelevant(string locationIID) {
            unchecked {
                global::model.entity.ModelEntity loc = default(global::model.entity.ModelEntity);
                {
                    if (global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem)) {
                        global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
                    }
                    global::model.Result locationResult = global::model.system.WorldSystem.m_instance.getWorldLocation(locationIID);
                    switch (locationResult.index) {
                        case 0:
                        {
                            var message = global::haxe.lang.Runtime.toString(locationResult.@params[0]);
                            return global::model.Result.Error(message);
                        }
                        
                        case 1:
                        {
                            var l = ((global::model.entity.ModelEntity)(locationResult.@params[0]));
                            loc = l;
                            break;
                        }
                        
                    }
                    
                }
                global::model.component.poi.SoloPOIComponent poiComponent = default(global::model.component.poi.SoloPOIComponent);
                {
                    System.Type t = typeof(global::model.component.poi.SoloPOIComponent);
                    // Same two-step component lookup: first the type map, then getComponent_.
                    if (loc.m_componentTypeMap.exists(t)) {
                        poiComponent = ((global::model.component.poi.SoloPOIComponent)(((global::model.component.ModelComponent)(loc.m_componentTypeMap.get(t).value))));
                    }
                    else {
                        poiComponent = ((global::model.component.poi.SoloPOIComponent)(loc.getComponent_<object>(t)));
                    }
                }
                // The bool is boxed as object for Result.Success's dynamic payload.
                return global::model.Result.Success((object)(poiComponent != default(global::model.component.poi.SoloPOIComponent)));
            }
        }
        
        /// <summary>
        /// Dynamic field assignment for the Haxe runtime. Each integer key below selects one of
        /// this class's six fields; the value is cast to that field's type, stored and returned.
        /// Any other key goes to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 671031356:
                    {
                        this.m_campaignType = ((global::model.SoloCampaignType)(value));
                        return value;
                    }
                    
                    
                    case 592397006:
                    {
                        // m_disabled goes through Runtime.toBool, so a dynamic boolean payload is
                        // converted rather than unboxed directly.
                        this.m_disabled = ((bool)(global::haxe.lang.Runtime.toBool(value)));
                        return value;
                    }
                    
                    
                    case 493682207:
                    {
                        this.m_disabledProgressField = ((UILabel)(value));
                        return value;
                    }
                    
                    
                    case 1625033587:
                    {
                        this.m_disabledPOINameField = ((UILabel)(value));
                        return value;
                    }
                    
                    
                    case 417897694:
                    {
                        this.m_enabledProgressField = ((UILabel)(value));
                        return value;
                    }
                    
                    
                    case 315017620:
                    {
                        this.m_enabledPOINameField = ((UILabel)(value));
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
        /// Dynamic field read. The first seven keys return a Closure bound to this instance and the
        /// named method, the next six return the current field values, and any other key is handled
        /// by the base.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 2137683239:
                    {
                        return new global::haxe.lang.Closure(this, @"isRelevant", 2137683239);
                    }
                    
                    
                    case 1976794831:
                    {
                        return new global::haxe.lang.Closure(this, @"updateTitle", 1976794831);
                    }
                    
                    
                    case 680250627:
                    {
                        return new global::haxe.lang.Closure(this, @"populateFields", 680250627);
                    }
                    
                    
                    case 41200511:
                    {
                        return new global::haxe.lang.Closure(this, @"getDefaultPOI", 41200511);
                    }
                    
                    
                    case 710859769:
                    {
                        return new global::haxe.lang.Closure(this, @"onTabExpandedClick", 710859769);
                    }
                    
                    
                    case 314238292:
                    {
                        return new global::haxe.lang.Closure(this, @"getExpandAnimation", 314238292);
                    }
                    
                    
                    case 1169898256:
                    {
                        return new global::haxe.lang.Closure(this, @"init", 1169898256);
                    }
                    
                    
                    case 671031356:
                    {
                        // Field reads return the live value, so a read before init or
                        // populateFields returns the default.
                        return this.m_campaignType;
                    }
                    
                    
                    case 592397006:
                    {
                        return this.m_disabled;
                    }
                    
                    
                    case 493682207:
                    {
                        return this.m_disabledProgressField;
                    }
                    
                    
                    case 1625033587:
                    {
                        return this.m_disabledPOINameField;
                    }
                    
                    
                    case 417897694:
                    {
                        return this.m_enabledProgressField;
                    }
                    
                    
                    case 315017620:
                    {
                        return this.m_enabledPOINameField;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        /// <summary>
        /// Dynamic method call. init takes no arguments and is called directly. The other
        /// overridden methods listed go through Runtime.slowCallField with the supplied arguments,
        /// and unlisted keys fall back to the base.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 710859769:
                    case 2137683239:
                    case 1976794831:
                    case 314238292:
                    case 680250627:
                    case 41200511:
                    {
                        // slowCallField receives the field name and the argument array, so the
                        // arguments for these methods are resolved at run time.
                        return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
                    }
                    
                    
                    case 1169898256:
                    {
                        return this.init();
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
            }
        }
        
        /// <summary>
        /// Appends this class's six field names to baseArr, then lets the base append its own, so
        /// the list runs from this class's fields to the base's fields.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                baseArr.push("m_campaignType");
                baseArr.push("m_disabled");
                baseArr.push("m_disabledProgressField");
                baseArr.push("m_disabledPOINameField");
                baseArr.push("m_enabledProgressField");
                baseArr.push("m_enabledPOINameField");
                base.__hx_getFields(baseArr);
            }
        }
    }
}
