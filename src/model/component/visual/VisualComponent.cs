/*
 * Component that names a main prefab resource and optional child resources, and builds the Unity
 * object shown for its entity. getResourceDependencies gathers those names into a StringSet.
 * createUnityObject later fetches the same names from a ResourceDomain: it clones the main prefab,
 * attaches the controller type, and clones each child prefab under it. onAwaken runs the base
 * awakening first and, only if that succeeds and requireUpdate is set, subscribes the component to
 * its entity's updates. The __hx_ members expose the five fields and the public methods to the
 * haxe runtime by hash.
 */
using System;


namespace model.component.visual {
	public class VisualComponent : model.component.ModelComponent, continuation.Async, haxe.lang.IHxObject, model.component.IResourceDependency {
		/// <summary>
		/// Runs no initializer; __hx_createEmpty uses it to produce an unset instance.
		/// </summary>
		public VisualComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public VisualComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 106 "src/model/component/visual/VisualComponent.hx"
				// Delegates all field setup to the static initializer below.
				global::model.component.visual.VisualComponent.__hx_ctor_model_component_visual_VisualComponent(this);
			}
			#line default
		}
		
		
		public static void __hx_ctor_model_component_visual_VisualComponent(global::model.component.visual.VisualComponent __temp_me700) {
			unchecked {
				#line 108 "src/model/component/visual/VisualComponent.hx"
				// These two fields are set before the base initializer runs.
				__temp_me700.requireUpdate = false;
				#line 109 "src/model/component/visual/VisualComponent.hx"
				__temp_me700.resource = default(string);
				#line 106 "src/model/component/visual/VisualComponent.hx"
				// The base initializer runs between the two groups of assignments. resource is
				// cleared again afterwards, so it is null on return whatever the base step did
				// with it.
				model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(((model.component.ModelComponent) (__temp_me700) ));
				#line 111 "src/model/component/visual/VisualComponent.hx"
				__temp_me700.resource = default(string);
				#line 112 "src/model/component/visual/VisualComponent.hx"
				// A null parentedResources means no child resources for both
				// getResourceDependencies and createUnityObject.
				__temp_me700.parentedResources = null;
				// A fresh zero vector is built for every instance, so components do not share one
				// anchorOffset object.
				global::math.Vec3D anchorOffset = ((global::math.Vec3D) (new global::math.Vec3D(0, 0, 0)) );
				#line 115 "src/model/component/visual/VisualComponent.hx"
				__temp_me700.anchorOffset = anchorOffset;
				#line 117 "src/model/component/visual/VisualComponent.hx"
				__temp_me700.visualHeightOffset = 0;
			}
			#line default
		}
		
		
		/// <summary>
		/// Nested dynamic object built once in the static constructor. Its inner keys are the same
		/// hashes the accessors below use for resource, visualHeightOffset, anchorOffset,
		/// requireUpdate and parentedResources.
		/// </summary>
		public static object __meta__;
		static VisualComponent() {
			unchecked {
				#pragma warning disable 162
				#pragma warning disable 429
				#pragma warning disable 109
				// These five entries are built identically, and each holds two null values.
				object __temp_odecl132 = ((object) (new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{default(object), default(object)}, new int[]{}, new double[]{})) );
				#line 66 "src/model/component/visual/VisualComponent.hx"
				object __temp_odecl133 = ((object) (new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{default(object), default(object)}, new int[]{}, new double[]{})) );
				#line 65 "src/model/component/visual/VisualComponent.hx"
				object __temp_odecl134 = ((object) (new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{default(object), default(object)}, new int[]{}, new double[]{})) );
				#line 64 "src/model/component/visual/VisualComponent.hx"
				object __temp_odecl135 = ((object) (new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{default(object), default(object)}, new int[]{}, new double[]{})) );
				#line 63 "src/model/component/visual/VisualComponent.hx"
				object __temp_odecl136 = ((object) (new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{default(object), default(object)}, new int[]{}, new double[]{})) );
				#line 62 "src/model/component/visual/VisualComponent.hx"
				// Keys and values are paired by position, so each of the five field hashes gets
				// one of the entries built above.
				object __temp_odecl131 = ((object) (new haxe.lang.DynamicObject(new int[]{312499406, 786762170, 1044122600, 1702951758, 2116612764}, new object[]{__temp_odecl132, __temp_odecl134, __temp_odecl135, __temp_odecl136, __temp_odecl133}, new int[]{}, new double[]{})) );
				#line 61 "src/model/component/visual/VisualComponent.hx"
				object __temp_odecl130 = ((object) (new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_odecl131}, new int[]{}, new double[]{})) );
				global::model.component.visual.VisualComponent.__meta__ = ((object) (__temp_odecl130) );
				#pragma warning restore 162
				#pragma warning restore 429
				#pragma warning restore 109
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns the constant 0 and reads no state.
		/// </summary>
		public static int ___deflatable_version() {
			unchecked {
				#line 6 "src/model/component/visual/VisualComponent.hx"
				return 0;
			}
			#line default
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				#line 106 "src/model/component/visual/VisualComponent.hx"
				return new global::model.component.visual.VisualComponent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			unchecked {
				#line 106 "src/model/component/visual/VisualComponent.hx"
				return new global::model.component.visual.VisualComponent();
			}
			#line default
		}
		
		
		/// <summary>
		/// Name of the main prefab. Null means no main resource is requested from the dependency
		/// set.
		/// </summary>
		public string resource;
		
		/// <summary>
		/// Builds a new array on every call and does not merge in the base list. It holds the type
		/// objects for PositionComponent and PhysicsComponent.
		/// </summary>
		public override haxe.root.Array<object> getDependencies() {
			unchecked {
				haxe.root.Array<object> dependencies = new global::haxe.root.Array<object>(new object[]{typeof(model.component.position.PositionComponent), typeof(model.component.physics.PhysicsComponent)});
				#line 132 "src/model/component/visual/VisualComponent.hx"
				return dependencies;
			}
			#line default
		}
		
		
		public override global::model.Result onAwaken() {
			unchecked {
				global::model.Result __temp_diznameVals153358847_Int_91 = ((global::model.Result) (base.onAwaken()) );
				// Index 0 carries a failure reason in params[0]; it is rewrapped into a new Error
				// so the failure propagates and no subscription happens. Index 1, or any other
				// index, continues.
				switch (__temp_diznameVals153358847_Int_91.index) {
					case 0:
					{
						#line 185 "src/model/component/visual/VisualComponent.hx"
						string reason1 = haxe.lang.Runtime.toString(__temp_diznameVals153358847_Int_91.@params[0]);
						#line 185 "src/model/component/visual/VisualComponent.hx"
						return global::model.Result.Error(((string) (reason1) ));
					}
					
					
					case 1:
					{
						break;
					}
					
				}
				#line 188 "src/model/component/visual/VisualComponent.hx"
				// requireUpdate is read only here, so setting it after awakening subscribes
				// nothing. The push has no duplicate check, so a second onAwaken adds a second
				// entry.
				if (this.requireUpdate) {
					#line 189 "src/model/component/visual/VisualComponent.hx"
					this.@entity.m_updateSubscriptions.push(this);
				}
				#line 192 "src/model/component/visual/VisualComponent.hx"
				return global::model.Nothing.Success;
			}
			#line default
		}
		
		
		/// <summary>
		/// Adds every resource name this component will later load into deps, keeping deps.m_count
		/// equal to the number of distinct names. It reaches into the set's map and counter
		/// directly instead of going through a method.
		/// </summary>
		public virtual global::model.Result getResourceDependencies(utils.StringSet deps) {
			unchecked {
				#line 200 "src/model/component/visual/VisualComponent.hx"
				if ( ! (object.Equals(((object) (this.resource) ), ((object) (default(object)) ))) ) {
					#line 201 "src/model/component/visual/VisualComponent.hx"
					string resource = this.resource;
					#line 203 "src/model/component/visual/VisualComponent.hx"
					// m_count is raised only for names not yet in the map. Example: from an empty
					// set with resource "a" and parentedResources ["a","b"], "a" makes the count
					// 1, the second "a" is skipped, and "b" makes it 2.
					if ( ! (deps.m_map.exists(((string) (resource) ))) ) {
						#line 205 "src/model/component/visual/VisualComponent.hx"
						deps.m_count++;
						#line 206 "src/model/component/visual/VisualComponent.hx"
						deps.m_map.@set(((string) (resource) ), 0);
					}
				}
				#line 212 "src/model/component/visual/VisualComponent.hx"
				if (( this.parentedResources != default(global::haxe.root.Array<object>) )) {
					#line 213 "src/model/component/visual/VisualComponent.hx"
					{
						#line 213 "src/model/component/visual/VisualComponent.hx"
						int _g = 0;
						#line 213 "src/model/component/visual/VisualComponent.hx"
						global::haxe.root.Array<object> _g1 = this.parentedResources;
						#line 213 "src/model/component/visual/VisualComponent.hx"
						while (( _g < _g1.length )) {
							// The index is advanced before the membership test, so every element
							// is visited once even when it is skipped as already present.
							string resource1 = haxe.lang.Runtime.toString(_g1[_g]);
							#line 213 "src/model/component/visual/VisualComponent.hx"
							_g++;
							#line 215 "src/model/component/visual/VisualComponent.hx"
							if ( ! (deps.m_map.exists(((string) (resource1) ))) ) {
								#line 217 "src/model/component/visual/VisualComponent.hx"
								deps.m_count++;
								#line 218 "src/model/component/visual/VisualComponent.hx"
								deps.m_map.@set(((string) (resource1) ), 0);
							}
						}
					}
				}
				#line 224 "src/model/component/visual/VisualComponent.hx"
				// Success is returned on every path; this method reports no failure.
				return global::model.Nothing.Success;
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns a new GameObject cloned from the main prefab, with the controller attached and
		/// child prefabs parented under it. The resources are expected to be loaded into
		/// resourceDomain already, presumably after getResourceDependencies named them.
		/// </summary>
		public virtual UnityEngine.GameObject createUnityObject(utils.ResourceDomain resourceDomain) {
			unchecked {
				#line 228 "src/model/component/visual/VisualComponent.hx"
				UnityEngine.GameObject unityObject = default(UnityEngine.GameObject);
				#line 232 "src/model/component/visual/VisualComponent.hx"
				global::model.Result _g = ((global::model.Result) (resourceDomain.getLoadedResource<object>(((string) (this.resource) ), typeof(global::UnityEngine.GameObject))) );
				#line 232 "src/model/component/visual/VisualComponent.hx"
				// Only index 1 (the loaded case) builds anything. Any other result leaves
				// unityObject null, so null is returned, no child resource is tried and no error
				// is raised.
				switch (_g.index) {
					case 1:
					{
						object resource = _g.@params[0];
						#line 233 "src/model/component/visual/VisualComponent.hx"
						UnityEngine.GameObject resource1 = ((UnityEngine.GameObject) (resource) );
						UnityEngine.GameObject source = ((UnityEngine.GameObject) (resource1) );
						#line 235 "src/model/component/visual/VisualComponent.hx"
						// Instantiate returns a clone, so the loaded prefab itself is left
						// untouched. The clone's local position and scale are then reset to the
						// origin and unit scale.
						unityObject = ((UnityEngine.GameObject) (global::UnityEngine.Object.Instantiate(((UnityEngine.Object) (source) ))) );
						#line 236 "src/model/component/visual/VisualComponent.hx"
						unityObject.transform.localPosition = UnityEngine.Vector3.zero;
						#line 237 "src/model/component/visual/VisualComponent.hx"
						unityObject.transform.localScale = UnityEngine.Vector3.one;
						#line 239 "src/model/component/visual/VisualComponent.hx"
						// controllerType is virtual, so a subclass chooses which controller
						// component is added to every object built here.
						global::hugs.GameObjectMethods.addTypedComponent<object>(((UnityEngine.GameObject) (unityObject) ), this.controllerType());
						#line 241 "src/model/component/visual/VisualComponent.hx"
						if (( this.parentedResources != default(global::haxe.root.Array<object>) )) {
							#line 242 "src/model/component/visual/VisualComponent.hx"
							{
								#line 242 "src/model/component/visual/VisualComponent.hx"
								int _g2 = 0;
								#line 242 "src/model/component/visual/VisualComponent.hx"
								global::haxe.root.Array<object> _g3 = this.parentedResources;
								#line 242 "src/model/component/visual/VisualComponent.hx"
								while (( _g2 < _g3.length )) {
									string resource2 = haxe.lang.Runtime.toString(_g3[_g2]);
									#line 242 "src/model/component/visual/VisualComponent.hx"
									_g2++;
									#line 243 "src/model/component/visual/VisualComponent.hx"
									// Each child is fetched separately. A child that is not loaded
									// is skipped silently while the rest are still attached.
									global::model.Result _g4 = ((global::model.Result) (resourceDomain.getLoadedResource<object>(((string) (resource2) ), typeof(global::UnityEngine.GameObject))) );
									#line 243 "src/model/component/visual/VisualComponent.hx"
									switch (_g4.index) {
										case 1:
										{
											object resource3 = _g4.@params[0];
											#line 245 "src/model/component/visual/VisualComponent.hx"
											UnityEngine.GameObject resource4 = ((UnityEngine.GameObject) (resource3) );
											UnityEngine.GameObject parentedObject = default(UnityEngine.GameObject);
											#line 246 "src/model/component/visual/VisualComponent.hx"
											UnityEngine.GameObject source1 = ((UnityEngine.GameObject) (resource4) );
											#line 248 "src/model/component/visual/VisualComponent.hx"
											parentedObject = ((UnityEngine.GameObject) (global::UnityEngine.Object.Instantiate(((UnityEngine.Object) (source1) ))) );
											#line 249 "src/model/component/visual/VisualComponent.hx"
											// The parent is assigned before the local values
											// because Unity keeps the world position when the
											// parent changes. Resetting afterwards puts the child
											// at the parent's origin with unit local scale.
											parentedObject.transform.parent = unityObject.transform;
											#line 250 "src/model/component/visual/VisualComponent.hx"
											parentedObject.transform.localPosition = UnityEngine.Vector3.zero;
											#line 251 "src/model/component/visual/VisualComponent.hx"
											parentedObject.transform.localScale = UnityEngine.Vector3.one;
											break;
										}
										
									}
								}
							}
						}
						break;
					}
					
				}
				#line 280 "src/model/component/visual/VisualComponent.hx"
				return unityObject;
			}
			#line default
		}
		
		
		/// <summary>
		/// Type of the component attached to each object that createUnityObject builds. Overriding
		/// it changes that controller without touching the build steps.
		/// </summary>
		public virtual System.Type controllerType() {
			unchecked {
				#line 292 "src/model/component/visual/VisualComponent.hx"
				return typeof(global::haxe.root.VisualEntityController);
			}
			#line default
		}
		
		
		/// <summary>
		/// Read once in onAwaken to decide whether the component joins its entity's update
		/// subscriptions.
		/// </summary>
		public bool requireUpdate;
		
		/// <summary>
		/// Names of extra prefabs, each cloned as a child of the main object and each counted as a
		/// resource dependency.
		/// </summary>
		public global::haxe.root.Array<object> parentedResources;
		
		public double visualHeightOffset;
		
		public global::math.Vec3D anchorOffset;
		
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 786762170:
					{
						this.visualHeightOffset = value;
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1702951758:
					{
						this.requireUpdate = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1044122600:
					{
						this.anchorOffset = ((global::math.Vec3D) (value) );
						return value;
					}
					
					
					case 786762170:
					{
						this.visualHeightOffset = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 2116612764:
					{
						// __hx_cast converts the runtime array to an Array<object>. A value that
						// is not a haxe.root.Array throws InvalidCastException at the outer cast.
						this.parentedResources = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 312499406:
					{
						this.resource = haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 776942966:
					{
						// Each method hash returns a closure bound to this instance instead of
						// calling the method.
						return new haxe.lang.Closure(this, "controllerType", 776942966);
					}
					
					
					case 966802552:
					{
						return new haxe.lang.Closure(this, "createUnityObject", 966802552);
					}
					
					
					case 23229837:
					{
						return new haxe.lang.Closure(this, "getResourceDependencies", 23229837);
					}
					
					
					case 1835612744:
					{
						return new haxe.lang.Closure(this, "onAwaken", 1835612744);
					}
					
					
					case 1328753055:
					{
						return new haxe.lang.Closure(this, "getDependencies", 1328753055);
					}
					
					
					case 1702951758:
					{
						return this.requireUpdate;
					}
					
					
					case 1044122600:
					{
						return this.anchorOffset;
					}
					
					
					case 786762170:
					{
						return this.visualHeightOffset;
					}
					
					
					case 2116612764:
					{
						return this.parentedResources;
					}
					
					
					case 312499406:
					{
						return this.resource;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 786762170:
					{
						return this.visualHeightOffset;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 776942966:
					{
						return this.controllerType();
					}
					
					
					case 966802552:
					{
						// The first dynamic argument is cast to the expected type, so a wrong type
						// throws InvalidCastException.
						return this.createUnityObject(((utils.ResourceDomain) (dynargs[0]) ));
					}
					
					
					case 23229837:
					{
						return this.getResourceDependencies(((utils.StringSet) (dynargs[0]) ));
					}
					
					
					case 1328753055:
					case 1835612744:
					{
						// getDependencies and onAwaken are routed through Runtime.slowCallField by
						// name rather than called directly.
						return haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				#line default
			}
		}
		
		
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				// All five field names are appended before the base adds its own.
				baseArr.push("requireUpdate");
				baseArr.push("anchorOffset");
				baseArr.push("visualHeightOffset");
				baseArr.push("parentedResources");
				baseArr.push("resource");
				base.__hx_getFields(baseArr);
			}
			#line default
		}
		
	}
}
