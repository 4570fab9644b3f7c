/// <summary>
/// Continuation for the road-atlas texture load in the map-resource sequence. On error it forwards
/// the message and starts no forks. On success it stores the texture in the shared newRoadAtlas
/// slot. With no decoration indices it reports at once; otherwise it starts ForkJoin.fork over the
/// indices, with _294__Fun_0 as the per-index worker.
/// </summary>
public class GameMapController_loadMapResources__411__Fun_0 : haxe.lang.Function {
	public  GameMapController_loadMapResources__411__Fun_0(UnityEngine.Transform staticBatchXfm, haxe.root.Array<object> resources, UnityEngine.Texture2D[] newRoadAtlas, model.component.gamemap.GameMapComponent map, haxe.root.Array<int> indices, utils.ForkingProgressObject forkingProgress, string[] error, haxe.root.Array<object> decorations, haxe.root.GameMapController _g, haxe.lang.Function __return2) : base(1, 0) {
		unchecked {
			#line 541 "Client/GameMapController.hx"
			this.staticBatchXfm = staticBatchXfm;
			#line 541 "Client/GameMapController.hx"
			this.resources = resources;
			#line 541 "Client/GameMapController.hx"
			this.newRoadAtlas = newRoadAtlas;
			#line 541 "Client/GameMapController.hx"
			this.map = map;
			#line 541 "Client/GameMapController.hx"
			this.indices = indices;
			#line 541 "Client/GameMapController.hx"
			this.forkingProgress = forkingProgress;
			#line 541 "Client/GameMapController.hx"
			this.error = error;
			#line 541 "Client/GameMapController.hx"
			this.decorations = decorations;
			#line 541 "Client/GameMapController.hx"
			this._g = _g;
			#line 541 "Client/GameMapController.hx"
			this.__return2 = __return2;
		}
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		unchecked {
			#line 541 "Client/GameMapController.hx"
			// The Result is read from the object slot unless that slot holds Runtime.undefined, in
			// which case the double slot is boxed and cast.
			model.Result __result7 = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((model.Result) (((object) (( (double) (__fn_float1) )) )) ) : ((model.Result) (__fn_dyn1) ) );
			#line 543 "Client/GameMapController.hx"
			model.Result outcome = __result7;
			#line 545 "Client/GameMapController.hx"
			// Index 0 is an error string; index 1 is the loaded Texture2D.
			switch (outcome.index) {
				#line 546 "Client/GameMapController.hx"
				case 0:
				{
					#line 546 "Client/GameMapController.hx"
					this.__return2.__hx_invoke1_o(0.0, model.Result.Error(( ((string) (outcome.@params[0]) )) ));
					break;
				}
				
				
				#line 547 "Client/GameMapController.hx"
				case 1:
				{
					#line 547 "Client/GameMapController.hx"
					{
						#line 548 "Client/GameMapController.hx"
						UnityEngine.Texture2D texture = ((UnityEngine.Texture2D) (outcome.@params[0]) );
						#line 550 "Client/GameMapController.hx"
						// newRoadAtlas is a one-element array shared with every fork; _417__Fun_2
						// reads slot 0 when deciding whether to replace the road atlas on new
						// instances.
						this.newRoadAtlas[0] = ((UnityEngine.Texture2D) (texture) );
						#line 553 "Client/GameMapController.hx"
						// With no indices no worker would run, so the final report happens here,
						// using the same error-or-success rule as the _296 finishers.
						if (haxe.root.Lambda.empty<int>(this.indices)) {
							#line 554 "Client/GameMapController.hx"
							if (! (string.Equals(this.error[0], default(string)))) {
								#line 555 "Client/GameMapController.hx"
								this.__return2.__hx_invoke1_o(0.0, model.Result.Error(( this.error[0] )));
							}
							 else {
								#line 556 "Client/GameMapController.hx"
								this.__return2.__hx_invoke1_o(0.0, model.Nothing.Success);
							}
						}
						 else {
							#line 562 "Client/GameMapController.hx"
							// Each worker receives one index and a join function; the captured
							// state is passed on as is, so all forks share the same error slot,
							// atlas slot and decoration lists.
							global::com.dongxiguo.continuation.utils.ForkJoin.fork<int>(this.indices, new GameMapController_loadMapResources__294__Fun_0(this.staticBatchXfm, this.resources, this.newRoadAtlas, this.map, this.forkingProgress, this.error, this.decorations, this._g, this.__return2));
						}
					}
					
					break;
				}
				
				
			}
			#line 541 "Client/GameMapController.hx"
			return null;
		}
	}
	
	
	public UnityEngine.Transform staticBatchXfm;
	
	public haxe.root.Array<object> resources;
	
	public UnityEngine.Texture2D[] newRoadAtlas;
	
	public model.component.gamemap.GameMapComponent map;
	
	/// <summary>
	/// Indices handed to ForkJoin.fork, one worker per element.
	/// </summary>
	public haxe.root.Array<int> indices;
	
	public utils.ForkingProgressObject forkingProgress;
	
	public string[] error;
	
	public haxe.root.Array<object> decorations;
	
	public haxe.root.GameMapController _g;
	
	public haxe.lang.Function __return2;
	
}
