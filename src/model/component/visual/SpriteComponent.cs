/*
 * Drives a sprite's layered animation for a model entity and reports animation activity back to
 * that entity. Callers put named animations into numbered layer slots with playOnLayer,
 * playWithDuration, updateLayer or stopLayer. findNextAnimationToPlay then starts the highest
 * occupied layer on the shared Animator and turns that layer's scale or target duration into a
 * playback speed. The lifecycle runs in a fixed order. onInit creates the Animator and subscribes
 * to updates. onAwaken binds the Animator to the AnimationDataComponent found through
 * animationList. onUpdate feeds it time and a facing angle each tick. onSleep discards it. The
 * Animator calls back into onAnimChanged, onFrame and onTrigger, which append pooled events to the
 * owning entity's event queue. The hash-keyed field accessors at the end let a dynamic runtime
 * read, write and invoke the members by name.
 */
namespace model.component.visual {
	/// <summary>
	/// Sealed sprite component that also receives the Animator's callbacks itself: onAwaken passes
	/// this object as the callback target.
	/// </summary>
	public sealed class SpriteComponent : global::model.component.visual.VisualComponent, global::continuation.Async, global::haxe.lang.IHxObject, global::model.component.IResourceDependency, global::model.component.anim.IAnimatorCallback {
		/// <summary>
		/// Builds an instance without running the field setup in
		/// __hx_ctor_model_component_visual_SpriteComponent, so every field keeps its language
		/// default; __hx_createEmpty uses this path.
		/// </summary>
		public SpriteComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		/// <summary>
		/// Normal constructor: the base gets the empty marker so the base setup is not run twice,
		/// and the static helper below then sets up both the base and this class in one ordered
		/// pass.
		/// </summary>
		public SpriteComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.visual.SpriteComponent.__hx_ctor_model_component_visual_SpriteComponent(this);
		}
		/// <summary>
		/// Sets this class's defaults first, then runs the VisualComponent setup, then prepares the
		/// layer state, so the base setup already sees the tuning defaults in place.
		/// </summary>
		public static void __hx_ctor_model_component_visual_SpriteComponent(global::model.component.visual.SpriteComponent __temp_me702){
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			__temp_me702.paused = false;
			#line 24 "src/model/component/visual/SpriteComponent.hx"
			__temp_me702.hitOutlineColor = default(global::math.Vec3D);
			#line 21 "src/model/component/visual/SpriteComponent.hx"
			__temp_me702.baseOutlineColor = default(global::math.Vec3D);
			#line 19 "src/model/component/visual/SpriteComponent.hx"
			__temp_me702.maxScale = 1.0;
			#line 18 "src/model/component/visual/SpriteComponent.hx"
			__temp_me702.minScale = 1.0;
			#line 15 "src/model/component/visual/SpriteComponent.hx"
			__temp_me702.dropShadow = true;
			#line 14 "src/model/component/visual/SpriteComponent.hx"
			__temp_me702.useVelocityAsRotation = false;
			#line 9 "src/model/component/visual/SpriteComponent.hx"
			__temp_me702.walkAnimMaxScale = 1.5;
			#line 8 "src/model/component/visual/SpriteComponent.hx"
			__temp_me702.walkAnimMinScale = 0.25;
			#line 7 "src/model/component/visual/SpriteComponent.hx"
			__temp_me702.walkAnimBaseSpeed = 1.0;
			// Base setup runs after the tuning defaults above and before the layer state below;
			// moving it could let base code see unset fields or overwrite them.
			global::model.component.visual.VisualComponent.__hx_ctor_model_component_visual_VisualComponent(__temp_me702);
			#line 10 "src/model/component/visual/SpriteComponent.hx"
			// Layer slots start empty; a slot index is a layer priority, and a missing or null
			// slot means nothing is queued on that layer.
			global::haxe.root.Array<object> animLayers = new global::haxe.root.Array<object>(new object[]{});
			#line 10 "src/model/component/visual/SpriteComponent.hx"
			__temp_me702.m_animLayers = animLayers;
			#line 72 "src/model/component/visual/SpriteComponent.hx"
			// -1 means no layer is driving the Animator; playOnLayer and playWithDuration treat -1
			// as "any new layer may start immediately".
			__temp_me702.m_currentLayer = -1;
			#line 71 "src/model/component/visual/SpriteComponent.hx"
			// -1 with no layers used; playOnLayer and playWithDuration raise it to one past the
			// highest layer index seen, and findNextAnimationToPlay scans downward from it.
			__temp_me702.m_maxLayer = -1;
			#line 16 "src/model/component/visual/SpriteComponent.hx"
			// None makes getResourceDependencies skip collecting modified materials.
			__temp_me702.materialModifier = global::model.component.anim.SpriteMaterialModifier.None;
			#line 17 "src/model/component/visual/SpriteComponent.hx"
			__temp_me702.applyMaterialModifier = true;
			}
		}
		
		/// <summary>
		/// Returns the fixed value 0 for the deflate-able version of this type.
		/// </summary>
		public static int ___deflatable_version() {
			unchecked {
			#line 5 "src/model/component/visual/SpriteComponent.hx"
			return 0;
			}
		}
		
		/// <summary>
		/// Factory for an uninitialised instance, built through the empty-object constructor.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::model.component.visual.SpriteComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Factory that ignores arr and runs the full default constructor.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.visual.SpriteComponent();
		}
		
		/// <summary>
		/// Builds the reflection metadata table and sets the two shared constants below.
		/// </summary>
		static SpriteComponent() {
			unchecked {
			#line 5 "src/model/component/visual/SpriteComponent.hx"
			{
				// Each per-field metadata object has hash keys but empty value slots; fieldsMeta
				// below groups them under the hashes that the setters use for the matching fields.
				global::haxe.lang.DynamicObject animationListMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
				global::haxe.lang.DynamicObject walkAnimBaseSpeedMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
				global::haxe.lang.DynamicObject walkAnimMinScaleMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
				global::haxe.lang.DynamicObject walkAnimMaxScaleMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
				global::haxe.lang.DynamicObject useVelocityAsRotationMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
				global::haxe.lang.DynamicObject dropShadowMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
				global::haxe.lang.DynamicObject minScaleMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
				global::haxe.lang.DynamicObject maxScaleMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
				global::haxe.lang.DynamicObject baseOutlineColorMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
				global::haxe.lang.DynamicObject hitOutlineColorMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
				global::haxe.lang.DynamicObject materialModifierMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
				global::haxe.lang.DynamicObject positionComponentMeta = new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[0], new double[0]);
				global::haxe.lang.DynamicObject physicsComponentMeta = new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[0], new double[0]);
				global::haxe.lang.DynamicObject triggerSignalerMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
				// The keys of this table match the field hashes in __hx_setField, for example the
				// key for baseOutlineColorMeta is the hash that sets baseOutlineColor.
				global::haxe.lang.DynamicObject fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{258268210, 275640096, 585900358, 855724756, 973015426, 978332404, 1215953453, 1552957807, 1566086516, 1569196402, 1691469558, 1800827678, 1879456664, 1969263260}, new object[]{baseOutlineColorMeta, walkAnimMaxScaleMeta, maxScaleMeta, positionComponentMeta, animationListMeta, useVelocityAsRotationMeta, triggerSignalerMeta, dropShadowMeta, hitOutlineColorMeta, walkAnimMinScaleMeta, physicsComponentMeta, materialModifierMeta, minScaleMeta, walkAnimBaseSpeedMeta}, new int[0], new double[0]);
				#line 23 "src/model/component/visual/SpriteComponent.hx"
				__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
				#line 31 "src/model/component/visual/SpriteComponent.hx"
				// Resource path that getResourceDependencies adds and createUnityObject loads when
				// dropShadow is set.
				global::model.component.visual.SpriteComponent.DROP_SHADOW_PREFAB = "art/3d/fx/fx_drop_shadow";
				#line 30 "src/model/component/visual/SpriteComponent.hx"
				// Squared speed threshold, so the velocity must exceed a length of 2 (2 * 2 = 4)
				// before it can set the facing; comparing squares avoids a square root.
				global::model.component.visual.SpriteComponent.MIN_VELOCITY_LEN_SQ = 4.0;
			}
			}
		}
		
		
		/// <summary>
		/// Metadata table built by the static constructor.
		/// </summary>
		public static object __meta__;
		
		public static string DROP_SHADOW_PREFAB;
		
		public static double MIN_VELOCITY_LEN_SQ;
		
		/// <summary>
		/// Name passed to ModelEntity lookups, both to collect resource dependencies and to find
		/// the singleton AnimationDataComponent bound in onAwaken.
		/// </summary>
		public string animationList;
		
		/// <summary>
		/// Tuning value, 1.0 by default; nothing in this class reads it, and it is exposed through
		/// the field accessors.
		/// </summary>
		public double walkAnimBaseSpeed;
		
		/// <summary>
		/// Defaults to 0.25; settable through the field accessors, and nothing in this class reads
		/// it.
		/// </summary>
		public double walkAnimMinScale;
		
		/// <summary>
		/// Defaults to 1.5; settable through the field accessors, and nothing in this class reads
		/// it.
		/// </summary>
		public double walkAnimMaxScale;
		
		/// <summary>
		/// When true and a PhysicsComponent is present, onUpdate may face the sprite along the
		/// body's velocity instead of the position rotation.
		/// </summary>
		public bool useVelocityAsRotation;
		
		/// <summary>
		/// When true, the drop-shadow prefab is listed as a resource dependency and instantiated
		/// under the created GameObject.
		/// </summary>
		public bool dropShadow;
		
		/// <summary>
		/// Defaults to 1.0 along with maxScale; settable through the field accessors.
		/// </summary>
		public double minScale;
		
		public double maxScale;
		
		/// <summary>
		/// Left at the Vec3D default by the constructor; settable through the field accessors.
		/// </summary>
		public global::math.Vec3D baseOutlineColor;
		
		public global::math.Vec3D hitOutlineColor;
		
		/// <summary>
		/// A value other than None makes getResourceDependencies ask the AnimationDataComponent for
		/// the modified materials.
		/// </summary>
		public global::model.component.anim.SpriteMaterialModifier materialModifier;
		
		/// <summary>
		/// Sibling set by initializeSiblingReferences; onUpdate reads its rotation, and layer
		/// playback reads its space field to get a random source.
		/// </summary>
		public global::model.component.position.IPositionComponent positionComponent;
		
		/// <summary>
		/// Sibling set by initializeSiblingReferences; may be null, which onUpdate checks before it
		/// reads the body's velocity.
		/// </summary>
		public global::model.component.physics.PhysicsComponent physicsComponent;
		
		/// <summary>
		/// Created in onInit and set to null in onSleep; the layer and direction methods
		/// dereference it, so they expect the component to be initialised and not asleep.
		/// </summary>
		public global::model.component.anim.Animator animator;
		
		/// <summary>
		/// Defaults to true; settable through the field accessors.
		/// </summary>
		public bool applyMaterialModifier;
		
		/// <summary>
		/// While true, onUpdate skips advancing the Animator, so the animation time is frozen.
		/// </summary>
		public bool paused;
		
		/// <summary>
		/// Created in onAwaken; onTrigger dispatches each animation trigger through it after it
		/// queues the entity event.
		/// </summary>
		public global::hsl.Signaler<object> triggerSignaler;
		
		/// <summary>
		/// Slots of AnimationOnLayer records indexed by layer; a higher index has priority over
		/// lower ones when findNextAnimationToPlay picks what to play.
		/// </summary>
		public global::haxe.root.Array<object> m_animLayers;
		
		/// <summary>
		/// One past the highest layer index ever used, for example 3 after a call with layer 2; it
		/// never shrinks when a layer is stopped.
		/// </summary>
		public int m_maxLayer;
		
		/// <summary>
		/// Index of the layer whose animation the Animator is currently playing, or -1.
		/// </summary>
		public int m_currentLayer;
		
		/// <summary>
		/// Returns the live slot array, not a copy, so a caller's changes affect playback
		/// selection.
		/// </summary>
		public global::haxe.root.Array<object> getAnimationLayers() {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			return this.m_animLayers;
			}
		}
		
		
		/// <summary>
		/// Collects what this sprite needs loaded into deps: the base class needs first, then the
		/// entities named by animationList, then any modified materials, then the drop-shadow
		/// prefab. It stops at the first error and returns it.
		/// </summary>
		public override global::model.Result getResourceDependencies(global::utils.StringSet deps) {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 48 "src/model/component/visual/SpriteComponent.hx"
				global::model.Result res = base.getResourceDependencies(deps);
				#line 50 "src/model/component/visual/SpriteComponent.hx"
				// Result index 0 carries an error string, which is returned unchanged; index 1 is
				// success with no payload, so the collection goes on.
				switch (((int) (res.index) )) {
					case 0:
					{
						#line 52 "src/model/component/visual/SpriteComponent.hx"
						string err = global::haxe.lang.Runtime.toString(res.@params[0]);
						#line 53 "src/model/component/visual/SpriteComponent.hx"
						return global::model.Result.Error(err);
					}
					
					
					
					case 1:
					{
						#line 56 "src/model/component/visual/SpriteComponent.hx"
						global::model.Nothing _ = ((global::model.Nothing) (res.@params[0]) );
						break;
					}
					
					
					
					default:
					{
						#line 58 "src/model/component/visual/SpriteComponent.hx"
						break;
					}
					
				}
				
				#line 60 "src/model/component/visual/SpriteComponent.hx"
				// Adds whatever the entity described by animationList needs; no existing entity is
				// given, so the lookup works from the name alone.
				global::model.Result res2 = global::model.entity.ModelEntity.getResourceDependencies(this.animationList, default(global::model.entity.ModelEntity), deps);
				#line 62 "src/model/component/visual/SpriteComponent.hx"
				switch (((int) (res2.index) )) {
					case 0:
					{
						#line 64 "src/model/component/visual/SpriteComponent.hx"
						string err1 = global::haxe.lang.Runtime.toString(res2.@params[0]);
						#line 65 "src/model/component/visual/SpriteComponent.hx"
						return global::model.Result.Error(err1);
					}
					
					
					
					case 1:
					{
						#line 68 "src/model/component/visual/SpriteComponent.hx"
						global::model.Nothing _1 = ((global::model.Nothing) (res2.@params[0]) );
						break;
					}
					
					
					
					default:
					{
						#line 70 "src/model/component/visual/SpriteComponent.hx"
						break;
					}
					
				}
				
				#line 72 "src/model/component/visual/SpriteComponent.hx"
				// Material variants are gathered only when a modifier is set; with None this
				// lookup of the AnimationDataComponent is skipped.
				if (( this.materialModifier != global::model.component.anim.SpriteMaterialModifier.None )) {
					#line 74 "src/model/component/visual/SpriteComponent.hx"
					global::model.component.anim.AnimationDataComponent animationDataComponent = default(global::model.component.anim.AnimationDataComponent);
					
					#line 75 "src/model/component/visual/SpriteComponent.hx"
					// Finds the one AnimationDataComponent that the animationList entity
					// describes; an error result is returned at once.
					global::model.Result dataResult = global::model.entity.ModelEntity.getSingletonComponent<object>(this.animationList, default(global::model.entity.ModelEntity), typeof(global::model.component.anim.AnimationDataComponent));
					#line 75 "src/model/component/visual/SpriteComponent.hx"
					switch (((int) (dataResult.index) )) {
						case 0:
						{
							#line 75 "src/model/component/visual/SpriteComponent.hx"
							string err2 = global::haxe.lang.Runtime.toString(dataResult.@params[0]);
							#line 76 "src/model/component/visual/SpriteComponent.hx"
							return global::model.Result.Error(err2);
						}
						
						
						
						case 1:
						{
							#line 75 "src/model/component/visual/SpriteComponent.hx"
							global::model.component.anim.AnimationDataComponent value = ((global::model.component.anim.AnimationDataComponent) (dataResult.@params[0]) );
							#line 75 "src/model/component/visual/SpriteComponent.hx"
							animationDataComponent = value;
							#line 75 "src/model/component/visual/SpriteComponent.hx"
							break;
						}
						
						
						
						default:
						{
							#line 75 "src/model/component/visual/SpriteComponent.hx"
							break;
						}
						
					}
					
					#line 80 "src/model/component/visual/SpriteComponent.hx"
					// The data component adds the materials for this modifier straight into deps.
					animationDataComponent.getModifiedMaterials(this.materialModifier, deps);
				}
				
				#line 83 "src/model/component/visual/SpriteComponent.hx"
				// The prefab is added by hand so that a name already present is not counted twice:
				// m_count only goes up when the map did not hold it yet.
				if (this.dropShadow) {
					#line 85 "src/model/component/visual/SpriteComponent.hx"
					if (( ! (deps.m_map.exists(global::model.component.visual.SpriteComponent.DROP_SHADOW_PREFAB)) )) {
						#line 86 "src/model/component/visual/SpriteComponent.hx"
						deps.m_count++;
						#line 86 "src/model/component/visual/SpriteComponent.hx"
						deps.m_map.set(global::model.component.visual.SpriteComponent.DROP_SHADOW_PREFAB, 0);
					}
				}
				
				#line 91 "src/model/component/visual/SpriteComponent.hx"
				// Success once every stage has added its entries.
				return ((global::model.Result) (global::model.Nothing.Success) );
			}
			}
		}
		
		
		/// <summary>
		/// Declares SteeringComponent as a required sibling component type.
		/// </summary>
		public override global::haxe.root.Array<object> getDependencies() {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			return new global::haxe.root.Array<object>(new object[]{typeof(global::model.component.steering.SteeringComponent)});
			}
		}
		
		
		/// <summary>
		/// After a successful base init, creates the Animator and subscribes this component to the
		/// entity's per-update calls, which is what later drives onUpdate.
		/// </summary>
		public override global::model.Result onInit() {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 95 "src/model/component/visual/SpriteComponent.hx"
				global::model.Result res = base.onInit();
				#line 97 "src/model/component/visual/SpriteComponent.hx"
				switch (((int) (res.index) )) {
					case 0:
					{
						#line 97 "src/model/component/visual/SpriteComponent.hx"
						string err = global::haxe.lang.Runtime.toString(res.@params[0]);
						#line 98 "src/model/component/visual/SpriteComponent.hx"
						return global::model.Result.Error(err);
					}
					
					
					
					case 1:
					{
						#line 101 "src/model/component/visual/SpriteComponent.hx"
						global::model.Nothing _ = ((global::model.Nothing) (res.@params[0]) );
						break;
					}
					
					
					
					default:
					{
						#line 103 "src/model/component/visual/SpriteComponent.hx"
						break;
					}
					
				}
				
				#line 105 "src/model/component/visual/SpriteComponent.hx"
				// A fresh Animator each init; onSleep nulls it, so any play call needs this step
				// to have run.
				this.animator = new global::model.component.anim.Animator();
				#line 107 "src/model/component/visual/SpriteComponent.hx"
				// Registers for onUpdate callbacks from the owning entity.
				this.entity.m_updateSubscriptions.push(this);
				#line 109 "src/model/component/visual/SpriteComponent.hx"
				return ((global::model.Result) (global::model.Nothing.Success) );
			}
			}
		}
		
		
		/// <summary>
		/// Creates the trigger signaler and binds the Animator to the animation data for
		/// animationList, with this object as the callback target; a failing base awaken or a
		/// failing data lookup is returned as the error.
		/// </summary>
		public override global::model.Result onAwaken() {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 113 "src/model/component/visual/SpriteComponent.hx"
				global::model.Result res = base.onAwaken();
				#line 115 "src/model/component/visual/SpriteComponent.hx"
				switch (((int) (res.index) )) {
					case 0:
					{
						#line 115 "src/model/component/visual/SpriteComponent.hx"
						string err = global::haxe.lang.Runtime.toString(res.@params[0]);
						#line 116 "src/model/component/visual/SpriteComponent.hx"
						return global::model.Result.Error(err);
					}
					
					
					
					case 1:
					{
						#line 119 "src/model/component/visual/SpriteComponent.hx"
						global::model.Nothing _ = ((global::model.Nothing) (res.@params[0]) );
						break;
					}
					
					
					
					default:
					{
						#line 121 "src/model/component/visual/SpriteComponent.hx"
						break;
					}
					
				}
				
				#line 123 "src/model/component/visual/SpriteComponent.hx"
				// The signaler is created here, before the Animator is bound below, so it exists
				// once the Animator begins calling onTrigger.
				this.triggerSignaler = new global::hsl.DirectSignaler<object>(((object) (this) ), default(global::haxe.lang.Null<bool>));
				#line 125 "src/model/component/visual/SpriteComponent.hx"
				// Looks up the AnimationDataComponent that holds the clips and frames the Animator
				// plays.
				global::model.Result res1 = global::model.entity.ModelEntity.getSingletonComponent<object>(this.animationList, default(global::model.entity.ModelEntity), typeof(global::model.component.anim.AnimationDataComponent));
				#line 126 "src/model/component/visual/SpriteComponent.hx"
				global::model.component.anim.AnimationDataComponent animationDataComponent = default(global::model.component.anim.AnimationDataComponent);
				#line 127 "src/model/component/visual/SpriteComponent.hx"
				switch (((int) (res1.index) )) {
					case 0:
					{
						#line 129 "src/model/component/visual/SpriteComponent.hx"
						string err1 = global::haxe.lang.Runtime.toString(res1.@params[0]);
						#line 130 "src/model/component/visual/SpriteComponent.hx"
						return global::model.Result.Error(err1);
					}
					
					
					
					case 1:
					{
						#line 127 "src/model/component/visual/SpriteComponent.hx"
						global::model.component.anim.AnimationDataComponent value = ((global::model.component.anim.AnimationDataComponent) (res1.@params[0]) );
						#line 127 "src/model/component/visual/SpriteComponent.hx"
						animationDataComponent = value;
						#line 127 "src/model/component/visual/SpriteComponent.hx"
						break;
					}
					
					
					
					default:
					{
						#line 127 "src/model/component/visual/SpriteComponent.hx"
						break;
					}
					
				}
				
				#line 134 "src/model/component/visual/SpriteComponent.hx"
				// Passing this object makes onAnimChanged, onFrame and onTrigger receive the
				// Animator's notifications.
				this.animator.onAwaken(animationDataComponent, this);
				#line 136 "src/model/component/visual/SpriteComponent.hx"
				return ((global::model.Result) (global::model.Nothing.Success) );
			}
			}
		}
		
		
		/// <summary>
		/// Stops the Animator and drops it before the base sleep runs; the null check lets sleep
		/// run safely when init never created one.
		/// </summary>
		public override global::model.Result onSleep() {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 140 "src/model/component/visual/SpriteComponent.hx"
				if (( this.animator != default(global::model.component.anim.Animator) )) {
					#line 142 "src/model/component/visual/SpriteComponent.hx"
					this.animator.onSleep();
					#line 143 "src/model/component/visual/SpriteComponent.hx"
					this.animator = default(global::model.component.anim.Animator);
				}
				
				#line 146 "src/model/component/visual/SpriteComponent.hx"
				// The base sleep runs last, after the Animator is already released.
				return base.onSleep();
			}
			}
		}
		
		
		/// <summary>
		/// Advances the Animator by deltaTime unless paused, together with a facing angle in
		/// degrees.
		/// </summary>
		public override void onUpdate(double deltaTime) {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 150 "src/model/component/visual/SpriteComponent.hx"
				if (( ! (this.paused) )) {
					#line 152 "src/model/component/visual/SpriteComponent.hx"
					// The facing starts from the position component's rotation, in radians since
					// it is converted with TO_DEG below.
					double rotation = this.positionComponent.get_rotation();
					#line 153 "src/model/component/visual/SpriteComponent.hx"
					// Velocity facing needs both the flag and a physics sibling; without physics
					// the position rotation is always used.
					if (( this.useVelocityAsRotation && ( this.physicsComponent != default(global::model.component.physics.PhysicsComponent) ) )) {
						#line 155 "src/model/component/visual/SpriteComponent.hx"
						global::math.Vec2D vel = this.physicsComponent.@body.velocity;
						#line 156 "src/model/component/visual/SpriteComponent.hx"
						// Slow bodies keep the position rotation, so the facing does not flicker
						// near rest. Example: velocity (1, 1) gives 2, which is not above 4, so
						// the position rotation stays; velocity (3, 0) gives 9 and switches the
						// facing.
						if (( ( ( vel._x * vel._x ) + ( vel._y * vel._y ) ) > global::model.component.visual.SpriteComponent.MIN_VELOCITY_LEN_SQ )) {
							#line 158 "src/model/component/visual/SpriteComponent.hx"
							if (( ( vel._x == vel._y ) && ( vel._x == 0 ) )) {
								#line 159 "src/model/component/visual/SpriteComponent.hx"
								rotation = 0;
							}
							else {
								#line 161 "src/model/component/visual/SpriteComponent.hx"
								// Angle of the velocity in radians; for example (0, 3) gives pi/2,
								// which becomes 90 degrees after the TO_DEG scaling below.
								rotation = global::System.Math.Atan2(((double) (vel._y) ), ((double) (vel._x) ));
							}
							
						}
						
					}
					
					#line 166 "src/model/component/visual/SpriteComponent.hx"
					// The Animator gets the facing in degrees, chosen from the position rotation
					// or the velocity above.
					this.animator.update(deltaTime, ( rotation * global::utils.MathUtils.TO_DEG ));
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Writes into io_dir a unit vector for the current animation's direction code and flip
		/// state, or (0, 0) for an unknown code or when no oriented data is active. The caller's
		/// vector is reused instead of a new one being allocated.
		/// </summary>
		public void getCurrentDirectionVector(global::math.Vec2D io_dir) {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 192 "src/model/component/visual/SpriteComponent.hx"
				int dirAngle = 0;
				#line 193 "src/model/component/visual/SpriteComponent.hx"
				int dirValue = 0;
				#line 195 "src/model/component/visual/SpriteComponent.hx"
				// Without oriented data the code is 0, which falls to the default case and yields
				// the zero vector.
				if (( this.animator.currentData.data != default(global::model.component.anim.OrientedAnimationData) )) {
					#line 196 "src/model/component/visual/SpriteComponent.hx"
					dirValue = this.animator.currentData.data.direction;
				}
				else {
					#line 198 "src/model/component/visual/SpriteComponent.hx"
					dirValue = 0;
				}
				
				#line 200 "src/model/component/visual/SpriteComponent.hx"
				// Codes 2, 3 and 4 depend on flipped; codes 1 and 5 map to one fixed angle each.
				// Example: code 3 unflipped gives 45 degrees, which is about (0.707, 0.707);
				// flipped it gives 225 degrees, about (-0.707, -0.707).
				switch (dirValue) {
					case 1:
					{
						#line 202 "src/model/component/visual/SpriteComponent.hx"
						dirAngle = 315;
						#line 203 "src/model/component/visual/SpriteComponent.hx"
						break;
					}
					
					
					
					case 2:
					{
						#line 205 "src/model/component/visual/SpriteComponent.hx"
						if (this.animator.currentData.flipped) {
							#line 207 "src/model/component/visual/SpriteComponent.hx"
							dirAngle = 270;
						}
						else {
							#line 209 "src/model/component/visual/SpriteComponent.hx"
							dirAngle = 0;
						}
						
						#line 211 "src/model/component/visual/SpriteComponent.hx"
						break;
					}
					
					
					
					case 3:
					{
						#line 212 "src/model/component/visual/SpriteComponent.hx"
						if (this.animator.currentData.flipped) {
							#line 214 "src/model/component/visual/SpriteComponent.hx"
							dirAngle = 225;
						}
						else {
							#line 216 "src/model/component/visual/SpriteComponent.hx"
							dirAngle = 45;
						}
						
						#line 218 "src/model/component/visual/SpriteComponent.hx"
						break;
					}
					
					
					
					case 4:
					{
						#line 219 "src/model/component/visual/SpriteComponent.hx"
						if (this.animator.currentData.flipped) {
							#line 221 "src/model/component/visual/SpriteComponent.hx"
							dirAngle = 180;
						}
						else {
							#line 223 "src/model/component/visual/SpriteComponent.hx"
							dirAngle = 90;
						}
						
						#line 225 "src/model/component/visual/SpriteComponent.hx"
						break;
					}
					
					
					
					case 5:
					{
						#line 226 "src/model/component/visual/SpriteComponent.hx"
						dirAngle = 135;
						#line 227 "src/model/component/visual/SpriteComponent.hx"
						break;
					}
					
					
					
					default:
					{
						#line 229 "src/model/component/visual/SpriteComponent.hx"
						// Any code other than 1 to 5, including 0, gives the zero vector and
						// returns before the trigonometry.
						io_dir._x = 0.0;
						#line 230 "src/model/component/visual/SpriteComponent.hx"
						io_dir._y = 0.0;
						#line 231 "src/model/component/visual/SpriteComponent.hx"
						return ;
					}
					
				}
				
				#line 233 "src/model/component/visual/SpriteComponent.hx"
				// Degrees to radians, then cos and sin give a unit-length vector; for example 90
				// degrees gives about (0, 1), with a tiny floating-point x.
				double rad = ( ( (double) (dirAngle) ) * global::utils.MathUtils.TO_RAD );
				#line 234 "src/model/component/visual/SpriteComponent.hx"
				double rx = global::System.Math.Cos(rad);
				#line 235 "src/model/component/visual/SpriteComponent.hx"
				double ry = global::System.Math.Sin(rad);
				#line 236 "src/model/component/visual/SpriteComponent.hx"
				io_dir._x = rx;
				#line 237 "src/model/component/visual/SpriteComponent.hx"
				io_dir._y = ry;
			}
			}
		}
		
		
		/// <summary>
		/// Direction code of the current oriented animation data, or 0 when there is none;
		/// getCurrentDirectionVector makes the same check.
		/// </summary>
		public int get_currentDirection() {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 182 "src/model/component/visual/SpriteComponent.hx"
				if (( this.animator.currentData.data != default(global::model.component.anim.OrientedAnimationData) )) {
					#line 183 "src/model/component/visual/SpriteComponent.hx"
					return this.animator.currentData.data.direction;
				}
				else {
					#line 185 "src/model/component/visual/SpriteComponent.hx"
					return 0;
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// How far into the current update the Animator's latest change happened; the sprite events
		/// copy this value as their timeOffset.
		/// </summary>
		public double get_offsetIntoUpdate() {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			return this.animator.offsetIntoUpdate;
			}
		}
		
		
		/// <summary>
		/// Queues name on layer, looping or playing once, with scale as the speed multiplier. If
		/// the same looping animation is already on that layer, only its speed is updated. Names
		/// missing from the Animator's list are ignored, apart from raising m_maxLayer.
		/// </summary>
		public void playOnLayer(string name, int layer, bool loop, double scale) {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 177 "src/model/component/visual/SpriteComponent.hx"
				// Raised before the name check, so even an unknown name widens the range that
				// findNextAnimationToPlay scans.
				if (( layer >= this.m_maxLayer )) {
					#line 178 "src/model/component/visual/SpriteComponent.hx"
					this.m_maxLayer = ( layer + 1 );
				}
				
				#line 180 "src/model/component/visual/SpriteComponent.hx"
				if (this.animator.list.animations.exists(name)) {
					#line 181 "src/model/component/visual/SpriteComponent.hx"
					global::model.component.visual._SpriteComponent.AnimationOnLayer layerData = ((global::model.component.visual._SpriteComponent.AnimationOnLayer) (this.m_animLayers[layer]) );
					#line 182 "src/model/component/visual/SpriteComponent.hx"
					// A matching looping entry on this layer is kept, so no play call happens and
					// a running loop does not restart; only its stored speed changes.
					if (( ( layerData != default(global::model.component.visual._SpriteComponent.AnimationOnLayer) ) && ( layerData.loopMode == global::model.component.anim.LoopMode.Loop ) && string.Equals(layerData.name, name) )) {
						#line 187 "src/model/component/visual/SpriteComponent.hx"
						// The stored value is now a speed scale, not a target duration.
						layerData.scaleOrDuration = scale;
						#line 188 "src/model/component/visual/SpriteComponent.hx"
						layerData.isDuration = false;
						#line 189 "src/model/component/visual/SpriteComponent.hx"
						// Applies the new speed at once only if this layer is the one playing;
						// otherwise it takes effect when the layer is next picked.
						if (( this.m_currentLayer == layer )) {
							#line 190 "src/model/component/visual/SpriteComponent.hx"
							this.animator.currentSpeed = scale;
						}
						
					}
					else {
						#line 194 "src/model/component/visual/SpriteComponent.hx"
						// Replaces the slot with a new entry; a non-looping request plays once.
						this.m_animLayers[layer] = new global::model.component.visual._SpriteComponent.AnimationOnLayer(name, ((global::model.component.anim.LoopMode) (( loop ? global::model.component.anim.LoopMode.Loop : global::model.component.anim.LoopMode.PlayOnce )) ), scale, false);
						#line 196 "src/model/component/visual/SpriteComponent.hx"
						// Reselects when nothing plays or this layer ranks at or above the current
						// one. A lower layer just waits in its slot until a later scan; an equal
						// layer restarts through findNextAnimationToPlay.
						if (( ( this.m_currentLayer == ( - 1 ) ) || ( layer >= this.m_currentLayer ) )) {
							#line 197 "src/model/component/visual/SpriteComponent.hx"
							this.findNextAnimationToPlay();
						}
						
					}
					
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Swaps the animation name on a layer but keeps its loop mode and speed settings. If that
		/// layer is playing, the new clip starts at the same percent complete and is sped so that
		/// it spans the same wall-clock length as the clip it replaces.
		/// </summary>
		public void updateLayer(int layerIndex, string name) {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 205 "src/model/component/visual/SpriteComponent.hx"
				global::model.component.visual._SpriteComponent.AnimationOnLayer layerData = ((global::model.component.visual._SpriteComponent.AnimationOnLayer) (this.m_animLayers[layerIndex]) );
				#line 206 "src/model/component/visual/SpriteComponent.hx"
				// The same name is left alone, so the current playback is not disturbed.
				if ( ! (string.Equals(layerData.name, name)) ) {
					#line 208 "src/model/component/visual/SpriteComponent.hx"
					// A new record is stored instead of the old one being mutated, and it carries
					// over the loop mode, the scale or duration, and the isDuration flag.
					global::model.component.visual._SpriteComponent.AnimationOnLayer tempData = new global::model.component.visual._SpriteComponent.AnimationOnLayer(name, layerData.loopMode, layerData.scaleOrDuration, layerData.isDuration);
					#line 209 "src/model/component/visual/SpriteComponent.hx"
					this.m_animLayers[layerIndex] = tempData;
					#line 211 "src/model/component/visual/SpriteComponent.hx"
					if (( this.m_currentLayer == layerIndex )) {
						#line 213 "src/model/component/visual/SpriteComponent.hx"
						// Progress is saved before play resets it and is restored at the end.
						double prevPercent = this.animator.get_percentComplete();
						#line 214 "src/model/component/visual/SpriteComponent.hx"
						double prevDuration = 0.0;
						
						#line 215 "src/model/component/visual/SpriteComponent.hx"
						global::model.component.anim.Animator prevAnimator = this.animator;
						#line 215 "src/model/component/visual/SpriteComponent.hx"
						double duration = default(double);
						
						#line 215 "src/model/component/visual/SpriteComponent.hx"
						// Real length of the old clip: seconds per frame divided by speed, times
						// the frame count. Example: 10 fps at speed 2 gives 0.05 s per frame, and
						// 20 frames give 1.0 s. With no current data the length is NaN.
						if (( prevAnimator.currentData != null )) {
							#line 215 "src/model/component/visual/SpriteComponent.hx"
							double frameTime = ( ( 1.0 / ((double) (prevAnimator.currentAnim.framesPerSecond) ) ) / prevAnimator.currentSpeed );
							#line 215 "src/model/component/visual/SpriteComponent.hx"
							duration = ( frameTime * ((double) (prevAnimator.currentData.data.frames.length) ) );
						}
						else {
							#line 215 "src/model/component/visual/SpriteComponent.hx"
							duration = global::haxe.root.Math.NaN;
						}
						
						#line 217 "src/model/component/visual/SpriteComponent.hx"
						double duration1 = duration;
						#line 218 "src/model/component/visual/SpriteComponent.hx"
						prevDuration = duration1;
						#line 219 "src/model/component/visual/SpriteComponent.hx"
						global::model.component.space.SpaceComponent space = ((global::model.component.space.SpaceComponent) (global::haxe.lang.Runtime.getField(this.positionComponent, "space", 23497926, true)) );
						#line 219 "src/model/component/visual/SpriteComponent.hx"
						// Starts the new clip at unit speed; the speed is then set from the
						// duration ratio. The random source comes from the position component's
						// space when it has one.
						this.animator.play(tempData.name, default(global::haxe.lang.Null<int>), layerData.loopMode, 1.0, ( space != null ) ? space.rng : null);
						#line 221 "src/model/component/visual/SpriteComponent.hx"
						global::model.component.anim.Animator newAnimator = this.animator;
						#line 221 "src/model/component/visual/SpriteComponent.hx"
						// Natural length of the new clip at speed 1: for example 10 fps and 30
						// frames give 3.0 s.
						double newDuration = ( ( 1.0 / ((double) (newAnimator.currentAnim.framesPerSecond) ) ) * ((double) (newAnimator.currentData.data.frames.length) ) );
						#line 221 "src/model/component/visual/SpriteComponent.hx"
						// Speed = new length / old length, so with the numbers above 3.0 / 1.0 =
						// 3.0, and the 3 s clip finishes in the same 1.0 s as the old one.
						newAnimator.currentSpeed = ( newDuration / prevDuration );
						#line 223 "src/model/component/visual/SpriteComponent.hx"
						// Resumes at the saved fraction; for example 0.5 stays at halfway through
						// the swapped clip.
						this.animator.set_percentComplete(prevPercent);
					}
					
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Queues name on layer so that it plays over duration seconds rather than at a fixed
		/// speed; with stickEnd true it uses StickEnd mode, otherwise PlayOnce. Unknown names are
		/// ignored, apart from raising m_maxLayer.
		/// </summary>
		public void playWithDuration(string name, int layer, double duration, global::haxe.lang.Null<bool> stickEnd) {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 239 "src/model/component/visual/SpriteComponent.hx"
				// A missing stickEnd counts as false.
				bool stickEnd1 = ( ! (stickEnd.hasValue) ? false : stickEnd.value );
				#line 241 "src/model/component/visual/SpriteComponent.hx"
				if (( layer >= this.m_maxLayer )) {
					#line 242 "src/model/component/visual/SpriteComponent.hx"
					this.m_maxLayer = ( layer + 1 );
				}
				
				#line 244 "src/model/component/visual/SpriteComponent.hx"
				if (this.animator.list.animations.exists(name)) {
					#line 245 "src/model/component/visual/SpriteComponent.hx"
					// isDuration true tells findNextAnimationToPlay to turn scaleOrDuration into a
					// speed from the clip's natural length.
					this.m_animLayers[layer] = new global::model.component.visual._SpriteComponent.AnimationOnLayer(name, ((global::model.component.anim.LoopMode) (( stickEnd1 ? global::model.component.anim.LoopMode.StickEnd : global::model.component.anim.LoopMode.PlayOnce )) ), duration, true);
					#line 247 "src/model/component/visual/SpriteComponent.hx"
					// Same rule as playOnLayer: only a layer at or above the current one, or any
					// layer when nothing plays, is started now.
					if (( ( this.m_currentLayer == ( - 1 ) ) || ( layer >= this.m_currentLayer ) )) {
						#line 248 "src/model/component/visual/SpriteComponent.hx"
						this.findNextAnimationToPlay();
					}
					
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Clears a layer; if it was the one playing, the Animator is stopped and the next-highest
		/// queued layer is picked.
		/// </summary>
		public void stopLayer(int layer) {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 252 "src/model/component/visual/SpriteComponent.hx"
				this.m_animLayers[layer] = default(global::model.component.visual._SpriteComponent.AnimationOnLayer);
				#line 253 "src/model/component/visual/SpriteComponent.hx"
				if (( this.m_currentLayer == layer )) {
					#line 255 "src/model/component/visual/SpriteComponent.hx"
					// Stopping before the reselection means that, if no layer remains, the
					// Animator is left stopped.
					this.animator.stop();
					#line 257 "src/model/component/visual/SpriteComponent.hx"
					this.findNextAnimationToPlay();
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Scans from the highest used layer down. The first usable entry is played, exhausted
		/// entries are removed, and below the chosen layer only looping entries are kept as
		/// fallbacks.
		/// </summary>
		public void findNextAnimationToPlay() {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 261 "src/model/component/visual/SpriteComponent.hx"
				// Reset first, so after the scan -1 means no layer could be played.
				this.m_currentLayer = ( - 1 );
				#line 262 "src/model/component/visual/SpriteComponent.hx"
				int i = this.m_maxLayer;
				#line 263 "src/model/component/visual/SpriteComponent.hx"
				// Post-decrement makes i run from m_maxLayer - 1 down to 0; with m_maxLayer at -1
				// or 0 the loop body never runs.
				while (( ( i-- ) > 0 )) {
					#line 265 "src/model/component/visual/SpriteComponent.hx"
					global::model.component.visual._SpriteComponent.AnimationOnLayer layerData = ((global::model.component.visual._SpriteComponent.AnimationOnLayer) (this.m_animLayers[i]) );
					#line 266 "src/model/component/visual/SpriteComponent.hx"
					if (( layerData != default(global::model.component.visual._SpriteComponent.AnimationOnLayer) )) {
						#line 268 "src/model/component/visual/SpriteComponent.hx"
						// An entry with no plays left is dropped; this is how a play-once layer is
						// cleared on the scan after it ran.
						if (( layerData.playsLeft == 0 )) {
							#line 269 "src/model/component/visual/SpriteComponent.hx"
							this.m_animLayers[i] = default(global::model.component.visual._SpriteComponent.AnimationOnLayer);
						}
						else {
							#line 270 "src/model/component/visual/SpriteComponent.hx"
							// Only the first, highest, usable layer is played.
							if (( this.m_currentLayer == ( - 1 ) )) {
								#line 272 "src/model/component/visual/SpriteComponent.hx"
								global::model.component.space.SpaceComponent space = ((global::model.component.space.SpaceComponent) (global::haxe.lang.Runtime.getField(this.positionComponent, "space", 23497926, true)) );
								#line 272 "src/model/component/visual/SpriteComponent.hx"
								// The clip starts at unit speed and then gets its real speed from
								// the layer settings below.
								this.animator.play(layerData.name, default(global::haxe.lang.Null<int>), layerData.loopMode, 1.0, ( space != null ) ? space.rng : null);
								#line 278 "src/model/component/visual/SpriteComponent.hx"
								if (layerData.isDuration) {
									#line 280 "src/model/component/visual/SpriteComponent.hx"
									double duration = layerData.scaleOrDuration;
									#line 281 "src/model/component/visual/SpriteComponent.hx"
									global::model.component.anim.Animator currentAnimator = this.animator;
									#line 281 "src/model/component/visual/SpriteComponent.hx"
									// Duration mode: natural length / requested length. Example:
									// 12 fps and 24 frames give 2.0 s; a requested 0.5 s gives
									// speed 4.
									double naturalDuration = ( ( 1.0 / ((double) (currentAnimator.currentAnim.framesPerSecond) ) ) * ((double) (currentAnimator.currentData.data.frames.length) ) );
									#line 281 "src/model/component/visual/SpriteComponent.hx"
									currentAnimator.currentSpeed = ( naturalDuration / duration );
								}
								else {
									#line 285 "src/model/component/visual/SpriteComponent.hx"
									this.animator.currentSpeed = layerData.scaleOrDuration;
								}
								
								#line 287 "src/model/component/visual/SpriteComponent.hx"
								// Records the chosen layer so that later requests can compare
								// their priority against it.
								this.m_currentLayer = i;
								#line 288 "src/model/component/visual/SpriteComponent.hx"
								// -1 means unlimited plays and is never decremented; other counts
								// go down once per start, and once they reach 0 the next scan
								// removes the entry.
								if (( layerData.playsLeft != ( - 1 ) )) {
									#line 290 "src/model/component/visual/SpriteComponent.hx"
									layerData.playsLeft--;
								}
								
							}
							else {
								#line 292 "src/model/component/visual/SpriteComponent.hx"
								// Below the playing layer, non-looping entries are thrown away and
								// looping ones stay. Example: loop on 0, play-once on 1, new clip
								// on 2: layer 2 plays, layer 1 is removed, layer 0 remains to
								// resume later.
								if (( layerData.loopMode != global::model.component.anim.LoopMode.Loop )) {
									#line 293 "src/model/component/visual/SpriteComponent.hx"
									this.m_animLayers[i] = default(global::model.component.visual._SpriteComponent.AnimationOnLayer);
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Animator callback for a clip change. If a clip is active, a start event with its id,
		/// frame and flip is queued. Otherwise the next layer is tried, and if still nothing plays,
		/// a stop event is queued.
		/// </summary>
		public void onAnimChanged() {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 299 "src/model/component/visual/SpriteComponent.hx"
				// A non-negative id means the Animator has a clip to announce.
				if (( this.animator.m_currentAnimID >= 0 )) {
					#line 301 "src/model/component/visual/SpriteComponent.hx"
					global::model.entity.ModelEntity owner = this.entity;
					#line 301 "src/model/component/visual/SpriteComponent.hx"
					global::model.entity.ModelEntityEvent entityEvent = ((global::model.entity.ModelEntityEvent) (null) );
					#line 302 "src/model/component/visual/SpriteComponent.hx"
					global::model.component.visual.StartSpriteAnimationEvent spriteEvent = ((global::model.component.visual.StartSpriteAnimationEvent) (null) );
					#line 303 "src/model/component/visual/SpriteComponent.hx"
					// Reuses a pooled event when one is available and allocates only when the pool
					// is empty.
					if (( global::model.component.visual.StartSpriteAnimationEvent.s_pool.length > 0 )) {
						#line 305 "src/model/component/visual/SpriteComponent.hx"
						spriteEvent = ((global::model.component.visual.StartSpriteAnimationEvent) (global::model.component.visual.StartSpriteAnimationEvent.s_pool.pop().value) );
					}
					else {
						#line 308 "src/model/component/visual/SpriteComponent.hx"
						spriteEvent = new global::model.component.visual.StartSpriteAnimationEvent();
					}
					
					#line 310 "src/model/component/visual/SpriteComponent.hx"
					// The event carries the sub-update time offset, so listeners can place the
					// start accurately within the tick.
					spriteEvent.timeOffset = this.animator.offsetIntoUpdate;
					#line 311 "src/model/component/visual/SpriteComponent.hx"
					spriteEvent.id = this.animator.currentData.data.id;
					#line 312 "src/model/component/visual/SpriteComponent.hx"
					spriteEvent.frame = this.animator.currentFrame;
					#line 313 "src/model/component/visual/SpriteComponent.hx"
					spriteEvent.flipped = this.animator.currentData.flipped;
					#line 315 "src/model/component/visual/SpriteComponent.hx"
					entityEvent = ((global::model.entity.ModelEntityEvent) (spriteEvent) );
					#line 317 "src/model/component/visual/SpriteComponent.hx"
					// Stamped with the owner's current update stamp.
					entityEvent.stamp = owner.updateStamp;
					#line 318 "src/model/component/visual/SpriteComponent.hx"
					entityEvent.next = default(global::model.entity.ModelEntityEvent);
					#line 319 "src/model/component/visual/SpriteComponent.hx"
					// Appends to the owner's singly linked event queue: an empty queue (null tail)
					// makes the event both head and tail; otherwise it links after the tail and
					// becomes the new tail. The next field is cleared first, so a reused pooled
					// event cannot drag an old chain along.
					if (( owner.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
						
						#line 321 "src/model/component/visual/SpriteComponent.hx"
						owner.m_eventsHead = owner.m_eventsTail = entityEvent;
					}
					else {
						#line 325 "src/model/component/visual/SpriteComponent.hx"
						owner.m_eventsTail.next = entityEvent;
						#line 326 "src/model/component/visual/SpriteComponent.hx"
						owner.m_eventsTail = entityEvent;
					}
					
				}
				else {
					#line 329 "src/model/component/visual/SpriteComponent.hx"
					// The finished clip leaves nothing active, so a lower queued layer gets a
					// chance to take over before a stop is reported.
					this.findNextAnimationToPlay();
					#line 331 "src/model/component/visual/SpriteComponent.hx"
					// Only when no layer could start is a stop event queued, so a handoff between
					// layers produces a start event, not a stop event.
					if (( this.animator.m_currentAnimID < 0 )) {
						#line 333 "src/model/component/visual/SpriteComponent.hx"
						global::model.entity.ModelEntity owner1 = this.entity;
						#line 333 "src/model/component/visual/SpriteComponent.hx"
						global::model.entity.ModelEntityEvent entityEvent1 = ((global::model.entity.ModelEntityEvent) (null) );
						#line 334 "src/model/component/visual/SpriteComponent.hx"
						global::model.component.visual.StopSpriteAnimationEvent spriteEvent1 = ((global::model.component.visual.StopSpriteAnimationEvent) (null) );
						#line 335 "src/model/component/visual/SpriteComponent.hx"
						if (( global::model.component.visual.StopSpriteAnimationEvent.s_pool.length > 0 )) {
							#line 337 "src/model/component/visual/SpriteComponent.hx"
							spriteEvent1 = ((global::model.component.visual.StopSpriteAnimationEvent) (global::model.component.visual.StopSpriteAnimationEvent.s_pool.pop().value) );
						}
						else {
							#line 340 "src/model/component/visual/SpriteComponent.hx"
							spriteEvent1 = new global::model.component.visual.StopSpriteAnimationEvent();
						}
						
						#line 342 "src/model/component/visual/SpriteComponent.hx"
						spriteEvent1.timeOffset = this.animator.offsetIntoUpdate;
						#line 343 "src/model/component/visual/SpriteComponent.hx"
						entityEvent1 = ((global::model.entity.ModelEntityEvent) (spriteEvent1) );
						#line 345 "src/model/component/visual/SpriteComponent.hx"
						entityEvent1.stamp = owner1.updateStamp;
						#line 346 "src/model/component/visual/SpriteComponent.hx"
						entityEvent1.next = default(global::model.entity.ModelEntityEvent);
						#line 347 "src/model/component/visual/SpriteComponent.hx"
						if (( owner1.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
							
							#line 349 "src/model/component/visual/SpriteComponent.hx"
							owner1.m_eventsHead = owner1.m_eventsTail = entityEvent1;
						}
						else {
							#line 353 "src/model/component/visual/SpriteComponent.hx"
							owner1.m_eventsTail.next = entityEvent1;
							#line 354 "src/model/component/visual/SpriteComponent.hx"
							owner1.m_eventsTail = entityEvent1;
						}
						
					}
					
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Animator callback for each new frame: queues a pooled frame event with the time offset
		/// and frame index on the owner's queue, the same way onAnimChanged appends.
		/// </summary>
		public void onFrame() {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 360 "src/model/component/visual/SpriteComponent.hx"
				global::model.entity.ModelEntity owner = this.entity;
				#line 360 "src/model/component/visual/SpriteComponent.hx"
				global::model.entity.ModelEntityEvent entityEvent = ((global::model.entity.ModelEntityEvent) (null) );
				#line 361 "src/model/component/visual/SpriteComponent.hx"
				global::model.component.visual.SpriteAnimationFrameEvent spriteEvent = ((global::model.component.visual.SpriteAnimationFrameEvent) (null) );
				#line 362 "src/model/component/visual/SpriteComponent.hx"
				if (( global::model.component.visual.SpriteAnimationFrameEvent.s_pool.length > 0 )) {
					#line 364 "src/model/component/visual/SpriteComponent.hx"
					spriteEvent = ((global::model.component.visual.SpriteAnimationFrameEvent) (global::model.component.visual.SpriteAnimationFrameEvent.s_pool.pop().value) );
				}
				else {
					#line 367 "src/model/component/visual/SpriteComponent.hx"
					spriteEvent = new global::model.component.visual.SpriteAnimationFrameEvent();
				}
				
				#line 369 "src/model/component/visual/SpriteComponent.hx"
				spriteEvent.timeOffset = this.animator.offsetIntoUpdate;
				#line 370 "src/model/component/visual/SpriteComponent.hx"
				spriteEvent.frame = this.animator.currentFrame;
				#line 371 "src/model/component/visual/SpriteComponent.hx"
				entityEvent = ((global::model.entity.ModelEntityEvent) (spriteEvent) );
				#line 373 "src/model/component/visual/SpriteComponent.hx"
				entityEvent.stamp = owner.updateStamp;
				#line 374 "src/model/component/visual/SpriteComponent.hx"
				entityEvent.next = default(global::model.entity.ModelEntityEvent);
				#line 375 "src/model/component/visual/SpriteComponent.hx"
				if (( owner.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
					
					#line 377 "src/model/component/visual/SpriteComponent.hx"
					owner.m_eventsHead = owner.m_eventsTail = entityEvent;
				}
				else {
					#line 381 "src/model/component/visual/SpriteComponent.hx"
					owner.m_eventsTail.next = entityEvent;
					#line 382 "src/model/component/visual/SpriteComponent.hx"
					owner.m_eventsTail = entityEvent;
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Animator callback for a trigger in the animation data. When an owner exists, it queues a
		/// trigger event and then dispatches the trigger through triggerSignaler; without an owner
		/// nothing happens, not even the dispatch.
		/// </summary>
		public void onTrigger(global::model.component.anim.AnimationTriggerData trigger) {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 389 "src/model/component/visual/SpriteComponent.hx"
				if (( this.entity != default(global::model.entity.ModelEntity) )) {
					#line 391 "src/model/component/visual/SpriteComponent.hx"
					global::model.entity.ModelEntity owner = this.entity;
					#line 391 "src/model/component/visual/SpriteComponent.hx"
					global::model.entity.ModelEntityEvent entityEvent = ((global::model.entity.ModelEntityEvent) (null) );
					#line 392 "src/model/component/visual/SpriteComponent.hx"
					global::model.component.visual.SpriteAnimationTriggerEvent spriteEvent = ((global::model.component.visual.SpriteAnimationTriggerEvent) (null) );
					#line 393 "src/model/component/visual/SpriteComponent.hx"
					if (( global::model.component.visual.SpriteAnimationTriggerEvent.s_pool.length > 0 )) {
						#line 395 "src/model/component/visual/SpriteComponent.hx"
						spriteEvent = ((global::model.component.visual.SpriteAnimationTriggerEvent) (global::model.component.visual.SpriteAnimationTriggerEvent.s_pool.pop().value) );
					}
					else {
						#line 398 "src/model/component/visual/SpriteComponent.hx"
						spriteEvent = new global::model.component.visual.SpriteAnimationTriggerEvent();
					}
					
					#line 400 "src/model/component/visual/SpriteComponent.hx"
					spriteEvent.timeOffset = this.animator.offsetIntoUpdate;
					#line 401 "src/model/component/visual/SpriteComponent.hx"
					spriteEvent.trigger = trigger;
					#line 402 "src/model/component/visual/SpriteComponent.hx"
					entityEvent = ((global::model.entity.ModelEntityEvent) (spriteEvent) );
					#line 404 "src/model/component/visual/SpriteComponent.hx"
					entityEvent.stamp = owner.updateStamp;
					#line 405 "src/model/component/visual/SpriteComponent.hx"
					entityEvent.next = default(global::model.entity.ModelEntityEvent);
					#line 406 "src/model/component/visual/SpriteComponent.hx"
					if (( owner.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
						
						#line 408 "src/model/component/visual/SpriteComponent.hx"
						owner.m_eventsHead = owner.m_eventsTail = entityEvent;
					}
					else {
						#line 412 "src/model/component/visual/SpriteComponent.hx"
						owner.m_eventsTail.next = entityEvent;
						#line 413 "src/model/component/visual/SpriteComponent.hx"
						owner.m_eventsTail = entityEvent;
					}
					
					#line 416 "src/model/component/visual/SpriteComponent.hx"
					// Direct listeners are told after the event is queued, so the entity's queue
					// already holds the matching event when they run.
					this.triggerSignaler.dispatch(new global::haxe.lang.Null<object>(((object) (trigger) ), true), default(global::haxe.lang.Null<object>));
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Controller type that createUnityObject attaches to the new GameObject.
		/// </summary>
		public override global::System.Type controllerType() {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			return typeof(global::haxe.root.SpriteEntityController);
			}
		}
		
		
		/// <summary>
		/// Builds the scene object: an empty GameObject at the local origin with unit scale, an
		/// optional drop-shadow child, and the controller component. The drop-shadow prefab has to
		/// be loaded in resourceDomain already, which getResourceDependencies arranges.
		/// </summary>
		public override global::UnityEngine.GameObject createUnityObject(global::utils.ResourceDomain resourceDomain) {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 426 "src/model/component/visual/SpriteComponent.hx"
				global::UnityEngine.GameObject gameObject = new global::UnityEngine.GameObject();
				#line 427 "src/model/component/visual/SpriteComponent.hx"
				gameObject.transform.localPosition = global::UnityEngine.Vector3.zero;
				#line 428 "src/model/component/visual/SpriteComponent.hx"
				gameObject.transform.localScale = global::UnityEngine.Vector3.one;
				#line 430 "src/model/component/visual/SpriteComponent.hx"
				if (this.dropShadow) {
					#line 432 "src/model/component/visual/SpriteComponent.hx"
					global::model.Result result = resourceDomain.getLoadedResource<object>(global::model.component.visual.SpriteComponent.DROP_SHADOW_PREFAB, typeof(global::UnityEngine.GameObject));
					#line 433 "src/model/component/visual/SpriteComponent.hx"
					// Index 1 holds the loaded prefab; it is cloned and parented under the new
					// object.
					switch (((int) (result.index) )) {
						case 1:
						{
							#line 434 "src/model/component/visual/SpriteComponent.hx"
							global::UnityEngine.GameObject prefabBase = ((global::UnityEngine.GameObject) (result.@params[0]) );
							#line 436 "src/model/component/visual/SpriteComponent.hx"
							global::UnityEngine.GameObject prefab = default(global::UnityEngine.GameObject);
							#line 436 "src/model/component/visual/SpriteComponent.hx"
							prefab = ((global::UnityEngine.GameObject) (global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) (prefabBase) ))) );
							#line 437 "src/model/component/visual/SpriteComponent.hx"
							prefab.transform.parent = gameObject.transform;
							break;
						}
						
						
						
						default:
						{
							#line 443 "src/model/component/visual/SpriteComponent.hx"
							break;
						}
						
					}
					
				}
				
				#line 447 "src/model/component/visual/SpriteComponent.hx"
				// Attaches the controllerType component, so a different controllerType changes
				// what drives this object.
				global::hugs.GameObjectMethods.addTypedComponent<object>(gameObject, this.controllerType());
				#line 448 "src/model/component/visual/SpriteComponent.hx"
				return gameObject;
			}
			}
		}
		
		
		/// <summary>
		/// Caches the position and physics siblings: it tries the owner's type map first and falls
		/// back to a component search, and physics may end up null.
		/// </summary>
		public override void initializeSiblingReferences() {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 452 "src/model/component/visual/SpriteComponent.hx"
				base.initializeSiblingReferences();
				#line 454 "src/model/component/visual/SpriteComponent.hx"
				global::model.entity.ModelEntity owner = this.entity;
				#line 454 "src/model/component/visual/SpriteComponent.hx"
				global::System.Type positionKey = typeof(global::model.component.position.IPositionComponent);
				#line 454 "src/model/component/visual/SpriteComponent.hx"
				global::model.component.position.IPositionComponent position = default(global::model.component.position.IPositionComponent);
				#line 454 "src/model/component/visual/SpriteComponent.hx"
				// Fast path through the cached type-to-component map; getComponent_ is used only
				// when the type has no map entry.
				if (owner.m_componentTypeMap.exists(positionKey)) {
					#line 454 "src/model/component/visual/SpriteComponent.hx"
					position = ((global::model.component.position.IPositionComponent) (owner.m_componentTypeMap.get(positionKey).value) );
				}
				else {
					#line 454 "src/model/component/visual/SpriteComponent.hx"
					position = ((global::model.component.position.IPositionComponent) (owner.getComponent_<object>(positionKey)) );
				}
				
				#line 454 "src/model/component/visual/SpriteComponent.hx"
				this.positionComponent = position;
				#line 455 "src/model/component/visual/SpriteComponent.hx"
				global::model.entity.ModelEntity owner1 = this.entity;
				#line 455 "src/model/component/visual/SpriteComponent.hx"
				global::System.Type physicsKey = typeof(global::model.component.physics.PhysicsComponent);
				#line 455 "src/model/component/visual/SpriteComponent.hx"
				global::model.component.physics.PhysicsComponent physics = default(global::model.component.physics.PhysicsComponent);
				#line 455 "src/model/component/visual/SpriteComponent.hx"
				if (owner1.m_componentTypeMap.exists(physicsKey)) {
					#line 455 "src/model/component/visual/SpriteComponent.hx"
					physics = ((global::model.component.physics.PhysicsComponent) (owner1.m_componentTypeMap.get(physicsKey).value) );
				}
				else {
					#line 455 "src/model/component/visual/SpriteComponent.hx"
					physics = ((global::model.component.physics.PhysicsComponent) (owner1.getComponent_<object>(physicsKey)) );
				}
				
				#line 455 "src/model/component/visual/SpriteComponent.hx"
				this.physicsComponent = physics;
			}
			}
		}
		
		
		/// <summary>
		/// Drops the cached siblings after the base release; onUpdate needs positionComponent, so
		/// it expects the siblings to be set up again before the next update.
		/// </summary>
		public override void releaseSiblingReferences() {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			{
				#line 459 "src/model/component/visual/SpriteComponent.hx"
				base.releaseSiblingReferences();
				#line 461 "src/model/component/visual/SpriteComponent.hx"
				this.positionComponent = default(global::model.component.position.IPositionComponent);
				#line 462 "src/model/component/visual/SpriteComponent.hx"
				this.physicsComponent = default(global::model.component.physics.PhysicsComponent);
			}
			}
		}
		
		
		/// <summary>
		/// Numeric fast-path setter keyed by field hash; hashes not listed here go to the base
		/// class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			switch (hash) {
				case 1879456664:
				{
					#line 17 "src/model/component/visual/SpriteComponent.hx"
					this.minScale = value;
					#line 17 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 275640096:
				{
					#line 8 "src/model/component/visual/SpriteComponent.hx"
					this.walkAnimMaxScale = value;
					#line 8 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 585900358:
				{
					#line 18 "src/model/component/visual/SpriteComponent.hx"
					this.maxScale = value;
					#line 18 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 1969263260:
				{
					#line 7 "src/model/component/visual/SpriteComponent.hx"
					this.walkAnimBaseSpeed = value;
					#line 7 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 1093195231:
				{
					#line 71 "src/model/component/visual/SpriteComponent.hx"
					// The int layer fields are cast from double, which truncates toward zero: 2.9
					// becomes 2.
					this.m_maxLayer = ((int) (value) );
					#line 71 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 2097641770:
				{
					#line 72 "src/model/component/visual/SpriteComponent.hx"
					this.m_currentLayer = ((int) (value) );
					#line 72 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 1569196402:
				{
					#line 8 "src/model/component/visual/SpriteComponent.hx"
					this.walkAnimMinScale = value;
					#line 8 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				default:
				{
					#line 17 "src/model/component/visual/SpriteComponent.hx"
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
			}
		}
		
		
		/// <summary>
		/// Dynamic setter keyed by field hash. Each value is converted to the field's type through
		/// the runtime helpers, and the original value is returned; hashes not listed go to the
		/// base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			switch (hash) {
				case 258268210:
				{
					#line 21 "src/model/component/visual/SpriteComponent.hx"
					this.baseOutlineColor = ((global::math.Vec3D) (value) );
					#line 21 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 275640096:
				{
					#line 8 "src/model/component/visual/SpriteComponent.hx"
					this.walkAnimMaxScale = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					#line 8 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 585900358:
				{
					#line 18 "src/model/component/visual/SpriteComponent.hx"
					this.maxScale = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					#line 18 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 855724756:
				{
					#line 27 "src/model/component/visual/SpriteComponent.hx"
					this.positionComponent = ((global::model.component.position.IPositionComponent) (value) );
					#line 27 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 973015426:
				{
					#line 31 "src/model/component/visual/SpriteComponent.hx"
					this.animationList = global::haxe.lang.Runtime.toString(value);
					#line 31 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 978332404:
				{
					#line 14 "src/model/component/visual/SpriteComponent.hx"
					this.useVelocityAsRotation = global::haxe.lang.Runtime.toBool(value);
					#line 14 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 1215953453:
				{
					#line 69 "src/model/component/visual/SpriteComponent.hx"
					this.triggerSignaler = ((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(((global::hsl.Signaler) (value) ))) );
					#line 69 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 1552957807:
				{
					#line 15 "src/model/component/visual/SpriteComponent.hx"
					this.dropShadow = global::haxe.lang.Runtime.toBool(value);
					#line 15 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 1566086516:
				{
					#line 24 "src/model/component/visual/SpriteComponent.hx"
					this.hitOutlineColor = ((global::math.Vec3D) (value) );
					#line 24 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 1569196402:
				{
					#line 8 "src/model/component/visual/SpriteComponent.hx"
					this.walkAnimMinScale = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					#line 8 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 1691469558:
				{
					#line 30 "src/model/component/visual/SpriteComponent.hx"
					this.physicsComponent = ((global::model.component.physics.PhysicsComponent) (value) );
					#line 30 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 1800827678:
				{
					#line 16 "src/model/component/visual/SpriteComponent.hx"
					// The enum is set from an unboxed int, so the value must be a boxed int.
					this.materialModifier = ((global::model.component.anim.SpriteMaterialModifier) (((int) (value) )) );
					#line 16 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 1879456664:
				{
					#line 17 "src/model/component/visual/SpriteComponent.hx"
					this.minScale = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					#line 17 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 1969263260:
				{
					#line 7 "src/model/component/visual/SpriteComponent.hx"
					this.walkAnimBaseSpeed = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					#line 7 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 7016620:
				{
					#line 17 "src/model/component/visual/SpriteComponent.hx"
					this.applyMaterialModifier = global::haxe.lang.Runtime.toBool(value);
					#line 17 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 150109031:
				{
					#line 29 "src/model/component/visual/SpriteComponent.hx"
					this.animator = ((global::model.component.anim.Animator) (value) );
					#line 29 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 1093195231:
				{
					#line 71 "src/model/component/visual/SpriteComponent.hx"
					this.m_maxLayer = global::haxe.lang.Runtime.toInt(value);
					#line 71 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 1870938286:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					this.paused = global::haxe.lang.Runtime.toBool(value);
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 2097641770:
				{
					#line 72 "src/model/component/visual/SpriteComponent.hx"
					this.m_currentLayer = global::haxe.lang.Runtime.toInt(value);
					#line 72 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				case 144174149:
				{
					#line 10 "src/model/component/visual/SpriteComponent.hx"
					this.m_animLayers = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					#line 10 "src/model/component/visual/SpriteComponent.hx"
					return value;
				}
				
				
				
				default:
				{
					#line 5 "src/model/component/visual/SpriteComponent.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
			}
		}
		
		
		/// <summary>
		/// Dynamic getter keyed by hash. A method hash returns a closure bound to this object, and
		/// a field hash returns the value. The offsetIntoUpdate and currentDirection property
		/// hashes call their getters, which differ from the hashes of the getter methods
		/// themselves.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			switch (hash) {
				case 310402083:
				{
					return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
				}
				
				case 1910394:
				{
					return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
				}
				
				case 966802552:
				{
					return new global::haxe.lang.Closure(this, "createUnityObject", 966802552);
				}
				
				case 776942966:
				{
					return new global::haxe.lang.Closure(this, "controllerType", 776942966);
				}
				
				case 2106199513:
				{
					return new global::haxe.lang.Closure(this, "onTrigger", 2106199513);
				}
				
				case 482416270:
				{
					return new global::haxe.lang.Closure(this, "onFrame", 482416270);
				}
				
				case 1355596804:
				{
					return new global::haxe.lang.Closure(this, "onAnimChanged", 1355596804);
				}
				
				case 1316057799:
				{
					return new global::haxe.lang.Closure(this, "findNextAnimationToPlay", 1316057799);
				}
				
				case 178799:
				{
					return new global::haxe.lang.Closure(this, "stopLayer", 178799);
				}
				
				case 809127822:
				{
					return new global::haxe.lang.Closure(this, "playWithDuration", 809127822);
				}
				
				case 1431890696:
				{
					return new global::haxe.lang.Closure(this, "updateLayer", 1431890696);
				}
				
				case 1247379614:
				{
					return new global::haxe.lang.Closure(this, "playOnLayer", 1247379614);
				}
				
				case 1000328517:
				{
					return new global::haxe.lang.Closure(this, "get_offsetIntoUpdate", 1000328517);
				}
				
				case 568015823:
				{
					return new global::haxe.lang.Closure(this, "get_currentDirection", 568015823);
				}
				
				case 1097345375:
				{
					return new global::haxe.lang.Closure(this, "getCurrentDirectionVector", 1097345375);
				}
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				case 352476024:
				{
					return new global::haxe.lang.Closure(this, "onSleep", 352476024);
				}
				
				case 1835612744:
				{
					return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
				}
				
				case 1749369807:
				{
					return new global::haxe.lang.Closure(this, "onInit", 1749369807);
				}
				
				case 1328753055:
				{
					return new global::haxe.lang.Closure(this, "getDependencies", 1328753055);
				}
				
				case 23229837:
				{
					return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
				}
				
				case 443757488:
				{
					return new global::haxe.lang.Closure(this, "getAnimationLayers", 443757488);
				}
				
				case 2097641770:
				{
					return this.m_currentLayer;
				}
				
				case 1093195231:
				{
					return this.m_maxLayer;
				}
				
				case 144174149:
				{
					return this.m_animLayers;
				}
				
				case 1215953453:
				{
					return this.triggerSignaler;
				}
				
				case 1870938286:
				{
					return this.paused;
				}
				
				case 7016620:
				{
					return this.applyMaterialModifier;
				}
				
				// Property read: the value is computed from the Animator each time rather than
				// stored.
				case 490039356:
				{
					return this.get_offsetIntoUpdate();
				}
				
				case 57726662:
				{
					return this.get_currentDirection();
				}
				
				case 150109031:
				{
					return this.animator;
				}
				
				case 1691469558:
				{
					return this.physicsComponent;
				}
				
				case 855724756:
				{
					return this.positionComponent;
				}
				
				case 1800827678:
				{
					return this.materialModifier;
				}
				
				case 1566086516:
				{
					return this.hitOutlineColor;
				}
				
				case 258268210:
				{
					return this.baseOutlineColor;
				}
				
				case 585900358:
				{
					return this.maxScale;
				}
				
				case 1879456664:
				{
					return this.minScale;
				}
				
				case 1552957807:
				{
					return this.dropShadow;
				}
				
				case 978332404:
				{
					return this.useVelocityAsRotation;
				}
				
				case 275640096:
				{
					return this.walkAnimMaxScale;
				}
				
				case 1569196402:
				{
					return this.walkAnimMinScale;
				}
				
				case 1969263260:
				{
					return this.walkAnimBaseSpeed;
				}
				
				case 973015426:
				{
					return this.animationList;
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
			}
		}
		
		
		/// <summary>
		/// Numeric getter keyed by hash, returning doubles; the int layers and the direction code
		/// are widened to double.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			switch (hash) {
				case 275640096:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return this.walkAnimMaxScale;
				}
				
				
				
				case 57726662:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return ((double) (this.get_currentDirection()) );
				}
				
				
				
				case 585900358:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return this.maxScale;
				}
				
				
				
				case 490039356:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return this.get_offsetIntoUpdate();
				}
				
				
				
				case 1093195231:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return ((double) (this.m_maxLayer) );
				}
				
				
				
				case 1569196402:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return this.walkAnimMinScale;
				}
				
				
				
				case 1879456664:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return this.minScale;
				}
				
				
				
				case 1969263260:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return this.walkAnimBaseSpeed;
				}
				
				
				
				case 2097641770:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return ((double) (this.m_currentLayer) );
				}
				
				
				
				default:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
			}
		}
		
		
		/// <summary>
		/// Dynamic invocation keyed by hash: arguments are unpacked from dynargs with runtime
		/// conversions, and hashes not listed go to the base class.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			switch (hash) {
				case 1910394:
				case 23229837:
				case 310402083:
				case 352476024:
				case 776942966:
				case 966802552:
				case 1328753055:
				case 1722973320:
				case 1749369807:
				case 1835612744:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					// This group, which includes the lifecycle and resource methods, is invoked
					// through the runtime's slower reflective call instead of a direct dispatch.
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				
				case 2106199513:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					this.onTrigger(((global::model.component.anim.AnimationTriggerData) (dynargs[0]) ));
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					break;
				}
				
				
				
				case 482416270:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					this.onFrame();
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					break;
				}
				
				
				
				case 1355596804:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					this.onAnimChanged();
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					break;
				}
				
				
				
				case 1316057799:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					this.findNextAnimationToPlay();
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					break;
				}
				
				
				
				case 178799:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					this.stopLayer(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				
				case 809127822:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					this.playWithDuration(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toDouble(dynargs[2]), ((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[3])) ));
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					break;
				}
				
				
				
				case 1431890696:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					this.updateLayer(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					break;
				}
				
				
				
				case 1247379614:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					this.playOnLayer(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toBool(dynargs[2]), global::haxe.lang.Runtime.toDouble(dynargs[3]));
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					break;
				}
				
				
				
				case 1000328517:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return ((double) (this.get_offsetIntoUpdate()) );
				}
				
				
				
				case 568015823:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return this.get_currentDirection();
				}
				
				
				
				case 1097345375:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					this.getCurrentDirectionVector(((global::math.Vec2D) (dynargs[0]) ));
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					break;
				}
				
				
				
				case 443757488:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return ((global::haxe.root.Array<object>) (this.getAnimationLayers()) );
				}
				
				
				
				default:
				{
					#line 13 "src/model/component/visual/SpriteComponent.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			#line 13 "src/model/component/visual/SpriteComponent.hx"
			// Reached by the void methods after their break, so they return null.
			return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field and property names to baseArr, then lets the base class append
		/// its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("m_currentLayer");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("m_maxLayer");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("m_animLayers");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("triggerSignaler");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("paused");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("applyMaterialModifier");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("offsetIntoUpdate");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("currentDirection");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("animator");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("physicsComponent");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("positionComponent");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("materialModifier");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("hitOutlineColor");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("baseOutlineColor");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("maxScale");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("minScale");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("dropShadow");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("useVelocityAsRotation");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("walkAnimMaxScale");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("walkAnimMinScale");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("walkAnimBaseSpeed");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			baseArr.push("animationList");
			#line 248 "src/model/component/visual/SpriteComponent.hx"
			// The base names come after this class's names.
			base.__hx_getFields(baseArr);
			}
		}
		
	}
}
