using System;

using haxe.lang;

namespace ngui{
	/// <summary>
	/// Finishes one UIResourceLoader request by acting on the Result. A texture is shown only when
	/// the owning UI is not destroyed, its gameObject is non-null, and the loader's m_resourcePath
	/// still equals the path this callback was built with. In that case the spinner is hidden and
	/// the texture is set. A reply for a superseded path is dropped, so the newer request keeps its
	/// spinner and cleared texture. An error is logged as a warning with the path and message.
	/// </summary>
	public class UIResourceLoader_startLoad_66__Fun_0 : haxe.lang.Function {
		public UIResourceLoader_startLoad_66__Fun_0(string resourcePath, ngui.UIResourceLoader _g) : base(1, 0){
			this.resourcePath = resourcePath;
			this._g = _g;
		}
		
		
		/// <summary>
		/// Index 1 carries a Texture2D in params[0], and index 0 carries an error in params[0];
		/// other indices do nothing.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result __fn_dyn = ((model.Result) (((haxe.lang.Runtime.undefined == __fn_dyn1) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) ))) ) );
			switch (((int) (__fn_dyn.index) )) {
				case 1:
				{
					UnityEngine.Texture2D tex = ((UnityEngine.Texture2D) (__fn_dyn.@params[0]) );
					bool __temp_stmt274 = false;
					{
						ngui.UI _g = this._g.m_ui;
						__temp_stmt274 = ( _g.m_destroyed || ( _g.gameObject == null ) );
					}
					
					bool __temp_evaldef388 = ( ! (__temp_stmt274) );
					if (__temp_evaldef388) {
						__temp_evaldef388 = global::System.String.Equals(this._g.m_resourcePath, this.resourcePath);
					}
					
					// On a dropped reply the spinner is not touched; it stays under the control of
					// the current request.
					if (__temp_evaldef388) {
						if (( this._g.m_objSpinner != null )) {
							this._g.m_objSpinner.SetActive(false);
						}
						
						((UIWidget) (this._g.m_texture) ).mainTexture = ((UnityEngine.Texture) (tex) );
					}
					
					break;
				}
				
				
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(__fn_dyn.@params[0]);
					object v = ((object) (null) );
					object arg = v;
					// Logs through the logger from getLogger(null) with a null argument and a
					// position object naming the method, class and file.
					logging.Logging.getLogger(default(string)).log(logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Error loading resource ", this.resourcePath), ": "), error), arg, ( new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startLoad", "ngui.UIResourceLoader", "UIResourceLoader.hx"}, new int[]{1981972957}, new double[]{((double) (77) )}) ));
					break;
				}
				
			}
			
			#line 69 "UIResourceLoader.hx"
			return null;
		}
		
		
		public string resourcePath;
		
		public ngui.UIResourceLoader _g;
		
	}
	
	
}
