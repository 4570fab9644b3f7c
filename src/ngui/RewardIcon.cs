/*
 * Drives a small reward display made of a sprite and an optional label, both found under a given
 * GameObject. Construction looks up the "rewardIcon" sprite and the "rewardField" label once.
 * setReward then sets the sprite's atlas and sprite name, and writes either a translated name or a
 * localized amount into the label. The remaining overrides let the haxe.lang runtime read, write,
 * list and invoke these members by name hash.
 */
using utils;

namespace ngui {
	public class RewardIcon : haxe.lang.HxObject {
		
		/// <summary>
		/// Builds an instance with no fields set, as __hx_createEmpty does; every field stays null
		/// until it is assigned.
		/// </summary>
		public RewardIcon(haxe.lang.EmptyObject empty) {
		}
		
		
		public RewardIcon(UnityEngine.GameObject gameObject) {
			global::ngui.RewardIcon.__hx_ctor_ngui_RewardIcon(this, gameObject);
		}
		
		
		/// <summary>
		/// Shared construction body. A child that is not found leaves m_icon or m_label null, and
		/// setReward checks only m_label, so the "rewardIcon" sprite has to exist before setReward
		/// is called.
		/// </summary>
		public static void __hx_ctor_ngui_RewardIcon(global::ngui.RewardIcon __temp_me1124, UnityEngine.GameObject gameObject) {
			unchecked {
				__temp_me1124.m_gameObject = ((UnityEngine.GameObject) (gameObject) );
				__temp_me1124.m_icon = ((UISprite) (global::utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject) (gameObject) ), ((string) ("rewardIcon") ), ((global::System.Type) (typeof(UISprite)) ))) );
				__temp_me1124.m_label = ((UILabel) (global::utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject) (gameObject) ), ((string) ("rewardField") ), ((global::System.Type) (typeof(UILabel)) ))) );
			}
			
		}
		
		
		public static object __hx_createEmpty() {
			return new global::ngui.RewardIcon(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Expects the GameObject as the first element of the array.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr) {
			return new global::ngui.RewardIcon(((UnityEngine.GameObject) (arr[0]) ));
		}
		
		
		/// <summary>
		/// name is a locale key. A displayAmount below zero shows the translated name, while zero
		/// or more shows the amount text; for example, 5 gives the reward_display_amount string
		/// with 5 as its integer parameter.
		/// </summary>
		public virtual void setReward(string iconName, int name, int displayAmount, haxe.root.Array<object> atlases) {
			unchecked {
				this.m_icon.atlas = global::ngui.UIUtils.getAtlasForSprite(((string) (iconName) ), ((global::haxe.root.Array<object>) (atlases) ));
				this.m_icon.spriteName = ((string) (iconName) );
				{
					if (( ((UnityEngine.Object) (this.m_label) ) != ((UnityEngine.Object) (null) ) )) {
						if (( displayAmount < 0 )) {
							this.m_label.text = ((string) (utils.LocaleUtils.translate(((int) (name) ), null)) );
						}
						else {
							int displayAmountStringKey = ((int) (0) );
							// Locale.m_template is cached from the "locale" singleton component on
							// first use. A failed lookup (index 0) leaves it unset, so a later
							// call tries again.
							if (( global::ngui.Locale.m_template == null )) {
								{
									global::model.Result __temp_switch55 = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, ((global::System.Type) (typeof(global::model.component.locale.LocaleComponent)) ))) );
									switch (((int) (__temp_switch55.index) )) {
										case 0:
										{
											break;
										}
										
										
										case 1:
										{
											global::model.component.locale.LocaleComponent value1 = ((global::model.component.locale.LocaleComponent) (__temp_switch55.@params[0]) );
											global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (value1) );
											break;
										}
										
									}
									
								}
								
							}
							
							global::model.component.locale.LocaleComponent template = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) );
							displayAmountStringKey = ((int) (template.reward_display_amount) );
							// The amount is wrapped as a single integer parameter for the
							// translated template.
							haxe.root.Array<object> p = new haxe.root.Array<object>(new object[]{((object) (utils.StringParams.Integer(displayAmount)) )});
							this.m_label.text = ((string) (utils.LocaleUtils.translate(((int) (displayAmountStringKey) ), ((haxe.root.Array<object>) (p) ))) );
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Assigns a field chosen by its name hash, and passes any hash it does not know to the
		/// base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 540665186:
					{
						this.m_label = ((UILabel) (@value) );
						return @value;
					}
					
					
					case 229267403:
					{
						this.m_icon = ((UISprite) (@value) );
						return @value;
					}
					
					
					case 683729443:
					{
						this.m_gameObject = ((UnityEngine.GameObject) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads a member by name hash. The setReward hash returns a new Closure bound to this
		/// instance instead of a field value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1791070385:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), ((string) ("setReward") ), ((int) (1791070385) ))) );
					}
					
					
					case 540665186:
					{
						return this.m_label;
					}
					
					
					case 229267403:
					{
						return this.m_icon;
					}
					
					
					case 683729443:
					{
						return this.m_gameObject;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// A dynamic call to setReward converts its four arguments in order: the icon name as a
		/// string, the name key and amount as ints, and the atlases array.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			unchecked {
				if (( hash == 1791070385 )) {
					this.setReward(haxe.lang.Runtime.toString(dynargs[0]), ((int) (haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (haxe.lang.Runtime.toInt(dynargs[2])) ), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[3]) ))) ));
					return null;
				}
				
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		
		/// <summary>
		/// Lists only the three data fields; setReward is not included.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("m_label");
			baseArr.push("m_icon");
			baseArr.push("m_gameObject");
			base.__hx_getFields(baseArr);
		}
		
		
		public UnityEngine.GameObject m_gameObject;
		
		/// <summary>
		/// The sprite found under "rewardIcon"; setReward sets its atlas and sprite name.
		/// </summary>
		public UISprite m_icon;
		
		/// <summary>
		/// The label found under "rewardField". It can be null, in which case setReward updates
		/// only the sprite.
		/// </summary>
		public UILabel m_label;
		
	}
}
