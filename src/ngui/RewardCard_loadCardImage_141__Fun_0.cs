/*
 * Applies a loaded card image to a RewardCard and switches the card's groups to match its display
 * type. A failed Result (index 0) calls __return, after first logging a warning unless the reason
 * is a dispose or a cancel. A successful Result (index 1) carries a Texture2D. That texture is
 * applied only if the card's GameObject still exists and m_loadedImagePath still equals the
 * imagePath this load was started for, so a late load cannot replace a newer image. Either
 * successful outcome then calls __return.
 */
namespace ngui {
	public class RewardCard_loadCardImage_141__Fun_0 : haxe.lang.Function {
		
		public RewardCard_loadCardImage_141__Fun_0(string imagePath, global::ngui._RewardCard.CardDisplay cardDisplay, global::ngui.RewardCard _g, global::haxe.lang.Function __return) : base(1, 0) {
			unchecked {
				this.imagePath = imagePath;
				this.cardDisplay = cardDisplay;
				this._g = _g;
				this.__return = __return;
			}
			
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				global::model.Result loadResult = ((global::model.Result) (( ((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((object) (__fn_float1))) : (((object) (((global::model.Result) (__fn_dyn1)))) )) ));
				global::model.Result __temp_switch44 = ((global::model.Result) (loadResult) );
				int __temp_index47 = ((int) (__temp_switch44.index) );
				if (__temp_index47 == 0){
					string reason = ((string) (haxe.lang.Runtime.toString(__temp_switch44.@params[0])) );
					{
						string __temp_stringswitch75 = ((string) (reason) );
						// These two reasons are treated as an expected end of the load and are not
						// logged.
						if (string.Equals(__temp_stringswitch75, "ResourceDomain is disposed") || string.Equals(__temp_stringswitch75, "Load was cancelled")){
							this.__return.__hx_invoke0_o();
						}
						else {
							{
								object e = null;
								// The warning includes the failure reason and a dynamic object
								// holding the method, class and file names.
								logging.Logging.getLogger(((string) (default(string)) )).log(global::logging.Level.WARNING, ((string) (haxe.lang.Runtime.concat("Error getting card icon: ", ((string) (reason) ))) ), e, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadCardImage", "ngui.RewardCard", "RewardCard.hx"}, new int[]{1981972957}, new double[]{((double) (145) )}))) );
								this.__return.__hx_invoke0_o();
							}
							
						}
						
					}
					
				}
				else if (__temp_index47 == 1){
					UnityEngine.Texture2D texture = ((UnityEngine.Texture2D) (__temp_switch44.@params[0]) );
					// If the card was destroyed or has since asked for a different image, the
					// texture is dropped, but __return is still called below.
					if ((( ! (utils.UnityUtils.isDestroyed(((UnityEngine.GameObject) (this._g.m_gameObj) ))) ) && global::System.String.Equals(((string) (this._g.m_loadedImagePath) ), ((string) (imagePath) )))) {
						this._g.m_imageLoaded = true;
						global::ngui._RewardCard.CardDisplay __temp_switch45 = ((global::ngui._RewardCard.CardDisplay) (cardDisplay) );
						{
							global::ngui._RewardCard.CardDisplay __temp_eself76 = ((global::ngui._RewardCard.CardDisplay) (__temp_switch45) );
							// Unit and Currency both use m_cardTexture while Hero uses
							// m_heroCardTexture. Any other display value sets no texture but still
							// runs the visibility steps below.
							if (( ( __temp_eself76 == global::ngui._RewardCard.CardDisplay.Unit ) || ( __temp_eself76 == global::ngui._RewardCard.CardDisplay.Currency ) )){
								((UIWidget) (this._g.m_cardTexture) ).mainTexture = ((UnityEngine.Texture) (texture) );
							}
							else if (( __temp_eself76 == global::ngui._RewardCard.CardDisplay.Hero )){
								((UIWidget) (this._g.m_heroCardTexture) ).mainTexture = ((UnityEngine.Texture) (texture) );
							}
							
						}
						
						// The currency group is shown only for Currency and the unit group for
						// every other display, so exactly one of the two is active.
						bool _g29 = false;
						global::ngui._RewardCard.CardDisplay __temp_switch46 = ((global::ngui._RewardCard.CardDisplay) (cardDisplay) );
						if (( __temp_switch46 == global::ngui._RewardCard.CardDisplay.Currency )){
							_g29 = true;
						}
						else {
							_g29 = false;
						}
						
						this._g.m_currencyGroup.SetActive(((bool) (_g29) ));
						bool _g30 = false;
						global::ngui._RewardCard.CardDisplay __temp_switch47 = ((global::ngui._RewardCard.CardDisplay) (cardDisplay) );
						if (( __temp_switch47 == global::ngui._RewardCard.CardDisplay.Currency )){
							_g30 = true;
						}
						else {
							_g30 = false;
						}
						
						this._g.m_unitGroup.SetActive(((bool) (( ! (_g30) )) ));
						// Stamina shows only when m_hideStamina is false, the card state is Unit
						// and the display is not Hero. For example, a Unit-state card with Hero
						// display hides stamina even when m_hideStamina is false.
						bool _g31 = ((bool) (( ! (this._g.m_hideStamina) )) );
						bool _g32 = false;
						bool _g33 = false;
						if (_g31) {
							global::ngui._RewardCard.CardState __temp_switch48 = ((global::ngui._RewardCard.CardState) (this._g.m_cardState) );
							if (( __temp_switch48 == global::ngui._RewardCard.CardState.Unit )){
								_g32 = true;
							}
							else {
								_g32 = false;
							}
							
							if (_g32) {
								bool _g34 = false;
								global::ngui._RewardCard.CardDisplay __temp_switch49 = ((global::ngui._RewardCard.CardDisplay) (cardDisplay) );
								if (( __temp_switch49 == global::ngui._RewardCard.CardDisplay.Hero )){
									_g34 = true;
								}
								else {
									_g34 = false;
								}
								
								_g33 = ( ! (_g34) );
							}
							
						}
						
						bool _g35 = ( ( _g31 && _g32 ) && _g33 );
						this._g.m_staminaGroup.SetActive(((bool) (_g35) ));
						// The remaining toggles depend only on Hero: Hero shows the hero card and
						// hero rarity groups and hides the normal texture and rarity sprite, and
						// every other display does the reverse.
						bool _g36 = false;
						global::ngui._RewardCard.CardDisplay __temp_switch50 = ((global::ngui._RewardCard.CardDisplay) (cardDisplay) );
						if (( __temp_switch50 == global::ngui._RewardCard.CardDisplay.Hero )){
							_g36 = true;
						}
						else {
							_g36 = false;
						}
						
						((UnityEngine.Component) (this._g.m_cardTexture) ).gameObject.SetActive(((bool) (( ! (_g36) )) ));
						bool _g37 = false;
						global::ngui._RewardCard.CardDisplay __temp_switch51 = ((global::ngui._RewardCard.CardDisplay) (cardDisplay) );
						if (( __temp_switch51 == global::ngui._RewardCard.CardDisplay.Hero )){
							_g37 = true;
						}
						else {
							_g37 = false;
						}
						
						((UnityEngine.Component) (this._g.m_raritySprite) ).gameObject.SetActive(((bool) (( ! (_g37) )) ));
						bool _g38 = false;
						global::ngui._RewardCard.CardDisplay __temp_switch52 = ((global::ngui._RewardCard.CardDisplay) (cardDisplay) );
						if (( __temp_switch52 == global::ngui._RewardCard.CardDisplay.Hero )){
							_g38 = true;
						}
						else {
							_g38 = false;
						}
						
						this._g.m_heroCardGroup.SetActive(((bool) (_g38) ));
						bool _g39 = false;
						global::ngui._RewardCard.CardDisplay __temp_switch53 = ((global::ngui._RewardCard.CardDisplay) (cardDisplay) );
						if (( __temp_switch53 == global::ngui._RewardCard.CardDisplay.Hero )){
							_g39 = true;
						}
						else {
							_g39 = false;
						}
						
						this._g.m_rarityHeroGroup.SetActive(((bool) (_g39) ));
						// The card back is hidden only when the card is already flipped and not
						// mid-flip. An image that arrives before or during the flip leaves the
						// back showing.
						if ((this._g.flipped && ! (this._g.m_flipping) )) {
							this._g.m_cardBackGroup.SetActive(((bool) (false) ));
						}
						
						// Hiding the loading wheel and dispatching loadedImageSignaler with a null
						// payload happen only on this applied path, so listeners hear nothing
						// about dropped or failed loads.
						this._g.m_loadingWheel.SetActive(((bool) (false) ));
						this._g.loadedImageSignaler.dispatch(new global::haxe.lang.Null<object>(null, false), null);
					}
					
					// Reached for every successful Result, whether or not the texture was applied.
					object __temp_stmt273 = ((object) (this.__return.__hx_invoke0_o()) );
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// The path this load was started for, compared with the card's m_loadedImagePath to detect
		/// a stale load.
		/// </summary>
		public string imagePath;
		
		public global::ngui._RewardCard.CardDisplay cardDisplay;
		
		public global::ngui.RewardCard _g;
		
		public global::haxe.lang.Function __return;
		
		
		private static global::System.Collections.Generic.Dictionary<string, int> df;
		
	}
}
