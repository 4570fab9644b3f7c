/*
 * Holds a model component's store entries in five collections: four arrays and one string map. It
 * also answers time questions about the pack entries. validate checks that pack end times never
 * decrease. getCurrentPackStoreGroupEntry and getCurrentPackStoreGroupStartTime both scan
 * packStoreEntries in list order against a single reading of DateUtils.now(), so they are only
 * meaningful after validate has passed. The fields are reached by name hash through __hx_setField
 * and __hx_getField, and the three methods through __hx_invokeField. The static constructor builds
 * a __meta__ object keyed by those same hashes.
 */
using System;
using System.Net.Sockets;
using System.Security;

namespace model.component.store {
    /// <summary>
    /// Groups store entries by kind. Pack entries must be in ascending end-date order, and the time
    /// lookups below depend on that order.
    /// </summary>
    public class StoreGroupComponent : global::model.component.ModelComponent {
        /// <summary>
        /// Runs once per type and only fills __meta__. No instance state is touched here, so it is
        /// independent of any constructor or of how instances are created.
        /// </summary>
        static StoreGroupComponent() {
            unchecked {
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                // Each of the five per-field metadata objects holds one key with a null value.
                // They are separate instances with identical content, one for each entry field.
                object packStoreEntriesMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                object adStoreEntriesMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                object currencyStoreEntriesMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                object guildStoreEntriesMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                object guildStoreCurrencyEntriesMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                // The five keys are the same hashes that the field switches below map to the entry
                // fields, so each field is paired with its own metadata object. The pairing is by
                // position: the third key goes with guildStoreCurrencyEntriesMeta, which is the
                // hash __hx_setField assigns to guildStoreCurrencyEntries.
                object fieldsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{299646402, 559315040, 732830833, 1612241138, 1713402856}, new object[]{guildStoreEntriesMeta, currencyStoreEntriesMeta, guildStoreCurrencyEntriesMeta, adStoreEntriesMeta, packStoreEntriesMeta}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                // The field table is nested under one further key, so __meta__ has a single
                // top-level entry and the per-field data sits one level down.
                global::model.component.store.StoreGroupComponent.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{((object) (fieldsMeta) )}, new int[]{}, new double[]{})) );
            }
            #line default
        }
        
        
        /// <summary>
        /// This overload ignores its argument and always passes EMPTY to the base. It never calls
        /// the setup helper, so neither this class's setup nor the base setup runs. It is the path
        /// __hx_createEmpty uses to get a bare instance.
        /// </summary>
        public StoreGroupComponent(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
        }
        
        
        /// <summary>
        /// The base is given EMPTY so that base construction does nothing here. The real setup is
        /// then done by the static helper, which calls the base helper itself. Construction
        /// therefore happens exactly once, through the helper.
        /// </summary>
        public StoreGroupComponent() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
            unchecked {
                #line 28 "src/model/component/store/StoreGroupComponent.hx"
                global::model.component.store.StoreGroupComponent.__hx_ctor_model_component_store_StoreGroupComponent(this);
            }
            #line default
        }
        
        
        /// <summary>
        /// Only base setup runs, so every entry list starts as null until it is assigned.
        /// </summary>
        public static void __hx_ctor_model_component_store_StoreGroupComponent(global::model.component.store.StoreGroupComponent self) {
            unchecked {
                #line 28 "src/model/component/store/StoreGroupComponent.hx"
                // This is the only setup step. Removing it would leave the instance in the same
                // bare state as one made by __hx_createEmpty.
                global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(self);
            }
            #line default
        }
        
        
        /// <summary>
        /// Always returns 0, regardless of instance contents. Nothing else in this class reads it.
        /// </summary>
        public static int ___deflatable_version() {
            unchecked {
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                return 0;
            }
            #line default
        }
        
        
        /// <summary>
        /// Produces an instance with no setup run at all, not even the base's. Whoever uses it must
        /// fill the state afterwards, for example through __hx_setField.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                #line 28 "src/model/component/store/StoreGroupComponent.hx"
                return new global::model.component.store.StoreGroupComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// The array argument is never read. Every call runs the full parameterless constructor, so
        /// the result is identical to new StoreGroupComponent().
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 28 "src/model/component/store/StoreGroupComponent.hx"
                return new global::model.component.store.StoreGroupComponent();
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns null when the pack entries are ordered by end time, otherwise an error message.
        /// Equal end times are allowed. A null packStoreEntries throws instead of returning an
        /// error.
        /// </summary>
        public virtual string validate() {
            unchecked {
                #line 32 "src/model/component/store/StoreGroupComponent.hx"
                // -1 is lower than any real time, so the first entry always passes.
                double latestTime = -1;
                #line 33 "src/model/component/store/StoreGroupComponent.hx"
                {
                    #line 33 "src/model/component/store/StoreGroupComponent.hx"
                    // _g is the loop index, and _g1 holds the array reference read once before the
                    // loop. If packStoreEntries is reassigned while the loop runs, iteration
                    // continues over the old array. A list with zero entries skips the loop and
                    // reports valid.
                    int _g = 0;
                    #line 33 "src/model/component/store/StoreGroupComponent.hx"
                    global::haxe.root.Array<object> _g1 = this.packStoreEntries;
                    #line 33 "src/model/component/store/StoreGroupComponent.hx"
                    while (( _g < _g1.length )) {
                        #line 33 "src/model/component/store/StoreGroupComponent.hx"
                        // Every element is cast to PackStoreGroupEntry. An element of any other
                        // type makes the cast throw rather than produce an error string.
                        global::model.component.store.PackStoreGroupEntry entry = ((global::model.component.store.PackStoreGroupEntry) (_g1[_g]) );
                        #line 33 "src/model/component/store/StoreGroupComponent.hx"
                        ++_g;
                        #line 34 "src/model/component/store/StoreGroupComponent.hx"
                        // Parsing each entry here also fills its cached date, so a bad date string
                        // throws during validation.
                        global::haxe.root.Date endDate = ((global::haxe.root.Date) (entry.get_endAsDate()) );
                        #line 35 "src/model/component/store/StoreGroupComponent.hx"
                        double _g2 = ((double) (global::utils.DateUtils.getUTCTime(endDate)) );
                        #line 35 "src/model/component/store/StoreGroupComponent.hx"
                        // The comparison is strict, so only a strict decrease fails. End times
                        // 100, 100, 200 pass, while 200, 100 fails on the second entry and returns
                        // at once without looking further.
                        if (( _g2 < latestTime )) {
                            #line 35 "src/model/component/store/StoreGroupComponent.hx"
                            return "packStoreEntries must be in ascending order";
                        }
                        
                        #line 36 "src/model/component/store/StoreGroupComponent.hx"
                        // The time is recomputed rather than reusing _g2, but it comes from the
                        // same endDate. The next entry is always compared with the entry directly
                        // before it, never with an earlier maximum.
                        latestTime = global::utils.DateUtils.getUTCTime(endDate);
                    }
                    
                }
                
                #line 38 "src/model/component/store/StoreGroupComponent.hx"
                // Null here means success, so callers must test for null rather than for an empty
                // string.
                return default(string);
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns the first pack whose end time is still in the future, or null if the list is
        /// empty or every pack has ended. A pack ending exactly now counts as ended. The result is
        /// only correct if the list is ordered as validate requires.
        /// </summary>
        public virtual global::model.component.store.PackStoreGroupEntry getCurrentPackStoreGroupEntry() {
            unchecked {
                #line 41 "src/model/component/store/StoreGroupComponent.hx"
                // now is read once before the scan, so every entry is compared against the same
                // instant even if the scan takes time.
                double now = global::utils.DateUtils.now();
                #line 42 "src/model/component/store/StoreGroupComponent.hx"
                {
                    #line 42 "src/model/component/store/StoreGroupComponent.hx"
                    int _g = 0;
                    #line 42 "src/model/component/store/StoreGroupComponent.hx"
                    // As in validate, the array reference is captured once. An empty list goes
                    // straight to the null return.
                    global::haxe.root.Array<object> _g1 = this.packStoreEntries;
                    #line 42 "src/model/component/store/StoreGroupComponent.hx"
                    while (( _g < _g1.length )) {
                        #line 42 "src/model/component/store/StoreGroupComponent.hx"
                        global::model.component.store.PackStoreGroupEntry entry = ((global::model.component.store.PackStoreGroupEntry) (_g1[_g]) );
                        #line 42 "src/model/component/store/StoreGroupComponent.hx"
                        ++_g;
                        #line 43 "src/model/component/store/StoreGroupComponent.hx"
                        global::haxe.root.Date endDate = ((global::haxe.root.Date) (entry.get_endAsDate()) );
                        #line 44 "src/model/component/store/StoreGroupComponent.hx"
                        double _g2 = ((double) (global::utils.DateUtils.getUTCTime(endDate)) );
                        #line 44 "src/model/component/store/StoreGroupComponent.hx"
                        // Because the test is strict, with end times 100, 200, 300 and now = 200,
                        // the entry ending at 200 is skipped and the one ending at 300 is
                        // returned. When several entries share the first future end time, the
                        // earliest in the list wins.
                        if (( _g2 > now )) {
                            #line 45 "src/model/component/store/StoreGroupComponent.hx"
                            return entry;
                        }
                        
                    }
                    
                }
                
                #line 47 "src/model/component/store/StoreGroupComponent.hx"
                // Null is returned both for an empty list and for a list where every end time is
                // at or before now. Callers cannot tell these two cases apart.
                return default(global::model.component.store.PackStoreGroupEntry);
            }
            #line default
        }
        
        
        /// <summary>
        /// Start time of the current pack, taken as the end of the last pack that has already
        /// ended. Example: with end times 100, 200 and 300 and now = 250, the result is 200.
        /// </summary>
        public virtual double getCurrentPackStoreGroupStartTime() {
            unchecked {
                #line 50 "src/model/component/store/StoreGroupComponent.hx"
                // The single reading of now also serves as the fallback result. An empty list
                // therefore returns this exact value.
                double now = global::utils.DateUtils.now();
                #line 51 "src/model/component/store/StoreGroupComponent.hx"
                // If no pack has ended yet, the current pack is treated as starting now.
                double startTime = now;
                #line 53 "src/model/component/store/StoreGroupComponent.hx"
                {
                    #line 53 "src/model/component/store/StoreGroupComponent.hx"
                    int _g = 0;
                    #line 53 "src/model/component/store/StoreGroupComponent.hx"
                    global::haxe.root.Array<object> _g1 = this.packStoreEntries;
                    #line 53 "src/model/component/store/StoreGroupComponent.hx"
                    while (( _g < _g1.length )) {
                        #line 53 "src/model/component/store/StoreGroupComponent.hx"
                        global::model.component.store.PackStoreGroupEntry entry = ((global::model.component.store.PackStoreGroupEntry) (_g1[_g]) );
                        #line 53 "src/model/component/store/StoreGroupComponent.hx"
                        ++_g;
                        #line 54 "src/model/component/store/StoreGroupComponent.hx"
                        global::haxe.root.Date endDate = ((global::haxe.root.Date) (entry.get_endAsDate()) );
                        #line 55 "src/model/component/store/StoreGroupComponent.hx"
                        // Each entry's end time is recomputed on every call; nothing is stored
                        // between calls.
                        double entryEndTime = ((double) (global::utils.DateUtils.getUTCTime(endDate)) );
                        #line 56 "src/model/component/store/StoreGroupComponent.hx"
                        // The test uses the same strict greater-than as
                        // getCurrentPackStoreGroupEntry. That keeps the two methods in step: the
                        // entry returned there is the one at which this loop stops.
                        if (( entryEndTime > now )) {
                            #line 57 "src/model/component/store/StoreGroupComponent.hx"
                            // Relies on ascending order: once an entry is still running, no later
                            // entry can have ended.
                            break;
                        }
                        
                        #line 59 "src/model/component/store/StoreGroupComponent.hx"
                        // If every pack has ended, the loop finishes and the result is the end
                        // time of the last pack.
                        startTime = entryEndTime;
                    }
                    
                }
                
                #line 61 "src/model/component/store/StoreGroupComponent.hx"
                // The result is either now or the end time of an entry that has already ended. So
                // it is never later than now, provided the list is in the order validate requires.
                return startTime;
            }
            #line default
        }
        
        
        /// <summary>
        /// Dynamic field writes by hash. currencyStoreEntries is a string map, while the other
        /// entry fields are arrays.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                // Each case replaces the whole field reference and does not merge into an existing
                // collection. Any hash not listed falls through to the base class, which handles
                // that class's own fields.
                switch (hash) {
                    case 732830833:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        // The incoming value is read as the untyped array and then cast to
                        // Array<object>. A value of another collection type fails at the first
                        // cast.
                        this.guildStoreCurrencyEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        // The original value is returned, not the cast array, so callers get back
                        // exactly what they passed in.
                        return value;
                    }
                    
                    
                    case 299646402:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        this.guildStoreEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return value;
                    }
                    
                    
                    case 559315040:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        // This is the only case that expects a StringMap. Passing an array here,
                        // or a map to any other entry field, fails the cast.
                        this.currencyStoreEntries = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value)))) );
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return value;
                    }
                    
                    
                    case 1612241138:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        this.adStoreEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return value;
                    }
                    
                    
                    case 1713402856:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        // This write is not checked. An out-of-order list is accepted here and
                        // only caught when validate is called.
                        this.packStoreEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        // Field names the switch does not cover go to ModelComponent, which owns
                        // both the name and the hash for its own fields.
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Method hashes return a closure bound to this instance rather than calling the method.
        /// Field hashes return the live reference, so changes made through the returned array or
        /// map affect this component directly.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                switch (hash) {
                    case 2131076248:
                    {
                        #line 42 "src/model/component/store/StoreGroupComponent.hx"
                        // The closure carries both the method name and its hash. A later call
                        // through it can reach __hx_invokeField with the same hash.
                        return new global::haxe.lang.Closure(this, "getCurrentPackStoreGroupEntry", 2131076248);
                    }
                    
                    
                    case 1118796981:
                    {
                        #line 50 "src/model/component/store/StoreGroupComponent.hx"
                        return new global::haxe.lang.Closure(this, "getCurrentPackStoreGroupStartTime", 1118796981);
                    }
                    
                    
                    case 82038934:
                    {
                        #line 32 "src/model/component/store/StoreGroupComponent.hx"
                        // Reading validate this way does not run the check; the check only runs
                        // when the returned closure is invoked.
                        return new global::haxe.lang.Closure(this, "validate", 82038934);
                    }
                    
                    
                    case 732830833:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return this.guildStoreCurrencyEntries;
                    }
                    
                    
                    case 299646402:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return this.guildStoreEntries;
                    }
                    
                    
                    case 559315040:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return this.currencyStoreEntries;
                    }
                    
                    
                    case 1612241138:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return this.adStoreEntries;
                    }
                    
                    
                    case 1713402856:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        // A component that was created empty and never assigned returns null here,
                        // not an empty array.
                        return this.packStoreEntries;
                    }
                    
                    
                    default:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        // Unlisted hashes, including the base class's members, are resolved by
                        // ModelComponent. The throwErrors and isCheck flags are passed on
                        // unchanged.
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// dynargs is never read, because none of the three methods takes parameters. Any arguments
        /// supplied are silently ignored.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                switch (hash) {
                    case 2131076248:
                    {
                        #line 42 "src/model/component/store/StoreGroupComponent.hx"
                        return this.getCurrentPackStoreGroupEntry();
                    }
                    
                    
                    case 1118796981:
                    {
                        #line 50 "src/model/component/store/StoreGroupComponent.hx"
                        return this.getCurrentPackStoreGroupStartTime();
                    }
                    
                    
                    case 82038934:
                    {
                        #line 32 "src/model/component/store/StoreGroupComponent.hx"
                        // The result is null when the list is valid and an error string otherwise,
                        // boxed as object like the other results.
                        return this.validate();
                    }
                    
                    
                    default:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        // Any hash other than the three methods, including field hashes, goes to
                        // the base for dispatch.
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Reflection list of the entry fields, added before the base class fields.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                // The five names are pushed in the same order as the static meta keys. Base class
                // names follow them because the base call comes last.
                baseArr.push("guildStoreCurrencyEntries");
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                baseArr.push("guildStoreEntries");
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                baseArr.push("currencyStoreEntries");
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                baseArr.push("adStoreEntries");
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                baseArr.push("packStoreEntries");
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                // Calling the base after the pushes is what puts this class's fields ahead of the
                // inherited ones in the returned list.
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
        
        #line 5 "src/model/component/store/StoreGroupComponent.hx"
        /// <summary>
        /// Assigned once in the static constructor and never changed by instance code.
        /// </summary>
        public static object __meta__;
        
        /// <summary>
        /// Holds PackStoreGroupEntry objects, which the three methods cast to. All time logic
        /// depends on this list having non-decreasing end times. It is null until assigned.
        /// </summary>
        public global::haxe.root.Array<object> packStoreEntries;
        
        /// <summary>
        /// Only reached through the field accessors and reflection. No method in this class reads
        /// it.
        /// </summary>
        public global::haxe.root.Array<object> adStoreEntries;
        
        /// <summary>
        /// The only entry collection keyed by string. It is written and read only as a StringMap by
        /// the accessors.
        /// </summary>
        public global::haxe.ds.StringMap<object> currencyStoreEntries;
        
        /// <summary>
        /// An untyped array that this class only stores and exposes. It is null until assigned.
        /// </summary>
        public global::haxe.root.Array<object> guildStoreEntries;
        
        /// <summary>
        /// The last field pushed by __hx_getFields, which puts it first in the reflected name list.
        /// It is otherwise stored and exposed as is.
        /// </summary>
        public global::haxe.root.Array<object> guildStoreCurrencyEntries;
        
        
    }
    
    
}
