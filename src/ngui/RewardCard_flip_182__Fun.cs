/*
 * Runs the reveal half of a reward card flip as a zero-argument callback bound to one RewardCard.
 * It shows the tap-rarity object, chooses a flip sound from m_rarity, fills and shows the matching
 * rarity label, and plays the flip animation and that sound. It then schedules
 * RewardCard_flip_209__Fun half a second later to play the reward's own sound. The card state and
 * reward are read before the delay and handed to that follow-up, so it uses the values that were
 * current when the flip ran.
 */
namespace ngui {
	public class RewardCard_flip_182__Fun : haxe.lang.Function {
		
		public RewardCard_flip_182__Fun(global::ngui.RewardCard _g) : base(0, 0) {
			unchecked {
				this._g = _g;
			}
			
		}
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				this._g.m_tapRarity.SetActive(((bool) (true) ));
				global::ngui._RewardCard.CardState cardState = ((global::ngui._RewardCard.CardState) (this._g.m_cardState) );
				global::model.entity.ModelEntity rewardParam = ((global::model.entity.ModelEntity) (this._g.m_reward) );
				string sound = ((string) (default(string)) );
				int _g1 = this._g.m_rarity;
				{
					// Rarity 2 or 3 picks the rare sound, 4 picks epic, and 5 or 7 picks
					// legendary; any other value, including 1 and 6, falls through to the common
					// sound.
					int __temp_switch54 = ((int) (_g1) );
					if (__temp_switch54 == 2 || __temp_switch54 == 3){
						sound = "sound_ui_flip_card_rare";
					}
					else if (__temp_switch54 == 4){
						sound = "sound_ui_flip_card_epic";
					}
					else if (__temp_switch54 == 5 || __temp_switch54 == 7){
						sound = "sound_ui_flip_card_legendary";
					}
					else {
						sound = "sound_ui_flip_card_common";
					}
					
				}
				
				UnityEngine.GameObject _this66 = ((UnityEngine.GameObject) (this._g.m_cardObj) );
				// The child name uses m_rarity minus one, so rarity 4 looks up
				// "rarityTextGroup/textRarity3". When no such child exists, the label step is
				// skipped and the rest of the flip still runs.
				string name = ((string) (haxe.lang.Runtime.concat("rarityTextGroup/textRarity", haxe.lang.Runtime.toString(((object) (this._g.m_rarity - 1) )))) );
				{
					UnityEngine.GameObject child = ((UnityEngine.GameObject) (utils.UnityUtils.findGameObject(((UnityEngine.GameObject) (_this66) ), ((string) (name) ))) );
					if (( ((UnityEngine.Object) (child) ) != ((UnityEngine.Object) (null) ) )) {
						UILabel textRarity = ((UILabel) (global::hugs.GameObjectMethods.getTypedComponent<object>(((UnityEngine.GameObject) (child) ), typeof(UILabel))) );
						// The label text is the locale key that Locale.getRarityText returns for
						// this rarity, translated with no parameters.
						int rarityText = ((int) (global::ngui.Locale.getRarityText(((int) (this._g.m_rarity) ))) );
						((UILabel) (textRarity) ).text = ((string) (utils.LocaleUtils.translate(((int) (rarityText) ), null)) );
						((global::UnityEngine.GameObject) (child) ).SetActive(((bool) (true) ));
					}
					
				}
				
				this._g.m_flipAnim.play(((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>)) ), null);
				// The shared SoundManager is created on first use, so it is never null when
				// playSound is called.
				if (( global::sound.SoundManager.m_instance == null )) {
					global::sound.SoundManager.m_instance = new global::sound.SoundManager();
				}
				
				global::sound.SoundManager soundManager = ((global::sound.SoundManager) (global::sound.SoundManager.m_instance) );
				soundManager.playSound(null, ((string) (sound) ), ((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>)) ), null);
				global::haxe.lang.Function __temp_arrow67 = ((global::haxe.lang.Function) (((global::haxe.lang.Function) (new global::ngui.RewardCard_flip_209__Fun(((global::model.entity.ModelEntity) (rewardParam) ), ((global::ngui._RewardCard.CardState) (cardState) ), ((global::ngui.RewardCard) (this._g) )))) )) ;
				utils.ClientAsyncOps.waitForSeconds(((double) (0.5) ), ((global::haxe.lang.Function) (__temp_arrow67) ));
				// m_flipping is cleared as soon as the delayed callback is queued, not after that
				// callback runs.
				this._g.m_flipping = ((bool) (false) );
			}
			
			return default(object);
		}
		
		
		public global::ngui.RewardCard _g;
		
	}
}
