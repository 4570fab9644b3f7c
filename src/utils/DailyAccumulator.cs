/*
 * Keeps per-day totals as a list of DayEntry records keyed by UTC-midnight values in whole
 * seconds, and writes running sums of them into metadata. addAmount adds to the entry for the day
 * of when, appending a new entry if needed, and trims entries older than the maxDays window.
 * recordTotals walks the same window from the oldest day to the newest, then writes one shrinking
 * total per step. Both methods scan the list expecting ascending dates; that order holds as long
 * as amounts are never added for a day earlier than the newest one stored.
 */
using System;


using haxe.lang;
namespace utils{
	public class DailyAccumulator : haxe.lang.HxObject
	{
		public DailyAccumulator(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public DailyAccumulator()
		{
			unchecked
			{
				global::utils.DailyAccumulator.__hx_ctor_utils_DailyAccumulator(this);
			}
		}
		
		
		public static   void __hx_ctor_utils_DailyAccumulator(utils.DailyAccumulator __temp_me1340)
		{
			unchecked
			{
				__temp_me1340.m_dailyEntries = new haxe.root.Array<object>(new object[]{});
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::utils.DailyAccumulator(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::utils.DailyAccumulator();
			}
		}
		
		
		/// <summary>
		/// A zero amount changes nothing and skips trimming as well.
		/// </summary>
		public virtual   void addAmount(double when, int amount, int maxDays)
		{
			unchecked
			{
				if (( amount == 0 )) {
					return;
				}

				int dateMidnight = default(int);
				// The getUTCMidnight result is divided by 1000 and truncated to int; entries are
				// stored and compared in these units.
				double when2 = ((double) (global::utils.DateUtils.getUTCMidnight(((double) (when) ), new haxe.lang.Null<int>(0, true))) );
				dateMidnight = ((int) (((double) (when2) / 1000) ));
				int maxDaysAgoMidnightUTC = default(int);
				// Cutoff is the midnight getUTCMidnight gives for offset -(maxDays - 1); with
				// maxDays 1 this equals dateMidnight, so only that day's entry survives trimming.
				double when3 = ((double) (global::utils.DateUtils.getUTCMidnight(((double) (when) ), new haxe.lang.Null<int>(-( ( maxDays - 1 ) ), true))) );
				maxDaysAgoMidnightUTC = ((int) (((double) (when3) / 1000) ));
				int i = -1;
				int todayIndex = -1;
				{
					int _g1 = 0;

					int _g = this.m_dailyEntries.length;

					// One pass finds both the last index dated before the cutoff and the index
					// whose date equals the target day; if several match, the later index wins.
					while (( _g1 < _g )){
						_g1++;
						int i1 = ( _g1 - 1 );

						if (( ((utils.DayEntry) ((utils.DayEntry) (this.m_dailyEntries[i1])) ).date < maxDaysAgoMidnightUTC )) {
							i = ( i1 );
						}

						if (( ((utils.DayEntry) ((utils.DayEntry) (this.m_dailyEntries[i1])) ).date == dateMidnight )) {
							todayIndex = ( i1 );
						}
					}
				}

				// No entry for the day yet, so one with amount 0 is appended at the end.
				if (( todayIndex == -1 )) {
					todayIndex = ( this.m_dailyEntries.length );
					this.m_dailyEntries.push(((object) (new global::utils.DayEntry(((int) (dateMidnight) ))) ));
				}

				((utils.DayEntry) ((utils.DayEntry) (this.m_dailyEntries[todayIndex])) ).amount += amount;
				// Drops every entry up to and including the last one older than the cutoff. For
				// example, dates d1 to d4 with d1 and d2 expired give i = 1, and slice(2) keeps d3
				// and d4. todayIndex was already used before this slice, so the amount went to the
				// right entry.
				if (( i >= 0 )) {
					this.m_dailyEntries = ((global::haxe.root.Array<object>) (this.m_dailyEntries.slice(( i + 1 ), default(haxe.lang.Null<int>))) );
				}
			}
		}
		
		
		/// <summary>
		/// Sums the entries that fall on the window's maxDays midnights into running, remembering
		/// each day's amount by window position. It then writes running under prefix.date keys,
		/// subtracting one stored day after each key. Days with no matching entry count as 0.
		/// </summary>
		public virtual   void recordTotals(double when, int maxDays, string prefix, model.db.Metadata metadata)
		{
			unchecked
			{
				int running = 0;
				global::haxe.root.Array<int> daysByIndex = default(global::haxe.root.Array<int>);
				global::haxe.root.Array<int> _g = new global::haxe.root.Array<int>(new int[]{});
				{
					int _g1 = 0;

					while (( _g1 < maxDays )){
						_g1++;

						_g.push(0);
					}
				}

				daysByIndex = _g;
				int entriesIndex = 0;
				{
					int _g11 = 0;

					int _g2 = maxDays;

					while (( _g11 < _g2 )){
						_g11++;
						int i = ( _g11 - 1 );

						int dateMidnight = default(int);
						// Offsets run from -(maxDays - 1) at i = 0 up to 0 at the last i, so
						// daysByIndex is filled oldest first.
						double when2 = ((double) (global::utils.DateUtils.getUTCMidnight(((double) (when) ), new haxe.lang.Null<int>(( ( -maxDays ) + ( i + 1 ) ), true))) );
						dateMidnight = ((int) (((double) (when2) / 1000) ));
						// Skips entries dated before this day; entriesIndex never moves back, so
						// the list and the days are walked in one linear pass.
						while (( ( entriesIndex < this.m_dailyEntries.length ) && (( ((utils.DayEntry) ((utils.DayEntry) (this.m_dailyEntries[entriesIndex])) ).date < dateMidnight )) )){
							entriesIndex++;
						}

						// Once the list is exhausted no later day can match, so the remaining
						// positions stay 0.
						if (( entriesIndex == this.m_dailyEntries.length )) {
							break;
						}

						global::utils.DayEntry entry = ((global::utils.DayEntry) (((global::utils.DayEntry) (this.m_dailyEntries[entriesIndex]) )) );
						if (( entry.date == dateMidnight )) {
							((int[]) daysByIndex.__a)[i] = ((int) (entry.amount) );
							running += entry.amount;
						}
					}
				}

				{
					int _g12 = 0;

					while (( _g12 < maxDays )){
						_g12++;
						int daysAgo = ( _g12 - 1 );

						// Stops as soon as the remaining total is zero, so nothing is written when
						// the window held no amounts.
						if (( running == 0 )) {
							break;
						}

						// Example with maxDays 3 and amounts 5, 2, 1 from oldest to newest:
						// running starts at 8. The key for offset 0 gets 8; subtracting 5 leaves 3
						// for offset 1; subtracting 2 leaves 1 for offset 2.
						string day = global::utils.DateUtils.getUTCDate(((double) (global::utils.DateUtils.getUTCMidnight(((double) (when) ), new haxe.lang.Null<int>(daysAgo, true))) ));
						// Key is the prefix, a dot, then the date string from getUTCDate.
						metadata.addInt(((string) (((string) (((string) (((string) ("") + ((string) (prefix) ))) + ((string) (".") ))) + ((string) (day) ))) ), running);
						running -= ((int[]) daysByIndex.__a)[daysAgo];
					}
				}
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				int __temp_hash1226 = hash;
				if (( __temp_hash1226 == 1966359753 )) {
					this.m_dailyEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::haxe.root.Array) (value) )) ))) );
					return value;
				}
				else {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash){
					case 1966359753:
					{
						return ((object) (this.m_dailyEntries) );
					}
					
					
					case 1975297440:
					{
						return ((object) (new haxe.lang.Closure(this, "recordTotals", 1975297440)) );
					}
					
					
					case 220677849:
					{
						return ((object) (new haxe.lang.Closure(this, "addAmount", 220677849)) );
					}
					
					
					default:
					{
						return ((object) (base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties)) );
					}
					
				}
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash){
					case 1975297440:
					{
						this.recordTotals(((double) (global::haxe.lang.Runtime.toDouble(((object) (dynargs[0]) ))) ), ((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[1]) ))) ), global::haxe.lang.Runtime.toString(((object) (dynargs[2]) )), ((model.db.Metadata) (((model.db.Metadata) (dynargs[3]) )) ));
						break;
					}
					
					
					case 220677849:
					{
						this.addAmount(((double) (global::haxe.lang.Runtime.toDouble(((object) (dynargs[0]) ))) ), ((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[1]) ))) ), ((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[2]) ))) ));
						break;
					}
					
					
					default:
					{
						return ((object) (base.__hx_invokeField(field, hash, dynargs)) );
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("m_dailyEntries");
				base.__hx_getFields(baseArr);
			}
		}
		
		/// <summary>
		/// DayEntry objects stored as object and cast back on each access; addAmount replaces the
		/// whole array when it trims.
		/// </summary>
		public haxe.root.Array<object> m_dailyEntries;
	}
}
