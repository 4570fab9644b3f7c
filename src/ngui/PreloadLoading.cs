/*
 * Loading screen built on LoadingParent with the Human faction, its own layout path and
 * login-style progress text. When base loading finishes, the onLoaded callback sets the first
 * loading line and fills a tip label with a random loading tip from the preload locale;
 * updateLoadingText later swaps the loading line by index.
 */
namespace ngui {
	public class PreloadLoading : global::ngui.LoadingParent {
		public PreloadLoading(haxe.lang.EmptyObject empty) : base(empty) {
		}
		
		public PreloadLoading() : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
			global::ngui.PreloadLoading.__hx_ctor_ngui_PreloadLoading(this);
		}
		
		/// <summary>
		/// Stays null until the onLoaded callback finds the tipField component.
		/// </summary>
		public UILabel m_tipField;
		public static new void __hx_ctor_ngui_PreloadLoading(global::ngui.PreloadLoading __temp_me1113) {
			{
				global::ngui.LoadingParent.__hx_ctor_ngui_LoadingParent(__temp_me1113, global::model.Faction.Human, "res:UI/layout_Loading");
				__temp_me1113.setProgressTextType(global::ngui.ProgressTextType.LoginText);
			}
		}
		
		public static new object __hx_createEmpty() {
			return new global::ngui.PreloadLoading(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.PreloadLoading();
		}
		
		/// <summary>
		/// Runs the base onLoaded first; the extra label setup happens only after it succeeds, and
		/// the caller's callback fires from that handler.
		/// </summary>
		public override  void onLoaded(global::haxe.lang.Function __return) {
			global::ngui.PreloadLoading _gthis = this;
			base.onLoaded(((global::haxe.lang.Function) (new global::ngui.PreloadLoading_onLoaded_43__Fun(_gthis,__return)) ));
		}
		
		
		/// <summary>
		/// Translates the entry at textIndex in m_loadingText into the loading label; the index
		/// must be within that array.
		/// </summary>
		public override void updateLoadingText(int textIndex) {
			this.m_loadingField.text = global::utils.LocaleUtils.translate(this.m_loadingText[textIndex], null);
		}
		
		/// <summary>
		/// Only m_tipField is handled here by name hash; every other field goes to LoadingParent.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2083379889:
					 {
						this.m_tipField = ((UILabel) (value) );
						return value;
					}
					
					
					default:
					 {
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns closures for the two overridden methods and the tip label's value, deferring
		/// other hashes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2002674112:
					 {
						return new global::haxe.lang.Closure(this, "updateLoadingText", 2002674112);
					}
					
					
					case 941375108:
					 {
						return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
					}
					
					
					case 2083379889:
					 {
						return this.m_tipField;
					}
					
					
					default:
					 {
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_tipField");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
