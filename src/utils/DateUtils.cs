/*
 * Turns a millisecond duration into a localized string, and keeps a server-based clock.
 * formatTimeRemaining fetches the locale singleton, splits the duration into days, hours, minutes
 * and seconds, and picks one locale key and its integer arguments from the largest nonzero unit
 * and the two option enums. setServerTime stores a server timestamp together with the engine's
 * realtime clock at that moment. now() adds the realtime that has passed since then to that
 * timestamp, and falls back to getClientTime until setServerTime has run. The remaining helpers
 * hand UTC conversion and formatting to ClientDateUtils.
 */
using System;
using haxe.lang;
namespace utils
{
	/// <summary>
	/// Date formatting utilities.
	/// </summary>
	public class DateUtils : HxObject
	{
		/// <summary>
		/// Runs no initialization; __hx_createEmpty uses this overload.
		/// </summary>
		public DateUtils(EmptyObject empty)
		{
		}
		
		
		public DateUtils()
		{
			utils.DateUtils.__hx_ctor_utils_DateUtils(this);
		}
		
		
		public static   void __hx_ctor_utils_DateUtils(global::utils.DateUtils __temp_me1342)
		{
		}
		
		
		static DateUtils()
		{
			// Zero means no server time has been recorded yet, and now() checks for that.
			global::utils.DateUtils.s_lastServerTime = 0.0;
			global::utils.DateUtils.s_lastRealTimeSeconds = 0.0;
		}
		
		/// <summary>
		/// Server timestamp from the latest setServerTime call. now() adds elapsed milliseconds to
		/// it, so it is taken to be in milliseconds.
		/// </summary>
		public static       double s_lastServerTime;
		
		/// <summary>
		/// Realtime-since-startup in seconds when setServerTime last ran. A value of exactly 0 is
		/// treated as not set.
		/// </summary>
		public static       double s_lastRealTimeSeconds;
		
		/// <summary>
		/// Returns time remaining as a formatted and localized string.
		/// @param sigFigsType { SigFigsType.Two, SigFigsType.One }: Determines how many units will be
		/// shown in the output string. Defaulted to Two
		/// @param minuteType { MinuteType.Default, MinuteType.JustNow }: The time string will output
		/// "just now" instead of the seconds for less than a minute if this is set to MinuteType.JustNow.
		/// Defaulted to Default
		/// </summary>
		public static   string formatTimeRemaining(double ms, global::utils.FormatTimeMinuteType minuteType, global::utils.FormatTimeSigFigsType sigFigsType)
		{
			// A null option is replaced with its default here, so the null checks further down
			// always see a value.
			if (( minuteType ) == null)
			{
				minuteType = global::utils.FormatTimeMinuteType.Default;
			}
			
			
			if (( sigFigsType ) == null)
			{
				sigFigsType = global::utils.FormatTimeSigFigsType.Two;
			}
			
			
			global::model.component.locale.LocaleComponent localeComponent = default(global::model.component.locale.LocaleComponent);
			{
				// The locale component supplies every key this method can return, so it is looked
				// up before any arithmetic.
				global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (("locale")) ), ((global::haxe.lang.Null<int>) (default(global::haxe.lang.Null<int>)) ), typeof(global::model.component.locale.LocaleComponent));
				switch (_g.index)
				{
					// Lookup failed: the error is logged and an empty string is returned, and no
					// key is translated.
					case 0:
					{
						object error = ((object) (_g.@params[0]) );
						// The DynamicObject carries the method, class and source file names as
						// position info for the log entry.
						global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, ( "" + global::haxe.lang.Runtime.toString(error) ), ((object) (null) ), new global::haxe.lang.DynamicObject(new int[]{((int) (302979532) ), ((int) (1547539107) ), ((int) (1648581351) )}, new object[]{((string) ("formatTimeRemaining") ), ((string) ("utils.DateUtils") ), ((string) ("DateUtils.hx") )}, new int[]{((int) (1981972957) )}, new double[]{((double) (84) )}));
						return string.Empty;
					}
					
					case 1:
					{
						global::model.component.locale.LocaleComponent localeComponentSome = ((global::model.component.locale.LocaleComponent) (_g.@params[0]) );
						localeComponent = ((global::model.component.locale.LocaleComponent) (localeComponentSome) );
						break;
					}
					
				}
				
			}
			
			// Negative input is clamped, so an overdue time formats like zero (seconds or "just
			// now").
			if (0 > ms)
			{
				ms = 0;
			}
			
			
			int seconds = 0;
			
			int tempShort = 0;
			
			// Each unit is the floored total in that unit, wrapped by the next larger unit. For
			// example, 93,784,000 ms gives 93784 s % 60 = 4 s, 1563 min % 60 = 3 min, 26 h % 24 =
			// 2 h and 1 day.
			double tempNumber = ((double) (global::System.Math.Floor(ms / 1000)) );
			tempShort = ((int) (tempNumber) );
			seconds = ( tempShort % 60 );
			
			int minutes = 0;
			int tempShort1 = 0;
			
			double tempNumber1 = ((double) (global::System.Math.Floor(ms / 60000)) );
			tempShort1 = ((int) (tempNumber1) );
			minutes = ( tempShort1 % 60 );
			
			int hours = 0;
			int tempShort2 = 0;
			
			double tempNumber2 = ((double) (global::System.Math.Floor(ms / 3.6e+06)) );
			tempShort2 = ((int) (tempNumber2) );
			hours = ( tempShort2 % 24 );
			
			int days = 0;
			
			// Days are not wrapped, so days can exceed any month or year length.
			double tempNumber3 = ((double) (global::System.Math.Floor(ms / 8.64e+07)) );
			days = ((int) (tempNumber3) );
			// Starts as the just-now key with null args. The sub-minute branch keeps it when
			// minuteType has an index other than 0.
			int key = localeComponent.date_format_just_now;
			global::haxe.root.Array<object> args = null;
			// Only the largest nonzero unit selects the key family. Smaller units are shown only
			// as that unit's companions.
			if (days > 0)
			{
				bool isTwo = false;
				if (( sigFigsType ) != null)
				{
					object isTwoValue = null;
					int __temp_expr3249 = ( sigFigsType.index );
					switch (__temp_expr3249)
					{
						case 0:
						{
							isTwoValue = ((object) (true) );
							break;
						}
						
						
						default:
						{
							isTwoValue = ((object) (false) );
							break;
						}
						
					}
					
					isTwo = ((bool) (global::haxe.lang.Runtime.toBool(((object) (isTwoValue) ))) );
				}
				else
				{
					isTwo = ((bool) (false) );
				}
				
				
				// sigFigsType index 0 shows three units. For the example above, that is
				// days_hours_minutes with (1, 2, 3).
				if (isTwo)
				{
					key = localeComponent.date_format_days_hours_minutes;
					args = new global::haxe.root.Array<object>(new object[]{((object) (global::utils.StringParams.Integer(days)) ), ((object) (global::utils.StringParams.Integer(hours)) ), ((object) (global::utils.StringParams.Integer(minutes)) )});
				}
				else
				{
					bool isOne = false;
					if (( sigFigsType ) != null)
					{
						object isOneValue = null;
						int __temp_expr3250 = ( sigFigsType.index );
						switch (__temp_expr3250)
						{
							case 1:
							{
								isOneValue = ((object) (true) );
								break;
							}
							
							
							default:
							{
								isOneValue = ((object) (false) );
								break;
							}
							
						}
						
						isOne = ((bool) (global::haxe.lang.Runtime.toBool(((object) (isOneValue) ))) );
					}
					else
					{
						isOne = ((bool) (false) );
					}
					
					
					bool hasHours = false;
					if (! isOne)
					{
						hasHours = ((bool) (( hours > 0 )) );
					}
					
					
					// Index 1 always shows days and hours, even when hours is 0. Otherwise hours
					// appear only if they are nonzero. So the example gives days_hours (1, 2), and
					// exactly 2 days gives days (2).
					bool showHours = ((bool) (isOne) ) || ((bool) (hasHours) );
					if (showHours)
					{
						key = localeComponent.date_format_days_hours;
						args = new global::haxe.root.Array<object>(new object[]{((object) (global::utils.StringParams.Integer(days)) ), ((object) (global::utils.StringParams.Integer(hours)) )});
					}
					else
					{
						key = localeComponent.date_format_days;
						args = new global::haxe.root.Array<object>(new object[]{((object) (global::utils.StringParams.Integer(days)) )});
					}
					
				}
				
			}
			else if (hours > 0)
			{
				bool isTwo = false;
				if (( sigFigsType ) != null)
				{
					object isTwoValue = null;
					int __temp_expr3251 = ( sigFigsType.index );
					switch (__temp_expr3251)
					{
						case 0:
						{
							isTwoValue = ((object) (true) );
							break;
						}
						
						
						default:
						{
							isTwoValue = ((object) (false) );
							break;
						}
						
					}
					
					isTwo = ((bool) (global::haxe.lang.Runtime.toBool(((object) (isTwoValue) ))) );
				}
				else
				{
					isTwo = ((bool) (false) );
				}
				
				
				// Same pattern one level down: index 0 gives hours, minutes and seconds. Seconds
				// are dropped at the days level, and minutes are dropped unless the key includes
				// them.
				if (isTwo)
				{
					key = localeComponent.date_format_hours_minutes_seconds;
					args = new global::haxe.root.Array<object>(new object[]{((object) (global::utils.StringParams.Integer(hours)) ), ((object) (global::utils.StringParams.Integer(minutes)) ), ((object) (global::utils.StringParams.Integer(seconds)) )});
				}
				else
				{
					bool isOne = false;
					if (( sigFigsType ) != null)
					{
						object isOneValue = null;
						int __temp_expr3252 = ( sigFigsType.index );
						switch (__temp_expr3252)
						{
							case 1:
							{
								isOneValue = ((object) (true) );
								break;
							}
							
							
							default:
							{
								isOneValue = ((object) (false) );
								break;
							}
							
						}
						
						isOne = ((bool) (global::haxe.lang.Runtime.toBool(((object) (isOneValue) ))) );
					}
					else
					{
						isOne = ((bool) (false) );
					}
					
					
					bool hasMinutes = false;
					if (! isOne)
					{
						hasMinutes = ((bool) (( minutes > 0 )) );
					}
					
					
					// Index 1 forces the minutes companion. Otherwise it appears only when minutes
					// > 0. For example, 7,200,000 ms gives hours (2).
					bool showMinutes = ((bool) (isOne) ) || ((bool) (hasMinutes) );
					if (showMinutes)
					{
						key = localeComponent.date_format_hours_minutes;
						args = new global::haxe.root.Array<object>(new object[]{((object) (global::utils.StringParams.Integer(hours)) ), ((object) (global::utils.StringParams.Integer(minutes)) )});
					}
					else
					{
						key = localeComponent.date_format_hours;
						args = new global::haxe.root.Array<object>(new object[]{((object) (global::utils.StringParams.Integer(hours)) )});
					}
					
				}
				
			}
			else if (minutes > 0)
			{
				bool isTwo = false;
				if (( sigFigsType ) != null)
				{
					object isTwoValue = null;
					int __temp_expr3253 = ( sigFigsType.index );
					switch (__temp_expr3253)
					{
						case 0:
						{
							isTwoValue = ((object) (true) );
							break;
						}
						
						
						default:
						{
							isTwoValue = ((object) (false) );
							break;
						}
						
					}
					
					isTwo = ((bool) (global::haxe.lang.Runtime.toBool(((object) (isTwoValue) ))) );
				}
				else
				{
					isTwo = ((bool) (false) );
				}
				
				
				// At the minutes level there is no three-unit key, so index 0 and index 1 both
				// give minutes plus seconds.
				bool isOne = false;
				if (! isTwo)
				{
					if (( sigFigsType ) != null)
					{
						object isOneValue = null;
						int __temp_expr3254 = ( sigFigsType.index );
						switch (__temp_expr3254)
						{
							case 1:
							{
								isOneValue = ((object) (true) );
								break;
							}
							
							
							default:
							{
								isOneValue = ((object) (false) );
								break;
							}
							
						}
						
						isOne = ((bool) (global::haxe.lang.Runtime.toBool(((object) (isOneValue) ))) );
					}
					else
					{
						isOne = ((bool) (false) );
					}
					
				}
				
				
				bool isTwoOrOne = ((bool) (isTwo) ) || ((bool) (isOne) );
				bool hasSeconds = false;
				if (! isTwoOrOne)
				{
					hasSeconds = ((bool) (( seconds > 0 )) );
				}
				
				
				// With neither index, seconds are shown only if nonzero. For example, 180,000 ms
				// gives minutes (3), and 185,000 ms gives minutes_seconds (3, 5).
				bool showSeconds = ((bool) (isTwoOrOne) ) || ((bool) (hasSeconds) );
				if (showSeconds)
				{
					key = localeComponent.date_format_minutes_seconds;
					args = new global::haxe.root.Array<object>(new object[]{((object) (global::utils.StringParams.Integer(minutes)) ), ((object) (global::utils.StringParams.Integer(seconds)) )});
				}
				else
				{
					key = localeComponent.date_format_minutes;
					args = new global::haxe.root.Array<object>(new object[]{((object) (global::utils.StringParams.Integer(minutes)) )});
				}
				
			}
			else if (( minuteType ) != null)
			{
				int __temp_expr3256 = ( minuteType.index );
				switch (__temp_expr3256)
				{
					// minuteType index 0 shows the seconds count, which can be 0.
					case 0:
					{
						key = localeComponent.date_format_seconds;
						args = new global::haxe.root.Array<object>(new object[]{((object) (global::utils.StringParams.Integer(seconds)) )});
						break;
					}
					
					
					// Index 1 keeps the just-now key with null args, so no number is substituted.
					case 1:
					{
						key = localeComponent.date_format_just_now;
						break;
					}
					
					
				}
				
			}
			
			
			// args stays null for the just-now key. Every other branch sets an argument list that
			// matches its key.
			return global::utils.LocaleUtils.translate(key, args);
		}
		
		
		public static   double getClientTime()
		{
			// Reads the system clock directly. now() returns this when no server time is recorded.
			return global::utils.ClientDateUtils.getTimestampForUTC(global::System.DateTime.UtcNow);
		}
		
		
		/// <summary>
		/// Records both values together, so now() can measure elapsed time from this call. It reads
		/// realtimeSinceStartup, which is not affected by time scaling.
		/// </summary>
		public static   void setServerTime(double time)
		{
			global::utils.DateUtils.s_lastRealTimeSeconds = ((double) (global::UnityEngine.Time.realtimeSinceStartup) );
			global::utils.DateUtils.s_lastServerTime = time;
		}
		
		
		public static   double now()
		{
			// Server-based time is used only when a server time has been recorded and the caller
			// is on the physics thread or the application is playing. Otherwise the client clock
			// is returned.
			bool tmp = ! (global::utils.DateUtils.s_lastRealTimeSeconds == 0); bool tmp1 = false;
			if (tmp)
			{
				bool isOtherThread = false;
				global::scheduler.PhysicsThread inst = default(global::scheduler.PhysicsThread);
				if (global::scheduler.PhysicsThread.s_instance == null)
				{
					// Creates the physics-thread singleton on first use, so the thread comparison
					// always has an instance to check.
					global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
				}
				
				
				inst = global::scheduler.PhysicsThread.s_instance;
				isOtherThread = ! (object.ReferenceEquals(global::System.Threading.Thread.CurrentThread, inst.m_thread));
				bool tmp3 = ! (isOtherThread); bool tmp4 = false;
				if (! tmp3)
				{
					tmp4 = ((bool) (global::UnityEngine.Application.isPlaying) );
				}
				
				
				bool tmp5 = ((bool) (tmp3) ) || ((bool) (tmp4) );
				tmp1 = ((bool) (tmp5) );
			}
			
			
			bool tmp2 = ((bool) (tmp) ) && ((bool) (tmp1) );
			if (tmp2)
			{
				float tmp3 = 0; bool tmp4 = false;
				global::scheduler.PhysicsThread inst = default(global::scheduler.PhysicsThread);
				if (global::scheduler.PhysicsThread.s_instance == null)
				{
					global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
				}
				
				
				inst = global::scheduler.PhysicsThread.s_instance;
				tmp4 = ! (object.ReferenceEquals(global::System.Threading.Thread.CurrentThread, inst.m_thread));
				// Off the physics thread the engine's realtime is read directly. On it, the cached
				// copy held by the physics-thread instance is used.
				if (tmp4)
				{
					tmp3 = global::UnityEngine.Time.realtimeSinceStartup;
				}
				else
				{
					global::scheduler.PhysicsThread inst1 = default(global::scheduler.PhysicsThread);
					if (global::scheduler.PhysicsThread.s_instance == null)
					{
						global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
					}
					
					
					inst1 = global::scheduler.PhysicsThread.s_instance;
					tmp3 = ((float) (inst1.cachedRealtimeSinceStartup) );
				}
				
				
				// Elapsed seconds are scaled to milliseconds. For example, a server time of
				// 1,000,000 recorded at 10.0 s and read at 12.5 s returns 1,002,500.
				double tmp5 = ((double) (tmp3) ) - ((double) (global::utils.DateUtils.s_lastRealTimeSeconds) );
				return global::utils.DateUtils.s_lastServerTime + ( (double) ( tmp5 * 1000 ) );
			}
			
			
			return global::utils.DateUtils.getClientTime();
		}
		
		
		public static   double getUTCTime(global::haxe.root.Date dt)
		{
			// The Date's calendar fields are copied as they are and labeled UTC, with no time-zone
			// conversion. Milliseconds are set to 0. The month expression leaves the value
			// unchanged.
			return global::utils.ClientDateUtils.getTimestampForUTC(new global::System.DateTime(dt.date.Year, ( ( dt.date.Month - 1 ) + 1 ), dt.date.Day, dt.date.Hour, dt.date.Minute, dt.date.Second, 0, global::System.DateTimeKind.Utc));
		}
		
		
		public static   double getUTCMidnight(double when, global::haxe.lang.Null<int> delta)
		{
			// A missing delta counts as 0 days.
			int __temp_deltaN3308 = ( ! (delta.hasValue) ) ? 0 : delta.value;
			// Shifts by delta whole days and then takes .Date, which truncates to 00:00 of that
			// day. For example, delta 1 gives the start of the following day.
			return global::utils.ClientDateUtils.getTimestampForUTC(global::utils.ClientDateUtils.fromUnixTimestamp(when).AddDays(((double) (__temp_deltaN3308) )).Date);
		}
		
		
		public static   string getUTCDate(double when)
		{
			// Gives a four-digit year and two-digit month and day, separated by dots.
			return global::utils.ClientDateUtils.formatDate(when, "yyyy.MM.dd");
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::utils.DateUtils(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Ignores the argument array, because the constructor takes no parameters.
			return new global::utils.DateUtils();
		}
		
		
	}
	
	
}
