/*
 * Holds a guild's daily quest state: a pool of weighted random quests, the currently active quest
 * and when it was handed out, and a bounded list of recorded quest ids. readyToBestowNewQuest
 * compares the day index of the current time with that of timeAtLastBestow. recordHistory appends
 * ids and trims the oldest against a configured cap. validate rejects an empty quest pool. The
 * __hx_ methods let the runtime read, write and call these members by field-name hash, and pass
 * unknown hashes on to ModelComponent.
 */
namespace model.component.guild {
	using System;
	using haxe.io;
	using haxe.lang;
	using haxe.root;
	using model.component.player;
	using utils;
	using model;
	using model.service.configuration;
	public class GuildDailyQuestComponent : model.component.ModelComponent {
		/// <summary>
		/// Skips __hx_ctor, so fields stay at CLR defaults (questHistory null, timeAtLastBestow 0).
		/// __hx_createEmpty uses this constructor, and the caller must fill the fields afterwards.
		/// </summary>
		public GuildDailyQuestComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		/// <summary>
		/// Runs __hx_ctor to set defaults; randomQuests is not assigned there and stays null until
		/// something sets it.
		/// </summary>
		public GuildDailyQuestComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				__hx_ctor_model_component_guild_GuildDailyQuestComponent(this);
			}
		}
		
		public new static object __hx_create(haxe.root.Array arr) {
			return new model.component.guild.GuildDailyQuestComponent();
		}
		
		public new static object __hx_createEmpty() {
			return new model.component.guild.GuildDailyQuestComponent(haxe.lang.EmptyObject.EMPTY);
		}
		
		static GuildDailyQuestComponent() {
			unchecked {
				// Builds nested metadata. The inner object is keyed by the same hash that
				// __hx_setField uses for randomQuests, and the outer object ends up in __meta__.
				object randomQuestsFieldMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0]);
				object fieldsMeta = new haxe.lang.DynamicObject(new int[]{658068660}, new object[]{randomQuestsFieldMeta}, new int[0], new double[0]);
				model.component.guild.GuildDailyQuestComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
				// recordHistory passes this to the configuration lookup as its fallback.
				model.component.guild.GuildDailyQuestComponent.DEFAULT_MAX_QUEST_COMPLETION_HISTORY = 10;
			}
		}
		
		public new static int ___deflatable_version() {
			return 0;
		}
		
		public new haxe.root.Array<object> randomQuests;
		
		public new string activeQuestID;
		
		public new string activeQuestUUID;
		
		public new double timeAtLastBestow;
		
		/// <summary>
		/// Hands randomQuests to a new QuestWeightIterator on every call; a null pool is passed
		/// through as it is.
		/// </summary>
		public virtual new model.component.player.QuestWeightIterator getRandomQuestWeightIterator() {
			unchecked {
				return new model.component.player.QuestWeightIterator(this.randomQuests);
			}
		}
		
		/// <summary>
		/// Returns null when the component is valid and an error message otherwise; a null
		/// randomQuests and a zero-length one both fail.
		/// </summary>
		public virtual new string validate() {
			unchecked {
				if ((((haxe.root.Array<object>) (this.randomQuests) ) == default(haxe.root.Array<object> ) || ((int) (((haxe.root.Array<object>) (this.randomQuests) ).length) ) == 0)) {
					return "Must specify at least one guild quest";
				}
				return default(string);
			}
		}
		
		/// <summary>
		/// Returns true at once while activeQuestID is null; an empty-string id counts as active.
		/// Otherwise both times are treated as milliseconds and floored to day indices by dividing
		/// by 86,400,000, and any difference between the indices, in either direction, allows a new
		/// quest. Example: timeAtLastBestow 90,000,000 gives day 1; now 100,000,000 is also day 1,
		/// so the result is false; now 180,000,000 gives day 2, so the result is true.
		/// </summary>
		public virtual new bool readyToBestowNewQuest() {
			unchecked {
				if (string.Equals(this.activeQuestID, default(string))) {
					return true;
				}
				int currentDay = default(int);
				double now = utils.DateUtils.now();
				double ms = ((double) (((double) (now) ) / 86400000 ) );
				double floorRes = System.Math.Floor(ms);
				currentDay = ((int) (floorRes) );
				int lastBestowalDay = default(int);
				double floorRes1 = System.Math.Floor(((double) (((double) (this.timeAtLastBestow) ) / 86400000 ) ));
				lastBestowalDay = ((int) (floorRes1) );
				return !(((int) (currentDay) ) == lastBestowalDay);
			}
		}
		
		/// <summary>
		/// Appends id at the end, then shifts from the front until the length is at most
		/// MAX_QUEST_COMPLETION_HISTORY, so the oldest ids are dropped first. The cap is read from
		/// IConfiguration on every call and falls back to DEFAULT_MAX_QUEST_COMPLETION_HISTORY.
		/// Example: with a cap of 10 and 10 stored ids, the 11th push causes one shift. A cap of 0
		/// or less leaves the list empty. The call needs a non-null questHistory and an
		/// IConfiguration from ServiceLocator.
		/// </summary>
		public virtual new void recordHistory(string id) {
			unchecked {
				this.questHistory.push(id);
				int maxToStore = ((int) (((model.service.configuration.IConfiguration) (model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration))) ).getInt("MAX_QUEST_COMPLETION_HISTORY", new haxe.lang.Null<int>(model.component.guild.GuildDailyQuestComponent.DEFAULT_MAX_QUEST_COMPLETION_HISTORY, true)) ) );
				while (((int) (this.questHistory.length) ) > maxToStore) {
					this.questHistory.shift();
				}
			}
		}
		
		public static int DEFAULT_MAX_QUEST_COMPLETION_HISTORY;
		
		public new haxe.root.Array<object> questHistory;
		
		public static object __meta__;
		
		/// <summary>
		/// Runs the ModelComponent initializer first, then sets an empty questHistory, no active
		/// quest and a timeAtLastBestow of -1.
		/// </summary>
		public static void __hx_ctor_model_component_guild_GuildDailyQuestComponent(model.component.guild.GuildDailyQuestComponent __temp_me491) {
			unchecked {
				model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(((model.component.ModelComponent) (__temp_me491) ));
				__temp_me491.questHistory = new haxe.root.Array<object>(new object[]{});
				__temp_me491.activeQuestID = default(string);
				__temp_me491.activeQuestUUID = default(string);
				__temp_me491.timeAtLastBestow = -1;
			}
		}
		
		/// <summary>
		/// Writes the field chosen by its name hash, converting the dynamic value to the field's
		/// type; unknown hashes go to ModelComponent. It returns the value as it was passed in, not
		/// the converted one.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (((int) (hash) )) {
					case 661516690:
					{
						this.questHistory = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (((object) (@value) )) ))) );
						return ((object) (@value) );
					}
					
					
					case 1082287298:
					{
						this.timeAtLastBestow = global::haxe.lang.Runtime.toDouble(((object) (@value) ));
						return ((object) (@value) );
					}
					
					
					case 1533033591:
					{
						this.activeQuestUUID = global::haxe.lang.Runtime.toString(((object) (@value) ));
						return ((object) (@value) );
					}
					
					
					case 1314411287:
					{
						this.activeQuestID = global::haxe.lang.Runtime.toString(((object) (@value) ));
						return ((object) (@value) );
					}
					
					
					case 658068660:
					{
						this.randomQuests = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (((object) (@value) )) ))) );
						return ((object) (@value) );
					}
					
					
					default:
					{
						object ret = base.__hx_setField(field, ((int) (hash) ), @value, handleProperties);
						return ret;
					}
					
				}
			}
		}
		
		/// <summary>
		/// Unboxed numeric write path; timeAtLastBestow is the only double field handled here.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (((int) (hash) )) {
					case 1082287298:
					{
						this.timeAtLastBestow = ((double) (@value) );
						return ((double) (@value) );
					}
					
					
					default:
					{
						double ret = base.__hx_setField_f(field, ((int) (hash) ), @value, handleProperties);
						return ret;
					}
					
				}
			}
		}
		
		/// <summary>
		/// A method-name hash yields a Closure bound to this instance, which can be called later; a
		/// field hash returns the field's current value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (((int) (hash) )) {
					case 1024224079:
					{
						return ((Function) (new Closure(this, "getRandomQuestWeightIterator", 1024224079)) );
					}
					
					
					case 794380995:
					{
						return ((Function) (new Closure(this, "recordHistory", 794380995)) );
					}
					
					
					case 1677510700:
					{
						return ((Function) (new Closure(this, "readyToBestowNewQuest", 1677510700)) );
					}
					
					
					case 82038934:
					{
						return ((Function) (new Closure(this, "validate", 82038934)) );
					}
					
					
					case 661516690:
					{
						return this.questHistory;
					}
					
					
					case 1082287298:
					{
						return this.timeAtLastBestow;
					}
					
					
					case 1533033591:
					{
						return this.activeQuestUUID;
					}
					
					
					case 1314411287:
					{
						return this.activeQuestID;
					}
					
					
					case 658068660:
					{
						return this.randomQuests;
					}
					
					
					default:
					{
						object ret = base.__hx_getField(field, ((int) (hash) ), throwErrors, isCheck, handleProperties);
						return ret;
					}
					
				}
			}
		}
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (((int) (hash) )) {
					case 1082287298:
					{
						return this.timeAtLastBestow;
					}
					
					
					default:
					{
						double ret = base.__hx_getField_f(field, ((int) (hash) ), throwErrors, handleProperties);
						return ret;
					}
					
				}
			}
		}
		
		/// <summary>
		/// Calls a method by its hash. recordHistory takes its id from dynargs[0] as a string; it
		/// has no result, so it breaks out to the final return of null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (((int) (hash) )) {
					case 1024224079:
					{
						return this.getRandomQuestWeightIterator();
					}
					
					
					case 794380995:
					{
						this.recordHistory(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 1677510700:
					{
						return this.readyToBestowNewQuest();
					}
					
					
					case 82038934:
					{
						return this.validate();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, ((int) (hash) ), dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		/// <summary>
		/// Adds this class's five field names, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			unchecked {
				baseArr.push("questHistory");
				baseArr.push("timeAtLastBestow");
				baseArr.push("activeQuestUUID");
				baseArr.push("activeQuestID");
				baseArr.push("randomQuests");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
