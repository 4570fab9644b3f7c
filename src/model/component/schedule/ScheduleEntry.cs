/*
 * Holds a template ID, start and end date strings and an external flag. It parses each date string
 * into a Date on first request and caches the result in m_startAsDate or m_endAsDate. The
 * constructor defaults external to true when no value is given and clears both caches, so the
 * first getter call always parses. Dynamic access by name hash covers the stored fields, the two
 * caches and the startAsDate and endAsDate properties; reads of those properties go through the
 * lazy getters.
 */
namespace model.component.schedule {
    public class ScheduleEntry : global::haxe.lang.HxObject {
        public string templateID;
        
        public string startDate;
        
        public string endDate;
        
        public bool external;
        
        /// <summary>
        /// Cached parse of startDate; null means it has not been parsed yet.
        /// </summary>
        public global::haxe.root.Date m_startAsDate;
        
        /// <summary>
        /// Cached parse of endDate; null means it has not been parsed yet.
        /// </summary>
        public global::haxe.root.Date m_endAsDate;
        
        /// <summary>
        /// Skips the initializer, so external keeps the C# default false instead of the true
        /// default, and both caches start null.
        /// </summary>
        public ScheduleEntry(global::haxe.lang.EmptyObject empty) {
        }
        
        /// <summary>
        /// external is nullable so that callers can leave it out and get the default.
        /// </summary>
        public ScheduleEntry(string templateID, string startDate, string endDate, global::haxe.lang.Null<bool> external) {
            unchecked {
                #line 44 "model/component/schedule/ScheduleEntry.hx"
                global::model.component.schedule.ScheduleEntry.__hx_ctor_model_component_schedule_ScheduleEntry(this, templateID, startDate, endDate, external);
            }
            #line default
        }
        
        public static void __hx_ctor_model_component_schedule_ScheduleEntry(global::model.component.schedule.ScheduleEntry self, string templateID, string startDate, string endDate, global::haxe.lang.Null<bool> external) {
            unchecked {
                #line 46 "model/component/schedule/ScheduleEntry.hx"
                // A missing external becomes true, while an explicit false is kept.
                bool _external = ((!external.hasValue) ? ( true ) : ( external.@value ));
                #line 47 "model/component/schedule/ScheduleEntry.hx"
                self.templateID = templateID;
                #line 48 "model/component/schedule/ScheduleEntry.hx"
                self.startDate = startDate;
                #line 49 "model/component/schedule/ScheduleEntry.hx"
                self.endDate = endDate;
                #line 50 "model/component/schedule/ScheduleEntry.hx"
                self.external = ((bool) (_external) );
                #line 54 "model/component/schedule/ScheduleEntry.hx"
                // Clearing both caches makes the first call to get_startAsDate or get_endAsDate
                // parse the strings.
                self.m_startAsDate = null;
                #line 57 "model/component/schedule/ScheduleEntry.hx"
                self.m_endAsDate = null;
            }
            #line default
        }
        
        
        
        
        public static object __hx_createEmpty() {
            unchecked {
                #line 19 "model/component/schedule/ScheduleEntry.hx"
                return new global::model.component.schedule.ScheduleEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// Builds an entry from a four-element array in constructor order. arr[3] goes through
        /// Null.ofDynamic, so a missing flag takes the true default.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 19 "model/component/schedule/ScheduleEntry.hx"
                return new global::model.component.schedule.ScheduleEntry(((string) (global::haxe.lang.Runtime.toString(arr[0])) ), ((string) (global::haxe.lang.Runtime.toString(arr[1])) ), ((string) (global::haxe.lang.Runtime.toString(arr[2])) ), global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (arr[3]) )));
            }
            #line default
        }
        
        
        /// <summary>
        /// Parses startDate once with Date.fromString and returns the cached Date from then on. A
        /// later change to startDate does not refresh the cache unless m_startAsDate is set back to
        /// null.
        /// </summary>
        public global::haxe.root.Date get_startAsDate() {
            unchecked {
                #line 54 "model/component/schedule/ScheduleEntry.hx"
                if ((this.m_startAsDate == null)) {
                    #line 55 "model/component/schedule/ScheduleEntry.hx"
                    this.m_startAsDate = global::haxe.root.Date.fromString(((string) (this.startDate) ));
                }
                
                #line 57 "model/component/schedule/ScheduleEntry.hx"
                return this.m_startAsDate;
            }
            #line default
        }
        
        
        /// <summary>
        /// Same lazy parse and cache as get_startAsDate, applied to endDate and m_endAsDate.
        /// </summary>
        public global::haxe.root.Date get_endAsDate() {
            unchecked {
                #line 57 "model/component/schedule/ScheduleEntry.hx"
                if ((this.m_endAsDate == null)) {
                    #line 58 "model/component/schedule/ScheduleEntry.hx"
                    this.m_endAsDate = global::haxe.root.Date.fromString(((string) (this.endDate) ));
                }
                
                #line 60 "model/component/schedule/ScheduleEntry.hx"
                return this.m_endAsDate;
            }
            #line default
        }
        
        
        /// <summary>
        /// Boxed write by hash. Writing startDate or endDate here leaves the matching cached Date
        /// as it was, and the caches themselves can also be written directly under their own
        /// hashes.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 19 "model/component/schedule/ScheduleEntry.hx"
                switch (hash) {
                    case 656911593:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        this.m_endAsDate = ((global::haxe.root.Date) (value) );
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return value;
                    }
                    
                    case 1037349936:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        this.m_startAsDate = ((global::haxe.root.Date) (value) );
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return value;
                    }
                    
                    case 1669546571:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        this.external = global::haxe.lang.Runtime.toBool(value);
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return value;
                    }
                    
                    case 612896681:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        this.endDate = global::haxe.lang.Runtime.toString(value);
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return value;
                    }
                    
                    case 2069286832:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        this.startDate = global::haxe.lang.Runtime.toString(value);
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return value;
                    }
                    
                    case 1010707093:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        this.templateID = global::haxe.lang.Runtime.toString(value);
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return value;
                    }
                    
                    default:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                #line 19 "model/component/schedule/ScheduleEntry.hx"
            }
            #line default
        }
        
        
        /// <summary>
        /// The startAsDate and endAsDate hashes call the getters, so a dynamic read may parse and
        /// fill the cache. The get_ hashes return closures bound to this instead of values.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 19 "model/component/schedule/ScheduleEntry.hx"
                switch (hash) {
                    case 775248466:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "get_endAsDate", 775248466)) );
                    }
                    
                    case 1706511833:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "get_startAsDate", 1706511833)) );
                    }
                    
                    case 1825670779:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return ((object) (this.get_endAsDate()) );
                    }
                    
                    case 617977410:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return ((object) (this.get_startAsDate()) );
                    }
                    
                    case 656911593:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return ((object) (this.m_endAsDate) );
                    }
                    
                    case 1037349936:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return ((object) (this.m_startAsDate) );
                    }
                    
                    case 1669546571:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return this.external;
                    }
                    
                    case 612896681:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return ((object) (this.endDate) );
                    }
                    
                    case 2069286832:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return ((object) (this.startDate) );
                    }
                    
                    case 1010707093:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return ((object) (this.templateID) );
                    }
                    
                    default:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                #line 19 "model/component/schedule/ScheduleEntry.hx"
            }
            #line default
        }
        
        
        /// <summary>
        /// Only the two getters can be called by name here; other hashes go to the base class.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                #line 19 "model/component/schedule/ScheduleEntry.hx"
                switch (hash) {
                    case 775248466:
                    {
                        #line 56 "model/component/schedule/ScheduleEntry.hx"
                        return ((object) (this.get_endAsDate()) );
                    }
                    
                    case 1706511833:
                    {
                        #line 53 "model/component/schedule/ScheduleEntry.hx"
                        return ((object) (this.get_startAsDate()) );
                    }
                    
                    default:
                    {
                        #line 19 "model/component/schedule/ScheduleEntry.hx"
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                #line 19 "model/component/schedule/ScheduleEntry.hx"
            }
            #line default
        }
        
        
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 19 "model/component/schedule/ScheduleEntry.hx"
                // Lists the two computed date properties ahead of the stored fields and caches,
                // then lets the base class add its own.
                baseArr.push("endAsDate");
                #line 19 "model/component/schedule/ScheduleEntry.hx"
                baseArr.push("startAsDate");
                #line 19 "model/component/schedule/ScheduleEntry.hx"
                baseArr.push("m_endAsDate");
                #line 19 "model/component/schedule/ScheduleEntry.hx"
                baseArr.push("m_startAsDate");
                #line 19 "model/component/schedule/ScheduleEntry.hx"
                baseArr.push("external");
                #line 19 "model/component/schedule/ScheduleEntry.hx"
                baseArr.push("endDate");
                #line 19 "model/component/schedule/ScheduleEntry.hx"
                baseArr.push("startDate");
                #line 19 "model/component/schedule/ScheduleEntry.hx"
                baseArr.push("templateID");
                #line 19 "model/component/schedule/ScheduleEntry.hx"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
        #line 16 "model/component/schedule/ScheduleEntry.hx"
        /// <summary>
        /// Metadata keyed by hashes. Its inner keys are the same hashes that __hx_setField uses for
        /// m_endAsDate and m_startAsDate.
        /// </summary>
        public static new object __meta__ = new global::haxe.lang.DynamicObject(new int[] {9342585}, new object[] {new global::haxe.lang.DynamicObject(new int[] {656911593, 1037349936}, new object[] {new global::haxe.lang.DynamicObject(new int[] {1139550208}, new object[]{null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[] {1139550208}, new object[]{null}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
    }
}
