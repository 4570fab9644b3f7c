/*
 * Drives the on-screen sprite of a model entity. set_entity builds a SpriteMesh under this
 * controller's transform and reads its settings from the entity's SpriteComponent. handleEvent
 * turns animation-related entity events into timed QueuedAnimationEvent entries, and onUpdate
 * applies them through consumeQueuedEvents once m_timeAlive reaches each entry's time, rebuilding
 * the quad's vertices and UVs when the frame or scale changed. Colour effects live in m_colorFX,
 * which addColorFX keeps in descending priority, and updateMaterial turns the first entry into the
 * mesh's material settings. The hash-keyed __hx_ methods at the end read, write, list and invoke
 * members by name.
 */
using System;
using hugs;
using haxe.lang;
using haxe.root;

namespace haxe.root {
    public sealed class SpriteEntityController : VisualEntityController {
        /// <summary>
        /// Global size multiplier shared by every sprite. consumeQueuedEvents divides it by the
        /// mesh's pixelsPerMeter to get metres per texture pixel. The static constructor sets it to
        /// 1.
        /// </summary>
        public static float scale;

        /// <summary>
        /// Set in set_entity. It supplies the material modifier, outline colours, the min/max scale
        /// pair and the animator data. onFixedUpdate rereads its modifier on every tick.
        /// </summary>
        public model.component.visual.SpriteComponent m_spriteComponent;

        /// <summary>
        /// Created in set_entity and set to null in dispose. Every method that touches it between
        /// those two calls expects it to be non-null.
        /// </summary>
        public controller.SpriteMesh m_spriteMesh;

        /// <summary>
        /// m_minScale and m_maxScale are the end points of the zoom-driven view scale. A camera
        /// zoomAmount of 100 gives m_minScale and 600 gives m_maxScale.
        /// </summary>
        public double m_minScale;

        public double m_maxScale;

        /// <summary>
        /// Transform of the mesh's GameObject, parented to this controller's transform. Trigger and
        /// bullet-trail positions are mapped through it.
        /// </summary>
        public UnityEngine.Transform m_spriteTransform;

        /// <summary>
        /// Becomes true after the first onUpdate aims the sprite at the camera, so the billboard
        /// rotation is computed only once per controller.
        /// </summary>
        public bool m_rotatedBillboard;

        /// <summary>
        /// Holds animationsById, pixelsPerMeter and visualOffset. Queued event ids are resolved
        /// against it.
        /// </summary>
        public model.component.anim.AnimationDataComponent m_animationData;

        /// <summary>
        /// Stays null until a queued event with a non-negative id is applied. While it is null,
        /// updateMaterial keeps the mesh disabled and no quad is built.
        /// </summary>
        public model.component.anim.OrientedAnimationData m_currentAnimation;

        /// <summary>
        /// Chosen from m_currentAnimation.frames by a queued frame index. It is compared by
        /// reference to decide whether the quad must be rebuilt.
        /// </summary>
        public model.component.anim.AnimationFrameData m_currentFrame;

        /// <summary>
        /// Set to 1 when a queued event has flag bit 1 (flipped) and to -1 otherwise. It multiplies
        /// the quad's horizontal extent, so the sign mirrors the sprite.
        /// </summary>
        public float m_flipFactor;

        /// <summary>
        /// Material variant requested by the sprite component. While it is anything but None,
        /// updateMaterial skips colour effects. Outline effects replace it with OutlineMaterial
        /// only for the material lookup.
        /// </summary>
        public model.component.anim.SpriteMaterialModifier m_materialModifier;

        /// <summary>
        /// ID of the material currently held in m_currentMaterial. updateMaterial asks the resource
        /// domain again only when the modified-material ID differs from this one.
        /// </summary>
        public string m_currentMaterialID;

        public UnityEngine.Material m_currentMaterial;

        /// <summary>
        /// Pending events occupy slots m_nextQueuedEvent up to m_numQueuedEvents - 1, in arrival
        /// order. handleEvent writes at m_numQueuedEvents, consumeQueuedEvents advances
        /// m_nextQueuedEvent, and onFixedUpdate moves the remainder back to slot 0.
        /// </summary>
        public Array<controller.QueuedAnimationEvent> m_queuedEvents;

        public int m_nextQueuedEvent;

        public int m_numQueuedEvents;

        /// <summary>
        /// Zoom-derived scale, recomputed each onUpdate before the quad is rebuilt.
        /// </summary>
        public float m_viewScale;

        /// <summary>
        /// Temporary scale set by ProcEvent. Its timers count down in onUpdate, and its getScale()
        /// factor multiplies the quad size.
        /// </summary>
        public controller.TimedScaleData m_propModScale;

        /// <summary>
        /// Final scale the quad was last built with. A change in it forces a rebuild even when the
        /// frame is unchanged.
        /// </summary>
        public float m_lastScale;

        /// <summary>
        /// Seconds this controller has been updated. Each queued event is stamped with m_timeAlive
        /// plus its timeOffset, and is due once m_timeAlive reaches that stamp.
        /// </summary>
        public double m_timeAlive;

        /// <summary>
        /// Colour used for the short hit flash on HitpointsEvent. When it is null, no hit flash is
        /// added.
        /// </summary>
        public math.Vec3D m_hitOutlineColor;

        /// <summary>
        /// ColorFXData entries in descending priority, at most one per priority when added through
        /// addColorFX. In this class priority 0 is the base outline, 1 is a ProcEvent effect and 2
        /// is the hit flash. Entry 0 drives the material.
        /// </summary>
        public Array<object> m_colorFX;

        /// <summary>
        /// Records whether the last updateMaterial applied an effect. This guarantees one more
        /// setMaterial call after effects stop, with applyFX false.
        /// </summary>
        public bool m_wasApplyingFX;

        /// <summary>
        /// m_currentSelectionScale eases toward m_desiredSelectionScale by 30 % of the gap on each
        /// consumeQueuedEvents call. Going from 1 to 1.75 it reads 1.225, then 1.3825, and so on.
        /// </summary>
        public double m_currentSelectionScale;

        public double m_desiredSelectionScale;

        /// <summary>
        /// When false, updateMaterial keeps the mesh disabled, and onUpdate pins the last physics
        /// position to the next one.
        /// </summary>
        public bool m_shouldShowSprite;

        /// <summary>
        /// Constructor that sets none of this class's fields. Only __hx_createEmpty uses it.
        /// </summary>
        public SpriteEntityController(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }


        /// <summary>
        /// Starts with neutral scales of 1, empty queues, a visible sprite and a TimedScaleData of
        /// scale 1 with no duration.
        /// </summary>
        public SpriteEntityController() {
            this.m_desiredSelectionScale = 1.0;
            this.m_currentSelectionScale = 1.0;
            this.m_currentAnimation = null;
            this.m_currentFrame = null;
            this.m_timeAlive = 0.0;
            // Both lists start empty. The queue index fields below must start at 0 to match.
            this.m_queuedEvents = new Array<controller.QueuedAnimationEvent>(new controller.QueuedAnimationEvent[]{});
            this.m_colorFX = new Array<object>(new object[]{});
            this.m_numQueuedEvents = 0;
            this.m_nextQueuedEvent = 0;
            this.m_viewScale = 1.0f;
            this.m_propModScale = new controller.TimedScaleData(1.0, 0.0, default(haxe.lang.Null<double>));
            this.m_wasApplyingFX = false;
            this.m_shouldShowSprite = true;
        }


        static SpriteEntityController() {
            SpriteEntityController.scale = 1.0f;
        }


        /// <summary>
        /// Factory for an instance whose fields keep their CLR defaults, built through the
        /// EmptyObject constructor.
        /// </summary>
        public static new object __hx_createEmpty() {
            return new SpriteEntityController(haxe.lang.EmptyObject.EMPTY);
        }


        /// <summary>
        /// Factory that ignores its argument array and runs the default constructor.
        /// </summary>
        public static new object __hx_create(Array arr) {
            return new SpriteEntityController();
        }


        /// <summary>
        /// Binds the controller to an entity. The base setter must run first because m_entity is
        /// read below. The mesh, its offset, the outline colour and the scale limits are all taken
        /// from the entity's SpriteComponent.
        /// </summary>
        public override model.entity.ModelEntity set_entity(model.entity.ModelEntity e) {
            model.entity.ModelEntity ret = base.set_entity(e);
            this.m_spriteMesh = new controller.SpriteMesh();
            this.m_spriteTransform = this.m_spriteMesh.gameObject.transform;
            // Parenting puts the sprite under this controller's transform, so transformOffset and
            // the billboard work relative to it.
            this.m_spriteTransform.parent = this.transform;
            this.m_transform.localRotation = UnityEngine.Quaternion.identity;
            this.m_rotateTransform = false;
            // The component type map is checked first. getComponent_ is used only when the type is
            // not in the map.
            this.m_spriteComponent = (( model.component.visual.SpriteComponent )(this.m_entity.m_componentTypeMap.exists(typeof(model.component.visual.SpriteComponent)) ? ((model.component.visual.SpriteComponent) (this.m_entity.m_componentTypeMap.get(typeof(model.component.visual.SpriteComponent)).value) ) : ((model.component.visual.SpriteComponent) (this.m_entity.getComponent_<object>(typeof(model.component.visual.SpriteComponent))) )));
            // The same rule is rechecked each fixed tick in onFixedUpdate, so later changes to the
            // component are picked up there.
            if (this.m_spriteComponent.applyMaterialModifier) {
                this.m_materialModifier = this.m_spriteComponent.materialModifier;
            }
            else {
                this.m_materialModifier = model.component.anim.SpriteMaterialModifier.None;
            }
            this.m_animationData = this.m_spriteComponent.animator.list;
            // Copied into the mesh because consumeQueuedEvents reads pixelsPerMeter and
            // visualOffset from the mesh, not from m_animationData.
            this.m_spriteMesh.pixelsPerMeter = ( (float) (this.m_animationData.pixelsPerMeter) );
            float x = ( (float) (this.m_animationData.visualOffset.x) );
            float y = ( (float) (this.m_animationData.visualOffset.y) );
            float z = ( (float) (this.m_animationData.visualOffset.z) );
            this.m_spriteMesh.visualOffset = new UnityEngine.Vector3(x, y, z);
            this.m_hitOutlineColor = this.m_spriteComponent.hitOutlineColor;
            // A base outline is installed at priority 0 with no duration and a pulse interval of
            // 0, so it shows permanently and does not pulse.
            if (this.m_spriteComponent.baseOutlineColor != null) {
                float x1 = ( (float) (this.m_spriteComponent.baseOutlineColor.x) );
                float y1 = ( (float) (this.m_spriteComponent.baseOutlineColor.y) );
                float z1 = ( (float) (this.m_spriteComponent.baseOutlineColor.z) );
                UnityEngine.Color color = new UnityEngine.Color(x1, y1, z1, 1.0f);
                this.applyBaseOutlineColor(color, default(haxe.lang.Null<double>));
            }
            // Both are cleared so nothing is drawn until a queued event with an id selects an
            // animation.
            this.m_currentAnimation = null;
            this.m_currentFrame = null;
            this.m_minScale = this.m_spriteComponent.minScale;
            this.m_maxScale = this.m_spriteComponent.maxScale;
            return ret;
        }


        /// <summary>
        /// Passes the sprite component's animation layers through unchanged.
        /// </summary>
        public global::haxe.root.Array<object> getEditorAnimLayers() {
            return this.m_spriteComponent.getAnimationLayers();
        }


        public override void onAddedToSpace() {
            base.onAddedToSpace();
        }


        /// <summary>
        /// Before tearing down, every queued event still pending is applied in order, including
        /// future-stamped ones. Their triggers, bullet trails, animation switches and show/hide
        /// flags therefore run while the mesh still exists. The mesh is disposed only after that
        /// loop.
        /// </summary>
        public override void dispose() {
            // The end index is captured once, so events queued by the handlers during this loop
            // are not replayed.
            int end = this.m_numQueuedEvents;
            while (this.m_nextQueuedEvent < end) {
                controller.QueuedAnimationEvent _event = this.m_queuedEvents[this.m_nextQueuedEvent++];
                if (_event.data != null) {
                    if (_event.data is model.component.anim.AnimationTriggerData) {
                        this.handleAnimationTrigger(((model.component.anim.AnimationTriggerData) (_event.data) ));
                    }
                    else if (_event.data is model.component.trigger.TriggerType) {
                        this.handleTrigger(((model.component.trigger.TriggerType) (_event.data) ));
                    }
                    else if (_event.data is model.events.BulletTrailEvent) {
                        model.events.BulletTrailEvent evt7 = null;
                        evt7 = ((model.events.BulletTrailEvent) (_event.data) );
                        // Same mapping as transformOffset: the trail's 2D source offset is turned
                        // into a point in this controller's local space. The controller's world
                        // position is then added to it.
                        UnityEngine.Vector3 position = this.transform.InverseTransformPoint(this.m_spriteTransform.TransformPoint(this.m_spriteMesh.transformOffset(evt7.sourceOffset)));
                        position = hugs.Vector3Methods.@add(position, this.transform.position);
                        utils.ClientFXUtils.createBulletTrail(position, evt7, this.resourceDomain);
                    }
                }
                // Only events with a non-negative id switch animation. The id is looked up in
                // animationsById and its value is cast directly. Flag bit 1 gives a factor of +1
                // and its absence gives -1.
                if (_event.id >= 0) {
                    this.m_currentAnimation = ((model.component.anim.OrientedAnimationData) (this.m_animationData.animationsById.get(_event.id).value) );
                    if (0 != (( _event.flags & 1 ))) {
                        this.m_flipFactor = 1.0f;
                    }
                    else {
                        this.m_flipFactor = -1.0f;
                    }
                }
                // A frame index applies to whichever animation is current after the id step above.
                // It is ignored while no animation is set.
                if ((_event.frame >= 0) && ( this.m_currentAnimation != null )) {
                    this.m_currentFrame = ((model.component.anim.AnimationFrameData) (this.m_currentAnimation.frames[_event.frame]) );
                }
                // Hide is tested before show. If both bits 4 and 2 were set, the sprite would end
                // up shown.
                if (0 != (( _event.flags & 4 ))) {
                    this.hideSprite();
                }
                if (0 != (( _event.flags & 2 ))) {
                    this.showSprite();
                }
            }
            if (this.m_spriteMesh != null) {
                this.m_spriteMesh.dispose();
                this.m_spriteMesh = null;
            }
            this.m_animationData = null;
            this.m_spriteTransform = null;
            base.dispose();
        }


        /// <summary>
        /// Per-frame update, in this order: base update, one-time billboard, time and effect
        /// timers, ProcEvent scale timers, zoom-based view scale, then consumeQueuedEvents. The
        /// view scale is computed first so the quad rebuild uses the current zoom.
        /// </summary>
        public override void onUpdate(float __temp_dt59) {
            double dt = ( (double) (__temp_dt59) );
            // While the sprite is hidden, the next physics position is copied into the last one
            // before base.onUpdate, so both hold the same point.
            if (!( this.m_shouldShowSprite )) {
                this.m_lastPhysicsPosition = this.m_nextPhysicsPosition;
            }
            base.onUpdate(( (float) (dt) ));
            // Runs once. The sprite's forward axis is pointed along the camera's back vector, and
            // its up axis along the camera's up. A camera rotation made after this first update is
            // not followed.
            if (!( this.m_rotatedBillboard )) {
                this.m_rotatedBillboard = true;
                UnityEngine.Transform cameraTransform = ((UnityEngine.Component) (UnityEngine.Camera.main) ).transform;
                UnityEngine.Vector3 backOfCam = hugs.QuaternionMethods.rotatePoint(cameraTransform.rotation, UnityEngine.Vector3.back);
                UnityEngine.Vector3 forwardOnScreen = hugs.QuaternionMethods.rotatePoint(cameraTransform.rotation, UnityEngine.Vector3.up);
                UnityEngine.Vector3 directionFromMe = hugs.Vector3Methods.@add(this.m_spriteTransform.position, backOfCam);
                this.m_spriteTransform.LookAt(directionFromMe, forwardOnScreen);
            }
            this.m_timeAlive += dt;
            // Only effects with a positive duration count down. Permanent ones (duration -1 or 0)
            // keep their timeLeft.
            if (this.m_colorFX.length > 0) {
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = this.m_colorFX;
                    while (_g < _g1.length) {
                        controller.ColorFXData colorFX = ( (controller.ColorFXData) (_g1[_g]) );
                        ++_g;
                        if (colorFX.duration > 0) {
                            colorFX.timeLeft -= dt;
                        }
                    }
                }
                // The material is refreshed every frame while the top effect pulses, and once its
                // timer runs out so updateMaterial can drop it. Expired lower entries wait until
                // updateMaterial runs for another reason.
                controller.ColorFXData baseColorFX = ( (controller.ColorFXData) (this.m_colorFX[0]) );
                if ((baseColorFX.pulseInterval > 0) || ((baseColorFX.duration > 0) && (baseColorFX.timeLeft <= 0))) {
                    this.updateMaterial();
                }
            }
            controller.TimedScaleData tsd = this.m_propModScale;
            // The transition timer counts down to 0 and is clamped there.
            if (tsd.m_transitionTime > 0) {
                double _temp_timeLeft = (tsd.m_transitionTime - dt);
                if (_temp_timeLeft > 0) {
                    tsd.m_transitionTime = _temp_timeLeft;
                }
                else {
                    tsd.m_transitionTime = 0;
                }
            }
            // When the hold time reaches 0, any transition stops. When it first drops to within
            // m_transitionDuration, the transition timer starts at that duration. For example,
            // with a duration of 2 and a transition of 0.5, the transition starts once 0.5 s
            // remain.
            if (tsd.m_timeLeft > 0) {
                double _temp_timeLeft1 = (tsd.m_timeLeft - dt);
                if (_temp_timeLeft1 > 0) {
                    tsd.m_timeLeft = _temp_timeLeft1;
                }
                else {
                    tsd.m_timeLeft = 0;
                }
                if (tsd.m_timeLeft == 0) {
                    tsd.m_transitionTime = 0;
                }
                else if (( tsd.m_timeLeft <= tsd.m_transitionDuration ) && ( tsd.m_transitionTime == 0 )) {
                    tsd.m_transitionTime = tsd.m_transitionDuration;
                }
            }
            double zoomT = 0;
            controller.gamemode.CombatCameraManager cameraManager = null;
            controller.gamemode.CombatGameMode mode = null;
            {
                // The combat game mode is looked up once and cached in m_gameMode. The
                // GameModeController singleton is created on demand if it does not exist yet.
                if (this.m_gameMode == null) {
                    System.Type type = typeof(controller.gamemode.CombatGameMode);
                    if (controller.gamemode.GameModeController.s_instance == null) {
                        controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
                    }
                    controller.gamemode.GameModeController modeController = controller.gamemode.GameModeController.s_instance;
                    this.m_gameMode = ((controller.gamemode.CombatGameMode) (modeController.getCurrentModeOfType<object>(type)) );
                }
                mode = this.m_gameMode;
            }
            cameraManager = mode.cameraManager;
            // zoomT maps zoomAmount 100 to 0 and 600 to 1, with no clamping. With m_minScale 0.5,
            // m_maxScale 1.5 and zoom 350, zoomT is 0.5 and the view scale is 1.0. Zoom values
            // outside 100 to 600 extrapolate past the limits.
            zoomT = ((( ( double ) (cameraManager.zoomAmount) ) - 100) / 500);
            this.m_viewScale = ( (float) (( this.m_minScale + ( zoomT * ( this.m_maxScale - this.m_minScale ) ) )) );
            this.consumeQueuedEvents();
        }


        /// <summary>
        /// Fixed-step update. It first compacts the event queue, then picks up material modifier
        /// changes, then runs the base fixed update.
        /// </summary>
        public override void onFixedUpdate(double dt) {
            // Compaction runs only after something was consumed. With next = 3 and num = 5, slots
            // 3 and 4 move to 0 and 1, num becomes 2 and next becomes 0. Without this step the
            // write index would keep growing.
            if (this.m_nextQueuedEvent != 0) {
                int outWriteIndex = 0;
                while (this.m_nextQueuedEvent < this.m_numQueuedEvents) {
                    this.m_queuedEvents[outWriteIndex++] = this.m_queuedEvents[this.m_nextQueuedEvent++];
                }
                this.m_numQueuedEvents = outWriteIndex;
                this.m_nextQueuedEvent = 0;
            }
            // The modifier is recomputed every tick, but updateMaterial runs only when the value
            // actually changes.
            model.component.anim.SpriteMaterialModifier newModifier = model.component.anim.SpriteMaterialModifier.None;
            if (this.m_spriteComponent.applyMaterialModifier) {
                newModifier = this.m_spriteComponent.materialModifier;
            }
            else {
                newModifier = model.component.anim.SpriteMaterialModifier.None;
            }
            if (this.m_materialModifier != newModifier) {
                this.m_materialModifier = newModifier;
                this.updateMaterial();
            }
            base.onFixedUpdate(dt);
        }


        /// <summary>
        /// Maps a 2D offset on the sprite through the mesh, into world space via the sprite
        /// transform, then back into this controller's local space.
        /// </summary>
        public UnityEngine.Vector3 transformOffset(math.Vec2D uvOffset) {
            return this.transform.InverseTransformPoint(this.m_spriteTransform.TransformPoint(this.m_spriteMesh.transformOffset(uvOffset)));
        }


        /// <summary>
        /// Sets only the target value. consumeQueuedEvents eases the actual scale toward it.
        /// </summary>
        public void setSelected(bool selected) {
            if (selected) {
                this.m_desiredSelectionScale = 1.75;
            }
            else {
                this.m_desiredSelectionScale = 1;
            }
        }


        /// <summary>
        /// Puts a permanent (duration -1), additive outline effect at priority 0 that shares its
        /// instance. It replaces any existing priority 0 entry. A missing pulse interval becomes 0,
        /// which means no pulse.
        /// </summary>
        public void applyBaseOutlineColor(UnityEngine.Color color, haxe.lang.Null<double> pulseInterval) {
            double localPulseInterval = ( pulseInterval.hasValue ) ? (pulseInterval.value) : ( ( (double) (0) ) );
            this.addColorFX(color, true, true, 0, new haxe.lang.Null<double>(-1, true), new haxe.lang.Null<double>(localPulseInterval, true), new haxe.lang.Null<bool>(true, true));
        }


        /// <summary>
        /// Removes the priority 0 entry, which applyBaseOutlineColor and set_entity use for the
        /// base outline.
        /// </summary>
        public void unapplyBaseOutlineColor() {
            this.removeColorFX(0);
        }


        /// <summary>
        /// The flag stops updateMaterial from re-enabling the mesh until showSprite is called.
        /// </summary>
        public void hideSprite() {
            this.m_shouldShowSprite = false;
            this.m_spriteMesh.disable();
            this.showHealthbar(false);
        }


        /// <summary>
        /// Enables the mesh right away. If no animation is set yet, the next updateMaterial call
        /// disables it again.
        /// </summary>
        public void showSprite() {
            this.m_shouldShowSprite = true;
            this.m_spriteMesh.enable();
            this.showHealthbar(true);
        }


        /// <summary>
        /// Adds or replaces the effect at the given priority, then refreshes the material. Missing
        /// duration and pulse default to -1 (permanent, no pulse), and a missing share flag
        /// defaults to false.
        /// </summary>
        public void addColorFX(UnityEngine.Color color, bool isAdditive, bool isOutline, int priority, haxe.lang.Null<double> duration, haxe.lang.Null<double> pulseInterval, haxe.lang.Null<bool> shareInstance) {
            bool localShareInstance = ( shareInstance.hasValue ) ? (shareInstance.value) : ( false );
            double localPulseInterval = ( pulseInterval.hasValue ) ? (pulseInterval.value) : ( ( (double) (-1) ) );
            double localDuration = ( duration.hasValue ) ? (duration.value) : ( ( (double) (-1) ) );
            controller.ColorFXData fx = null;
            {
                // Walks the descending list. It inserts before the first lower priority, reuses an
                // entry with equal priority, or appends at the end. With priorities [2, 0], adding
                // 1 stops at index 1 and gives [2, 1, 0]. Adding 2 again reinitialises entry 0.
                int i = 0;
                while (true) {
                    if (i == this.m_colorFX.length) {
                        fx = new controller.ColorFXData();
                        this.m_colorFX.push(fx);
                        break;
                    }
                    controller.ColorFXData _fx = ( (controller.ColorFXData) (this.m_colorFX[i]) );
                    if (_fx.priority < priority) {
                        fx = new controller.ColorFXData();
                        this.m_colorFX.insert(i, fx);
                        break;
                    }
                    if (_fx.priority == priority) {
                        fx = _fx;
                        break;
                    }
                    ++i;
                }
            }
            fx.init(color, isAdditive, isOutline, priority, localDuration, localPulseInterval, localShareInstance);
            this.updateMaterial();
        }


        /// <summary>
        /// Removes the first entry with this priority and always refreshes the material afterwards,
        /// even if nothing matched.
        /// </summary>
        public void removeColorFX(int priority) {
            {
                int _g1 = 0;
                int _g = this.m_colorFX.length;
                while (_g1 < _g) {
                    int i = _g1++;
                    controller.ColorFXData fx = ( (controller.ColorFXData) (this.m_colorFX[i]) );
                    if (fx.priority == priority) {
                        this.m_colorFX.@remove(fx);
                        break;
                    }
                }
            }
            this.updateMaterial();
        }


        /// <summary>
        /// Animation-related events are copied into QueuedAnimationEvent entries stamped with
        /// m_timeAlive + timeOffset. Effects and the tutorial signal are handled right away. Only
        /// event types not matched here reach base.handleEvent.
        /// </summary>
        public override void handleEvent(model.entity.ModelEntityEvent @event) {
            if (StringExt.Equals(@event.type, "StartSpriteAnimation")) {
                model.component.visual.StartSpriteAnimationEvent evt = null;
                evt = ((model.component.visual.StartSpriteAnimationEvent) ((object) @event) );
                // Start events carry an animation id, a frame and a flipped flag. The flag becomes
                // bit 1 in the queued entry's flags.
                controller.QueuedAnimationEvent queued = new controller.QueuedAnimationEvent(( this.m_timeAlive + evt.timeOffset ));
                queued.id = evt.id;
                queued.frame = evt.frame;
                if (evt.flipped) {
                    queued.flags = 1;
                }
                else {
                    queued.flags = 0;
                }
                // Entries go in arrival order, not time order, and consumption stops at the first
                // future entry. At m_timeAlive 10, an entry with offset 0.5 followed by one with
                // offset 0 holds the second back until 10.5.
                this.m_queuedEvents[this.m_numQueuedEvents++] = queued;
                // The event object goes back to its pool once its fields are copied, so it must
                // not be read after this line.
                model.component.visual.StartSpriteAnimationEvent.s_pool.push(evt);
            }
            else if (StringExt.Equals(@event.type, "StopSpriteAnimation")) {
                model.component.visual.StopSpriteAnimationEvent evt1 = null;
                evt1 = ((model.component.visual.StopSpriteAnimationEvent) ((object) @event) );
                controller.QueuedAnimationEvent queued1 = new controller.QueuedAnimationEvent(( this.m_timeAlive + evt1.timeOffset ));
                // A stop entry carries only its time stamp, and no id, frame, data or flags are
                // set on it here.
                this.m_queuedEvents[this.m_numQueuedEvents++] = queued1;
                model.component.visual.StopSpriteAnimationEvent.s_pool.push(evt1);
            }
            else if (StringExt.Equals(@event.type, "SpriteAnimationFrame")) {
                model.component.visual.SpriteAnimationFrameEvent evt2 = null;
                evt2 = ((model.component.visual.SpriteAnimationFrameEvent) ((object) @event) );
                controller.QueuedAnimationEvent queued2 = new controller.QueuedAnimationEvent(( this.m_timeAlive + evt2.timeOffset ));
                queued2.frame = evt2.frame;
                this.m_queuedEvents[this.m_numQueuedEvents++] = queued2;
                model.component.visual.SpriteAnimationFrameEvent.s_pool.push(evt2);
            }
            else if (StringExt.Equals(@event.type, "SpriteAnimationTrigger")) {
                model.component.visual.SpriteAnimationTriggerEvent evt3 = null;
                evt3 = ((model.component.visual.SpriteAnimationTriggerEvent) ((object) @event) );
                controller.QueuedAnimationEvent queued3 = new controller.QueuedAnimationEvent(( this.m_timeAlive + evt3.timeOffset ));
                queued3.data = evt3.trigger;
                this.m_queuedEvents[this.m_numQueuedEvents++] = queued3;
                model.component.visual.SpriteAnimationTriggerEvent.s_pool.push(evt3);
            }
            else if (StringExt.Equals(@event.type, "BulletTrail")) {
                model.events.BulletTrailEvent evt4 = null;
                evt4 = ((model.events.BulletTrailEvent) ((object) @event) );
                // The trail event is cloned because the queued entry keeps it until its time
                // comes. The clone is the object later passed to createBulletTrail.
                object evt5 = evt4.clone();
                controller.QueuedAnimationEvent queued4 = new controller.QueuedAnimationEvent(( this.m_timeAlive + evt4.timeOffset ));
                queued4.data = evt5;
                this.m_queuedEvents[this.m_numQueuedEvents++] = queued4;
            }
            else if (StringExt.Equals(@event.type, "DronesTurnedEvent")) {
                // The combat game mode is looked up directly here and is not stored in m_gameMode.
                // A fresh ModelEntityEvent of the same type is dispatched to the tutorial
                // signaler.
                System.Type type = typeof(controller.gamemode.CombatGameMode);
                if (controller.gamemode.GameModeController.s_instance == null) {
                    controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
                }
                controller.gamemode.GameModeController modeController = controller.gamemode.GameModeController.s_instance;
                controller.gamemode.CombatGameMode gm = ((controller.gamemode.CombatGameMode) (modeController.getCurrentModeOfType<object>(type)) );
                gm.ftueController.signaler.dispatch(new haxe.lang.Null<object>(new model.entity.ModelEntityEvent("DronesTurnedEvent"), true), null);
            }
            else if (StringExt.Equals(@event.type, "UnitHitEvent")) {
                System.Type type1 = typeof(controller.gamemode.CombatGameMode);
                if (controller.gamemode.GameModeController.s_instance == null) {
                    controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
                }
                controller.gamemode.GameModeController modeController1 = controller.gamemode.GameModeController.s_instance;
                controller.gamemode.CombatGameMode gm1 = ((controller.gamemode.CombatGameMode) (modeController1.getCurrentModeOfType<object>(type1)) );
                model.events.UnitHitEvent evt6 = ((model.events.UnitHitEvent) ((object) @event) );
                // The incoming event is dispatched as is and then freed right after. Listeners
                // therefore must not keep a reference to it.
                gm1.ftueController.signaler.dispatch(new haxe.lang.Null<object>(@event, true), null);
                evt6.free();
            }
            else if (StringExt.Equals(@event.type, "ProcEvent")) {
                model.events.ProcEvent evt7 = null;
                evt7 = ((model.events.ProcEvent) ((object) @event) );
                float x = ( (float) (evt7.outlineColor.x) );
                float y = ( (float) (evt7.outlineColor.y) );
                float z = ( (float) (evt7.outlineColor.z) );
                UnityEngine.Color color = new UnityEngine.Color(x, y, z, 1.0f);
                // A ProcEvent sets a timed scale and a non-outline colour effect at priority 1,
                // both lasting evt7.duration. A second ProcEvent replaces both.
                this.m_propModScale.set(evt7.scale, evt7.duration, default(haxe.lang.Null<double>));
                this.addColorFX(color, evt7.additive, false, 1, new haxe.lang.Null<double>(evt7.duration, true), new haxe.lang.Null<double>(evt7.outlinePulse, true), default(haxe.lang.Null<bool>));
                evt7.free();
            }
            else if (StringExt.Equals(@event.type, "DisplaySpriteEvent")) {
                model.events.DisplaySpriteEvent evt8 = null;
                evt8 = ((model.events.DisplaySpriteEvent) ((object) @event) );
                controller.QueuedAnimationEvent queued5 = new controller.QueuedAnimationEvent(( this.m_timeAlive + evt8.timeOffset ));
                if (evt8.showSprite) {
                    // Bit 2 makes the queued entry show the sprite and bit 4 makes it hide the
                    // sprite.
                    queued5.flags = 2;
                }
                else {
                    queued5.flags = 4;
                }
                this.m_queuedEvents[this.m_numQueuedEvents++] = queued5;
            }
            else if (StringExt.Equals(@event.type, "TriggerEvent")) {
                model.component.trigger.TriggerEvent evt9 = null;
                evt9 = ((model.component.trigger.TriggerEvent) ((object) @event) );
                controller.QueuedAnimationEvent queued6 = new controller.QueuedAnimationEvent(( this.m_timeAlive + evt9.timeOffset ));
                // The trigger type is queued as data. It is dispatched through handleTrigger when
                // the entry becomes due.
                queued6.data = ((object) (evt9.triggerType) );
                this.m_queuedEvents[this.m_numQueuedEvents++] = queued6;
                evt9.free();
            }
            else {
                // Any hit with a positive damageDelta starts a 0.1 s additive outline flash at
                // priority 2, the top priority used in this class. It fades out through
                // updateMaterial.
                if (( this.m_hitOutlineColor != null ) && StringExt.Equals(@event.type, "HitpointsEvent")) {
                    model.component.ai.HitpointsEvent evt10 = null;
                    evt10 = ((model.component.ai.HitpointsEvent) ((object) @event) );
                    if (evt10.damageDelta > 0) {
                        float x1 = ( (float) (this.m_hitOutlineColor.x) );
                        float y1 = ( (float) (this.m_hitOutlineColor.y) );
                        float z1 = ( (float) (this.m_hitOutlineColor.z) );
                        this.addColorFX(new UnityEngine.Color(x1, y1, z1, 1.0f), true, true, 2, new haxe.lang.Null<double>(0.1, true), default(haxe.lang.Null<double>), default(haxe.lang.Null<bool>));
                    }
                }
                base.handleEvent(@event);
            }
        }


        /// <summary>
        /// Applies every queued event that is due, refreshes the material if the animation changed,
        /// eases the selection scale, and rebuilds the quad when the frame or the final scale
        /// changed. onUpdate calls it last.
        /// </summary>
        public void consumeQueuedEvents() {
            global::haxe.root.Array<controller.QueuedAnimationEvent> _this = this.m_queuedEvents;
            // The end index is captured up front, so events queued during this loop wait for the
            // next call.
            int end = this.m_numQueuedEvents;
            model.component.anim.OrientedAnimationData prevCurrentAnimation = this.m_currentAnimation;
            model.component.anim.AnimationFrameData prevCurrentFrame = this.m_currentFrame;
            double time = this.m_timeAlive;
            while (this.m_nextQueuedEvent < end) {
                controller.QueuedAnimationEvent _event = _this[this.m_nextQueuedEvent];
                // Stops at the first entry still in the future. Later entries stay queued even if
                // their own time has already passed.
                if (_event.time > time) {
                    break;
                }
                // The index moves past the entry before it is handled, so the entry counts as
                // consumed whatever its handlers do.
                ++this.m_nextQueuedEvent;
                if (_event.data != null) {
                    if (_event.data is model.component.anim.AnimationTriggerData) {
                        this.handleAnimationTrigger(((model.component.anim.AnimationTriggerData) (_event.data) ));
                    }
                    else if (_event.data is model.component.trigger.TriggerType) {
                        this.handleTrigger(((model.component.trigger.TriggerType) (_event.data) ));
                    }
                    else if (_event.data is model.events.BulletTrailEvent) {
                        model.events.BulletTrailEvent evt = null;
                        evt = ((model.events.BulletTrailEvent) (_event.data) );
                        UnityEngine.Vector3 position = this.transform.InverseTransformPoint(this.m_spriteTransform.TransformPoint(this.m_spriteMesh.transformOffset(evt.sourceOffset)));
                        position = hugs.Vector3Methods.@add(position, this.transform.position);
                        utils.ClientFXUtils.createBulletTrail(position, evt, this.resourceDomain);
                    }
                }
                if (_event.id >= 0) {
                    this.m_currentAnimation = ((model.component.anim.OrientedAnimationData) (this.m_animationData.animationsById.get(_event.id).value) );
                    if (0 != (( _event.flags & 1 ))) {
                        this.m_flipFactor = 1.0f;
                    }
                    else {
                        this.m_flipFactor = -1.0f;
                    }
                }
                if ((_event.frame >= 0) && ( this.m_currentAnimation != null )) {
                    this.m_currentFrame = ((model.component.anim.AnimationFrameData) (this.m_currentAnimation.frames[_event.frame]) );
                }
                if (0 != (( _event.flags & 4 ))) {
                    this.hideSprite();
                }
                if (0 != (( _event.flags & 2 ))) {
                    this.showSprite();
                }
            }
            // The comparison is by reference. A different animation can use a different material
            // through its parent's getModifiedMaterial.
            if (this.m_currentAnimation != prevCurrentAnimation) {
                this.updateMaterial();
            }
            // This easing step runs once per call, so its speed depends on the frame rate and not
            // on dt.
            this.m_currentSelectionScale += ( ( this.m_desiredSelectionScale - this.m_currentSelectionScale ) * 0.3 );
            // Final scale = view scale × ProcEvent scale × selection scale.
            float scale = ( (float) (( ( this.m_viewScale * this.m_propModScale.getScale() ) * this.m_currentSelectionScale )) );
            // Rebuilds only when both an animation and a frame are set and either the frame object
            // or the final scale differs from the last build. The frame, scale and flip used are
            // also stored on the mesh.
            if (( ( this.m_currentAnimation != null ) && ( this.m_currentFrame != null ) ) && ( ( this.m_currentFrame != prevCurrentFrame ) || ( scale != this.m_lastScale ) )) {
                this.m_lastScale = scale;
                controller.SpriteMesh this1 = this.m_spriteMesh;
                model.component.anim.AnimationFrameData frame = this.m_currentFrame;
                float flipFactor = this.m_flipFactor;
                this1.m_lastFrame = frame;
                this1.m_lastScale = scale;
                this1.m_lastFlipFactor = flipFactor;
                UnityEngine.Vector3 offset = this1.visualOffset;
                // The quad width is the width of the frame's UV span in material pixels, times
                // metres per pixel. The w in multiplierX cancels out. For a 512-pixel material, a
                // UV span of 0.25, pixelsPerMeter 100 and scale 1, the width is 128 px, which is
                // 1.28 m.
                float metersPerPixel = ( SpriteEntityController.scale / this1.pixelsPerMeter );
                float w = frame.sizeX;
                float h = frame.sizeY;
                float multiplierX = ( this1.m_materialSize._x / w );
                float multiplierY = ( this1.m_materialSize._y / h );
                float xScale = ( ( ( w * ( frame.uv1x - frame.uv0x ) ) * multiplierX ) * metersPerPixel );
                float yScale = ( ( ( h * ( frame.uv1y - frame.uv0y ) ) * multiplierY ) * metersPerPixel );
                // Both extents are scaled by the final scale and the frame's own sx/sy. Only x is
                // multiplied by the flip factor, so -1 swaps the left and right edges.
                float dx = ( ( ( xScale * scale ) * flipFactor ) * frame.sx );
                float dy = ( ( yScale * scale ) * frame.sy );
                // The o0/o1 factors place each edge as a fraction of the extent, measured from
                // visualOffset. For example, o0x = -0.5 and o1x = 0.5 centre the quad
                // horizontally.
                float dx0 = ( dx * frame.o0x );
                float dx1 = ( dx * frame.o1x );
                float dy0 = ( dy * frame.o0y );
                float dy1 = ( dy * frame.o1y );
                float x0 = ( offset.x + dx0 );
                float x1 = ( offset.x + dx1 );
                float y0 = ( offset.y + dy0 );
                float y1 = ( offset.y + dy1 );
                UnityEngine.Vector3[] vertices = this1.m_vertices;
                // Corner order is (x0,y0), (x0,y1), (x1,y1), (x1,y0), all at the offset's depth.
                vertices[0].x = x0;
                vertices[0].y = y0;
                vertices[0].z = offset.z;
                vertices[1].x = x0;
                vertices[1].y = y1;
                vertices[1].z = offset.z;
                vertices[2].x = x1;
                vertices[2].y = y1;
                vertices[2].z = offset.z;
                vertices[3].x = x1;
                vertices[3].y = y0;
                vertices[3].z = offset.z;
                UnityEngine.Vector2[] uv = this1.m_uvs;
                // The corner at y0 gets uv1y and the corner at y1 gets uv0y, so the v axis runs
                // opposite to the vertex y order. The u axis matches x0/x1 directly.
                uv[0].x = frame.uv0x;
                this1.m_uvs[0].y = frame.uv1y;
                uv[1].x = frame.uv0x;
                this1.m_uvs[1].y = frame.uv0y;
                uv[2].x = frame.uv1x;
                this1.m_uvs[2].y = frame.uv0y;
                uv[3].x = frame.uv1x;
                this1.m_uvs[3].y = frame.uv1y;
                UnityEngine.Mesh mesh = this1.m_mesh;
                // The shared arrays are assigned back to the mesh, and its bounds are recomputed
                // so they match the new extents.
                mesh.vertices = vertices;
                mesh.uv = uv;
                mesh.RecalculateBounds();
            }
        }


        /// <summary>
        /// Applies a single queued entry with the same steps as the consumeQueuedEvents loop. It
        /// does no time check, index update, material refresh or quad rebuild. Within this class it
        /// is reached only through __hx_invokeField.
        /// </summary>
        public void consumeQueuedEvent(controller.QueuedAnimationEvent @event) {
            if (@event.data != null) {
                if (@event.data is model.component.anim.AnimationTriggerData) {
                    this.handleAnimationTrigger(((model.component.anim.AnimationTriggerData) (@event.data) ));
                }
                else if (@event.data is model.component.trigger.TriggerType) {
                    this.handleTrigger(((model.component.trigger.TriggerType) (@event.data) ));
                }
                else if (@event.data is model.events.BulletTrailEvent) {
                    model.events.BulletTrailEvent evt1 = null;
                    evt1 = ((model.events.BulletTrailEvent) (@event.data) );
                    UnityEngine.Vector3 position = this.transform.InverseTransformPoint(this.m_spriteTransform.TransformPoint(this.m_spriteMesh.transformOffset(evt1.sourceOffset)));
                    position = hugs.Vector3Methods.@add(position, this.transform.position);
                    utils.ClientFXUtils.createBulletTrail(position, evt1, this.resourceDomain);
                }
            }
            if (@event.id >= 0) {
                this.m_currentAnimation = ((model.component.anim.OrientedAnimationData) (this.m_animationData.animationsById.get(@event.id).value) );
                if (0 != (( @event.flags & 1 ))) {
                    this.m_flipFactor = 1.0f;
                }
                else {
                    this.m_flipFactor = -1.0f;
                }
            }
            if ((@event.frame >= 0) && ( this.m_currentAnimation != null )) {
                this.m_currentFrame = ((model.component.anim.AnimationFrameData) (this.m_currentAnimation.frames[@event.frame]) );
            }
            if (0 != (( @event.flags & 4 ))) {
                this.hideSprite();
            }
            if (0 != (( @event.flags & 2 ))) {
                this.showSprite();
            }
        }


        /// <summary>
        /// Dispatches on the trigger type's index. Index 0 fires a particle effect at the trigger
        /// position for the current animation's direction. Index 1 goes to handleTrigger, and every
        /// other index is ignored.
        /// </summary>
        public void handleAnimationTrigger(model.component.anim.AnimationTriggerData trigger) {
            {
                model.component.trigger.TriggerType _g2 = trigger.type;
                switch (_g2.index) {
                    case 0:
                    {
                        // trigger.positions is indexed by m_currentAnimation.direction, so index 0
                        // needs a current animation. The offset is mapped the same way as in
                        // transformOffset.
                        UnityEngine.Vector3 position = this.transform.InverseTransformPoint(this.m_spriteTransform.TransformPoint(this.m_spriteMesh.transformOffset(( (math.Vec2D) (trigger.positions[this.m_currentAnimation.direction]) ))));
                        this.handleParticleEffectTrigger(trigger.type, position);
                        break;
                    }
                    
                    case 1:
                    {
                        this.handleTrigger(trigger.type);
                        break;
                    }
                    
                    default:
                    {
                    }
                    break;
                }
            }
        }


        /// <summary>
        /// Same zoom-to-scale mapping as the inline block in onUpdate, including the cached
        /// m_gameMode lookup. Within this class it is reached only through __hx_invokeField.
        /// </summary>
        public void computeViewScale() {
            double zoomT = 0;
            controller.gamemode.CombatCameraManager cameraManager = null;
            controller.gamemode.CombatGameMode mode = null;
            {
                if (this.m_gameMode == null) {
                    System.Type type = typeof(controller.gamemode.CombatGameMode);
                    if (controller.gamemode.GameModeController.s_instance == null) {
                        controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
                    }
                    controller.gamemode.GameModeController modeController = controller.gamemode.GameModeController.s_instance;
                    this.m_gameMode = ((controller.gamemode.CombatGameMode) (modeController.getCurrentModeOfType<object>(type)) );
                }
                mode = this.m_gameMode;
            }
            cameraManager = mode.cameraManager;
            zoomT = ((( ( double ) (cameraManager.zoomAmount) ) - 100) / 500);
            this.m_viewScale = ( (float) (( this.m_minScale + ( zoomT * ( this.m_maxScale - this.m_minScale ) ) )) );
        }


        /// <summary>
        /// Decides whether the mesh is visible and which material and colour it uses. Effects are
        /// considered only when no material modifier is active. The mesh's setMaterial is called
        /// only when the material ID changed or an effect is, or just was, being applied.
        /// </summary>
        public void updateMaterial() {
            if ((this.m_currentAnimation != null) && this.m_shouldShowSprite) {
                this.m_spriteMesh.enable();
                global::haxe.root.Array<object> colorFX = this.m_colorFX;
                int i = 0;
                // Expired timed effects are removed here, not in onUpdate. The index advances only
                // when nothing was removed, so the element that shifts into slot i is checked too.
                while (i < colorFX.length) {
                    controller.ColorFXData fx = ( (controller.ColorFXData) (colorFX[i]) );
                    if ((fx.duration > 0) && (fx.timeLeft <= 0)) {
                        colorFX.@remove(fx);
                    }
                    else {
                        ++i;
                    }
                }
                model.component.anim.SpriteMaterialModifier materialModifier = this.m_materialModifier;
                controller.ColorFXData fx1;
                if (colorFX.length > 0) {
                    fx1 = ( (controller.ColorFXData) (colorFX[0]) );
                }
                else {
                    fx1 = null;
                }
                // An active material modifier takes precedence over every colour effect. The
                // defaults below (black, additive, shared) are what setMaterial receives when no
                // effect applies.
                bool applyFX = ( ( (int) (materialModifier) ) == ( (int) (model.component.anim.SpriteMaterialModifier.None) ) ) && ( fx1 != null );
                bool shareFXInstance = true;
                UnityEngine.Color color = UnityEngine.Color.black;
                bool additive = true;
                if (applyFX) {
                    shareFXInstance = fx1.shareInstance;
                    controller.ColorFXData nextFx = null;
                    // The second entry is blended with the first only when both are outlines or
                    // both are not.
                    if ((colorFX.length > 1) && ( fx1.isOutline == ( (controller.ColorFXData) (colorFX[1]) ).isOutline )) {
                        nextFx = ( (controller.ColorFXData) (colorFX[1]) );
                    }
                    else {
                        nextFx = null;
                    }
                    double pulseModifier = 0;
                    if (fx1.pulseInterval > 0) {
                        // The factor swings between 0.5 and 1.0 with a period of twice
                        // pulseInterval. Time.time is divided by Time.timeScale first. With an
                        // interval of 0.5 s, one full pulse takes 1 s.
                        double pulseVal = ( ( UnityEngine.Time.time / UnityEngine.Time.timeScale ) / fx1.pulseInterval * ( Math.PI ) );
                        pulseModifier = ( ( (System.Math.Cos(pulseVal))) * 0.25 + 0.75 );
                    }
                    else {
                        pulseModifier = 1;
                    }
                    double fadeT = 0;
                    if (fx1.duration > 0) {
                        // fadeT is the fraction of the effect's time left, capped at 1. A 0.1 s
                        // hit flash with 0.05 s left gives 0.5. Permanent effects use 1.
                        double fadePerSecond = ( fx1.timeLeft / fx1.duration );
                        if (1 < fadePerSecond) {
                            fadeT = 1;
                        }
                        else {
                            fadeT = fadePerSecond;
                        }
                    }
                    else {
                        fadeT = 1;
                    }
                    color = fx1.color;
                    additive = fx1.additive;
                    // An outline fades toward the next outline's colour when there is one.
                    // Otherwise its alpha carries the fade and the pulse, and the outline material
                    // is requested.
                    if (fx1.isOutline) {
                        if (nextFx != null) {
                            color = UnityEngine.Color.Lerp(nextFx.color, color, ( ( float ) (fadeT) ));
                        }
                        else {
                            color.a = ( ( float ) (( fadeT * pulseModifier )) );
                        }
                        materialModifier = model.component.anim.SpriteMaterialModifier.OutlineMaterial;
                    }
                    else if ((nextFx != null) && ( nextFx.additive == additive )) {
                        color = UnityEngine.Color.Lerp(nextFx.color, color, ( ( float ) (fadeT) ));
                    }
                    else {
                        // With nothing to blend into, the colour fades toward black if additive
                        // and white otherwise. The pulse factor then scales its RGB.
                        UnityEngine.Color lerpTo = default(UnityEngine.Color);
                        if (additive) {
                            lerpTo = UnityEngine.Color.black;
                        }
                        else {
                            lerpTo = UnityEngine.Color.white;
                        }
                        color = UnityEngine.Color.Lerp(lerpTo, color, ( ( float ) (fadeT) ));
                        color.r = ( ((float) (color.r) ) * ( ( float ) (pulseModifier) ) );
                        color.g = ( ((float) (color.g) ) * ( ( float ) (pulseModifier) ) );
                        color.b = ( ((float) (color.b) ) * ( ( float ) (pulseModifier) ) );
                    }
                }
                // The material ID depends on the animation's parent and the effective modifier.
                // The resource is fetched only when that ID changes.
                string mID = this.m_currentAnimation.parent.getModifiedMaterial(materialModifier);
                bool needsReset = false;
                if (!( StringExt.Equals(mID, this.m_currentMaterialID) )) {
                    needsReset = true;
                    {
                        model.Result _g = this.resourceDomain.getLoadedResource<object>(mID, typeof(UnityEngine.Material));
                        // When the result index is 0, the previous material stays in place. The
                        // new ID is still recorded, so the lookup is not retried until the ID
                        // changes again.
                        switch (_g.index) {
                            case 0:
                            {
                                break;
                            }
                            
                            case 1:
                            {
                                UnityEngine.Material material = ( (UnityEngine.Material) (_g.@params[0]) );
                                this.m_currentMaterial = material;
                                break;
                            }
                            
                        }
                    }
                    this.m_currentMaterialID = mID;
                }
                // Calling setMaterial while m_wasApplyingFX is set sends applyFX false once after
                // effects end, which lets the mesh clear the tint.
                if ((needsReset || applyFX) || this.m_wasApplyingFX) {
                    this.m_spriteMesh.setMaterial(this.m_currentMaterial, color, additive, applyFX, shareFXInstance);
                }
                this.m_wasApplyingFX = applyFX;
            }
            else {
                // With no animation selected, or the sprite hidden, the mesh is disabled.
                this.m_spriteMesh.disable();
            }
        }


        /// <summary>
        /// Writes a numeric field chosen by the field-name hash. Float fields are narrowed from the
        /// double value, and unknown hashes go to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 1941529683:
                {
                    this.m_viewScale = ( ( float ) (value) );
                    return value;
                }
                
                case 1386516230:
                {
                    this.m_desiredSelectionScale = value;
                    return value;
                }
                
                case 1371768869:
                {
                    this.m_currentSelectionScale = value;
                    return value;
                }
                
                case 282615534:
                {
                    this.m_timeAlive = value;
                    return value;
                }
                
                case 2144477890:
                {
                    this.m_lastScale = ( ( float ) (value) );
                    return value;
                }
                
                case 1882326400:
                {
                    this.m_numQueuedEvents = ( ( int ) (value) );
                    return value;
                }
                
                case 1853369378:
                {
                    this.m_nextQueuedEvent = ( ( int ) (value) );
                    return value;
                }
                
                case 742807854:
                {
                    this.m_flipFactor = ( ( float ) (value) );
                    return value;
                }
                
                case 391199978:
                {
                    this.m_minScale = ( ( double ) (value) );
                    return value;
                }
                
                case 1245127320:
                {
                    this.m_maxScale = ( ( double ) (value) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
        }


        /// <summary>
        /// Object form of the field writer. Values are converted through haxe.lang.Runtime, or cast
        /// for reference types, and unknown hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1941529683:
                {
                    this.m_viewScale = ( ( float ) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                case 1386516230:
                {
                    this.m_desiredSelectionScale = global::haxe.lang.Runtime.toDouble(value);
                    return value;
                }
                
                case 1371768869:
                {
                    this.m_currentSelectionScale = global::haxe.lang.Runtime.toDouble(value);
                    return value;
                }
                
                case 282615534:
                {
                    this.m_timeAlive = global::haxe.lang.Runtime.toDouble(value);
                    return value;
                }
                
                case 2144477890:
                {
                    this.m_lastScale = ( ( float ) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                case 1882326400:
                {
                    this.m_numQueuedEvents = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                case 1853369378:
                {
                    this.m_nextQueuedEvent = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                case 742807854:
                {
                    this.m_flipFactor = ( ( float ) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                case 391199978:
                {
                    this.m_minScale = global::haxe.lang.Runtime.toDouble(value);
                    return value;
                }
                
                case 1245127320:
                {
                    this.m_maxScale = global::haxe.lang.Runtime.toDouble(value);
                    return value;
                }
                
                case 1075411174:
                {
                    this.m_spriteComponent = ((model.component.visual.SpriteComponent) (value) );
                    return value;
                }
                
                case 1056092772:
                {
                    this.m_spriteMesh = ((controller.SpriteMesh) (value) );
                    return value;
                }
                
                case 1868770887:
                {
                    this.m_shouldShowSprite = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                case 168313442:
                {
                    this.m_hitOutlineColor = ((math.Vec3D) (value) );
                    return value;
                }
                
                case 2045254755:
                {
                    // Array-typed fields are cast through Array's __hx_cast helper rather than
                    // assigned directly.
                    this.m_colorFX = ( (global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                case 877517437:
                {
                    this.m_wasApplyingFX = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                case 1519769981:
                {
                    this.m_propModScale = ((controller.TimedScaleData) (value) );
                    return value;
                }
                
                case 291499902:
                {
                    this.m_queuedEvents = ( (global::haxe.root.Array<controller.QueuedAnimationEvent>) (global::haxe.root.Array<object>.__hx_cast<controller.QueuedAnimationEvent>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                case 1906754286:
                {
                    this.m_currentMaterial = ((UnityEngine.Material) (value) );
                    return value;
                }
                
                case 990911049:
                {
                    this.m_currentMaterialID = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                case 1482561136:
                {
                    // The boxed value is unboxed as an int and then cast to the enum.
                    this.m_materialModifier = ((model.component.anim.SpriteMaterialModifier) ((int) (value) ));
                    return value;
                }
                
                case 332033926:
                {
                    this.m_currentFrame = ((model.component.anim.AnimationFrameData) (value) );
                    return value;
                }
                
                case 728565469:
                {
                    this.m_currentAnimation = ((model.component.anim.OrientedAnimationData) (value) );
                    return value;
                }
                
                case 1646540988:
                {
                    this.m_animationData = ((model.component.anim.AnimationDataComponent) (value) );
                    return value;
                }
                
                case 1712772520:
                {
                    this.m_rotatedBillboard = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                case 1985525141:
                {
                    this.m_spriteTransform = ((UnityEngine.Transform) (value) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
        }


        /// <summary>
        /// Reads by hash. Fields return their value, boxed for value types. Method names return a
        /// Closure bound to this instance, and unknown hashes go to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1941529683:
                {
                    return this.m_viewScale;
                }
                
                case 634343376:
                {
                    return new global::haxe.lang.Closure(this, "updateMaterial", 634343376);
                }
                
                case 848998254:
                {
                    return new global::haxe.lang.Closure(this, "computeViewScale", 848998254);
                }
                
                case 1145136732:
                {
                    return new global::haxe.lang.Closure(this, "handleAnimationTrigger", 1145136732);
                }
                
                case 1386516230:
                {
                    return ( (double) (this.m_desiredSelectionScale) );
                }
                
                case 1371768869:
                {
                    return ( (double) (this.m_currentSelectionScale) );
                }
                
                case 1998200075:
                {
                    return new global::haxe.lang.Closure(this, "consumeQueuedEvent", 1998200075);
                }
                
                case 1069501704:
                {
                    return new global::haxe.lang.Closure(this, "consumeQueuedEvents", 1069501704);
                }
                
                case 2144477890:
                {
                    return this.m_lastScale;
                }
                
                case 282615534:
                {
                    return ( (double) (this.m_timeAlive) );
                }
                
                case 168313442:
                {
                    return ( (math.Vec3D) (this.m_hitOutlineColor) );
                }
                
                case 2045254755:
                {
                    return ( (global::haxe.root.Array<object>) (this.m_colorFX) );
                }
                
                case 672035666:
                {
                    return new global::haxe.lang.Closure(this, "handleEvent", 672035666);
                }
                
                case 1210083729:
                {
                    return new global::haxe.lang.Closure(this, "removeColorFX", 1210083729);
                }
                
                case 1458583892:
                {
                    return new global::haxe.lang.Closure(this, "addColorFX", 1458583892);
                }
                
                case 877517437:
                {
                    return this.m_wasApplyingFX;
                }
                
                case 1519769981:
                {
                    return ( (controller.TimedScaleData) (this.m_propModScale) );
                }
                
                case 291499902:
                {
                    return ( (global::haxe.root.Array<controller.QueuedAnimationEvent>) (this.m_queuedEvents) );
                }
                
                case 755663074:
                {
                    return new global::haxe.lang.Closure(this, "showSprite", 755663074);
                }
                
                case 1882326400:
                {
                    return this.m_numQueuedEvents;
                }
                
                case 1528529511:
                {
                    return new global::haxe.lang.Closure(this, "hideSprite", 1528529511);
                }
                
                case 1853369378:
                {
                    return this.m_nextQueuedEvent;
                }
                
                case 357772999:
                {
                    return new global::haxe.lang.Closure(this, "unapplyBaseOutlineColor", 357772999);
                }
                
                case 611940800:
                {
                    return new global::haxe.lang.Closure(this, "applyBaseOutlineColor", 611940800);
                }
                
                case 1640887325:
                {
                    return new global::haxe.lang.Closure(this, "setSelected", 1640887325);
                }
                
                case 462754335:
                {
                    return new global::haxe.lang.Closure(this, "transformOffset", 462754335);
                }
                
                case 1868770887:
                {
                    return this.m_shouldShowSprite;
                }
                
                case 102801342:
                {
                    return new global::haxe.lang.Closure(this, "onFixedUpdate", 102801342);
                }
                
                case 1722973320:
                {
                    return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
                }
                
                case 994869407:
                {
                    return new global::haxe.lang.Closure(this, "dispose", 994869407);
                }
                
                case 866100266:
                {
                    return new global::haxe.lang.Closure(this, "onAddedToSpace", 866100266);
                }
                
                case 742807854:
                {
                    return this.m_flipFactor;
                }
                
                case 332033926:
                {
                    return ( (model.component.anim.AnimationFrameData) (this.m_currentFrame) );
                }
                
                case 728565469:
                {
                    return ( (model.component.anim.OrientedAnimationData) (this.m_currentAnimation) );
                }
                
                case 1646540988:
                {
                    return ( (model.component.anim.AnimationDataComponent) (this.m_animationData) );
                }
                
                case 1712772520:
                {
                    return this.m_rotatedBillboard;
                }
                
                case 1985525141:
                {
                    return ( (UnityEngine.Transform) (this.m_spriteTransform) );
                }
                
                case 168483638:
                {
                    return new global::haxe.lang.Closure(this, "getEditorAnimLayers", 168483638);
                }
                
                case 2032214368:
                {
                    return new global::haxe.lang.Closure(this, "set_entity", 2032214368);
                }
                
                case 1482561136:
                {
                    return this.m_materialModifier;
                }
                
                case 391199978:
                {
                    return ( (double) (this.m_minScale) );
                }
                
                case 1056092772:
                {
                    return ( (controller.SpriteMesh) (this.m_spriteMesh) );
                }
                
                case 1245127320:
                {
                    return ( (double) (this.m_maxScale) );
                }
                
                case 1075411174:
                {
                    return ( (model.component.visual.SpriteComponent) (this.m_spriteComponent) );
                }
                
                case 1906754286:
                {
                    return ( (UnityEngine.Material) (this.m_currentMaterial) );
                }
                
                case 990911049:
                {
                    return ( (string) (this.m_currentMaterialID) );
                }
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }


        /// <summary>
        /// Numeric-only reader for the same double, float and int fields as __hx_setField_f. Int
        /// fields are widened to double.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 391199978:
                {
                    return this.m_minScale;
                }
                
                case 1371768869:
                {
                    return this.m_currentSelectionScale;
                }
                
                case 282615534:
                {
                    return this.m_timeAlive;
                }
                
                case 2144477890:
                {
                    return this.m_lastScale;
                }
                
                case 1941529683:
                {
                    return this.m_viewScale;
                }
                
                case 1386516230:
                {
                    return this.m_desiredSelectionScale;
                }
                
                case 1882326400:
                {
                    return ( (double) (this.m_numQueuedEvents) );
                }
                
                case 1853369378:
                {
                    return ( (double) (this.m_nextQueuedEvent) );
                }
                
                case 742807854:
                {
                    return this.m_flipFactor;
                }
                
                case 1245127320:
                {
                    return this.m_maxScale;
                }
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
        }


        /// <summary>
        /// Invokes a method by hash with arguments taken from dynargs. Void methods break out of
        /// the switch and end up returning null. transformOffset and getEditorAnimLayers return
        /// their results.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                // These hashes belong to methods this class overrides. They are routed through
                // Runtime.slowCallField instead of a direct call.
                case 102801342:
                case 672035666:
                case 866100266:
                case 994869407:
                case 1722973320:
                case 2032214368:
                {
                    return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                }
                
                case 634343376:
                {
                    this.updateMaterial();
                    break;
                }
                
                case 848998254:
                {
                    this.computeViewScale();
                    break;
                }
                
                case 1145136732:
                {
                    this.handleAnimationTrigger(((model.component.anim.AnimationTriggerData) (dynargs[0]) ));
                    break;
                }
                
                case 1998200075:
                {
                    this.consumeQueuedEvent(((controller.QueuedAnimationEvent) (dynargs[0]) ));
                    break;
                }
                
                case 1069501704:
                {
                    this.consumeQueuedEvents();
                    break;
                }
                
                case 1210083729:
                {
                    this.removeColorFX(global::haxe.lang.Runtime.toInt(dynargs[0]));
                    break;
                }
                
                case 1458583892:
                {
                    // Each optional argument is wrapped with Null.ofDynamic, so a missing value
                    // takes the defaults inside addColorFX.
                    this.addColorFX(((UnityEngine.Color) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]), global::haxe.lang.Runtime.toBool(dynargs[2]), global::haxe.lang.Runtime.toInt(dynargs[3]), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[4]), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[5]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[6]));
                    break;
                }
                
                case 755663074:
                {
                    this.showSprite();
                    break;
                }
                
                case 1528529511:
                {
                    this.hideSprite();
                    break;
                }
                
                case 357772999:
                {
                    this.unapplyBaseOutlineColor();
                    break;
                }
                
                case 611940800:
                {
                    this.applyBaseOutlineColor(((UnityEngine.Color) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[1]));
                    break;
                }
                
                case 1640887325:
                {
                    this.setSelected(global::haxe.lang.Runtime.toBool(dynargs[0]));
                    break;
                }
                
                case 462754335:
                {
                    return this.transformOffset(((math.Vec2D) (dynargs[0]) ));
                }
                
                case 168483638:
                {
                    return this.getEditorAnimLayers();
                }
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            return null;
        }


        /// <summary>
        /// Adds the names of this class's fields to the list, then lets the base class add its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_shouldShowSprite");
            baseArr.push("m_desiredSelectionScale");
            baseArr.push("m_currentSelectionScale");
            baseArr.push("m_wasApplyingFX");
            baseArr.push("m_colorFX");
            baseArr.push("m_hitOutlineColor");
            baseArr.push("m_timeAlive");
            baseArr.push("m_lastScale");
            baseArr.push("m_propModScale");
            baseArr.push("m_viewScale");
            baseArr.push("m_numQueuedEvents");
            baseArr.push("m_nextQueuedEvent");
            baseArr.push("m_queuedEvents");
            baseArr.push("m_currentMaterial");
            baseArr.push("m_currentMaterialID");
            baseArr.push("m_materialModifier");
            baseArr.push("m_flipFactor");
            baseArr.push("m_currentFrame");
            baseArr.push("m_currentAnimation");
            baseArr.push("m_animationData");
            baseArr.push("m_rotatedBillboard");
            baseArr.push("m_spriteTransform");
            baseArr.push("m_maxScale");
            baseArr.push("m_minScale");
            baseArr.push("m_spriteMesh");
            baseArr.push("m_spriteComponent");
            {
                base.__hx_getFields(baseArr);
            }
        }

    }
}
