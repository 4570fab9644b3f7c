/// <summary>
/// Continuation for a lightmap texture load. On error it forwards the message to __return. On
/// success it stores the textures in GameMapController.s_lightmapTextures and installs one
/// LightmapData per texture into LightmapSettings. It then applies every captured
/// PrefabLightmapData for the lighting scene and returns Nothing.Success.
/// </summary>
public class GameMapController_loadAndApplyLightmaps_276__Fun : haxe.lang.Function {
	public  GameMapController_loadAndApplyLightmaps_276__Fun(haxe.root.Array<object> lmds, string lightingScene, haxe.root.GameMapController _g1, haxe.lang.Function __return) : base(1, 0) {
		unchecked {
			#line 624 "Client/GameMapController.hx"
			this.lmds = lmds;
			#line 624 "Client/GameMapController.hx"
			this.lightingScene = lightingScene;
			#line 624 "Client/GameMapController.hx"
			this._g1 = _g1;
			#line 624 "Client/GameMapController.hx"
			this.__return = __return;
		}
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		unchecked {
			#line 625 "Client/GameMapController.hx"
			model.Result __result2 = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((model.Result) (((object) (( (double) (__fn_float1) )) )) ) : ((model.Result) (__fn_dyn1) ) );
			#line 626 "Client/GameMapController.hx"
			model.Result st = __result2;
			#line 627 "Client/GameMapController.hx"
			// Result index 0 carries an error string in params[0]; index 1 carries the array of
			// loaded textures.
			switch (st.index) {
				#line 628 "Client/GameMapController.hx"
				case 0:
				{
					#line 628 "Client/GameMapController.hx"
					{
						#line 629 "Client/GameMapController.hx"
						string error = ((string) (st.@params[0]) );
						#line 630 "Client/GameMapController.hx"
						// The message is rewrapped in a fresh Result.Error, so the caller sees the
						// same text.
						this.__return.__hx_invoke1_o(0.0, model.Result.Error(( error )));
					}
					
					break;
				}
				
				
				#line 631 "Client/GameMapController.hx"
				case 1:
				{
					#line 631 "Client/GameMapController.hx"
					{
						#line 632 "Client/GameMapController.hx"
						haxe.root.Array<object> _g = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (st.@params[0]) ))) );
						#line 636 "Client/GameMapController.hx"
						// The static keeps the loaded textures on the class after this callback
						// returns.
						haxe.root.GameMapController.s_lightmapTextures = _g;
						#line 637 "Client/GameMapController.hx"
						// One LightmapData per texture keeps the indices aligned; with two
						// textures, lightmaps[0] and lightmaps[1] get textures 0 and 1.
						UnityEngine.LightmapData[] lightmaps = new UnityEngine.LightmapData[haxe.root.GameMapController.s_lightmapTextures.length];
						#line 638 "Client/GameMapController.hx"
						{
							#line 638 "Client/GameMapController.hx"
							// This int shadows the captured controller field of the same name; the
							// later this._g1 still reaches the controller.
							int _g1 = 0;
							
							#line 638 "Client/GameMapController.hx"
							int _g2 = haxe.root.GameMapController.s_lightmapTextures.length;
							
							#line 638 "Client/GameMapController.hx"
							while (( _g1 < _g2 )) {
								#line 638 "Client/GameMapController.hx"
								int i = _g1++;
								
								#line 640 "Client/GameMapController.hx"
								lightmaps[i] = new UnityEngine.LightmapData();
								#line 641 "Client/GameMapController.hx"
								// Only the far lightmap slot is filled, and each element is cast
								// to Texture2D, so the array must hold textures.
								lightmaps[i].lightmapFar = ((UnityEngine.Texture2D) (haxe.root.GameMapController.s_lightmapTextures[i]) );
							}
						}
						#line 639 "Client/GameMapController.hx"
						// The new array is installed before any prefab lightmap data is applied
						// below.
						global::UnityEngine.LightmapSettings.lightmaps = ((UnityEngine.LightmapData[]) (lightmaps) );
						#line 644 "Client/GameMapController.hx"
						{
							#line 644 "Client/GameMapController.hx"
							int _g11 = 0;
							
							#line 644 "Client/GameMapController.hx"
							int _g21 = lmds.length;
							
							#line 644 "Client/GameMapController.hx"
							while (( _g11 < _g21 )) {
								#line 644 "Client/GameMapController.hx"
								haxe.root.PrefabLightmapData lmd = ((haxe.root.PrefabLightmapData) (lmds[_g11++]) );
								#line 646 "Client/GameMapController.hx"
								// Each prefab's lightmap data is applied for this lighting scene,
								// using the controller's loadedLightmaps.
								lmd.apply(this.lightingScene, this._g1.loadedLightmaps);
							}
						}
						#line 648 "Client/GameMapController.hx"
						// Success is reported only after the global lightmaps and every prefab
						// have been updated.
						this.__return.__hx_invoke1_o(0.0, model.Nothing.Success);
					}
					
					break;
				}
				
				
			}
			#line 625 "Client/GameMapController.hx"
			return null;
		}
	}
	
	
	public haxe.root.Array<object> lmds;
	
	public string lightingScene;
	
	public haxe.root.GameMapController _g1;
	
	public haxe.lang.Function __return;
	
}
