/*
 * Plays the reward-specific sound that follows a card flip, using the reward and card state
 * captured when the flip ran. Unit cards play the unit's sound through UnitUtils unless the card's
 * rarity is 6. Currency cards map the reward's templateID to a currency sound. Any other state
 * plays nothing.
 */
namespace ngui {
	public class RewardCard_flip_209__Fun : haxe.lang.Function {
		
		public RewardCard_flip_209__Fun(global::model.entity.ModelEntity reward, global::ngui._RewardCard.CardState cardState, global::ngui.RewardCard _g) : base(0, 0) {
			unchecked {
				this.reward = reward;
				this.cardState = cardState;
				this._g = _g;
			}
			
		}
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				// m_rarity is read from the card at this moment, unlike cardState and reward,
				// which were fixed when the flip ran.
				if ((( this.cardState == global::ngui._RewardCard.CardState.Unit ) && ( this._g.m_rarity != 6 ))) {
					utils.UnitUtils.playUnitSound(((global::model.entity.ModelEntity) (this.reward) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) ));
				}
				else if ((this.cardState == global::ngui._RewardCard.CardState.Currency)) {
					string sound = ((string) (default(string)) );
					string _g0 = ((string) (this.reward.templateID) );
					{
						// Rations, supplies, brains and DNA each have their own sound. Any other
						// template ID, including null, gets the coins sound.
						string __temp_stringswitch77 = ((string) (_g0) );
						if (string.Equals(__temp_stringswitch77, "item_currency_human_rations")){
							sound = "sound_ui_reward_rations";
						}
						else if (string.Equals(__temp_stringswitch77, "item_currency_human_supplies")){
							sound = "sound_ui_reward_supplies";
						}
						else if (string.Equals(__temp_stringswitch77, "item_currency_zombie_brains")){
							sound = "sound_ui_reward_brains";
						}
						else if (string.Equals(__temp_stringswitch77, "item_currency_zombie_dna")){
							sound = "sound_ui_reward_dna";
						}
						else {
							sound = "sound_ui_reward_coins";
						}
						
					}
					
					// The shared SoundManager is created on first use here too, so playSound never
					// runs on a null instance.
					if (( global::sound.SoundManager.m_instance == null )) {
						global::sound.SoundManager.m_instance = new global::sound.SoundManager();
					}
					
					global::sound.SoundManager soundManager = ((global::sound.SoundManager) (global::sound.SoundManager.m_instance) );
					soundManager.playSound(null, ((string) (sound) ), ((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>)) ), null);
				}
				
				object __temp_stmt279 = ((object) (default(object)) );
			}
			
			return default(object);
		}
		
		
		public global::model.entity.ModelEntity reward;
		
		public global::ngui._RewardCard.CardState cardState;
		
		public global::ngui.RewardCard _g;
		
		
		private static global::System.Collections.Generic.Dictionary<string, int> dg;
		
	}
}
