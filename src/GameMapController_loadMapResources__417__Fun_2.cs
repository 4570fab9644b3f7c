/// <summary>
/// Handles one loaded decoration prefab for index i1 and then signals the fork join. On error it
/// records the message in the shared error slot. On success it pairs instanceable targets with
/// their PrefabLightmapData. It then either registers the prefab for mesh combining and collects
/// the lightmap names its decorations need, or instantiates every target for every decoration under
/// staticBatchXfm. Those instances get the new road atlas and have each renderer pointed at its
/// lightmap. Both outcomes finish by passing a _296 finisher to __join.
/// </summary>
public class GameMapController_loadMapResources__417__Fun_2 : haxe.lang.Function {
	public  GameMapController_loadMapResources__417__Fun_2(UnityEngine.Transform staticBatchXfm, haxe.root.Array<object> resources, UnityEngine.Texture2D[] newRoadAtlas, model.component.gamemap.GameMapComponent map, int i1, string[] error, haxe.root.Array<object> decorations, haxe.root.GameMapController _g, haxe.lang.Function __return2, haxe.lang.Function __join) : base(1, 0) {
		unchecked {
			#line 567 "Client/GameMapController.hx"
			this.staticBatchXfm = staticBatchXfm;
			#line 567 "Client/GameMapController.hx"
			this.resources = resources;
			#line 567 "Client/GameMapController.hx"
			this.newRoadAtlas = newRoadAtlas;
			#line 567 "Client/GameMapController.hx"
			this.map = map;
			#line 567 "Client/GameMapController.hx"
			this.i1 = i1;
			#line 567 "Client/GameMapController.hx"
			this.error = error;
			#line 567 "Client/GameMapController.hx"
			this.decorations = decorations;
			#line 567 "Client/GameMapController.hx"
			this._g = _g;
			#line 567 "Client/GameMapController.hx"
			this.__return2 = __return2;
			#line 567 "Client/GameMapController.hx"
			this.__join = __join;
		}
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		unchecked {
			#line 567 "Client/GameMapController.hx"
			// The Result comes from the object slot unless it holds Runtime.undefined, in which
			// case the double slot is cast.
			model.Result __result5 = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((model.Result) (((object) (( (double) (__fn_float1) )) )) ) : ((model.Result) (__fn_dyn1) ) );
			#line 568 "Client/GameMapController.hx"
			// Index 0 carries an error string; index 1 carries the loaded prefab GameObject.
			switch (__result5.index) {
				#line 569 "Client/GameMapController.hx"
				case 0:
				{
					#line 569 "Client/GameMapController.hx"
					{
						#line 570 "Client/GameMapController.hx"
						string error1 = ((string) (__result5.@params[0]) );
						#line 572 "Client/GameMapController.hx"
						// The slot is shared by all forks, so when several indices fail, the
						// message written last is the one reported.
						this.error[0] = error1;
						#line 573 "Client/GameMapController.hx"
						// Even a failed index calls __join, passing a finisher that reports
						// through __return2 from the shared error slot.
						this.__join.__hx_invoke1_o(0.0, new GameMapController_loadMapResources__296__Fun_1(this.error, this.__return2));
					}
					
					break;
				}
				
				
				#line 574 "Client/GameMapController.hx"
				case 1:
				{
					#line 574 "Client/GameMapController.hx"
					{
						#line 575 "Client/GameMapController.hx"
						UnityEngine.GameObject prefabParent = ((UnityEngine.GameObject) (__result5.@params[0]) );
						#line 582 "Client/GameMapController.hx"
						// These three statics are shared across forks; lightmapNames is
						// dereferenced below as soon as any lightmap name is found, so it must be
						// non-null by then.
						haxe.root.Array<object> lightmapNames = haxe.root.GameMapController.s_lightmapNames;
						#line 584 "Client/GameMapController.hx"
						haxe.root.Array<object> combineSources = haxe.root.GameMapController.s_meshCombineSources;
						#line 585 "Client/GameMapController.hx"
						haxe.ds.StringMap<object> replacements = haxe.root.GameMapController.s_atlasReplacements;
						#line 587 "Client/GameMapController.hx"
						// targetPrefabs and sourcePrefabLightmaps are parallel lists: entry k of
						// one is instantiated and lit using entry k of the other.
						haxe.root.Array<object> targetPrefabs = new haxe.root.Array<object>();
						#line 588 "Client/GameMapController.hx"
						haxe.root.Array<object> sourcePrefabLightmaps = new haxe.root.Array<object>();
						#line 589 "Client/GameMapController.hx"
						UnityEngine.Transform prefabParentTransform = prefabParent.transform;
						#line 590 "Client/GameMapController.hx"
						{
							#line 590 "Client/GameMapController.hx"
							int _g7 = 0;
							
							#line 590 "Client/GameMapController.hx"
							int _g8 = prefabParentTransform.childCount;
							
							#line 590 "Client/GameMapController.hx"
							// Only direct children that carry a PrefabLightmapData count, and each
							// of their own children becomes a target paired with that data; a
							// child with 3 sub-objects adds 3 pairs sharing one component.
							while (( _g7 < _g8 )) {
								#line 590 "Client/GameMapController.hx"
								int childIndex = _g7++;
								
								#line 591 "Client/GameMapController.hx"
								UnityEngine.Transform child = prefabParentTransform.GetChild(childIndex);
								#line 592 "Client/GameMapController.hx"
								haxe.root.PrefabLightmapData lmd = ((haxe.root.PrefabLightmapData) (hugs.GameObjectMethods.getTypedComponent<object>(child.gameObject, typeof(haxe.root.PrefabLightmapData))) );
								#line 594 "Client/GameMapController.hx"
								// This uses Unity's overloaded null check, and children without
								// the component add nothing.
								if (( ((UnityEngine.Object) (lmd) ) != null )) {
									#line 596 "Client/GameMapController.hx"
									{
										#line 596 "Client/GameMapController.hx"
										int _g11 = 0;
										
										#line 596 "Client/GameMapController.hx"
										int _g21 = child.childCount;
										
										#line 596 "Client/GameMapController.hx"
										while (( _g11 < _g21 )) {
											#line 596 "Client/GameMapController.hx"
											int j = _g11++;
											
											#line 597 "Client/GameMapController.hx"
											sourcePrefabLightmaps.push(((object) (lmd) ));
											#line 598 "Client/GameMapController.hx"
											targetPrefabs.push(((object) (child.GetChild(j).gameObject) ));
										}
									}
									
								}
								
							}
						}
						#line 602 "Client/GameMapController.hx"
						// When no pairs were found, including when a child with data has no
						// sub-objects, the whole prefab becomes the single target with null data,
						// so each decoration still gets one instance without lightmap settings.
						if (( sourcePrefabLightmaps.length == 0 )) {
							#line 603 "Client/GameMapController.hx"
							targetPrefabs.push(((object) (prefabParent) ));
							#line 604 "Client/GameMapController.hx"
							sourcePrefabLightmaps.push(((object) (default(haxe.root.PrefabLightmapData)) ));
						}
						#line 608 "Client/GameMapController.hx"
						// The decoration list at i1 lines up with resources[i1], and each entry
						// supplies a translation, rotation and scale.
						haxe.root.Array<object> list = ((haxe.root.Array<object>) (((controller._GameMapController.DecorList) (this.decorations[this.i1]) ).list) );
						#line 609 "Client/GameMapController.hx"
						// Prefabs chosen for mesh combining are not instantiated here; this branch
						// only registers them and gathers lightmap names.
						if (this._g.shouldCombineMeshes(prefabParent, haxe.lang.Runtime.toString(this.resources[this.i1]))) {
							#line 611 "Client/GameMapController.hx"
							// addMeshCombineSources receives the prefab, its decoration list and
							// the shared combine-source list.
							this._g.addMeshCombineSources(prefabParent, list, combineSources);
							#line 613 "Client/GameMapController.hx"
							{
								#line 613 "Client/GameMapController.hx"
								int _g12 = 0;
								
								#line 613 "Client/GameMapController.hx"
								while (( _g12 < list.length )) {
									#line 613 "Client/GameMapController.hx"
									// Every decoration is checked against every non-null lightmap
									// data, because the name chosen depends on the decoration's
									// rotation and the map's lighting scene.
									model.component.space.DecorationCreationInfo mgComponent = ((model.component.space.DecorationCreationInfo) (list[_g12++]) );
									#line 615 "Client/GameMapController.hx"
									{
										#line 615 "Client/GameMapController.hx"
										int _g3 = 0;
										
										#line 615 "Client/GameMapController.hx"
										while (( _g3 < sourcePrefabLightmaps.length )) {
											#line 615 "Client/GameMapController.hx"
											haxe.root.PrefabLightmapData prefabLightmapData = ((haxe.root.PrefabLightmapData) (sourcePrefabLightmaps[_g3++]) );
											#line 616 "Client/GameMapController.hx"
											if (( ((UnityEngine.Object) (prefabLightmapData) ) != null )) {
												#line 618 "Client/GameMapController.hx"
												UnityEngine.Quaternion unityRotation = default(UnityEngine.Quaternion);
												#line 619 "Client/GameMapController.hx"
												math.Quat value = mgComponent.rotation;
												#line 619 "Client/GameMapController.hx"
												// The math.Quat components are doubles and are
												// narrowed to float for Unity's Quaternion.
												unityRotation = new UnityEngine.Quaternion(((float) (value.x) ), ((float) (value.y) ), ((float) (value.z) ), (((float) (value.w))));
												#line 621 "Client/GameMapController.hx"
												string lightmapName = prefabLightmapData.getLightmapNameForRotation(this.map.lightingScene, unityRotation);
												#line 622 "Client/GameMapController.hx"
												// Null or empty names are skipped.
												if (! (utils.StringUtils.isNullOrEmpty(lightmapName))) {
													#line 623 "Client/GameMapController.hx"
													// A linear duplicate check keeps lightmapNames
													// unique: if two decorations map to the same name,
													// only the first adds it.
													bool known = false;
													#line 623 "Client/GameMapController.hx"
													int _g4 = 0;
													
													#line 623 "Client/GameMapController.hx"
													int _g5 = lightmapNames.length;
													
													#line 623 "Client/GameMapController.hx"
													while (( _g4 < _g5 )) {
														#line 623 "Client/GameMapController.hx"
														int k = _g4++;
														
														#line 623 "Client/GameMapController.hx"
														if (string.Equals(haxe.lang.Runtime.toString(lightmapNames[k]), lightmapName)) {
															#line 623 "Client/GameMapController.hx"
															known = true;
															#line 623 "Client/GameMapController.hx"
															break;
														}
														
													}
													
													#line 624 "Client/GameMapController.hx"
													if (! (known)) {
														#line 625 "Client/GameMapController.hx"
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
							#line 646 "Client/GameMapController.hx"
							{
								#line 646 "Client/GameMapController.hx"
								// The instance count is list.length times targetPrefabs.length;
								// for example, 4 decorations and 3 targets make 12 objects.
								int _g13 = 0;
								
								#line 646 "Client/GameMapController.hx"
								while (( _g13 < list.length )) {
									#line 646 "Client/GameMapController.hx"
									model.component.space.DecorationCreationInfo dc = ((model.component.space.DecorationCreationInfo) (list[_g13++]) );
									#line 648 "Client/GameMapController.hx"
									{
										#line 648 "Client/GameMapController.hx"
										int _g22 = 0;
										
										#line 648 "Client/GameMapController.hx"
										int _g31 = targetPrefabs.length;
										
										#line 648 "Client/GameMapController.hx"
										while (( _g22 < _g31 )) {
											#line 648 "Client/GameMapController.hx"
											int j1 = _g22++;
											
											#line 650 "Client/GameMapController.hx"
											  // Each instance is a fresh copy of the target
											  // prefab, not the prefab itself.
											  UnityEngine.GameObject obj = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.GameObject)targetPrefabs[j1]);
											#line 651 "Client/GameMapController.hx"
											// The atlas is replaced only when the road-atlas load
											// stored a non-null texture in slot 0.
											if (( ((UnityEngine.Object) (this.newRoadAtlas[0]) ) != null )) {
												#line 653 "Client/GameMapController.hx"
												this._g.replaceRoadAtlas(obj, this.newRoadAtlas[0], replacements);
											}
											
											#line 655 "Client/GameMapController.hx"
											UnityEngine.Transform xfm = obj.transform;
											#line 656 "Client/GameMapController.hx"
											// Parenting first makes the local position, rotation
											// and scale set below relative to staticBatchXfm.
											xfm.parent = this.staticBatchXfm;
											#line 658 "Client/GameMapController.hx"
											UnityEngine.Vector3 unityVec = default(UnityEngine.Vector3);
											#line 659 "Client/GameMapController.hx"
											math.Vec3D value1 = dc.translation;
											#line 659 "Client/GameMapController.hx"
											// Translation doubles are narrowed to floats, and the
											// scale below is converted the same way.
											unityVec = new UnityEngine.Vector3(((float) (value1.x) ), ((float) (value1.y) ), ((float) (value1.z) ));
											#line 661 "Client/GameMapController.hx"
											xfm.localPosition = unityVec;
											#line 665 "Client/GameMapController.hx"
											UnityEngine.Quaternion unityRotation1 = default(UnityEngine.Quaternion);
											#line 666 "Client/GameMapController.hx"
											math.Quat value2 = dc.rotation;
											#line 666 "Client/GameMapController.hx"
											unityRotation1 = new UnityEngine.Quaternion(((float) (value2.x) ), ((float) (value2.y) ), ((float) (value2.z) ), (((float) (value2.w))));
											#line 668 "Client/GameMapController.hx"
											xfm.localRotation = unityRotation1;
											#line 672 "Client/GameMapController.hx"
											UnityEngine.Vector3 unityVec1 = default(UnityEngine.Vector3);
											#line 673 "Client/GameMapController.hx"
											math.Vec3D value3 = dc.scale;
											#line 673 "Client/GameMapController.hx"
											unityVec1 = new UnityEngine.Vector3(((float) (value3.x) ), ((float) (value3.y) ), ((float) (value3.z) ));
											#line 675 "Client/GameMapController.hx"
											xfm.localScale = unityVec1;
											#line 677 "Client/GameMapController.hx"
											// The same index j1 is used as for the target, so each
											// instance keeps its own paired data; a null entry
											// from the fallback skips lighting.
											haxe.root.PrefabLightmapData lmd1 = ((haxe.root.PrefabLightmapData) (sourcePrefabLightmaps[j1]) );
											#line 678 "Client/GameMapController.hx"
											if (( ((UnityEngine.Object) (lmd1) ) != null )) {
												#line 680 "Client/GameMapController.hx"
												UnityEngine.Quaternion unityRotation2 = default(UnityEngine.Quaternion);
												#line 681 "Client/GameMapController.hx"
												math.Quat value4 = dc.rotation;
												#line 681 "Client/GameMapController.hx"
												unityRotation2 = new UnityEngine.Quaternion(((float) (value4.x) ), ((float) (value4.y) ), ((float) (value4.z) ), (((float) (value4.w))));
												#line 682 "Client/GameMapController.hx"
												// The config is chosen by the same rotation that was
												// applied to the instance.
												haxe.root.LightmapDataConfig lmdc = lmd1.getConfigForRotation(this.map.lightingScene, unityRotation2);
												#line 683 "Client/GameMapController.hx"
												// The double negation reduces to a non-null check on
												// the config.
												if (! (! (( lmdc != default(haxe.root.LightmapDataConfig) )))) {
													#line 683 "Client/GameMapController.hx"
													// A config with a null or empty lightmap name leaves
													// the renderers' lightmap settings untouched.
													if (! (utils.StringUtils.isNullOrEmpty(lmdc.lightmapName))) {
														#line 685 "Client/GameMapController.hx"
														// indexOf gives the name's position or a negative
														// value; an unknown name is appended and takes the
														// old length, so names [a, b] with new name c give
														// index 2 and become [a, b, c].
														long result = ((long) (((long) (lightmapNames.indexOf(lmdc.lightmapName, default(haxe.lang.Null<int>))) )) );
														#line 687 "Client/GameMapController.hx"
														if (( result < ((long) (((int) (0) )) ) )) {
															#line 689 "Client/GameMapController.hx"
															result = ((long) (lightmapNames.length) );
															#line 690 "Client/GameMapController.hx"
															lightmapNames.push(lmdc.lightmapName);
														}
														#line 693 "Client/GameMapController.hx"
														if (( result >= ((long) (((int) (0) )) ) )) {
															#line 695 "Client/GameMapController.hx"
															// Every MeshRenderer in the instance and its
															// children gets that index as lightmapIndex, plus
															// the config's lightmapTilingOffset.
															UnityEngine.Component[] renderers = obj.GetComponentsInChildren(typeof(UnityEngine.MeshRenderer));
															#line 696 "Client/GameMapController.hx"
															{
																#line 696 "Client/GameMapController.hx"
																int _g52 = 0;
																
																#line 696 "Client/GameMapController.hx"
																int _g41 = ((System.Array) (renderers) ).Length;
																
																#line 696 "Client/GameMapController.hx"
																while (( _g52 < _g41 )) {
																	#line 696 "Client/GameMapController.hx"
																	int r = _g52++;
																	
																	#line 698 "Client/GameMapController.hx"
																	UnityEngine.MeshRenderer renderer = ((UnityEngine.MeshRenderer) (renderers[r]) );
																	#line 699 "Client/GameMapController.hx"
																	((UnityEngine.Renderer) (((UnityEngine.Renderer) (renderer) )) ).lightmapIndex = ((int) (result) );
																	#line 700 "Client/GameMapController.hx"
																	((UnityEngine.Renderer) (((UnityEngine.Renderer) (renderer) )) ).lightmapTilingOffset = lmdc.lightmapTilingOffset;
																}
															}
															
														}
														
													}
													
												}
												
											}
											
										}
									}
									
								}
							}
							
						}
						#line 701 "Client/GameMapController.hx"
						// Success also joins, passing a finisher that checks the shared error
						// slot, so a failure on another index is still reported.
						this.__join.__hx_invoke1_o(0.0, new GameMapController_loadMapResources__296__Fun_2(this.error, this.__return2));
					}
					
					break;
				}
				
				
			}
			#line 567 "Client/GameMapController.hx"
			return null;
		}
	}
	
	
	public UnityEngine.Transform staticBatchXfm;
	
	public haxe.root.Array<object> resources;
	
	public UnityEngine.Texture2D[] newRoadAtlas;
	
	public model.component.gamemap.GameMapComponent map;
	
	/// <summary>
	/// Index into both resources and decorations for the prefab handled here.
	/// </summary>
	public int i1;
	
	/// <summary>
	/// One-element error slot shared by every fork and read by the finishers.
	/// </summary>
	public string[] error;
	
	public haxe.root.Array<object> decorations;
	
	public haxe.root.GameMapController _g;
	
	public haxe.lang.Function __return2;
	
	/// <summary>
	/// Join function from ForkJoin.fork; each outcome of this callback calls it exactly once.
	/// </summary>
	public haxe.lang.Function __join;
	
}
