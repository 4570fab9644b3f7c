/*
 * Places one loaded decoration asset into the scene once its load finishes, then joins the fork.
 * On success it gathers the asset's renderable children paired with their lightmap data and takes
 * the decoration list at index i4. It then either registers the asset for mesh combining or
 * instantiates a copy of each child at every decoration's position, rotation and scale. Lightmap
 * names found along the way are appended to the shared static list
 * GameMapController.s_lightmapNames, and their positions become renderer lightmap indices. On
 * failure the message goes into the shared error slot, and either way the join callback receives a
 * continuation carrying error and __return2.
 */
using haxe.lang;
using haxe.root;
using System;

public class GameMapController_loadMapResources__417__Fun_0 : Function {
	public UnityEngine.Transform staticBatchXfm;

	public Array<object> resources;

	public UnityEngine.Texture2D[] newRoadAtlas;

	public model.component.gamemap.GameMapComponent map;

	public int i4;

	public string[] error;

	public Array<object> decorations;

	public haxe.root.GameMapController _g;

	public Function __return2;

	public Function __join1;
	public GameMapController_loadMapResources__417__Fun_0(UnityEngine.Transform staticBatchXfm, Array<object> resources, UnityEngine.Texture2D[] newRoadAtlas, model.component.gamemap.GameMapComponent map, int i4, string[] error, Array<object> decorations, haxe.root.GameMapController _g, Function __return2, Function __join1) : base(1, 0) {
		this.staticBatchXfm = staticBatchXfm;
		this.resources = resources;
		this.newRoadAtlas = newRoadAtlas;
		this.map = map;
		this.i4 = i4;
		this.error = error;
		this.decorations = decorations;
		this._g = _g;
		this.__return2 = __return2;
		this.__join1 = __join1;
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		model.Result @_g = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) );
		// Index 1 is a successful load carrying the GameObject; index 0 carries an error message.
		switch (@_g.index) {
			case 1:
			{
				UnityEngine.GameObject asset = ((UnityEngine.GameObject) (@_g.@params[0]) );
				Array<object> lightmapNames = global::haxe.root.GameMapController.s_lightmapNames;
				Array<object> meshCombineSources = global::haxe.root.GameMapController.s_meshCombineSources;
				global::haxe.ds.StringMap<object> atlasReplacements = global::haxe.root.GameMapController.s_atlasReplacements;
				Array<object> children = new Array<object>();
				Array<object> lightmapDatas = new Array<object>();
				UnityEngine.Transform mainBatch = asset.transform;
				{
					int _g1 = 0;
					int _g2 = mainBatch.childCount;
					// Only children with a PrefabLightmapData component count. Each of their own
					// children is pushed together with that component, so children[j] and
					// lightmapDatas[j] always line up.
					while (( _g1 < _g2 )) {
						int i = _g1++;
						UnityEngine.Transform batch = mainBatch.GetChild(i);
						global::haxe.root.PrefabLightmapData prefabLightmapData = ( (global::haxe.root.PrefabLightmapData) (global::hugs.GameObjectMethods.getTypedComponent<object>(((UnityEngine.Component) (batch) ).gameObject, typeof(global::haxe.root.PrefabLightmapData))) );
						if (( prefabLightmapData != null )) {
							{
								int _g11 = 0;
								int _g21 = batch.childCount;
								while (( _g11 < _g21 )) {
									int j = _g11++;
									lightmapDatas.push(prefabLightmapData);
									children.push(((UnityEngine.Component) (batch.GetChild(j)) ).gameObject);
								}
							}
						}
						
					}
					
				}
				
				// If no child had lightmap data, the whole asset is used as a single child with no
				// lightmap data, so the loops below still place it.
				if (( lightmapDatas.length == 0 )) {
					children.push(asset);
					lightmapDatas.push(null);
				}
				
				// decorations and resources are parallel arrays, so i4 picks the placement list
				// for this resource.
				haxe.root.Array<object> decorationList = ((controller._GameMapController.DecorList) (decorations[i4]) ).list;
				// Combined assets are not instantiated here. Their sources are queued in
				// s_meshCombineSources, and only their lightmap names are collected so that those
				// lightmaps get loaded.
				if (this._g.shouldCombineMeshes(asset, global::haxe.lang.Runtime.toString(resources[i4]))) {
					this._g.addMeshCombineSources(asset, decorationList, meshCombineSources);
					{
						int _g3 = 0;
						while (( _g3 < decorationList.length )) {
							model.component.space.DecorationCreationInfo decorationInfo = ( (model.component.space.DecorationCreationInfo) (decorationList[_g3]) );
							_g3++;
							{
								int _g12 = 0;
								while (( _g12 < lightmapDatas.length )) {
									global::haxe.root.PrefabLightmapData lightmapData = ( (global::haxe.root.PrefabLightmapData) (lightmapDatas[_g12]) );
									_g12++;
									if (( lightmapData != null )) {
										UnityEngine.Quaternion rotation = default(UnityEngine.Quaternion);
										math.Quat v = decorationInfo.rotation;
										rotation = new UnityEngine.Quaternion(((float) (v.x) ), ((float) (v.y) ), ((float) (v.z) ), ((float) (v.w) ));
										// Each decoration's rotation can select a different
										// lightmap in the map's lighting scene, so every pair of
										// decoration and lightmap data is checked.
										string lightmapName = lightmapData.getLightmapNameForRotation(this.map.lightingScene, rotation);
										if (!(utils.StringUtils.isNullOrEmpty(lightmapName))) {
											// This linear search keeps s_lightmapNames free of
											// duplicates, because a name already present is not
											// appended again.
											bool found = false;
											int _g13 = 0;
											int _g22 = lightmapNames.length;
											while (( _g13 < _g22 )) {
												int i1 = _g13++;
												if (global::System.String.Equals(global::haxe.lang.Runtime.toString(lightmapNames[i1]), lightmapName)) {
													found = true;
													break;
												}
												
											}
											
											if (!(found)) {
												lightmapNames.push(lightmapName);
											}
											
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				else {
					{
						int _g4 = 0;
						while (( _g4 < decorationList.length )) {
							model.component.space.DecorationCreationInfo decorationInfo1 = ( (model.component.space.DecorationCreationInfo) (decorationList[_g4]) );
							_g4++;
							{
								int _g14 = 0;
								int _g23 = children.length;
								while (( _g14 < _g23 )) {
									int j1 = _g14++;
									UnityEngine.GameObject copy = default(UnityEngine.GameObject);
									// Each decoration gets its own copy of every child, so two
									// decorations over three children make six objects.
									copy = ((UnityEngine.GameObject) (UnityEngine.Object.Instantiate(((UnityEngine.Object) (( (UnityEngine.GameObject) (children[j1]) )) ))) );
									if (( this.newRoadAtlas[0] != null )) {
										// newRoadAtlas[0] is null unless a replacement atlas was
										// loaded.
										this._g.replaceRoadAtlas(copy, this.newRoadAtlas[0], atlasReplacements);
									}
									
									UnityEngine.Transform copyTransform = copy.transform;
									// Parenting under staticBatchXfm before the local values are
									// set makes the decoration's translation, rotation and scale
									// relative to that transform.
									copyTransform.parent = staticBatchXfm;
									UnityEngine.Vector3 translation = default(UnityEngine.Vector3);
									math.Vec3D v1 = decorationInfo1.translation;
									translation = new UnityEngine.Vector3(((float) (v1.x) ), ((float) (v1.y) ), ((float) (v1.z) ));
									copyTransform.localPosition = translation;
									UnityEngine.Quaternion rotation1 = default(UnityEngine.Quaternion);
									math.Quat v2 = decorationInfo1.rotation;
									rotation1 = new UnityEngine.Quaternion(((float) (v2.x) ), ((float) (v2.y) ), ((float) (v2.z) ), ((float) (v2.w) ));
									copyTransform.localRotation = rotation1;
									UnityEngine.Vector3 scale = default(UnityEngine.Vector3);
									math.Vec3D v3 = decorationInfo1.scale;
									scale = new UnityEngine.Vector3(((float) (v3.x) ), ((float) (v3.y) ), ((float) (v3.z) ));
									copyTransform.localScale = scale;
									global::haxe.root.PrefabLightmapData lightmapData1 = ( (global::haxe.root.PrefabLightmapData) (lightmapDatas[j1]) );
									if (( lightmapData1 != null )) {
										UnityEngine.Quaternion rotation2 = default(UnityEngine.Quaternion);
										math.Quat v4 = decorationInfo1.rotation;
										rotation2 = new UnityEngine.Quaternion(((float) (v4.x) ), ((float) (v4.y) ), ((float) (v4.z) ), ((float) (v4.w) ));
										global::haxe.root.LightmapDataConfig lightmapConfig = lightmapData1.getConfigForRotation(this.map.lightingScene, rotation2);
										if (( ( ( lightmapConfig != null ) && !(utils.StringUtils.isNullOrEmpty(lightmapConfig.lightmapName)) ) )) {
											// A name not yet listed is appended, and its index is
											// the list length before the push, so if the list held
											// 4 names the new one gets index 4. Reordering the
											// list would make indices already written to renderers
											// point at other names.
											int lightmapIndex = lightmapNames.indexOf(lightmapConfig.lightmapName, default(haxe.lang.Null<int>));
											if (( lightmapIndex < 0 )) {
												lightmapIndex = lightmapNames.length;
												lightmapNames.push(lightmapConfig.lightmapName);
											}
											
											if (( lightmapIndex >= 0 )) {
												// Every MeshRenderer under the copy gets the same
												// lightmap index and tiling offset.
												UnityEngine.Component[] meshRenderers = copy.GetComponentsInChildren(typeof(UnityEngine.MeshRenderer));
												int _g24 = 0;
												int _g31 = ((System.Array) (meshRenderers) ).Length;
												while (( _g24 < _g31 )) {
													int j2 = _g24++;
													UnityEngine.MeshRenderer meshRenderer = default(UnityEngine.MeshRenderer);
													meshRenderer = ((UnityEngine.MeshRenderer) (meshRenderers[j2]) );
													meshRenderer.lightmapIndex = lightmapIndex;
													meshRenderer.lightmapTilingOffset = lightmapConfig.lightmapTilingOffset;
												}
												
											}
											
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
				// The success branch hands the join a continuation built from error and __return2.
				this.__join1.__hx_invoke1_o(((double) (0) ), new GameMapController_loadMapResources__296__Fun_0(this.error, this.__return2));
				break;
			}
			
			case 0:
			{
				string err = global::haxe.lang.Runtime.toString(@_g.@params[0]);
				// A failing branch overwrites error[0], so when several loads fail, the last one
				// to finish is the message kept.
				this.error[0] = err;
				this.__join1.__hx_invoke1_o(((double) (0) ), new GameMapController_loadMapResources__296__Fun(this.error, this.__return2));
				break;
			}
			
		}
		
		return default(object);
	}
	
}
