/*
 * Callback objects for ngui.UnitCard's image loading. Each is a haxe.lang.Function whose public
 * fields hold the values captured when it was built. UnitCard_loadCardImage_401__Fun receives a
 * resource request's Result, releases the domain's in-flight count for that resource ID, and
 * forwards the Result to the function it was given. UnitCard_loadCardImage_401__Fun_0 either
 * applies a loaded texture to the card or logs a failure. In every case it then clears the card's
 * loading flag and calls its own continuation.
 */
using System.Collections.Generic;
using haxe.lang;

namespace ngui {
	/// <summary>
	/// Takes no arguments and returns null, so it works as a do-nothing callback; __hx_current is a
	/// static slot that can hold one instance of it.
	/// </summary>
	public class UnitCard_setUnit_255__Fun : global::haxe.lang.Function {
			
		public UnitCard_setUnit_255__Fun() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			return null;
		}
		
		
		public static global::ngui.UnitCard_setUnit_255__Fun __hx_current;
		
	}
	
	
	public class UnitCard_loadCardImage_401__Fun_0 : global::haxe.lang.Function {
			
		public UnitCard_loadCardImage_401__Fun_0(string imagePath, bool hero, global::UnityEngine.GameObject cardBack, global::ngui.UnitCard _g, global::haxe.lang.Function __return) : base(1, 0) {
			this.imagePath = imagePath;
			this.hero = hero;
			this.cardBack = cardBack;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The Result arrives boxed in __fn_dyn1, or in __fn_float1 when __fn_dyn1 is
			// undefined; either way it is cast to model.Result.
			global::model.Result v = ((global::model.Result) (((global::model.Result) (((global::haxe.lang.Runtime.eq(__fn_dyn1, global::haxe.lang.Runtime.undefined)) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ))) )) );
			global::model.Result r = ((global::model.Result) (v) );
			// If the card's GameObject is already destroyed, all widget updates are skipped, but
			// the loading flag is still cleared and __return still runs below.
			if (!(global::utils.UnityUtils.isDestroyed(_g.m_gameObj))) {
				switch (r.index) {
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(r.@params[0]);
						// The two cancellation messages are dropped silently; any other error text
						// is logged as a warning and the card keeps whatever it was showing.
						switch (message) {
							case "ResourceDomain is disposed":
							case "Load was cancelled":
							{
								break;
							}
							
							default:
							{
								global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat("Error getting card icon: ", message), null, ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadCardImage", "ngui.UnitCard", "UnitCard.hx"}, new int[]{1981972957}, new double[]{((double) (407) )})) ));
								break;
							}
							
						}
						break;
					}
					
					case 1:
					{
						object texture11 = ((object) (r.@params[0]) );
						// The texture is applied only if the card still wants this path, so a load
						// that finishes after the card has switched to another image is discarded.
						if (global::haxe.lang.Runtime.eq(_g.m_loadedImagePath, imagePath)) {
							cardBack.SetActive(false);
							// Hero cards use the hero texture group and show exactly one of the
							// human or zombie backgrounds to match m_faction; other cards use the
							// plain texture and hide the hero group.
							if (hero) {
								((global::UIWidget) (_g.m_heroCardTexture) ).mainTexture = ((global::UnityEngine.Texture) (((global::UnityEngine.Texture2D) (texture11) )) );
								_g.m_heroCardGroup.SetActive(true);
								global::utils.UnityUtils.findGameObject(_g.m_heroCardGroup, "bg_human").SetActive(_g.m_faction == global::model.Faction.Human);
								global::utils.UnityUtils.findGameObject(_g.m_heroCardGroup, "bg_zombie").SetActive(_g.m_faction == global::model.Faction.Zombie);
							}
							else {
								((global::UIWidget) (_g.m_cardTexture) ).mainTexture = ((global::UnityEngine.Texture) (((global::UnityEngine.Texture2D) (texture11) )) );
								((global::UnityEngine.Component) (_g.m_cardTexture) ).gameObject.SetActive(true);
								_g.m_heroCardGroup.SetActive(false);
							}
						}
						break;
					}
					
				}
				_g.m_loadingWheel.SetActive(false);
			}
			// Runs on every outcome, including a destroyed card, so the caller's continuation is
			// always invoked once this callback fires.
			_g.loading = false;
			__return.__hx_invoke0_o();
			return null;
		}
		
		
		public string imagePath;
		
		public bool hero;
		
		public global::UnityEngine.GameObject cardBack;
		
		public global::ngui.UnitCard _g;
		
		public global::haxe.lang.Function __return;
		
		private static global::System.Collections.Generic.Dictionary<string, int> dh;
		
	}
	
	
	public class UnitCard_loadCardImage_401__Fun : global::haxe.lang.Function {
			
		public UnitCard_loadCardImage_401__Fun(string id, global::utils.ResourceDomain _g2, global::haxe.lang.Function __return1) : base(1, 0) {
			this.id = id;
			this._g2 = _g2;
			this.__return1 = __return1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result v = ((global::model.Result) (((global::model.Result) (((global::haxe.lang.Runtime.eq(__fn_dyn1, global::haxe.lang.Runtime.undefined)) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ))) )) );
			global::model.Result obj = ((global::model.Result) (v) );
			// Releases one reference to this resource ID. A count of 3 becomes 2, while a count of
			// 1 or lower removes the entry, so exists() turns false once nothing is pending. A
			// matching increment made before the request appears in UnitLoading.setupForUnit.
			bool _g = _g2.m_loadingResources.exists(id);
			if (_g) {
				global::haxe.lang.Null<int> count = _g2.m_loadingResources.@get(id);
				if (count.@value > 1) {
					int _g1 = count.@value - 1;
					_g2.m_loadingResources.@set(id, _g1);
				}
				else {
					_g2.m_loadingResources.@remove(id);
				}
			}
			global::haxe.lang.Function __return = ((global::haxe.lang.Function) (__return1) );
			// The Result is forwarded unchanged, and only after the count has been released.
			__return.__hx_invoke1_o(default(double), obj);
			return null;
		}
		
		
		public string id;
		
		public global::utils.ResourceDomain _g2;
		
		public global::haxe.lang.Function __return1;
		
	}
}
