/*
 * Completes the unit texture load started in PackStoreFeaturedItem.refresh using two callbacks.
 * The resource domain calls the outer one, which lowers that id's in-flight count in
 * m_loadingResources and then passes the same Result to the inner one. The inner one assigns the
 * texture to the unit UITexture and applies its size placement, or logs a warning when the load
 * failed.
 */
namespace ngui.store
{
	#pragma warning disable 109
	public class PackStoreFeaturedItem_refresh_93__Fun_0 : global::haxe.lang.Function
	{
		public global::UITexture unitTex;
		public string iconPath;
		/// <summary>
		/// The featured item whose store tab is checked before the texture is applied.
		/// </summary>
		public global::ngui.store.PackStoreFeaturedItem _g;

		public PackStoreFeaturedItem_refresh_93__Fun_0(global::UITexture unitTex, string iconPath, global::ngui.store.PackStoreFeaturedItem _g) : base(1, 0)
		{
			this.unitTex = unitTex;
			this.iconPath = iconPath;
			this._g = _g;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The Result comes in __fn_dyn1 or, when that is undefined, from the float slot boxed
			// as an object.
			global::model.Result x = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) );
			switch (x.index)
			{
				case 1:
				{
					global::UnityEngine.Texture2D texture = ((global::UnityEngine.Texture2D) (x.@params[0]) );
					bool cancelLoad = false;
					global::ngui.store.StoreTab _this = this._g.m_storeTab;
					// Skips applying the texture when, by the time the load finishes, the store
					// tab has been destroyed or its GameObject is null.
					cancelLoad = ( _this.m_destroyed || ( _this.gameObject == null ) );
					if (( !cancelLoad )) {
						this.unitTex.mainTexture = texture;
						global::haxe.root.WidgetSizeStates texturePlacement = ((global::haxe.root.WidgetSizeStates) (global::hugs.GameObjectMethods.getTypedComponent<object>(this.unitTex.gameObject, typeof(global::haxe.root.WidgetSizeStates))) );
						// The texture stays assigned even without a placement; a missing
						// WidgetSizeStates component, or an Apply that returns false for the
						// texture's name, only logs a warning.
						if (( ( texturePlacement == null ) || !(texturePlacement.Apply(texture.name)) )) {
							global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat("No placement for ", texture.name), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"refresh", "ngui.store.PackStoreFeaturedItem", "PackStoreFeaturedItem.hx"}, new int[]{1981972957}, new double[]{((double) (99) )}));
						}
					}
					break;
				}
				
				case 0:
				{
					// A failed load changes nothing on screen and only logs the icon path with the
					// error text.
					string error = global::haxe.lang.Runtime.toString(x.@params[0]);
					global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Error getting unit icon \"", this.iconPath), "\": "), error), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"refresh", "ngui.store.PackStoreFeaturedItem", "PackStoreFeaturedItem.hx"}, new int[]{1981972957}, new double[]{((double) (104) )}));
					break;
				}
			}
			
			return null;
		}
	}
	
	
	public class PackStoreFeaturedItem_refresh_93__Fun : global::haxe.lang.Function
	{
		public string id2;
		public global::utils.ResourceDomain _g4;
		public global::haxe.lang.Function __return;

		public PackStoreFeaturedItem_refresh_93__Fun(string id2, global::utils.ResourceDomain _g4, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.id2 = id2;
			this._g4 = _g4;
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result x = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) );
			global::model.Result res = x;
			// A count above 1 drops by one; a count of 1 or lower removes the key, so the id no
			// longer shows as loading. The count is updated before the inner callback runs.
			if (this._g4.m_loadingResources.exists(this.id2)) {
				global::haxe.lang.Null<int> oldVal = this._g4.m_loadingResources.@get(this.id2);
				if (( oldVal.@value > 1 )) {
					this._g4.m_loadingResources.@set(this.id2, ( oldVal.@value - 1 ));
				}
				else {
					this._g4.m_loadingResources.remove(this.id2);
				}
			}
			
			this.__return.__hx_invoke1_o(0.0, res);
			return null;
		}
	}
}


#pragma warning restore 109
