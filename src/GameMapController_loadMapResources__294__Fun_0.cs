/// <summary>
/// Per-index worker handed to ForkJoin.fork. For index i1 it takes resources[i1] as a resource id,
/// raises that id's in-flight count in the resource domain, and requests it as a GameObject under a
/// forked progress object. The result goes first through _417__Fun_1, which lowers the count again.
/// It then reaches _417__Fun_2, which places the decorations for that index and finally calls
/// __join.
/// </summary>
public class GameMapController_loadMapResources__294__Fun_0 : haxe.lang.Function {
	public  GameMapController_loadMapResources__294__Fun_0(UnityEngine.Transform staticBatchXfm, haxe.root.Array<object> resources, UnityEngine.Texture2D[] newRoadAtlas, model.component.gamemap.GameMapComponent map, utils.ForkingProgressObject forkingProgress, string[] error, haxe.root.Array<object> decorations, haxe.root.GameMapController _g, haxe.lang.Function __return2) : base(2, 0) {
		unchecked {
			#line 561 "Client/GameMapController.hx"
			this.staticBatchXfm = staticBatchXfm;
			#line 561 "Client/GameMapController.hx"
			this.resources = resources;
			#line 561 "Client/GameMapController.hx"
			this.newRoadAtlas = newRoadAtlas;
			#line 561 "Client/GameMapController.hx"
			this.map = map;
			#line 561 "Client/GameMapController.hx"
			this.forkingProgress = forkingProgress;
			#line 561 "Client/GameMapController.hx"
			this.error = error;
			#line 561 "Client/GameMapController.hx"
			this.decorations = decorations;
			#line 561 "Client/GameMapController.hx"
			this._g = _g;
			#line 561 "Client/GameMapController.hx"
			this.__return2 = __return2;
		}
	}
	
	
	/// <summary>
	/// The first argument is the resource index and the second is the join function passed in by
	/// ForkJoin.
	/// </summary>
	public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
		unchecked {
			#line 567 "Client/GameMapController.hx"
			haxe.lang.Function __join = ( ( __fn_dyn2 == haxe.lang.Runtime.undefined ) ? ((haxe.lang.Function) (((object) (( (double) (__fn_float2) )) )) ) : ((haxe.lang.Function) (__fn_dyn2) ) );
			#line 561 "Client/GameMapController.hx"
			int i1 = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ( (int) (__fn_float1) ) : haxe.lang.Runtime.toInt(__fn_dyn1) );
			#line 727 "Client/GameMapController.hx"
			utils.ResourceDomain domain = this._g.resourceDomain;
			#line 729 "Client/GameMapController.hx"
			string id1 = haxe.lang.Runtime.toString(this.resources[i1]);
			#line 730 "Client/GameMapController.hx"
			// Each index reports progress through its own child of the shared forking progress
			// object.
			utils.IProgressObject progress = this.forkingProgress.fork(null, default(haxe.lang.Null<double>));
			#line 731 "Client/GameMapController.hx"
			haxe.lang.Function __return4 = new GameMapController_loadMapResources__417__Fun_2(this.staticBatchXfm, this.resources, this.newRoadAtlas, this.map, i1, this.error, this.decorations, this._g, this.__return2, __join);
			#line 733 "Client/GameMapController.hx"
			// m_loadingResources counts outstanding requests per id; an absent id goes from 0 to
			// 1, and an id already at 2 goes to 3.
			int count = 0;
			#line 734 "Client/GameMapController.hx"
			if (domain.m_loadingResources.exists(id1)) {
				#line 735 "Client/GameMapController.hx"
				count = domain.m_loadingResources.get(id1).@value;
			}
			#line 737 "Client/GameMapController.hx"
			domain.m_loadingResources.set(id1, ( count + 1 ));
			#line 744 "Client/GameMapController.hx"
			// The callback chain is built before the request, so the count is lowered whatever the
			// load's outcome.
			domain.getResource_<object>(id1, typeof(UnityEngine.GameObject), progress, new GameMapController_loadMapResources__417__Fun_1(id1, domain, __return4));
			#line 561 "Client/GameMapController.hx"
			return null;
		}
	}
	
	
	public UnityEngine.Transform staticBatchXfm;
	
	public haxe.root.Array<object> resources;
	
	public UnityEngine.Texture2D[] newRoadAtlas;
	
	public model.component.gamemap.GameMapComponent map;
	
	public utils.ForkingProgressObject forkingProgress;
	
	/// <summary>
	/// One-element array shared by every fork, so a failure written by any index is visible to the
	/// final report.
	/// </summary>
	public string[] error;
	
	public haxe.root.Array<object> decorations;
	
	public haxe.root.GameMapController _g;
	
	public haxe.lang.Function __return2;
	
}
