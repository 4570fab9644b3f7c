/*
 * Fills a player header inside a UI group with name, level, guild, leaderboard place with an
 * optional movement arrow, and arena points. PlayerHeaderArrowState picks which arrow object the
 * header keeps. init builds the header, writes the name and level labels, blanks the guild label,
 * hides the rank, and returns the header inside a Result. setRank, setArenaPoints and setGuildName
 * later update labels that are looked up by child path each time they run. setRank shows or hides
 * the arrow chosen at construction.
 */
using System;

namespace ngui
{
	#region uglify ignore
	/// <summary>
	/// Three-valued enum whose index selects the arrow: 0 up, 1 down, 2 none. getTag maps the index
	/// to its name through __hx_constructs, so that array must stay in index order.
	/// </summary>
	public class PlayerHeaderArrowState : global::haxe.lang.Enum
	{
		public PlayerHeaderArrowState(int index) : 
				base(index)
		{
		}
		
		
		public static readonly global::ngui.PlayerHeaderArrowState UpArrow = new global::ngui.PlayerHeaderArrowState(0);
		
		public static readonly global::ngui.PlayerHeaderArrowState DownArrow = new global::ngui.PlayerHeaderArrowState(1);
		
		public static readonly global::ngui.PlayerHeaderArrowState NoArrow = new global::ngui.PlayerHeaderArrowState(2);
		
		public static readonly string[] __hx_constructs = new string[]{"UpArrow", "DownArrow", "NoArrow"};

		public override string getTag()
		{
			return global::ngui.PlayerHeaderArrowState.__hx_constructs[this.index];
		}
		
		
	}
	#endregion
	
	
	#region uglify ignore
	public sealed class PlayerHeader : global::haxe.lang.HxObject, global::continuation.Async
	{
		public PlayerHeader(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PlayerHeader(UnityEngine.GameObject gameObject, global::ngui.PlayerHeaderArrowState arrowState)
		{
			global::ngui.PlayerHeader.__hx_ctor_ngui_PlayerHeader(this, gameObject, arrowState);
		}
		
		
		/// <summary>
		/// gameObject must be assigned before setArrowState, because the arrow groups are searched
		/// for beneath it.
		/// </summary>
		public static void __hx_ctor_ngui_PlayerHeader(global::ngui.PlayerHeader __temp_me1229, UnityEngine.GameObject gameObject, global::ngui.PlayerHeaderArrowState arrowState)
		{
			__temp_me1229.gameObject = default(UnityEngine.GameObject);
			__temp_me1229.gameObject = gameObject;
			__temp_me1229.setArrowState(arrowState);
		}
		
		
		/// <summary>
		/// A blank guild label and rank -1 leave the header without guild or place until
		/// setGuildName and setRank are called. The guild label may be missing from the group and
		/// is then skipped, but the name and level labels are used without a check. Encoding is
		/// turned off on the guild label.
		/// </summary>
		public static global::model.Result init(UnityEngine.GameObject group, string name, int level, global::ngui.PlayerHeaderArrowState arrowState)
		{
			global::ngui.PlayerHeader header = new global::ngui.PlayerHeader(((UnityEngine.GameObject) (group) ), ((global::ngui.PlayerHeaderArrowState) (arrowState) ));
			UILabel playerNameField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(group, "playerNameField", typeof(global::UILabel))) );
			playerNameField.text = name;
			UILabel playerLevelField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(group, "playerLevelField", typeof(global::UILabel))) );
			// The level is written as plain digits; for example, 12 becomes "12".
			playerLevelField.text = global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(level));
			global::UILabel guildField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(group, "guildNameField", typeof(global::UILabel))) );
			if (guildField != default(UnityEngine.Object))
			{
				guildField.text = "";
				guildField.supportEncoding = false;
			}
			
			header.setRank(((int) (- (1)) ));
			return global::model.Result.Success(header);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.PlayerHeader(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.PlayerHeader(((UnityEngine.GameObject) (arr[0]) ), ((global::ngui.PlayerHeaderArrowState) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Caches the locale component in Locale.m_template on the first successful lookup (index
		/// 1); otherwise it returns null and tries again on the next call.
		/// </summary>
		private static global::model.component.locale.LocaleComponent getLocale()
		{
			if (Locale.m_template == default(global::model.component.locale.LocaleComponent))
			{
				global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				if (localeResult.index == 1)
				{
					Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
				}
			}
			
			return Locale.m_template;
		}
		
		
		public UnityEngine.GameObject gameObject;
		
		/// <summary>
		/// The arrow group kept by setArrowState, or null for NoArrow; setRank toggles its
		/// visibility.
		/// </summary>
		public UnityEngine.GameObject m_arrow;
		
		/// <summary>
		/// Both arrow groups are hidden first, so at most one can show later, and only once setRank
		/// is given a real rank. Index 0 keeps the up group, 1 keeps the down group, and 2 clears
		/// m_arrow.
		/// </summary>
		public void setArrowState(global::ngui.PlayerHeaderArrowState arrowState)
		{
			UnityEngine.GameObject upArrowGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "leaderboardMovementUp");
			UnityEngine.GameObject downArrowGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "leaderboardMovementDown");
			upArrowGroup.SetActive(false);
			downArrowGroup.SetActive(false);
			switch (((int) (arrowState.index) ))
			{
				case ((int) (0) ):
				{
					this.m_arrow = upArrowGroup;
					break;
				}
				
				
				case ((int) (1) ):
				{
					this.m_arrow = downArrowGroup;
					break;
				}
				
				
				case ((int) (2) ):
				{
					this.m_arrow = default(UnityEngine.GameObject);
					break;
				}
				
				
			}
		}
		
		
		/// <summary>
		/// A rank of -1 means none: the place label is emptied and the arrow hidden. Any other
		/// value shows as the number plus a dot; for example, 3 gives "3." and shows the kept
		/// arrow, if any.
		/// </summary>
		public void setRank(int rank)
		{
			UILabel placeField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "leaderboardPlaceField", typeof(global::UILabel))) );
			placeField.text = ( (rank != - (1)) ? (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(rank)), ".")) : ("") );
			if (this.m_arrow != default(UnityEngine.Object))
			{
				this.m_arrow.SetActive(rank != - (1));
			}
			
		}
		
		
		/// <summary>
		/// Shows the up field for a zero or positive delta and the down field for a negative one,
		/// and clamps the total at 0. For example, 100 and 25 give "125 (+25)" in the up field, and
		/// 10 and -30 give "0 (-30)" in the down field. Both fields receive the same text; only
		/// which one is visible differs.
		/// </summary>
		public void setArenaPoints(int initialPoints, int deltaPoints)
		{
			UILabel upScoreField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "scoreGroup/upScoreField", typeof(global::UILabel))) );
			UILabel downScoreField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "scoreGroup/downScoreField", typeof(global::UILabel))) );
			upScoreField.gameObject.SetActive(false);
			downScoreField.gameObject.SetActive(false);
			UILabel activeField = default(UILabel);
			if (deltaPoints >= 0)
			{
				activeField = upScoreField;
			}
			else
			{
				activeField = downScoreField;
			}
			
			activeField.gameObject.SetActive(true);
			int sum = initialPoints + deltaPoints;
			if (sum < 0)
			{
				sum = 0;
			}
			
			upScoreField.text = ( deltaPoints >= 0 ? (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(sum)), " (+"), global::haxe.lang.Runtime.toString(deltaPoints)), ")")) : (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(sum)), " ("), global::haxe.lang.Runtime.toString(deltaPoints)), ")")) );
			downScoreField.text = ( deltaPoints >= 0 ? (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(sum)), " (+"), global::haxe.lang.Runtime.toString(deltaPoints)), ")")) : (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(sum)), " ("), global::haxe.lang.Runtime.toString(deltaPoints)), ")")) );
		}
		
		
		/// <summary>
		/// Uses the group passed in rather than gameObject. It does nothing when the label is
		/// missing or guildName is null, though an empty name is still written. Otherwise it
		/// translates the guild display key with the name as a string parameter.
		/// </summary>
		public void setGuildName(UnityEngine.GameObject group, string guildName)
		{
			UILabel guildField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(group, "guildNameField", typeof(global::UILabel))) );
			if (guildField != default(UnityEngine.Object) && ! (string.Equals(guildName, default(string))))
			{
				int loc_str = default(int);
				loc_str = global::ngui.PlayerHeader.getLocale().pvp_loading_guild_display;
				guildField.text = global::utils.LocaleUtils.translate(loc_str, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(guildName)}));
			}
			
		}
		
		
		/// <summary>
		/// Runtime reflection hook that matches the two fields by hash and passes unknown hashes to
		/// the base object.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1444565303:
				{
					this.m_arrow = ((UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1471506513:
				{
					this.gameObject = ((UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a new Closure bound to this header, while field hashes return the
		/// current values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 742552988:
				{
					return new global::haxe.lang.Closure(this, "setGuildName", 742552988);
				}
				
				
				case 1467890824:
				{
					return new global::haxe.lang.Closure(this, "setArenaPoints", 1467890824);
				}
				
				
				case 287870574:
				{
					return new global::haxe.lang.Closure(this, "setRank", 287870574);
				}
				
				
				case 421958090:
				{
					return new global::haxe.lang.Closure(this, "setArrowState", 421958090);
				}
				
				
				case 1444565303:
				{
					return this.m_arrow;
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
		/// Each own method is called directly with arguments converted from dynargs; because they
		/// return nothing, the result is null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 742552988:
				{
					this.setGuildName(((UnityEngine.GameObject) (dynargs[0]) ), ((string) (global::haxe.lang.Runtime.toString(((object) (dynargs[1]) ))) ));
					break;
				}
				
				
				case 1467890824:
				{
					this.setArenaPoints(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ), ((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[1]) ))) ));
					break;
				}
				
				
				case 287870574:
				{
					this.setRank(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ));
					break;
				}
				
				
				case 421958090:
				{
					this.setArrowState(((global::ngui.PlayerHeaderArrowState) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's two fields ahead of those added by the base class.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_arrow");
			baseArr.push("gameObject");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	#endregion
}
