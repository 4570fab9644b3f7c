/*
 * Defines MetagameAction, an enumeration-like value whose cases are told apart by an integer index
 * into __hx_constructs, with two cases carrying a point-of-interest string. It also defines
 * CombatListener, which tracks whether combat is in progress. CombatListener binds its
 * onCombatEvent closure to the signaler of the shared CombatSystem instance in start and unbinds
 * it in stop, creating that instance on first use. Each event at index 0 raises a counter and each
 * at index 2 lowers it, so overlapping combats are counted rather than flagged. isInCombat reports
 * true only while listening with a positive count, and the __hx_ methods give hash-keyed access to
 * the two fields and four methods.
 */
using System;
using haxe.lang;
using UnityEngine;
using ngui;
using model.system;
using model.component;
using model;
using model.component.mission;
using logging;
using hugs;
using controller.gamemode;

namespace controller.gamemode
{
    /// <summary>
    /// A case is identified by the index passed to the base, and getTag maps it back to a name, so
    /// indices 0 to 4 must stay in step with the order of __hx_constructs.
    /// </summary>
    public class MetagameAction : haxe.lang.ParamEnum
    {
        public MetagameAction(int index, object[] @params) : base(index, @params)
        {
        }
        
        
        /// <summary>
        /// The position in this array is the case index: Default is 0, OpenPOI 1,
        /// OpenSoloPOIAndAnimate 2, OpenSoloPOI 3 and CompleteSoloPOI 4.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"Default", "OpenPOI", "OpenSoloPOIAndAnimate", "OpenSoloPOI", "CompleteSoloPOI"};
        
        /// <summary>
        /// Each of the three parameterless cases is a single shared instance with null parameters,
        /// so every use of OpenSoloPOIAndAnimate refers to the same object.
        /// </summary>
        public static readonly MetagameAction OpenSoloPOIAndAnimate = new MetagameAction(2, null);
        
        public static readonly MetagameAction OpenSoloPOI = new MetagameAction(3, null);
        
        public static readonly MetagameAction CompleteSoloPOI = new MetagameAction(4, null);
        
        /// <summary>
        /// Default and OpenPOI build a new instance on every call, with their string as the only
        /// parameter; for example OpenPOI(p) gives index 1 with parameters holding p.
        /// </summary>
        public static MetagameAction Default(string lastPOI)
        {
            return new MetagameAction(0, new object[]{lastPOI});
        }
        
        
        public static MetagameAction OpenPOI(string poi)
        {
            return new MetagameAction(1, new object[]{poi});
        }
        
        
        /// <summary>
        /// Worked example: OpenSoloPOI has index 3, so this returns __hx_constructs[3], which is
        /// "OpenSoloPOI"; an index outside 0 to 4 would throw at the array access.
        /// </summary>
        public override string getTag()
        {
            return controller.gamemode.MetagameAction.__hx_constructs[this.index];
        }
        
        
    }
    
    /// <summary>
    /// Counts active combats from CombatSystem signals. An instance does nothing until start binds
    /// it, and the count only means something between start and stop.
    /// </summary>
    public class CombatListener : haxe.lang.HxObject
    {
        /// <summary>
        /// Leaves both fields at their C# defaults (false and 0) without running the shared
        /// initializer; __hx_createEmpty builds instances this way.
        /// </summary>
        public CombatListener(haxe.lang.EmptyObject empty)
        {
    unchecked
    {
    }
        }
        
        
        public CombatListener()
        {
    unchecked
    {
        controller.gamemode.CombatListener.__hx_ctor_controller_gamemode_CombatListener(this);
    }
        }
        
        
        /// <summary>
        /// Shared initializer: listening starts off and the counter starts at zero, so isInCombat
        /// stays false until start runs and events arrive.
        /// </summary>
        public static   void __hx_ctor_controller_gamemode_CombatListener(controller.gamemode.CombatListener __temp_me97)
        {
            unchecked
            {
                __temp_me97.m_inCombatSemaphore = 0;
                __temp_me97.m_isListening = false;
            }
        }
        
        
        public static new object __hx_createEmpty()
        {
            unchecked
            {
                return new controller.gamemode.CombatListener(haxe.lang.EmptyObject.EMPTY);
            }
        }
        
        
        /// <summary>
        /// The argument array is ignored because the parameterless constructor needs no inputs.
        /// </summary>
        public static new object __hx_create(haxe.root.Array arr)
        {
            unchecked
            {
                return new controller.gamemode.CombatListener();
            }
        }
        
        
        /// <summary>
        /// Calling start while already listening does nothing, so repeated calls neither bind a
        /// second time nor reset the count in the middle of a combat.
        /// </summary>
        public virtual   void start()
        {
            unchecked
            {
                if (( ! (this.m_isListening) ))
                {
                    this.m_isListening = true;
                    // Resetting here discards any count left from an earlier listening period,
                    // since events that arrived while stopped were never seen.
                    this.m_inCombatSemaphore = 0;
                    // The closure names onCombatEvent with the same hash that __hx_getField and
                    // __hx_invokeField use to reach that method.
                    haxe.lang.Function listener = new haxe.lang.Closure(this, "onCombatEvent", 2068514919);
                    model.system.CombatSystem combatSystem = null;
                    // The shared CombatSystem is created if no instance exists yet, so start never
                    // binds against a null instance.
                    if (( model.system.CombatSystem.m_instance == null ))
                    {
                        model.system.CombatSystem.m_instance = new model.system.CombatSystem();
                    }
                    
                    combatSystem = model.system.CombatSystem.m_instance;
                    combatSystem.signaler.bind(listener);
                }
                
            }
        }
        
        
        /// <summary>
        /// Acts only while listening. Unbinding uses a fresh closure built the same way as the one
        /// bound in start, and the flag is cleared only after the unbind call.
        /// </summary>
        public virtual   void stop()
        {
            unchecked
            {
                if (this.m_isListening)
                {
                    haxe.lang.Function listener = new haxe.lang.Closure(this, "onCombatEvent", 2068514919);
                    model.system.CombatSystem combatSystem = null;
                    if (( model.system.CombatSystem.m_instance == null ))
                    {
                        model.system.CombatSystem.m_instance = new model.system.CombatSystem();
                    }
                    
                    combatSystem = model.system.CombatSystem.m_instance;
                    combatSystem.signaler.unbind(listener);
                    // The counter is not reset here; isInCombat hides any leftover value by also
                    // requiring m_isListening, and the next start zeroes it.
                    this.m_isListening = false;
                }
                
            }
        }
        
        
        /// <summary>
        /// Worked example: after two index-0 events the counter is 2 and this returns true; two
        /// index-2 events bring it to 0 and it turns false. After stop it returns false whatever
        /// the counter holds.
        /// </summary>
        public virtual   bool isInCombat()
        {
            unchecked
            {
                return ( (this.m_isListening) && ( this.m_inCombatSemaphore > 0 ) );
            }
        }
        
        
        /// <summary>
        /// Only indices 0 and 2 change state. Any other index, such as 1, falls to the default
        /// branch and is ignored.
        /// </summary>
        public virtual   void onCombatEvent(model.system.@event.CombatEvent @event)
        {
            unchecked
            {
                switch (@event.index)
                {
                    case 0:
                    {
                        this.m_inCombatSemaphore++;
                        break;
                    }
                    
                    
                    case 2:
                    {
                        // An end event that arrives with the counter already at zero is logged as
                        // a warning and dropped, which keeps the counter from going negative:
                        // starting from 0, an index-2 event leaves it at 0.
                        if (( this.m_inCombatSemaphore == 0 ))
                        {
                            logging.Logging.getLogger(null).log(logging.Level.WARNING, "CombatListener recieved a CombatEnd when already out of combat; ignoring.", null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onCombatEvent", "controller.gamemode.CombatListener", "RootGameMode.hx"}, new int[]{1981972957}, new double[]{82.0}));
                        }
                        else
                        {
                            this.m_inCombatSemaphore--;
                        }
                        
                        break;
                    }
                    
                    
                    default:
                    {
                        
                        break;
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// A numeric write for the counter's hash converts the double with a C# cast, which
        /// truncates toward zero, so 2.9 stores 2; every other hash is passed to the base.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            unchecked
            {
                int __temp_hash110 = hash;
                if (( __temp_hash110 == 905956345 ))
                {
                    this.m_inCombatSemaphore = ((int) (value) );
                    return value;
                }
                else
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
            }
        }
        
        
        /// <summary>
        /// Boxed writes cover both fields, converting through Runtime.toInt and Runtime.toBool;
        /// unknown hashes are passed to the base.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 905956345:
                    {
                        this.m_inCombatSemaphore = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    
                    case 1796292511:
                    {
                        this.m_isListening = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
            }
        }
        
        
        /// <summary>
        /// A method hash returns a closure bound to this instance, a field hash returns the field's
        /// current value, and anything else is resolved by the base.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 2068514919:
                    {
                        return new haxe.lang.Closure(this, "onCombatEvent", hash);
                    }
                    
                    
                    case 1246981123:
                    {
                        return new haxe.lang.Closure(this, "isInCombat", hash);
                    }
                    
                    
                    case 1281093634:
                    {
                        return new haxe.lang.Closure(this, "stop", hash);
                    }
                    
                    
                    case 67859554:
                    {
                        return new haxe.lang.Closure(this, "start", hash);
                    }
                    
                    
                    case 905956345:
                    {
                        return this.m_inCombatSemaphore;
                    }
                    
                    
                    case 1796292511:
                    {
                        return this.m_isListening;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            unchecked
            {
                int __temp_hash111 = hash;
                if (( __temp_hash111 == 905956345 ))
                {
                    return this.m_inCombatSemaphore;
                }
                else
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
            }
        }
        
        
        /// <summary>
        /// Only isInCombat produces a value; the void methods break out of the switch and the
        /// method returns null. For onCombatEvent, the argument at position 0 is cast to
        /// CombatEvent.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
        {
            unchecked
            {
                switch (hash)
                {
                    case 2068514919:
                    {
                        this.onCombatEvent(((model.system.@event.CombatEvent) (dynargs[0]) ));
                        break;
                    }
                    
                    
                    case 1246981123:
                    {
                        return this.isInCombat();
                    }
                    
                    
                    case 1281093634:
                    {
                        this.stop();
                        break;
                    }
                    
                    
                    case 67859554:
                    {
                        this.start();
                        break;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
                return default(object);
            }
        }
        
        
        /// <summary>
        /// Own field names are pushed before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr)
        {
            unchecked
            {
                baseArr.push("m_inCombatSemaphore");
                baseArr.push("m_isListening");
                {
                    base.__hx_getFields(baseArr);
                }
                
            }
        }
        
        
        public bool m_isListening;
        
        public int m_inCombatSemaphore;
    }
    
    
}
