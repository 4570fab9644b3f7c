/*
 * Loading screen for a promotion: besides LoadingParent's loading, it tints the background per
 * faction, shows one of three promo images with matching headline and description, and swaps in a
 * dedicated background texture. getResourceDependencies adds that texture path to the resource
 * set, onLoaded runs setupForPromotion once the base load succeeds, and any Error from the texture
 * lookup is returned to the onLoaded caller.
 */
namespace ngui {
	public class PromotionLoading : global::ngui.LoadingParent {
		public PromotionLoading(haxe.lang.EmptyObject empty) : base(empty) {
		}
		
		public PromotionLoading(global::model.Faction faction, global::model.component.player.PromotionType promoType) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
			global::ngui.PromotionLoading.__hx_ctor_ngui_PromotionLoading(this, faction, promoType);
		}
		
		/// <summary>
		/// Chooses the promo image and texts in setupForPromotion by its index: 0, 1 or 2.
		/// </summary>
		public global::model.component.player.PromotionType m_promoType;
		public static new void __hx_ctor_ngui_PromotionLoading(global::ngui.PromotionLoading __temp_me1114, global::model.Faction faction, global::model.component.player.PromotionType promoType) {
			{
				// Uses the map-style progress text and the given faction, which setupForPromotion
				// reads for the tint and the description choice.
				global::ngui.LoadingParent.__hx_ctor_ngui_LoadingParent(__temp_me1114, faction, "UI/Layouts/layout_Loading");
				__temp_me1114.m_promoType = promoType;
				__temp_me1114.setProgressTextType(global::ngui.ProgressTextType.MapText);
			}
		}
		
		public static new object __hx_createEmpty() {
			return new global::ngui.PromotionLoading(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			// Rebuilds from an argument array: element 0 becomes the faction via an int
			// conversion, element 1 is the promotion type.
			return new global::ngui.PromotionLoading(((global::model.Faction) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((global::model.component.player.PromotionType) (arr[1]) ));
		}
		
		/// <summary>
		/// Adds the background texture path on top of the base set; if the base returns an Error,
		/// that Error is returned and nothing is added.
		/// </summary>
		public override  global::model.Result getResourceDependencies(global::utils.StringSet set) {
			global::model.Result __temp_stmt1155 = default(global::model.Result);
			global::model.Result baseSet = base.getResourceDependencies(set);
			switch (baseSet.index) {
				case 0:
				 {
					 string err = global::haxe.lang.Runtime.toString(baseSet.@params[0]);
					__temp_stmt1155 = global::model.Result.Error(err);
				}
				
				
				break;
				
				case 1:
				 {
					 global::model.Nothing _g = ((global::model.Nothing) (baseSet.@params[0]) );
					 global::model.Nothing __temp_tmp1136 = _g;
					// The count goes up only when the path is new, so calling this twice on one
					// set keeps m_count equal to the number of distinct entries.
					if (( ! set.m_map.exists("UI/img/bg_loading_tips") )) {
						set.m_count++;
						set.m_map.set("UI/img/bg_loading_tips", default(int));
					}
					
					__temp_stmt1155 = global::model.Nothing.Success;
				}
				
				break;
			}
			
			return __temp_stmt1155;
		}
		
		public override  void onLoaded(global::haxe.lang.Function __return) {
			global::ngui.PromotionLoading _gthis = this;
			base.onLoaded(((global::haxe.lang.Function) (new global::ngui.PromotionLoading_onLoaded_41__Fun(_gthis,__return)) ));
		}
		
		
		/// <summary>
		/// Returns an Error only when the background texture lookup fails; in that case the tint,
		/// images and texts are already applied but unitGroup stays as it was.
		/// </summary>
		public virtual  global::model.Result setupForPromotion() {
			global::UnityEngine.GameObject tipGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "tipGroup");
			UITexture bg = ((UITexture) (this.getComponentOfType<object>("bg", typeof(UITexture))) );
			global::UnityEngine.Color color = default(global::UnityEngine.Color);
			// A faction other than Human or Zombie leaves color at default(Color), which is all
			// zeros.
			switch (this.m_faction) {
				case model.Faction.Human:
				 {
					color = new global::UnityEngine.Color(((float) (0.0f) ), ((float) (0.5803922f) ), ((float) (0.9882353f) ));
				}
				
				break;
				
				case model.Faction.Zombie:
				 {
					color = new global::UnityEngine.Color(((float) (0.6862745200920105f) ), ((float) (0.031372550874948502f) ), ((float) (0.9058823585510254f) ));
				}
				
				break;
			}
			
			((UIWidget) (bg) ).color = color;
			global::UnityEngine.GameObject promoGroup = global::utils.UnityUtils.findGameObject(tipGroup, "promoGroup");
			global::UnityEngine.GameObject playbothsides = global::utils.UnityUtils.findGameObject(promoGroup, "img_playbothsides");
			global::UnityEngine.GameObject forums = global::utils.UnityUtils.findGameObject(promoGroup, "img_forums");
			global::UnityEngine.GameObject youtube = global::utils.UnityUtils.findGameObject(promoGroup, "img_youtube");
			UILabel description = ((UILabel) (global::utils.UnityUtils.findComponent<object>(promoGroup, "descriptionField", typeof(UILabel))) );
			UILabel headline = ((UILabel) (global::utils.UnityUtils.findComponent<object>(promoGroup, "headlineField", typeof(UILabel))) );
			// All three promo images are hidden first, then the switch turns on exactly the one
			// matching the promotion type index, so no earlier image stays visible.
			promoGroup.SetActive(true);
			tipGroup.SetActive(true);
			youtube.SetActive(false);
			forums.SetActive(false);
			playbothsides.SetActive(false);
			 global::model.component.player.PromotionType promoType = this.m_promoType;
			switch (promoType.index) {
				case 0:
				 {
					youtube.SetActive(true);
					int desc = ((int) (0) );
					global::model.component.locale.LocaleComponent loc = default(global::model.component.locale.LocaleComponent);
					// Each text lookup reuses Locale.m_template and fetches the locale singleton
					// only while it is still null, so after the first successful fetch the later
					// checks are skipped.
					if (( Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (_g.index) {
							case 0:
							 {
								 string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
							}
							
							
							break;
							
							case 1:
							 {
								 global::model.component.locale.LocaleComponent val = ((global::model.component.locale.LocaleComponent) (_g.@params[0]) );
								Locale.m_template = val;
							}
							
							break;
						}
						
					}
					
					loc = Locale.m_template;
					desc = loc.loading_promotion_wzexpert_description;
					description.text = global::utils.LocaleUtils.translate(desc, null);
					int head = ((int) (0) );
					global::model.component.locale.LocaleComponent loc1 = default(global::model.component.locale.LocaleComponent);
					if (( Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result _g1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (_g1.index) {
							case 0:
							 {
								 string err1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							}
							
							
							break;
							
							case 1:
							 {
								 global::model.component.locale.LocaleComponent val1 = ((global::model.component.locale.LocaleComponent) (_g1.@params[0]) );
								Locale.m_template = val1;
							}
							
							break;
						}
						
					}
					
					loc1 = Locale.m_template;
					head = loc1.loading_promotion_wzexpert_headline;
					headline.text = global::utils.LocaleUtils.translate(head, null);
				}
				
				break;
				
				case 1:
				 {
					forums.SetActive(true);
					int desc1 = ((int) (0) );
					global::model.component.locale.LocaleComponent loc2 = default(global::model.component.locale.LocaleComponent);
					if (( Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result _g2 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (_g2.index) {
							case 0:
							 {
								 string err2 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
							}
							
							
							break;
							
							case 1:
							 {
								 global::model.component.locale.LocaleComponent val2 = ((global::model.component.locale.LocaleComponent) (_g2.@params[0]) );
								Locale.m_template = val2;
							}
							
							break;
						}
						
					}
					
					loc2 = Locale.m_template;
					desc1 = loc2.loading_promotion_forums_description;
					description.text = global::utils.LocaleUtils.translate(desc1, null);
					int head1 = ((int) (0) );
					global::model.component.locale.LocaleComponent loc3 = default(global::model.component.locale.LocaleComponent);
					if (( Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result _g3 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (_g3.index) {
							case 0:
							 {
								 string err3 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
							}
							
							
							break;
							
							case 1:
							 {
								 global::model.component.locale.LocaleComponent val3 = ((global::model.component.locale.LocaleComponent) (_g3.@params[0]) );
								Locale.m_template = val3;
							}
							
							break;
						}
						
					}
					
					loc3 = Locale.m_template;
					head1 = loc3.loading_promotion_forums_headline;
					headline.text = global::utils.LocaleUtils.translate(head1, null);
				}
				
				break;
				
				case 2:
				 {
					playbothsides.SetActive(true);
					int desc2 = ((int) (0) );
					// Human faction takes the _z_ description and any other faction takes the _h_
					// one; the headline is the same for both.
					bool _g4 = ( this.m_faction == global::model.Faction.Human );
					if (_g4) {
						global::model.component.locale.LocaleComponent loc4 = default(global::model.component.locale.LocaleComponent);
						if (( Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result _g5 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (_g5.index) {
								case 0:
								 {
									 string err4 = global::haxe.lang.Runtime.toString(_g5.@params[0]);
								}
								
								
								break;
								
								case 1:
								 {
									 global::model.component.locale.LocaleComponent val4 = ((global::model.component.locale.LocaleComponent) (_g5.@params[0]) );
									Locale.m_template = val4;
								}
								
								break;
							}
							
						}
						
						loc4 = Locale.m_template;
						desc2 = loc4.loading_promotion_playbothsides_z_description;
					}
					else {
						global::model.component.locale.LocaleComponent loc5 = default(global::model.component.locale.LocaleComponent);
						if (( Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result _g6 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (_g6.index) {
								case 0:
								 {
									 string err5 = global::haxe.lang.Runtime.toString(_g6.@params[0]);
								}
								
								
								break;
								
								case 1:
								 {
									 global::model.component.locale.LocaleComponent val5 = ((global::model.component.locale.LocaleComponent) (_g6.@params[0]) );
									Locale.m_template = val5;
								}
								
								break;
							}
							
						}
						
						loc5 = Locale.m_template;
						desc2 = loc5.loading_promotion_playbothsides_h_description;
					}
					
					description.text = global::utils.LocaleUtils.translate(desc2, null);
					int head2 = ((int) (0) );
					global::model.component.locale.LocaleComponent loc6 = default(global::model.component.locale.LocaleComponent);
					if (( Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result _g7 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (_g7.index) {
							case 0:
							 {
								 string err6 = global::haxe.lang.Runtime.toString(_g7.@params[0]);
							}
							
							
							break;
							
							case 1:
							 {
								 global::model.component.locale.LocaleComponent val6 = ((global::model.component.locale.LocaleComponent) (_g7.@params[0]) );
								Locale.m_template = val6;
							}
							
							break;
						}
						
					}
					
					loc6 = Locale.m_template;
					head2 = loc6.loading_promotion_playbothsides_headline;
					headline.text = global::utils.LocaleUtils.translate(head2, null);
				}
				
				break;
			}
			
			// This is the path getResourceDependencies added to the set, fetched here as a Texture
			// from the UI domain.
			global::model.Result __temp_switchtmp1141 = this.getUIDomain().getLoadedResource<object>("UI/img/bg_loading_tips", typeof(global::UnityEngine.Texture));
			switch (__temp_switchtmp1141.index) {
				case 0:
				 {
					 string err7 = global::haxe.lang.Runtime.toString(__temp_switchtmp1141.@params[0]);
					return global::model.Result.Error(err7);
				}
				
				
				case 1:
				 {
					 global::UnityEngine.Texture texture = ((global::UnityEngine.Texture) (__temp_switchtmp1141.@params[0]) );
					bg.mainTexture = texture;
				}
				
				break;
			}
			
			// Hidden last, after the texture is applied, and only on the success path.
			global::UnityEngine.GameObject unitGroup = global::utils.UnityUtils.findGameObject(tipGroup.gameObject, "unitGroup");
			unitGroup.SetActive(false);
			return global::model.Nothing.Success;
		}
		
		/// <summary>
		/// Translates entry textIndex of m_loadingText into the loading label; the index must be
		/// within that array.
		/// </summary>
		public override void updateLoadingText(int textIndex) {
			this.m_loadingField.text = global::utils.LocaleUtils.translate(this.m_loadingText[textIndex], null);
		}
		
		/// <summary>
		/// Only m_promoType is set here by name hash; other fields go to LoadingParent.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 981220759:
					 {
						this.m_promoType = ((global::model.component.player.PromotionType) (value) );
						return value;
					}
					
					
					default:
					 {
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2002674112:
					 {
						return new global::haxe.lang.Closure(this, "updateLoadingText", 2002674112);
					}
					
					
					case 469727223:
					 {
						return new global::haxe.lang.Closure(this, "setupForPromotion", 469727223);
					}
					
					
					case 941375108:
					 {
						return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
					}
					
					
					case 23229837:
					 {
						return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
					}
					
					
					case 981220759:
					 {
						return this.m_promoType;
					}
					
					
					default:
					 {
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// The three overridden methods are called through the runtime's slow dynamic call,
		/// setupForPromotion is called directly, and any other hash goes to the base class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			{
				switch (hash) {
					case 23229837:
					case 941375108:
					case 2002674112:
					 {
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 469727223:
					 {
						return this.setupForPromotion();
					}
					
					
					default:
					 {
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists m_promoType ahead of the base class's fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_promoType");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
