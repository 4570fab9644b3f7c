/*
 * Runs the store's pack-opening sequence and fills the per-pack inventory tiles, using chains of
 * callback objects. Each callback captures the values it needs and passes a model.Result on to a
 * stored __return function. In the opening sequence, a first Result is checked, an OpenPack server
 * request is sent and the reward cards are built. A tap on the pack then plays the explode and
 * rarity sounds and the open animation, and the continue button appears once the card clicks have
 * been counted. InventoryObject fills a tile from a pack entity, wires its recruit and info
 * buttons, and loads its icon while counting pending loads in the UI resource domain's
 * m_loadingResources map, which each load callback decrements.
 */
namespace ngui.store {
    /// <summary>
    /// Zero-argument callback (base(0, 0)) handed to allClickedSemaphore1.waitForValue by
    /// StoreInventory_openPack_431__Fun.
    /// </summary>
    public class StoreInventory_openPack_434__Fun : haxe.lang.Function {
        public utils.ResourceDomain imageDomain;
        public Button continueButton1;
        public UIAnimation closePackAnim;
        public StoreInventory _g1;
        public haxe.lang.Function __return;
        public StoreInventory_openPack_434__Fun(utils.ResourceDomain imageDomain, Button continueButton1, UIAnimation closePackAnim, StoreInventory _g1, haxe.lang.Function __return) : base(0, 0) {
            this.imageDomain = imageDomain;
            this.continueButton1 = continueButton1;
            this.closePackAnim = closePackAnim;
            this._g1 = _g1;
            this.__return = __return;
            
        }
        
        /// <summary>
        /// The continue button was built hidden, so it becomes visible only at this point. Its
        /// click handler, StoreInventory_openPack_438__Fun, receives imageDomain, closePackAnim,
        /// _g1 and __return.
        /// </summary>
        public override object __hx_invoke0_o() {
            this.continueButton1.setShowing(true);
            this.continueButton1.waitForClick(new ngui.store.StoreInventory_openPack_438__Fun(this.imageDomain, this.closePackAnim, this._g1, this.__return));
            return null;
        }
        
    }
    
    
    /// <summary>
    /// One-argument callback (base(1, 0)) that receives the Result passed when openPackAnim
    /// finishes playing. It carries the unit list and semaphore from the card-building step.
    /// </summary>
    public class StoreInventory_openPack_431__Fun : haxe.lang.Function {
        public haxe.root.Array<object> newUnits1;
        public utils.ResourceDomain imageDomain;
        public Button continueButton1;
        public UIAnimation closePackAnim;
        public utils.Semaphore allClickedSemaphore1;
        public StoreInventory _g1;
        public haxe.lang.Function __return;
        public StoreInventory_openPack_431__Fun(haxe.root.Array<object> newUnits1, utils.ResourceDomain imageDomain, Button continueButton1, UIAnimation closePackAnim, utils.Semaphore allClickedSemaphore1, StoreInventory _g1, haxe.lang.Function __return) : base(1, 0) {
            this.newUnits1 = newUnits1;
            this.imageDomain = imageDomain;
            this.continueButton1 = continueButton1;
            this.closePackAnim = closePackAnim;
            this.allClickedSemaphore1 = allClickedSemaphore1;
            this._g1 = _g1;
            this.__return = __return;
            
        }
        
        /// <summary>
        /// The argument can arrive in either the numeric slot or the object slot. When __fn_dyn1 is
        /// the runtime's undefined marker, the value is taken from __fn_float1 instead. Every
        /// one-argument callback in this file starts with the same unpacking.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result result = ((model.Result) (( __fn_dyn1 == ((object) (haxe.lang.Runtime.undefined)) ) ? ((model.Result) (((object) (__fn_float1)))) : ((model.Result) (((object) (__fn_dyn1))))) );
            model.Result outcome = result;
            // In model.Result, index 0 is the error case and 1 the success case, as the parameter
            // reads show. An error is forwarded to __return as a new Result.Error that carries
            // only the message string.
            switch (outcome.index) {
                case 0:
                {
                    string error = haxe.lang.Runtime.toString(outcome.@params[0]);
                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
                    break;
                }
                
                
                case 1:
                {
                    // Waits on the shared semaphore for a value equal to the number of unit cards;
                    // with 3 units the target is 3. Each RewardCard was given a
                    // StoreInventory_openPack_391__Fun built on this same semaphore. A success
                    // result sends nothing to __return here; it only moves the chain on.
                    this.allClickedSemaphore1.waitForValue(this.newUnits1.length, new ngui.store.StoreInventory_openPack_434__Fun(this.imageDomain, this.continueButton1, this.closePackAnim, this._g1, this.__return));
                    break;
                }
                
                
            }
            
            return null;
        }
        
    }
    
    
    /// <summary>
    /// Pack-tap handler passed to waitForPackClick. It holds every value the rest of the sequence
    /// needs, including the shared loopingSound box and the hidden continue button.
    /// </summary>
    public class StoreInventory_openPack_417__Fun : haxe.lang.Function {
        public int packRarity;
        public UIAnimation openPackAnim;
        public haxe.root.Array<object> newUnits1;
        public sound.PlaySoundState[] loopingSound;
        public utils.ResourceDomain imageDomain;
        public UIAnimation idlePackAnim;
        public Button continueButton1;
        public UIAnimation closePackAnim;
        public utils.Semaphore allClickedSemaphore1;
        public StoreInventory _g1;
        public haxe.lang.Function __return;
        public StoreInventory_openPack_417__Fun(int packRarity, UIAnimation openPackAnim, haxe.root.Array<object> newUnits1, sound.PlaySoundState[] loopingSound, utils.ResourceDomain imageDomain, UIAnimation idlePackAnim, Button continueButton1, UIAnimation closePackAnim, utils.Semaphore allClickedSemaphore1, StoreInventory _g1, haxe.lang.Function __return) : base(0, 0) {
            this.packRarity = packRarity;
            this.openPackAnim = openPackAnim;
            this.newUnits1 = newUnits1;
            this.loopingSound = loopingSound;
            this.imageDomain = imageDomain;
            this.idlePackAnim = idlePackAnim;
            this.continueButton1 = continueButton1;
            this.closePackAnim = closePackAnim;
            this.allClickedSemaphore1 = allClickedSemaphore1;
            this._g1 = _g1;
            this.__return = __return;
            
        }
        
        /// <summary>
        /// loopingSound is a one-element array shared with StoreInventory_openPack_324__Fun, so
        /// slot 0 can be filled after this object is created. The sound is freed only when
        /// something was stored there. The idle animation stops before the open effects start.
        /// </summary>
        public override object __hx_invoke0_o() {
            if (this.loopingSound[0] != null) {
                this.loopingSound[0].free();
            }
            
            this.idlePackAnim.stop();
            utils.ResourceDomain explodeDomain = this._g1.getUIDomain();
            sound.SoundManager explodeSoundManager = null;
            // The SoundManager is created on first use and then reused through its static
            // m_instance. The same check is repeated before the second sound.
            if (sound.SoundManager.m_instance == null) {
                sound.SoundManager.m_instance = new sound.SoundManager();
            }
            
            explodeSoundManager = sound.SoundManager.m_instance;
            explodeSoundManager.playSound(null, "sound_ui_pack_open_explode", default(haxe.lang.Null<double>), explodeDomain);
            string soundName = default(string);
            // Picks the purchase sound from packRarity: 4 plays the epic sound and 3 the rare
            // sound. Every other value, including 0 or anything above 4, plays the plain pack
            // sound.
            switch (this.packRarity) {
                case 4:
                {
                    soundName = "sound_ui_buy_pack_epic";
                    break;
                }
                
                
                case 3:
                {
                    soundName = "sound_ui_buy_pack_rare";
                    break;
                }
                
                
                default:
                {
                    soundName = "sound_ui_buy_pack";
                    break;
                }
                
            }
            
            // The UI domain is fetched again from _g1, so both sounds play in the same domain.
            utils.ResourceDomain packDomain = this._g1.getUIDomain();
            sound.SoundManager packSoundManager = null;
            if (sound.SoundManager.m_instance == null) {
                sound.SoundManager.m_instance = new sound.SoundManager();
            }
            
            packSoundManager = sound.SoundManager.m_instance;
            packSoundManager.playSound(null, soundName, default(haxe.lang.Null<double>), packDomain);
            // Both sounds are started before the open animation. The animation's completion
            // callback continues the sequence with a Result argument.
            this.openPackAnim.play(default(haxe.lang.Null<double>), new ngui.store.StoreInventory_openPack_431__Fun(this.newUnits1, this.imageDomain, this.continueButton1, this.closePackAnim, this.allClickedSemaphore1, this._g1, this.__return));
            return null;
        }
        
    }
    
    
    /// <summary>
    /// Entry point of the open sequence shown here: a one-argument callback whose Result decides
    /// whether the pack is opened at all. It captures the tile's InventoryObject, the shared
    /// one-element images box, the animations and the card animation group.
    /// </summary>
    public class StoreInventory_openPack_315__Fun : haxe.lang.Function {
        public int packRarity;
        public UIAnimation openPackAnim;
        public InventoryObject invObject;
        public haxe.root.Array<object>[] images;
        public haxe.root.Array<object> imageNames;
        public utils.ResourceDomain imageDomain;
        public UIAnimation idlePackAnim;
        public model.Faction faction;
        public UIAnimation closePackAnim;
        public UnityEngine.GameObject cardAnimGroup;
        public StoreInventory _g1;
        public haxe.lang.Function __return;
        public StoreInventory_openPack_315__Fun(int packRarity, UIAnimation openPackAnim, InventoryObject invObject, haxe.root.Array<object>[] images, haxe.root.Array<object> imageNames, utils.ResourceDomain imageDomain, UIAnimation idlePackAnim, model.Faction faction, UIAnimation closePackAnim, UnityEngine.GameObject cardAnimGroup, StoreInventory _g1, haxe.lang.Function __return) : base(1, 0) {
            this.packRarity = packRarity;
            this.openPackAnim = openPackAnim;
            this.invObject = invObject;
            this.images = images;
            this.imageNames = imageNames;
            this.imageDomain = imageDomain;
            this.idlePackAnim = idlePackAnim;
            this.faction = faction;
            this.closePackAnim = closePackAnim;
            this.cardAnimGroup = cardAnimGroup;
            this._g1 = _g1;
            this.__return = __return;
            
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result result = ((model.Result) (( __fn_dyn1 == ((object) (haxe.lang.Runtime.undefined)) ) ? ((model.Result) (((object) (__fn_float1)))) : ((model.Result) (((object) (__fn_dyn1))))) );
            model.Result outcome = result;
            // An error result stops the sequence before any server request is sent.
            switch (outcome.index) {
                case 0:
                {
                    string error = haxe.lang.Runtime.toString(outcome.@params[0]);
                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
                    break;
                }
                
                
                case 1:
                {
                    // Sends the OpenPack request for the tile's pack template ID through the
                    // ServerDispatcher singleton, which is created on first use. The second
                    // dispatch argument is left at its default.
                    model.network.ServerRequest request = model.network.ServerRequest.OpenPack(this.invObject.packData.templateID);
                    model.network.ServerDispatcher dispatcher = null;
                    if (model.network.ServerDispatcher.m_instance == null) {
                        model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
                    }
                    
                    dispatcher = model.network.ServerDispatcher.m_instance;
                    dispatcher.dispatch(request, default(haxe.lang.Null<bool>));
                    // rewards and loopingSound are one-element arrays. This lets the tasks below
                    // and the later callbacks share slots that any of them can write or read after
                    // creation. Both slots start out null.
                    model.system.RewardsReturn[] rewards = new model.system.RewardsReturn[]{default(model.system.RewardsReturn)};
                    sound.PlaySoundState[] loopingSound = new sound.PlaySoundState[]{default(sound.PlaySoundState)};
                    // Three tasks are queued. The first gets loopingSound, the pack object, the
                    // idle animation and _g1. The second gets only rewards. The third gets the
                    // images box, the image names and the image domain.
                    haxe.root.Array<object> tasks = new haxe.root.Array<object>(new object[]{new ngui.store.StoreInventory_openPack_324__Fun(loopingSound, this.invObject, this.idlePackAnim, this._g1), new ngui.store.StoreInventory_openPack_338__Fun(rewards), new ngui.store.StoreInventory_openPack_347__Fun(this.images, this.imageNames, this.imageDomain)});
                    // The activity indicator is shown before the tasks start. On the direct path
                    // below, it is hidden after a successful refresh.
                    ui.ActivityIndicator.show();
                    if ( ! (haxe.root.Lambda.empty<object>(tasks)) ) {
                        // With tasks present, ForkJoin.fork runs them, and
                        // StoreInventory_openPack_294__Fun continues with the same shared boxes,
                        // animations and __return.
                        com.dongxiguo.continuation.utils.ForkJoin.fork<object>(tasks, new ngui.store.StoreInventory_openPack_294__Fun(this.packRarity, this.openPackAnim, loopingSound, this.images, this.imageDomain, this.idlePackAnim, this.faction, rewards, this.closePackAnim, this.cardAnimGroup, this._g1, this.__return));
                    }
                    else {
                        // Without tasks, the inventory is refreshed directly, and the refresh
                        // Result decides whether the reward screen is built.
                        model.Result refreshResult = this._g1.refresh();
                        switch (refreshResult.index) {
                            case 0:
                            {
                                string refreshError = haxe.lang.Runtime.toString(refreshResult.@params[0]);
                                this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(refreshError));
                                break;
                            }
                            
                            
                            case 1:
                            {
                                ui.ActivityIndicator.hide();
                                // Keeps only the reward entries whose item has a UnitComponent, in
                                // reward order. Other reward items get no card.
                                haxe.root.Array<object> newUnits = new haxe.root.Array<object>(new object[]{});
                                {
                                    int index = 0;
                                    haxe.root.Array<object> items = ((haxe.root.Array<object>) (rewards[0].items) );
                                    while (( index < items.length )) {
                                        model.system.RewardsReturnItemEntry entry = ((model.system.RewardsReturnItemEntry) (items[index]) );
                                        index++;
                                        if (entry.item.hasComponent(typeof(model.component.unit.UnitComponent))) {
                                            newUnits.push(entry);
                                        }
                                        
                                    }
                                    
                                }
                                
                                // The layout has five card slots, so more than five units is
                                // returned as an error rather than cut short. Exactly five is
                                // accepted.
                                if (( newUnits.length > 5 )) {
                                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(((string) ("Received ") ), haxe.lang.Runtime.toString(((object) (newUnits.length) ))), ((string) (" units in a pack, but max pack size is ") )), haxe.lang.Runtime.toString(((object) (5) )))));
                                }
                                else {
                                    // One semaphore per opening, shared by every card's click
                                    // callback and later waited on in
                                    // StoreInventory_openPack_431__Fun.
                                    utils.Semaphore allClickedSemaphore = new utils.Semaphore(default(haxe.lang.Function), default(haxe.lang.Function));
                                    UnityEngine.GameObject unitCardsGroup = utils.UnityUtils.findGameObject(this.cardAnimGroup, "packOpenGroup/unitCardsGroup");
                                    {
                                        int cardIndex = 0;
                                        // Walks all five slots, named unitCardGroup_1 to
                                        // unitCardGroup_5; card + 1 gives the 1-based suffix. A
                                        // slot that has a unit gets a RewardCard and is shown, and
                                        // the rest are hidden. With 3 units, slots 1 to 3 are
                                        // shown and slots 4 and 5 are turned off explicitly.
                                        while (( cardIndex < 5 )) {
                                            int card = cardIndex++;
                                            UnityEngine.GameObject cardObject = utils.UnityUtils.findGameObject(unitCardsGroup, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(((string) ("unitCardGroup_") ), haxe.lang.Runtime.toString(((object) (( card + 1 )) ))), ((string) ("/unitCard") )));
                                            if (( card < newUnits.length )) {
                                                RewardCard rewardCard = default(RewardCard);
                                                
                                                // Each card's click callback wraps the shared
                                                // semaphore, which is how card clicks feed the wait
                                                // started after the open animation.
                                                rewardCard = new RewardCard(cardObject, this.faction, this._g1.getUIDomain(), new ngui.store.StoreInventory_openPack_391__Fun(allClickedSemaphore), default(haxe.lang.Null<bool>));
                                                rewardCard.setRewardsReturnItemEntry(((model.system.RewardsReturnItemEntry) (newUnits[card]) ));
                                                cardObject.SetActive(true);
                                            }
                                            else {
                                                cardObject.SetActive(false);
                                            }
                                            
                                        }
                                        
                                    }
                                    
                                    // The art sprites sit under packOpenGroup/unitArtGroup, next
                                    // to the unit cards in the same card animation group.
                                    UnityEngine.GameObject unitArtGroup = utils.UnityUtils.findGameObject(this.cardAnimGroup, "packOpenGroup/unitArtGroup");
                                    {
                                        int artIndex = 0;
                                        int artCount = 0;
                                        // Fills at most four art sprites, unitSprite1 to
                                        // unitSprite4, from images[0]. With 6 images only the
                                        // first 4 are used. With 2 images only unitSprite1 and
                                        // unitSprite2 are set, and the others keep whatever
                                        // texture they already had.
                                        int imageCount = this.images[0].length;
                                        if (( imageCount < 4 )) {
                                            artCount = imageCount;
                                        }
                                        else {
                                            artCount = 4;
                                        }
                                        
                                        while (( artIndex < artCount )) {
                                            int art = artIndex++;
                                            UITexture unitSprite = ((UITexture) (((object) (utils.UnityUtils.findComponent<object>(unitArtGroup, haxe.lang.Runtime.concat(((string) ("unitSprite") ), haxe.lang.Runtime.toString(((object) (( art + 1 )) ))), typeof(UITexture)))) ));
                                            ((UIWidget) (unitSprite) ).mainTexture = ((UnityEngine.Texture) (((object) (((UnityEngine.Texture2D) (((object) (this.images[0][art])) ))) )) );
                                        }
                                        
                                    }
                                    
                                    // The continue button is labelled from locale.store_done and
                                    // then hidden. StoreInventory_openPack_434__Fun shows it
                                    // later.
                                    Button continueButton = new Button(unitCardsGroup, "btnContinue", default(haxe.lang.Function), default(ButtonToggleType));
                                    model.component.locale.LocaleComponent locale = null;
                                    // Loads the locale singleton component on first need and
                                    // caches it in Locale.m_template. Only a successful lookup
                                    // (index 1) fills the cache.
                                    if (Locale.m_template == null) {
                                        model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                                        switch (localeResult.index) {
                                            case 1:
                                            {
                                                model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (((object) (localeResult.@params[0]))) );
                                                Locale.m_template = localeComponent;
                                                break;
                                            }
                                            
                                            
                                        }
                                        
                                    }
                                    
                                    locale = Locale.m_template;
                                    continueButton.setLabel(locale.store_done, default(haxe.root.Array<object>));
                                    continueButton.setShowing(false);
                                    // Waits for a tap on the pack before any open effect plays.
                                    // newUnits, the semaphore and the hidden continue button
                                    // travel on into StoreInventory_openPack_417__Fun.
                                    this._g1.waitForPackClick(new ngui.store.StoreInventory_openPack_417__Fun(this.packRarity, this.openPackAnim, newUnits, loopingSound, this.imageDomain, this.idlePackAnim, continueButton, this.closePackAnim, allClickedSemaphore, this._g1, this.__return));
                                }
                                
                                break;
                            }
                            
                            
                        }
                        
                    }
                    
                    break;
                }
                
                
            }
            
            return null;
        }
        
    }
    
    
    /// <summary>
    /// Click handler built by waitForPackClick. It disables the collider on m_animPackButton's game
    /// object first, then runs the zero-argument continuation.
    /// </summary>
    public class StoreInventory_waitForPackClick_462__Fun : haxe.lang.Function {
        public StoreInventory _g;
        public haxe.lang.Function __return;
        public StoreInventory_waitForPackClick_462__Fun(StoreInventory _g, haxe.lang.Function __return) : base(0, 0) {
            this._g = _g;
            this.__return = __return;
            
        }
        
        public override object __hx_invoke0_o() {
            this._g.m_animPackButton.gameObject.collider.enabled = false;
            this.__return.__hx_invoke0_o();
            return null;
        }
        
    }
    
    
    /// <summary>
    /// Success step of loadAtlas. It stores the loaded GameObject in the shared one-element
    /// atlasObj box and returns that object's UIAtlas component as a Success. An error is passed on
    /// as a new Error with the same message.
    /// </summary>
    public class StoreInventory_loadAtlas_191__Fun_0 : haxe.lang.Function {
        public UnityEngine.GameObject[] atlasObj;
        public haxe.lang.Function __return;
        public StoreInventory_loadAtlas_191__Fun_0(UnityEngine.GameObject[] atlasObj, haxe.lang.Function __return) : base(1, 0) {
            this.atlasObj = atlasObj;
            this.__return = __return;
            
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result result = ((model.Result) (( __fn_dyn1 == ((object) (haxe.lang.Runtime.undefined)) ) ? ((model.Result) (((object) (__fn_float1)))) : ((model.Result) (((object) (__fn_dyn1))))) );
            switch (result.index) {
                case 0:
                {
                    string error = haxe.lang.Runtime.toString(result.@params[0]);
                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
                    break;
                }
                
                
                case 1:
                {
                    UnityEngine.GameObject atlasObject = ((UnityEngine.GameObject) (((object) (result.@params[0]))) );
                    // The object is written into the box before its component is read, so any
                    // holder of atlasObj keeps a reference to the loaded object.
                    this.atlasObj[0] = atlasObject;
                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(((UIAtlas) (((object) (hugs.GameObjectMethods.getTypedComponent<object>(this.atlasObj[0], typeof(UIAtlas)))) ))));
                    break;
                }
                
                
            }
            
            return null;
        }
        
    }
    
    
    /// <summary>
    /// Wrapper around loadAtlas's resource callback. It lowers the pending-load count for id in the
    /// domain's m_loadingResources map, then forwards the unchanged Result to __return1.
    /// </summary>
    public class StoreInventory_loadAtlas_191__Fun : haxe.lang.Function {
        public string id;
        public utils.ResourceDomain _g;
        public haxe.lang.Function __return1;
        public StoreInventory_loadAtlas_191__Fun(string id, utils.ResourceDomain _g, haxe.lang.Function __return1) : base(1, 0) {
            this.id = id;
            this._g = _g;
            this.__return1 = __return1;
            
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result result = ((model.Result) (( __fn_dyn1 == ((object) (haxe.lang.Runtime.undefined)) ) ? ((model.Result) (((object) (__fn_float1)))) : ((model.Result) (((object) (__fn_dyn1))))) );
            model.Result outcome = result;
            // Count rule: above 1 the count drops by one; at 1 or below the entry is removed; a
            // missing id is left alone. Two pending loads of one id go from 2 to 1, and then the
            // entry is deleted. The map is updated before __return1 runs.
            if (this._g.m_loadingResources.exists(this.id)) {
                haxe.lang.Null<int> count = this._g.m_loadingResources.@get(this.id);
                if (( count.@value > 1 )) {
                    int remaining = ( count.@value - 1 );
                    this._g.m_loadingResources.@set(this.id, remaining);
                }
                else {
                    this._g.m_loadingResources.@remove(this.id);
                }
                
            }
            
            this.__return1.__hx_invoke1_o(((double) (0) ), outcome);
            return null;
        }
        
    }
    
    
    /// <summary>
    /// One pack tile in the store inventory. It holds the tile's GameObject, its recruit and info
    /// buttons and its chance label, and it reports open requests through m_openCallback. Its
    /// fields and methods can also be reached by name hash through the overrides below.
    /// </summary>
    public class InventoryObject : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject {
        /// <summary>
        /// Creates an instance with no fields set; __hx_createEmpty uses this constructor.
        /// </summary>
        public InventoryObject(haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// Delegates all setup to the static __hx_ctor_ngui_store_InventoryObject.
        /// </summary>
        public InventoryObject(UnityEngine.GameObject gameObject, StoreInventory storeInventory, haxe.lang.Function openCallback) {
            ngui.store.InventoryObject.__hx_ctor_ngui_store_InventoryObject(this, gameObject, storeInventory, openCallback);
        }
        
        /// <summary>
        /// Fills the tile from a pack entity and returns Nothing.Success, or an Error when the
        /// featured unit cannot be found. packData is stored first, so it is already replaced even
        /// on that error path. The PackComponent is taken from the entity's m_componentTypeMap when
        /// present, otherwise through getComponent_.
        /// </summary>
        public virtual model.Result setData(model.entity.ModelEntity item) {
            this.packData = item;
            model.component.pack.PackComponent pack = default(model.component.pack.PackComponent);
            System.Type packType = typeof(model.component.pack.PackComponent);
            model.component.pack.PackComponent component = default(model.component.pack.PackComponent);
            System.Type lookupType = packType;
            if (item.m_componentTypeMap.exists(lookupType)) {
                component = ((model.component.pack.PackComponent) (((model.component.ModelComponent) (item.m_componentTypeMap.@get(lookupType).@value)) ));
            }
            else {
                component = ((model.component.pack.PackComponent) (item.getComponent_<object>(packType)) );
            }
            
            pack = component;
            // The name and description are locale text ids from the pack's ItemComponent,
            // translated with no parameters.
            UILabel nameLabel = ((UILabel) (((object) (utils.UnityUtils.findComponent<object>(this.gameObject, "packBackGroup/itemNameField", typeof(UILabel)))) ));
            nameLabel.text = utils.LocaleUtils.translate(pack.itemComponent.name, default(haxe.root.Array<object>));
            UILabel descriptionLabel = ((UILabel) (((object) (utils.UnityUtils.findComponent<object>(this.gameObject, "packBackGroup/descriptionField", typeof(UILabel)))) ));
            descriptionLabel.text = utils.LocaleUtils.translate(pack.itemComponent.description, default(haxe.root.Array<object>));
            // A nonzero featuredText is itself translated and inserted as the parameter of the
            // store_featured_text template. A zero value passes text id 0 to translate with no
            // parameters.
            if (( pack.featuredText != 0 )) {
                int textId = 0;
                model.component.locale.LocaleComponent locale = null;
                if (Locale.m_template == null) {
                    model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    switch (localeResult.index) {
                        case 1:
                        {
                            model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (((object) (localeResult.@params[0]))) );
                            Locale.m_template = localeComponent;
                            break;
                        }
                        
                        
                    }
                    
                }
                
                locale = Locale.m_template;
                textId = locale.store_featured_text;
                haxe.root.Array<object> textParams = new haxe.root.Array<object>(new object[]{utils.StringParams.Translated(pack.featuredText, default(haxe.root.Array<object>))});
                this.m_chanceField.text = utils.LocaleUtils.translate(textId, textParams);
            }
            else {
                this.m_chanceField.text = utils.LocaleUtils.translate(0, default(haxe.root.Array<object>));
            }
            
            // The icon path is UI/Layouts/store/ followed by the item's icon name; for example,
            // icon "p1" gives "UI/Layouts/store/p1". The pending count for that path is raised
            // before the request and lowered when the load completes. Two tiles loading the same
            // path take the count from 0 to 2 and back to none.
            string iconPath = haxe.lang.Runtime.concat(((string) ("UI/Layouts/store/") ), pack.itemComponent.icon);
            UITexture cardIcon = ((UITexture) (((object) (utils.UnityUtils.findComponent<object>(this.gameObject, "packBackGroup/cardIcon", typeof(UITexture)))) ));
            utils.ResourceDomain uiDomain = this.m_storeInventory.getUIDomain();
            string resourceId = iconPath;
            int loadingCount = 0;
            if (uiDomain.m_loadingResources.exists(resourceId)) {
                loadingCount = uiDomain.m_loadingResources.@get(resourceId).@value;
            }
            
            uiDomain.m_loadingResources.@set(resourceId, ( loadingCount + 1 ));
            // The outer callback adjusts the count first and then calls the inner one. The inner
            // callback sets the texture or logs a warning.
            uiDomain.getResource_<object>(resourceId, typeof(UnityEngine.Texture2D), default(utils.IProgressObject), new ngui.store.InventoryObject_setData_516__Fun(resourceId, uiDomain, new ngui.store.InventoryObject_setData_516__Fun_0(cardIcon, iconPath)));
            // hideUnitIcon hides the whole unit group, which also skips the rarity tint below.
            if (pack.hideUnitIcon) {
                utils.UnityUtils.findGameObject(this.gameObject, "packBackGroup/unitGroup").SetActive(false);
            }
            else {
                string unitIcon = ((string) (((object) (string.Empty))) );
                // A non-null featuredUnit names a singleton entity whose ItemComponent supplies
                // the icon; in that case the unit icon is shown and randomUnitIcon is hidden.
                // Otherwise the random icon is shown instead.
                if ( ! (string.Equals(pack.featuredUnit, ((string) (null) ))) ) {
                    model.component.item.ItemComponent unitItem = default(model.component.item.ItemComponent);
                    model.Result unitResult = model.entity.ModelEntity.getSingletonComponent<object>(pack.featuredUnit, null, typeof(model.component.item.ItemComponent));
                    switch (unitResult.index) {
                        case 0:
                        {
                            string unitError = haxe.lang.Runtime.toString(unitResult.@params[0]);
                            // Returning here skips activating the tile's GameObject, even though
                            // the icon load above is already under way.
                            return model.Result.Error(unitError);
                        }
                        
                        
                        case 1:
                        {
                            model.component.item.ItemComponent itemComponent = ((model.component.item.ItemComponent) (((object) (unitResult.@params[0]))) );
                            unitItem = itemComponent;
                            break;
                        }
                        
                        
                    }
                    
                    unitIcon = unitItem.icon;
                    UISprite unitIconSprite = ((UISprite) (((object) (utils.UnityUtils.findComponent<object>(this.gameObject, "packBackGroup/unitGroup/unitIcon", typeof(UISprite)))) ));
                    // The sprite name is the unit's icon with "_slot" appended, so "archer"
                    // becomes "archer_slot". It is drawn from the slot atlas captured at
                    // construction.
                    unitIconSprite.spriteName = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(((string) (string.Empty) ), unitIcon), ((string) ("_slot") ));
                    ((UISprite) (((object) (hugs.ComponentMethods.getTypedComponent<object>(unitIconSprite, typeof(UISprite)))) )).atlas = this.m_slotAtlas;
                    utils.UnityUtils.findGameObject(this.gameObject, "packBackGroup/unitGroup/unitIcon").SetActive(true);
                    utils.UnityUtils.findGameObject(this.gameObject, "packBackGroup/unitGroup/randomUnitIcon").SetActive(false);
                }
                else {
                    utils.UnityUtils.findGameObject(this.gameObject, "packBackGroup/unitGroup/unitIcon").SetActive(false);
                    utils.UnityUtils.findGameObject(this.gameObject, "packBackGroup/unitGroup/randomUnitIcon").SetActive(true);
                }
                
                // The tint comes from the pack item's rarity, not from the featured unit's rarity.
                UnityEngine.Color rarityColor = utils.UnitUtils.getRarityColor(pack.itemComponent.rarity);
                UISprite raritySprite = ((UISprite) (((object) (utils.UnityUtils.findComponent<object>(this.gameObject, "packBackGroup/unitGroup/rarity", typeof(UISprite)))) ));
                ((UIWidget) (raritySprite) ).color = rarityColor;
            }
            
            // The tile is activated only after every label and the icon request have been set up.
            this.gameObject.SetActive(true);
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Shows or hides the recruit and info buttons together.
        /// </summary>
        public virtual void showButtons(bool show) {
            this.openButton.setShowing(show);
            this.m_infoButton.setShowing(show);
        }
        
        
        /// <summary>
        /// Opens the pack info view for the current pack, then sends a client-only funnel tracking
        /// event. Before setData has run, packData is null, and the method does nothing and returns
        /// success. A failed show returns its error and skips tracking.
        /// </summary>
        public virtual model.Result onClickInfo() {
            if (this.packData != null) {
                model.Result showResult = ngui.store.PackInfo.show(this.packData.templateID);
                switch (showResult.index) {
                    case 0:
                    {
                        string error = haxe.lang.Runtime.toString(showResult.@params[0]);
                        return model.Result.Error(error);
                    }
                    
                    
                }
                
                model.service.tracking.PacksInfoFunnelTracker tracker = new model.service.tracking.PacksInfoFunnelTracker(this.packData.templateID, false);
                tracker.dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(haxe.lang.Null<double>), null, null);
            }
            
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Calls the open callback with this tile and returns whatever it gives, cast to
        /// model.Result. With no callback it simply succeeds.
        /// </summary>
        public virtual model.Result onClickOpen() {
            if (this.m_openCallback != null) {
                return ((model.Result) (((object) (this.m_openCallback.__hx_invoke1_o(((double) (0) ), this)))) );
            }
            
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Dynamic field write keyed by the field-name hash. Each case casts the value to one of
        /// the eight fields' types, assigns it and returns the value. Any other hash goes to the
        /// base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 662490460:
                {
                    this.openButton = ((Button) (((object) (value))) );
                    return value;
                }
                
                
                case 639973795:
                {
                    this.packData = ((model.entity.ModelEntity) (((object) (value))) );
                    return value;
                }
                
                
                case 1471506513:
                {
                    this.gameObject = ((UnityEngine.GameObject) (((object) (value))) );
                    return value;
                }
                
                
                case 419594260:
                {
                    this.m_chanceField = ((UILabel) (((object) (value))) );
                    return value;
                }
                
                
                case 1095732443:
                {
                    this.m_slotAtlas = ((UIAtlas) (((object) (value))) );
                    return value;
                }
                
                
                case 56575489:
                {
                    this.m_openCallback = ((haxe.lang.Function) (((object) (value))) );
                    return value;
                }
                
                
                case 867077842:
                {
                    this.m_infoButton = ((Button) (((object) (value))) );
                    return value;
                }
                
                
                case 1424886093:
                {
                    this.m_storeInventory = ((StoreInventory) (((object) (value))) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dynamic field read. The four method hashes return a Closure bound to this object and the
        /// method name, so the method can be called later. The eight field hashes return the
        /// field's current value, and any other hash goes to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1257657107:
                {
                    return new haxe.lang.Closure(this, "onClickOpen", 1257657107);
                }
                
                
                case 1191020471:
                {
                    return new haxe.lang.Closure(this, "onClickInfo", 1191020471);
                }
                
                
                case 655421124:
                {
                    return new haxe.lang.Closure(this, "showButtons", 655421124);
                }
                
                
                case 132617964:
                {
                    return new haxe.lang.Closure(this, "setData", 132617964);
                }
                
                
                case 662490460:
                {
                    return this.openButton;
                }
                
                
                case 639973795:
                {
                    return this.packData;
                }
                
                
                case 1471506513:
                {
                    return this.gameObject;
                }
                
                
                case 419594260:
                {
                    return this.m_chanceField;
                }
                
                
                case 1095732443:
                {
                    return this.m_slotAtlas;
                }
                
                
                case 56575489:
                {
                    return this.m_openCallback;
                }
                
                
                case 867077842:
                {
                    return this.m_infoButton;
                }
                
                
                case 1424886093:
                {
                    return this.m_storeInventory;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dynamic call by method hash. dynargs entries are cast to each method's parameter type.
        /// showButtons returns null through the break, and unknown hashes go to the base class.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            switch (hash) {
                case 1257657107:
                {
                    return this.onClickOpen();
                }
                
                
                case 1191020471:
                {
                    return this.onClickInfo();
                }
                
                
                case 655421124:
                {
                    this.showButtons(haxe.lang.Runtime.toBool(dynargs[0]));
                    break;
                }
                
                
                case 132617964:
                {
                    return this.setData(((model.entity.ModelEntity) (((object) (dynargs[0]))) ));
                }
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            return null;
        }
        
        
        /// <summary>
        /// Adds the eight field names to baseArr before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("openButton");
            baseArr.push("packData");
            baseArr.push("gameObject");
            baseArr.push("m_chanceField");
            baseArr.push("m_slotAtlas");
            baseArr.push("m_openCallback");
            baseArr.push("m_infoButton");
            baseArr.push("m_storeInventory");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
        /// <summary>
        /// Builds an instance through the empty constructor, leaving every field at its default.
        /// </summary>
        public static object __hx_createEmpty() {
            return new ngui.store.InventoryObject(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Builds an instance from an argument array in constructor order: game object,
        /// StoreInventory, open callback.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            return new ngui.store.InventoryObject(((UnityEngine.GameObject) (arr[0]) ), ((ngui.store.StoreInventory) (arr[1]) ), ((haxe.lang.Function) (arr[2]) ));
        }
        
        
        /// <summary>
        /// Constructor body. slotAtlas is copied from storeInventory at this point, so setData uses
        /// the atlas that was present at construction. The recruit and info buttons are bound to
        /// onClickOpen and onClickInfo through closures. Labels come from the locale cache, which
        /// is loaded on first need.
        /// </summary>
        public static void __hx_ctor_ngui_store_InventoryObject(ngui.store.InventoryObject instance, UnityEngine.GameObject gameObject, ngui.store.StoreInventory storeInventory, haxe.lang.Function openCallback) {
            instance.gameObject = gameObject;
            instance.m_storeInventory = storeInventory;
            instance.m_openCallback = openCallback;
            instance.m_slotAtlas = storeInventory.slotAtlas;
            instance.openButton = new Button(instance.gameObject, "packBackGroup/btnRecruit", new haxe.lang.Closure(instance, "onClickOpen", 1257657107), default(ButtonToggleType));
            model.component.locale.LocaleComponent recruitLocale = null;
            if (Locale.m_template == null) {
                model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                switch (localeResult.index) {
                    case 1:
                    {
                        model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (((object) (localeResult.@params[0]))) );
                        Locale.m_template = localeComponent;
                        break;
                    }
                    
                    
                }
                
            }
            
            recruitLocale = Locale.m_template;
            instance.openButton.setLabel(recruitLocale.store_recruit_button, default(haxe.root.Array<object>));
            instance.m_infoButton = new Button(instance.gameObject, "packBackGroup/btnInfo", new haxe.lang.Closure(instance, "onClickInfo", 1191020471), default(ButtonToggleType));
            {
                int tapTextId = 0;
                model.component.locale.LocaleComponent tapLocale = null;
                if (Locale.m_template == null) {
                    model.Result tapLocaleResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    switch (tapLocaleResult.index) {
                        case 1:
                        {
                            model.component.locale.LocaleComponent tapLocaleComponent = ((model.component.locale.LocaleComponent) (((object) (tapLocaleResult.@params[0]))) );
                            Locale.m_template = tapLocaleComponent;
                            break;
                        }
                        
                        
                    }
                    
                }
                
                tapLocale = Locale.m_template;
                tapTextId = tapLocale.store_tap;
                ((UILabel) (((object) (utils.UnityUtils.findComponent<object>(instance.gameObject, "packBackGroup/openText", typeof(UILabel)))) )).text = utils.LocaleUtils.translate(tapTextId, default(haxe.root.Array<object>));
                // chanceField is looked up on the gameObject argument, the same object stored in
                // instance.gameObject. It is made active here, and setData writes its text.
                instance.m_chanceField = ((UILabel) (((object) (utils.UnityUtils.findComponent<object>(gameObject, "packBackGroup/chanceField", typeof(UILabel)))) ));
                ((UnityEngine.Component) (instance.m_chanceField) ).gameObject.SetActive(true);
            }
            
        }
        
        
        /// <summary>
        /// Atlas searched for the "_slot" sprites of the featured unit icon.
        /// </summary>
        public UIAtlas m_slotAtlas;
        
        public Button m_infoButton;
        
        public StoreInventory m_storeInventory;
        
        public UnityEngine.GameObject gameObject;
        
        public UILabel m_chanceField;
        
        /// <summary>
        /// Pack entity set by setData. It is null until then, which onClickInfo checks.
        /// </summary>
        public model.entity.ModelEntity packData;
        
        public Button openButton;
        
        /// <summary>
        /// Called with this tile by onClickOpen; when null, opening just succeeds.
        /// </summary>
        public haxe.lang.Function m_openCallback;
        
    }
    
    
    /// <summary>
    /// Completion callback for the pack icon texture. On success it sets the texture as the
    /// UITexture's main texture. On error it logs a warning that names bgPath, and the texture
    /// stays as it was.
    /// </summary>
    public class InventoryObject_setData_516__Fun_0 : haxe.lang.Function {
        public UITexture unitTex;
        public string bgPath;
        public InventoryObject_setData_516__Fun_0(UITexture unitTex, string bgPath) : base(1, 0) {
            this.unitTex = unitTex;
            this.bgPath = bgPath;
            
        }
        
        /// <summary>
        /// Same argument unpacking as the other one-argument callbacks; the switch has no branch
        /// for other indexes.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result result = ((model.Result) (( __fn_dyn1 == ((object) (haxe.lang.Runtime.undefined)) ) ? ((model.Result) (((object) (__fn_float1)))) : ((model.Result) (((object) (__fn_dyn1))))) );
            switch (result.index) {
                case 1:
                {
                    UnityEngine.Texture2D texture = ((UnityEngine.Texture2D) (((object) (result.@params[0]))) );
                    ((UIWidget) (this.unitTex) ).mainTexture = ((UnityEngine.Texture) (((object) (texture)) ));
                    break;
                }
                
                
                case 0:
                {
                    string error = haxe.lang.Runtime.toString(result.@params[0]);
                    object logData = null;
                    logging.Logging.getLogger(default(string)).log(logging.Level.WARNING, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(((string) ("Error getting unit icon \"") ), this.bgPath), ((string) ("\": ") )), error), logData, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setData", "ngui.store.InventoryObject", "StoreInventory.hx"}, new int[]{1981972957}, new double[]{520}));
                    break;
                }
                
                
            }
            
            return null;
        }
        
    }
    
    
    /// <summary>
    /// Same pending-count rule as StoreInventory_loadAtlas_191__Fun, applied to id1 in the UI
    /// domain. The Result is then forwarded to __return, which is the texture callback above.
    /// </summary>
    public class InventoryObject_setData_516__Fun : haxe.lang.Function {
        public string id1;
        public utils.ResourceDomain _g1;
        public haxe.lang.Function __return;
        public InventoryObject_setData_516__Fun(string id1, utils.ResourceDomain _g1, haxe.lang.Function __return) : base(1, 0) {
            this.id1 = id1;
            this._g1 = _g1;
            this.__return = __return;
            
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result result = ((model.Result) (( __fn_dyn1 == ((object) (haxe.lang.Runtime.undefined)) ) ? ((model.Result) (((object) (__fn_float1)))) : ((model.Result) (((object) (__fn_dyn1))))) );
            model.Result outcome = result;
            // The count is lowered before the texture is applied or the warning is logged, so the
            // map is current when that callback runs.
            if (this._g1.m_loadingResources.exists(this.id1)) {
                haxe.lang.Null<int> count = this._g1.m_loadingResources.@get(this.id1);
                if (( count.@value > 1 )) {
                    int remaining = ( count.@value - 1 );
                    this._g1.m_loadingResources.@set(this.id1, remaining);
                }
                else {
                    this._g1.m_loadingResources.@remove(this.id1);
                }
                
            }
            
            this.__return.__hx_invoke1_o(((double) (0) ), outcome);
            return null;
        }
        
    }
    
}
