/*
 * Binds a GameObject's level label, player-name label and XP slider, located by child name, and
 * writes a name, level and progress into them on refresh. Besides the typed constructor, it
 * supports the Haxe runtime's reflection: creation without initialisation, creation from an
 * argument array, and reading, writing and invoking members by name hash.
 */
using System;

#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ngui._MetagameHUD {
	public class ProgressInfo : haxe.lang.HxObject {
		/// <summary>
		/// Leaves every field null; used by __hx_createEmpty when an instance must exist before its
		/// fields are set.
		/// </summary>
		public ProgressInfo(haxe.lang.EmptyObject empty) {
		}
		
		public ProgressInfo(global::UnityEngine.GameObject go) {
			global::ngui._MetagameHUD.ProgressInfo.__hx_ctor_ngui__MetagameHUD_ProgressInfo(this, go);
		}
		
		/// <summary>
		/// Stores go, then finds each label and the slider under it by child name with
		/// UnityUtils.findComponent; refresh dereferences all three, so each must have been found
		/// before refresh is called.
		/// </summary>
		public static void __hx_ctor_ngui__MetagameHUD_ProgressInfo(global::ngui._MetagameHUD.ProgressInfo __temp_me1092, global::UnityEngine.GameObject go) {
			#line 236 "src/ngui/MetagameHUD.hx"
			__temp_me1092.gameObject = go;
			#line 237 "src/ngui/MetagameHUD.hx"
			__temp_me1092.m_levelField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(__temp_me1092.gameObject, "levelField", typeof(global::UILabel))) );
			#line 238 "src/ngui/MetagameHUD.hx"
			__temp_me1092.m_nameField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(__temp_me1092.gameObject, "playerNameField", typeof(global::UILabel))) );
			#line 239 "src/ngui/MetagameHUD.hx"
			__temp_me1092.m_progressBar = ((global::UISlider) (global::utils.UnityUtils.findComponent<object>(__temp_me1092.gameObject, "progressXP", typeof(global::UISlider))) );
		}
		
		
		public static object __hx_createEmpty() {
			#line 235 "src/ngui/MetagameHUD.hx"
			return new global::ngui._MetagameHUD.ProgressInfo(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			#line 235 "src/ngui/MetagameHUD.hx"
			// Only arr[0] is read and cast to GameObject; any further elements are ignored.
			return new global::ngui._MetagameHUD.ProgressInfo(((global::UnityEngine.GameObject) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Example: refresh(name, 7, 0.25) shows 7 in the level label, name in the name label and
		/// sets the slider to 0.25f through UIUtils.setSliderValue.
		/// </summary>
		public virtual void refresh(string name, int level, double progress) {
			#line 242 "src/ngui/MetagameHUD.hx"
			this.m_levelField.text = global::haxe.root.Std.@string(((object) (level) ));
			#line 243 "src/ngui/MetagameHUD.hx"
			this.m_nameField.text = name;
			#line 244 "src/ngui/MetagameHUD.hx"
			global::ngui.UIUtils.setSliderValue(this.m_progressBar, ((float) (progress) ));
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 236 "src/ngui/MetagameHUD.hx"
				// Each hash selects the field whose name it stands for; an unknown hash falls to
				// the base class, so a new field must be added here, in __hx_getField and in
				// __hx_getFields together.
				switch (hash) {
					case 2136267284:
					{
						this.m_progressBar = ((global::UISlider) (value) );
						#line 239 "src/ngui/MetagameHUD.hx"
						return value;
					}
					
					
					case 882804957:
					{
						this.m_nameField = ((global::UILabel) (value) );
						#line 238 "src/ngui/MetagameHUD.hx"
						return value;
					}
					
					
					case 825813608:
					{
						this.m_levelField = ((global::UILabel) (value) );
						#line 237 "src/ngui/MetagameHUD.hx"
						return value;
					}
					
					
					case 1471506513:
					{
						this.gameObject = ((global::UnityEngine.GameObject) (value) );
						#line 236 "src/ngui/MetagameHUD.hx"
						return value;
					}
					
					
					default:
					{
						#line 236 "src/ngui/MetagameHUD.hx"
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
			#line 236 "src/ngui/MetagameHUD.hx"
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 236 "src/ngui/MetagameHUD.hx"
				switch (hash) {
					case 1830869467:
					{
						#line 242 "src/ngui/MetagameHUD.hx"
						// Asking for refresh as a field yields a closure bound to this instance
						// rather than invoking it.
						return new haxe.lang.Closure(this, "refresh", 1830869467);
					}
					
					
					case 2136267284:
					{
						#line 239 "src/ngui/MetagameHUD.hx"
						return this.m_progressBar;
					}
					
					
					case 882804957:
					{
						#line 238 "src/ngui/MetagameHUD.hx"
						return this.m_nameField;
					}
					
					
					case 825813608:
					{
						#line 237 "src/ngui/MetagameHUD.hx"
						return this.m_levelField;
					}
					
					
					case 1471506513:
					{
						#line 236 "src/ngui/MetagameHUD.hx"
						return this.gameObject;
					}
					
					
					default:
					{
						#line 236 "src/ngui/MetagameHUD.hx"
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			#line 236 "src/ngui/MetagameHUD.hx"
		}
		
		
		public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
			unchecked {
				#line 236 "src/ngui/MetagameHUD.hx"
				int __temp_switch310 = (int) (hash);
				
				#line 236 "src/ngui/MetagameHUD.hx"
				if (__temp_switch310.Equals((1830869467))) {
					#line 242 "src/ngui/MetagameHUD.hx"
					// Dynamic arguments are converted in order: string name, int level, double
					// progress; the call then returns null.
					this.refresh(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toDouble(dynargs[2]));
				}
				else  {
					#line 236 "src/ngui/MetagameHUD.hx"
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			#line 236 "src/ngui/MetagameHUD.hx"
			return default(object);
		}
		
		
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			// Only the four data fields are listed; refresh is not, and the base class appends its
			// own names afterwards.
			baseArr.push("m_progressBar");
			baseArr.push("m_nameField");
			baseArr.push("m_levelField");
			baseArr.push("gameObject");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Root object that the three child components are searched under.
		/// </summary>
		public global::UnityEngine.GameObject gameObject;
		
		public global::UILabel m_levelField;
		
		public global::UILabel m_nameField;
		
		/// <summary>
		/// Slider fed the progress value as a float.
		/// </summary>
		public global::UISlider m_progressBar;
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162
