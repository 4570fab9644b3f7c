/*
 * Drives a small badge on a Unity GameObject made of two UISlider bars, a general group, a UILabel
 * and an optional reward icon. JewelNotification.create builds the wrapper and runs init. init
 * activates the object, looks up the parts in a fixed order and returns the first lookup Error it
 * meets. A successful init ends in setType(General). Later setType calls show only the parts that
 * a JewelNotificationType case needs, using its parameter. The __hx_* members expose the same
 * fields and methods to hash-keyed dynamic access.
 */
namespace ngui
{
    using System;

	using haxe.lang;
	
	using UnityEngine;

	public class JewelNotificationType : ParamEnum
	{
		public static readonly JewelNotificationType General = new JewelNotificationType(0, null);
		
		public static readonly JewelNotificationType Reward = new JewelNotificationType(4, null);
		
		public JewelNotificationType(int index, object[] @params):base(index, @params)
		{
		}
		
		
		/// <summary>
		/// Number badge: setType writes value as text into the general label.
		/// </summary>
		public static JewelNotificationType Integer(int value)
		{
			return new JewelNotificationType(1, new object[]{value});
		}
		
		
		/// <summary>
		/// Countdown mode: setType shows the timer slider at 1 - progress, capped at 0.98.
		/// </summary>
		public static JewelNotificationType Timer(double progress)
		{
			return new JewelNotificationType(2, new object[]{progress});
		}
		
		
		/// <summary>
		/// Fill mode: setType shows the progress slider at progress, raised to at least 0.02.
		/// </summary>
		public static JewelNotificationType Progress(double progress)
		{
			return new JewelNotificationType(3, new object[]{progress});
		}
		
		
		public override string getTag()
		{
			return global::ngui.JewelNotificationType.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// Tag names in index order. getTag reads the entry at this value's index, so a new case
		/// needs its name at the position equal to its index.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"General", "Integer", "Timer", "Progress", "Reward"};
		
	}
	
	
	/// <summary>
	/// setType dereferences the sliders, group and label that init assigns, so it needs a
	/// successful init first; create does both steps in order.
	/// </summary>
	public class JewelNotification: HxObject, continuation.Async, IHxObject
	{
		/// <summary>
		/// Builds an instance with every field null; __hx_createEmpty uses it.
		/// </summary>
		public JewelNotification(EmptyObject empty):base()
		{
		}
		
		
		public JewelNotification(GameObject gameObject):base()
		{
			global::ngui.JewelNotification.__hx_ctor_ngui_JewelNotification(this, gameObject);
		}
		
		
		public static void __hx_ctor_ngui_JewelNotification(global::ngui.JewelNotification __temp_me1074, GameObject gameObject)
		{
			__temp_me1074.gameObject = gameObject;
		}
		
		
		/// <summary>
		/// Runs init on a new wrapper. An init Error is rebuilt with the same message, while
		/// success returns Success wrapping the instance rather than init's Nothing.
		/// </summary>
		public static model.Result create(GameObject gameObject)
		{
			JewelNotification ret = new JewelNotification(gameObject);
			model.Result result = ret.init();
			model.Result _g = result;
			switch (_g.index)
			{
				case 0:
				{
					string message = Runtime.toString(_g.@params[0]);
					return model.Result.Error(message);
				}
				
				
				
				case 1:
				{
					model.Nothing nothingResult = ((model.Nothing) (_g.@params[0]) );
					model.Nothing _g1 = nothingResult;
					break;
				}
				
			}
			
			
			return model.Result.Success(ret);
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::ngui.JewelNotification(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Dynamic factory that takes the GameObject from arr[0].
		/// </summary>
		public static object __hx_create(haxe.root.Array arr)
		{
			return new global::ngui.JewelNotification(((GameObject) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Stops at the first missing part and returns its Error. Fields resolved before that
		/// failure keep their values.
		/// </summary>
		public virtual model.Result init()
		{
			// Activated before any lookup, so the object stays active even when init then fails.
			this.gameObject.SetActive(true);
			model.Result result = utils.UnityUtils.findRequiredComponent<global::UISlider>(this.gameObject, "timerGroup", ( typeof(global::UISlider) ), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.JewelNotification", "JewelNotification.hx"}, new int[]{1981972957}, new double[]{47}));
			model.Result _g = result;
			switch (_g.index)
			{
				case 0:
				{
					string message = Runtime.toString(_g.@params[0]);
					return model.Result.Error(message);
				}
				
				
				
				case 1:
				{
					global::UISlider timerSlider = ((global::UISlider) (_g.@params[0]) );
					this.m_timerSlider = timerSlider;
					break;
				}
				
			}
			
			
			model.Result result1 = utils.UnityUtils.findRequiredComponent<global::UISlider>(this.gameObject, "progressGroup", ( typeof(global::UISlider) ), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.JewelNotification", "JewelNotification.hx"}, new int[]{1981972957}, new double[]{48}));
			model.Result _g3 = result1;
			switch (_g3.index)
			{
				case 0:
				{
					string message1 = Runtime.toString(_g3.@params[0]);
					return model.Result.Error(message1);
				}
				
				
				
				case 1:
				{
					global::UISlider progressSlider = ((global::UISlider) (_g3.@params[0]) );
					this.m_progressSlider = progressSlider;
					break;
				}
				
			}
			
			
			// generalGroup is looked up as a plain child object, not a component.
			model.Result result2 = utils.UnityUtils.findRequiredObject(this.gameObject, "generalGroup", new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.JewelNotification", "JewelNotification.hx"}, new int[]{1981972957}, new double[]{49}));
			model.Result _g5 = result2;
			switch (_g5.index)
			{
				case 0:
				{
					string message2 = Runtime.toString(_g5.@params[0]);
					return model.Result.Error(message2);
				}
				
				
				
				case 1:
				{
					GameObject generalGroup = ((GameObject) (_g5.@params[0]) );
					this.m_generalGroup = generalGroup;
					break;
				}
				
			}
			
			
			// Searched under m_generalGroup rather than the root, so this step must follow the one
			// that assigns that field.
			model.Result result3 = utils.UnityUtils.findRequiredComponent<global::UILabel>(this.m_generalGroup, "Label", ( typeof(global::UILabel) ), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.JewelNotification", "JewelNotification.hx"}, new int[]{1981972957}, new double[]{50}));
			model.Result _g7 = result3;
			switch (_g7.index)
			{
				case 0:
				{
					string message3 = Runtime.toString(_g7.@params[0]);
					return model.Result.Error(message3);
				}
				
				
				
				case 1:
				{
					global::UILabel generalLabel = ((global::UILabel) (_g7.@params[0]) );
					this.m_generalLabel = generalLabel;
					break;
				}
				
			}
			
			
			// Not a required lookup; setType treats a null value here as the prefab lacking
			// iconReward.
			this.m_generalRewardObj = utils.UnityUtils.findGameObject(this.m_generalGroup, "iconReward");
			// Default look: the general label showing "!".
			this.setType(JewelNotificationType.General);
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Every flag starts false and each case sets only what it needs, so parts a case does not
		/// name end up hidden. For example, Timer(0.3) turns on only the timer slider, at 0.7.
		/// </summary>
		public virtual void setType(JewelNotificationType type)
		{
			bool showProgress = false;
			bool showRequest = false;
			bool showGeneralGroup = false;
			bool showGeneralLabel = false;
			bool showReward = false;
			switch (type.index)
			{
				case 0:
				{
					showGeneralGroup = true;
					showGeneralLabel = true;
					// General shows a fixed exclamation mark.
					this.m_generalLabel.text = "!";
					break;
				}
				
				
				case 1:
				{
					int value = Runtime.toInt(type.@params[0]);
					showGeneralGroup = true;
					showGeneralLabel = true;
					// Integer(5) shows the text "5".
					this.m_generalLabel.text = Runtime.concat(( "" ), Runtime.toString(( ( global::System.Object ) (value) )));
					break;
				}
				
				
				case 2:
				{
					double progress = Runtime.toDouble(type.@params[0]);
					// The slider counts down from nearly full: progress 0 gives 0.98, 0.25 gives
					// 0.75 and 1 gives 0.
					showProgress = true;
					( (global::UIProgressBar) (this.m_timerSlider) ).value = ((float) (Math.Min(0.98, ( ( double) (1 ) ) - progress)) );
					break;
				}
				
				
				case 3:
				{
					double progress1 = Runtime.toDouble(type.@params[0]);
					// The shown value is max(0.02, progress): 0 and 0.01 both give 0.02, and 0.6
					// gives 0.6.
					showRequest = true;
					( (global::UIProgressBar) (this.m_progressSlider) ).value = ((float) (Math.Max(0.02, progress1)) );
					break;
				}
				
				
				case 4:
				{
					showGeneralGroup = true;
					// A missing icon is only logged. The general group is still shown, with its
					// label hidden.
					if (this.m_generalRewardObj == null)
					{
						object data = null;
						object errorData = data;
						logging.Logging.getLogger(null).log(logging.Level.ERROR, "Cannot use jewel type Reward because prefab is missing required iconReward", errorData, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setType", "ngui.JewelNotification", "JewelNotification.hx"}, new int[]{1981972957}, new double[]{84}));
					}
					
					showReward = true;
					break;
				}
				
			}
			
			
			( (global::UnityEngine.Component) (this.m_timerSlider) ).gameObject.SetActive(showProgress);
			( (global::UnityEngine.Component) (this.m_progressSlider) ).gameObject.SetActive(showRequest);
			// Group and label visibility are set separately, which lets Reward show the group
			// without the label.
			this.m_generalGroup.SetActive(showGeneralGroup);
			( (global::UnityEngine.Component) (this.m_generalLabel) ).gameObject.SetActive(showGeneralLabel);
			// Only the optional reward icon is null-checked here.
			if (this.m_generalRewardObj != null)
			{
				this.m_generalRewardObj.SetActive(showReward);
			}
			
		}
		
		
		/// <summary>
		/// Shows or hides the whole badge without changing the selected mode.
		/// </summary>
		public virtual void setShowing(bool show)
		{
			this.gameObject.SetActive(show);
		}
		
		
		/// <summary>
		/// Dynamic setter keyed by field-name hash. A match stores the value cast to the field
		/// type, and a non-null value of another type makes the cast throw. Other hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1684025042:
				{
					this.m_generalRewardObj = ((GameObject) (value) );
					return value;
				}
				
				
				case 1455338494:
				{
					this.m_generalLabel = ((global::UILabel) (value) );
					return value;
				}
				
				
				case 17062217:
				{
					this.m_generalGroup = ((GameObject) (value) );
					return value;
				}
				
				
				case 247102592:
				{
					this.m_progressSlider = ((global::UISlider) (value) );
					return value;
				}
				
				
				case 1730918836:
				{
					this.m_timerSlider = ((global::UISlider) (value) );
					return value;
				}
				
				
				case 1471506513:
				{
					this.gameObject = ((GameObject) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance, field hashes return the current
		/// value, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1318312067:
				{
					return new Closure(this, "setShowing", 1318312067);
				}
				
				
				case 311243644:
				{
					return new Closure(this, "setType", 311243644);
				}
				
				
				case 1169898256:
				{
					return new Closure(this, "init", 1169898256);
				}
				
				
				case 1684025042:
				{
					return this.m_generalRewardObj;
				}
				
				
				case 1455338494:
				{
					return this.m_generalLabel;
				}
				
				
				case 17062217:
				{
					return this.m_generalGroup;
				}
				
				
				case 247102592:
				{
					return this.m_progressSlider;
				}
				
				
				case 1730918836:
				{
					return this.m_timerSlider;
				}
				
				
				case 1471506513:
				{
					return this.gameObject;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// init returns its Result to the dynamic caller.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1318312067:
				{
					this.setShowing(Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 311243644:
				{
					this.setType(((JewelNotificationType) (dynargs[0]) ));
					break;
				}
				
				
				case 1169898256:
				{
					return this.init();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// setShowing and setType produce nothing, so their calls return null.
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_generalRewardObj");
			baseArr.push("m_generalLabel");
			baseArr.push("m_generalGroup");
			baseArr.push("m_progressSlider");
			baseArr.push("m_timerSlider");
			baseArr.push("gameObject");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Root of the badge; init and setShowing toggle its active state.
		/// </summary>
		public GameObject gameObject;
		
		/// <summary>
		/// From the "timerGroup" child; shown only in Timer mode.
		/// </summary>
		public UISlider m_timerSlider;
		
		/// <summary>
		/// From "progressGroup"; shown only in Progress mode.
		/// </summary>
		public UISlider m_progressSlider;
		
		/// <summary>
		/// Shown for General, Integer and Reward.
		/// </summary>
		public GameObject m_generalGroup;
		
		/// <summary>
		/// Found inside m_generalGroup; shown for General and Integer.
		/// </summary>
		public UILabel m_generalLabel;
		
		/// <summary>
		/// Optional "iconReward" child of m_generalGroup; Reward mode logs an error when it is
		/// null.
		/// </summary>
		public GameObject m_generalRewardObj;
	}
}
