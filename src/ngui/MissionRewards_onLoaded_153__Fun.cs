/*
 * A per-card callback for the rewards screen, bound to a card index and the MissionRewards
 * instance. It updates first-tutorial tooltips, asks the card to show its info, and relabels the
 * continue button from preload locale data once every card is flipped. If showInfo fails, it
 * returns that error and skips the relabel; otherwise it returns Nothing.Success.
 */
using haxe.lang;
namespace ngui {
	public class MissionRewards_onLoaded_153__Fun : haxe.lang.Function {
		public MissionRewards_onLoaded_153__Fun(int i, ngui.MissionRewards _g4) : base(1, 0) {
			this.i = i;
			this._g4 = _g4;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			ngui.RewardCard card = (ngui.RewardCard) __fn_dyn1;
			// In FTUE1 the tooltip in group 0 is always hidden. For card index 1, that group's own
			// tooltip stays visible only while the card is face down.
			if (this._g4.m_inFTUE1) {
				if (this.i == 1) {
					utils.UnityUtils.findGameObject(((UnityEngine.GameObject) (this._g4.m_rewardGroups[this.i]) ), "tooltip").SetActive(!(card.flipped));
				}
				
				utils.UnityUtils.findGameObject(((UnityEngine.GameObject) (this._g4.m_rewardGroups[0]) ), "tooltip").SetActive(false);
			}
			
			model.Result __temp_showInfo121 = card.showInfo();
			switch (__temp_showInfo121.index) {
				case 0:
				{
					string err = haxe.lang.Runtime.toString(__temp_showInfo121.@params[0]);
					return model.Result.Error(err);
				}
				
				case 1:
				{
				}
				
				
				break;
				
			}
			
			if (this._g4.checkFlippedAllCards()) {
				model.component.locale.PreloadLocaleComponent preloadLocaleComponent = default(model.component.locale.PreloadLocaleComponent);
				// Locale.m_preload is a lazy cache. If the singleton lookup returns an error
				// (index 0), the cache stays null.
				if (Locale.m_preload == null) {
					model.Result __temp_getSingletonComponent123 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
					switch (__temp_getSingletonComponent123.index) {
						case 0:
						{
						}
						
						
						break;
						
						case 1:
						{
							model.component.locale.PreloadLocaleComponent success1 = ((model.component.locale.PreloadLocaleComponent) (__temp_getSingletonComponent123.@params[0]) );
							Locale.m_preload = success1;
						}
						
						
						break;
						
					}
					
					
				}
				
				
				preloadLocaleComponent = Locale.m_preload;
				this._g4.m_continueButton.setLabel(preloadLocaleComponent.button_continue, null);
			}
			
			return model.Nothing.Success;
		}
		
		
		public int i;
		
		public ngui.MissionRewards _g4;
		
	}
}
