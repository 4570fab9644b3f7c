namespace ngui {
	/// <summary>
	/// One-argument callback that takes a model.Result and reports to the stored __return callback:
	/// an error is passed on as a new Result.Error with the same text; success updates the loading
	/// label, disables the post card, runs setupForUnit and passes on that call's outcome.
	/// </summary>
	public class UnitLoading_onLoaded_42__Fun : haxe.lang.Function {
		public UnitLoading_onLoaded_42__Fun(ngui.UnitLoading _g, haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		public ngui.UnitLoading _g;
		public haxe.lang.Function __return;
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument arrives in the dynamic slot unless that slot holds the runtime's
			// undefined marker, in which case the float slot is cast to Result instead.
			model.Result p = (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((model.Result) (((object) (__fn_float1)))) )) : ((model.Result) (__fn_dyn1)));
			switch (p.index){
				case 0:
				{
					string text = haxe.lang.Runtime.toString(p.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(text)) ));
					break;
				}
				
				
				case 1:
				{
					model.Nothing x = ((model.Nothing) (p.@params[0]) );
					model.Nothing _ = ((model.Nothing) (x) );
					// The label text is the translation of the first entry of m_loadingText, set
					// before setupForUnit runs.
					this._g.m_loadingField.text = utils.LocaleUtils.translate(this._g.m_loadingText[ 0 ], null);
					this._g.disablePostCard();
					// setupForUnit returns a Result synchronously, so its error or success is
					// forwarded straight away through __return.
					model.Result r = this._g.setupForUnit();
					switch (r.index){
						case 0:
						{
							string text1 = haxe.lang.Runtime.toString(r.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(text1)) ));
							break;
						}
						
						
						case 1:
						{
							model.Nothing r1 = ((model.Nothing) (r.@params[0]) );
							model.Nothing _1 = ((model.Nothing) (r1) );
							this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Nothing.Success) ));
							break;
						}
						
					}
					
					break;
				}
				
			}
			
			return default(object);
		}
		
	}
	
}


namespace ngui {
	/// <summary>
	/// Callback for an icon load: on error it only logs a warning and leaves the texture untouched;
	/// on success it assigns the Texture2D to the captured UITexture.
	/// </summary>
	public class UnitLoading_setupForUnit_78__Fun_0 : haxe.lang.Function {
		public UnitLoading_setupForUnit_78__Fun_0(UITexture unitTexture) : base(1, 0) {
			this.unitTexture = unitTexture;
		}
		public UITexture unitTexture;
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result p = (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((model.Result) (((object) (__fn_float1)))) )) : ((model.Result) (__fn_dyn1)));
			switch (p.index){
				case 0:
				{
					string text = haxe.lang.Runtime.toString(p.@params[0]);
					// The DynamicObject carries method, class and file names plus a line value as
					// log position data.
					logging.Logging.getLogger(null).log(logging.Level.WARNING, haxe.lang.Runtime.concat("Error getting character icon: ", text), ((object) (null) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setupForUnit", "ngui.UnitLoading", "UnitLoading.hx"}, new int[]{1981972957}, new double[]{((double) (83) )}));
					break;
				}
				
				
				case 1:
				{
					UnityEngine.Texture2D t = ((UnityEngine.Texture2D) (p.@params[0]) );
					this.unitTexture.mainTexture = ((UnityEngine.Texture) (t) );
					// The texture object is activated only after its mainTexture is assigned.
					this.unitTexture.gameObject.SetActive(true);
					break;
				}
				
			}
			
			return default(object);
		}
		
	}
	
}


namespace ngui {
	/// <summary>
	/// Completion callback for loading the resource with the captured id: it decrements that id's
	/// entry in the domain's m_loadingResources before handing the result on.
	/// </summary>
	public class UnitLoading_setupForUnit_78__Fun : haxe.lang.Function {
		public UnitLoading_setupForUnit_78__Fun(string id, utils.ResourceDomain _g3, haxe.lang.Function __return) : base(1, 0) {
			this.id = id;
			this._g3 = _g3;
			this.__return = __return;
		}
		public string id;
		public utils.ResourceDomain _g3;
		public haxe.lang.Function __return;
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((model.Result) (((object) (__fn_float1)))) )) : ((model.Result) (__fn_dyn1)));
			if (this._g3.m_loadingResources.exists(this.id)) {
				haxe.lang.Null<int> @value = this._g3.m_loadingResources.get(this.id);
				// A count of 3 becomes 2; a count of 1 or less removes the id entirely, so the map
				// never keeps zero entries.
				if (@value.value > 1){
					int count = @value.value - 1;
					this._g3.m_loadingResources.set(this.id, count);
				}
				 else {
					this._g3.m_loadingResources.remove(this.id);
				}
				
			}
			
			// The result is forwarded unchanged whether it is an error or a success, and whether
			// or not the id was in the map.
			this.__return.__hx_invoke1_o(((double) (0) ), ((object) (result) ));
			return default(object);
		}
		
	}
	
}
