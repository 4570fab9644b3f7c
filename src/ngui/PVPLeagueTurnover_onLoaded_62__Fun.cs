/*
 * Continuation run once an earlier load step in PVPLeagueTurnover finishes, and it fills in the
 * league turnover screen. It takes the incoming Result and checks each stage in turn: it sets the
 * localized title, then looks up the rating, the old league and the new league, and fills both the
 * rank-down and rank-up groups. It then makes the disabled continue button and starts loading the
 * card rewards. Each stage returns a Result. When a stage fails, its message goes to __return as
 * an Error and no later stage runs. On success, __return is not called here but is passed to the
 * card reward callback, which finishes the chain.
 */
using haxe.lang;
using UnityEngine;
namespace ngui {
	namespace pvp {
		public class PVPLeagueTurnover_onLoaded_62__Fun : Function {
			/// <summary>
			/// _g is the screen whose fields this callback fills in, and __return is the completion
			/// callback that receives a Result; the base arguments set up a one-argument callable,
			/// which matches __hx_invoke1_o.
			/// </summary>
			public PVPLeagueTurnover_onLoaded_62__Fun(PVPLeagueTurnover _g, Function __return) : base(1, 0) {
				this._g = _g;
				this.__return = __return;
			}
			
			
			/// <summary>
			/// The single argument comes in either as an object or, when __fn_dyn1 is the runtime's
			/// undefined marker, through the float slot. The code reads index 0 of a Result as an
			/// error whose message is params[0], and index 1 as a success whose value is params[0].
			/// </summary>
			public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
				global::model.Result result = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ) );
				switch (result.index) {
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(message));
						break;
					}
					
					
					case 1:
					{
						global::model.Nothing okay = ((global::model.Nothing) (result.@params[0]) );
						// The locale template is looked up once and kept in Locale.m_template; if
						// the lookup fails, the cache stays null and the lookup runs again next
						// time.
						if (global::ngui.Locale.m_template == null) {
							global::model.Result templateResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							if (templateResult.index == 1) {
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (templateResult.@params[0]) );
							}
							
						}
						
						global::model.component.locale.LocaleComponent component = global::ngui.Locale.m_template;
						// The component holds a numeric text id, and LocaleUtils.translate turns
						// that id into the string shown in the titleField label.
						int label = component.pvp_season_rewards_title;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "titleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(label, null);
						global::model.Result ratingResult = global::model.entity.ModelEntity.getSingletonComponent<object>("pvp_rating", null, typeof(global::model.component.pvp.PVPRatingComponent));
						switch (ratingResult.index) {
							case 0:
							{
								string message3 = global::haxe.lang.Runtime.toString(ratingResult.@params[0]);
								this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(message3));
								break;
							}
							
							
							case 1:
							{
								global::model.component.pvp.PVPRatingComponent playerRating = ((global::model.component.pvp.PVPRatingComponent) (ratingResult.@params[0]) );
								// m_oldLeague and m_newLeague are used as entity names in the same
								// kind of singleton lookup as the fixed name "pvp_rating" above.
								global::model.Result oldLeagueResult = global::model.entity.ModelEntity.getSingletonComponent<object>(this._g.m_oldLeague, null, typeof(global::model.component.pvp.PVPLeagueComponent));
								switch (oldLeagueResult.index) {
									case 0:
									{
										string message4 = global::haxe.lang.Runtime.toString(oldLeagueResult.@params[0]);
										this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(message4));
										break;
									}
									
									
									case 1:
									{
										global::model.component.pvp.PVPLeagueComponent oldLeague = ((global::model.component.pvp.PVPLeagueComponent) (oldLeagueResult.@params[0]) );
										global::model.Result newLeagueResult = global::model.entity.ModelEntity.getSingletonComponent<object>(this._g.m_newLeague, null, typeof(global::model.component.pvp.PVPLeagueComponent));
										switch (newLeagueResult.index) {
											case 0:
											{
												string message5 = global::haxe.lang.Runtime.toString(newLeagueResult.@params[0]);
												this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(message5));
												break;
											}
											
											
											case 1:
											{
												global::model.component.pvp.PVPLeagueComponent newLeague = ((global::model.component.pvp.PVPLeagueComponent) (newLeagueResult.@params[0]) );
												// The direction depends only on the minimum points
												// each league needs. For example, old 1000 and new
												// 1500 gives true (rank up), while new 800 or an
												// equal 1000 gives false, so an equal threshold is
												// treated as a rank down.
												this._g.m_didRankUp = oldLeague.minPointsRequired < newLeague.minPointsRequired;
												this._g.m_leagueTurnoverGroup = global::utils.UnityUtils.findGameObject(this._g.gameObject, "leagueTurnoverGroup");
												GameObject downGroup = global::utils.UnityUtils.findGameObject(this._g.m_leagueTurnoverGroup, "rankDownGroup");
												// The old and new leagues fill both groups whatever
												// the direction, with league1 always the old league
												// and league2 always the new one, so either group is
												// ready to show.
												global::model.Result downOldResult = this._g.setupLeague(global::utils.UnityUtils.findGameObject(downGroup, "league1"), oldLeague);
												switch (downOldResult.index) {
													case 0:
													{
														string message6 = global::haxe.lang.Runtime.toString(downOldResult.@params[0]);
														this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(message6));
														break;
													}
													
													
													case 1:
													{
														global::model.Nothing okay3 = ((global::model.Nothing) (downOldResult.@params[0]) );
														global::model.Result downNewResult = this._g.setupLeague(global::utils.UnityUtils.findGameObject(downGroup, "league2"), newLeague);
														switch (downNewResult.index) {
															case 0:
															{
																string message7 = global::haxe.lang.Runtime.toString(downNewResult.@params[0]);
																this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(message7));
																break;
															}
															
															
															case 1:
															{
																global::model.Nothing success2 = ((global::model.Nothing) (downNewResult.@params[0]) );
																GameObject upGroup = global::utils.UnityUtils.findGameObject(this._g.m_leagueTurnoverGroup, "rankUpGroup");
																global::model.Result upOldResult = this._g.setupLeague(global::utils.UnityUtils.findGameObject(upGroup, "league1"), oldLeague);
																switch (upOldResult.index) {
																	case 0:
																	{
																		string message8 = global::haxe.lang.Runtime.toString(upOldResult.@params[0]);
																		this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(message8));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		global::model.Nothing okay5 = ((global::model.Nothing) (upOldResult.@params[0]) );
																		global::model.Result upNewResult = this._g.setupLeague(global::utils.UnityUtils.findGameObject(upGroup, "league2"), newLeague);
																		switch (upNewResult.index) {
																			case 0:
																			{
																				string message9 = global::haxe.lang.Runtime.toString(upNewResult.@params[0]);
																				this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(message9));
																				break;
																			}
																			
																			
																			case 1:
																			{
																				global::model.Nothing okay7 = ((global::model.Nothing) (upNewResult.@params[0]) );
																				GameObject leagueGroup = null;
																				if (this._g.m_didRankUp) {
																					leagueGroup = upGroup;
																				}
																				
																				else {
																					leagueGroup = downGroup;
																				}
																				
																				// The continue button calls _g.onClose through a
																				// closure that names the method; the button starts
																				// disabled below and stays that way until later code
																				// enables it.
																				this._g.m_continueButton = new Button(this._g.gameObject, "btnContinue", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._g, "onClose", 1587590681)) ), default(ButtonToggleType));
																				// The preload locale is cached lazily in
																				// Locale.m_preload in the same way as the template,
																				// so the continue label comes from that component.
																				if (global::ngui.Locale.m_preload == null) {
																					global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
																					if (preloadResult.index == 1) {
																						global::ngui.Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
																					}
																					
																				}
																				
																				global::model.component.locale.PreloadLocaleComponent component1 = global::ngui.Locale.m_preload;
																				this._g.m_continueButton.setLabel(component1.button_continue, null);
																				this._g.m_continueButton.enable(false);
																				this._g.m_cardRewards = new global::ngui.reward.RewardUnitCards();
																				GameObject source = global::utils.UnityUtils.findGameObject(this._g.gameObject, "reward_unit_cards");
																				// The reward cards are set up from m_cardDomain
																				// under the reward_unit_cards object, and the next
																				// callback gets the same source, screen and __return
																				// so it can finish the load.
																				this._g.m_cardRewards.init(this._g.m_cardDomain, source, new global::ngui.pvp.PVPLeagueTurnover_onLoaded_90__Fun(source, this._g, this.__return));
																				break;
																			}
																			
																			
																		}
																		
																		break;
																	}
																	
																	
																}
																
																break;
															}
															
															
														}
														
														break;
													}
													
													
												}
												
												break;
											}
											
											
										}
										
										break;
									}
									
									
								}
								
								break;
							}
							
							
						}
						
						break;
					}
					
					
				}
				
				// The callback returns nothing; its outcome goes only through __return.
				return null;
			}
			
			
			/// <summary>
			/// The PVPLeagueTurnover being filled in; m_didRankUp, m_leagueTurnoverGroup,
			/// m_continueButton and m_cardRewards are written on it.
			/// </summary>
			public PVPLeagueTurnover _g;
			
			/// <summary>
			/// Completion callback that receives a Result.Error from any failed stage, and is
			/// handed on to the reward callback on the success path.
			/// </summary>
			public Function __return;
		}
		
	}
	
}
