using ui;
using model;
using haxe.lang;
using UnityEngine;
using haxe.root;

namespace ngui {
    public sealed class InterstitialManager : haxe.lang.HxObject, global::continuation.Async, haxe.lang.IHxObject {
        
        /// <summary>
        /// Runs once before first use of the type and starts the shared instance as null, so the
        /// first get_instance call builds it.
        /// </summary>
        static InterstitialManager() {
            global::ngui.InterstitialManager.s_instance = null;
        }
        
        
        /// <summary>
        /// Leaves both fields at their defaults and skips the UI lookup in the shared constructor
        /// body; __hx_createEmpty uses this overload.
        /// </summary>
        public InterstitialManager(haxe.lang.EmptyObject empty) {
        }
        
        
        public InterstitialManager() {
            global::ngui.InterstitialManager.__hx_ctor_ngui_InterstitialManager(((global::ngui.InterstitialManager) (this) ));
        }
        
        
        /// <summary>
        /// The shared constructor body clears both fields and then resolves the anchor object by
        /// its hierarchy path. Unity's GameObject.Find returns null when nothing matches. The
        /// manager must therefore first be built after that object exists, or m_uiRoot stays null
        /// and load passes null as the parent.
        /// </summary>
        public static void __hx_ctor_ngui_InterstitialManager(global::ngui.InterstitialManager __temp_me1073) {
            unchecked {
                {
                    __temp_me1073.activeInterstitial = null;
                    __temp_me1073.m_uiRoot = null;
                    __temp_me1073.m_uiRoot = UnityEngine.GameObject.Find("UIRoot(Clone)/Camera/Anchor");
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Lazily creates the shared manager: the first call constructs it and runs the UI lookup,
        /// and later calls return that same object while s_instance stays set.
        /// </summary>
        public static global::ngui.InterstitialManager get_instance() {
            {
                if (global::ngui.InterstitialManager.s_instance == null) 
                {
                    global::ngui.InterstitialManager.s_instance = new global::ngui.InterstitialManager();
                }
                
            }
            
            return global::ngui.InterstitialManager.s_instance;
        }
        
        
        public static object __hx_createEmpty() {
            return new global::ngui.InterstitialManager(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// The argument array is ignored, and the full constructor runs as for a plain new.
        /// </summary>
        public static object __hx_create(Array arr) {
            return new global::ngui.InterstitialManager();
        }
        
        
        /// <summary>
        /// Forwards the frame delta only to the interstitial currently shown; with none active this
        /// does nothing.
        /// </summary>
        public void update(double deltaTime) {
            unchecked {
                {
                    if (this.activeInterstitial != null) 
                    {
                        this.activeInterstitial.onUpdate(deltaTime);
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Attaches the interstitial under m_uiRoot by calling its addToParent method through the
        /// runtime by name, so T_c needs no compile-time interface. The last argument is a callback
        /// that holds both the interstitial and the caller's __return, so the caller's continuation
        /// is handed on through that callback rather than called here.
        /// </summary>
        public void load<T_c>(T_c interstitial, haxe.lang.Function __return) {
            unchecked {
                {
                    haxe.lang.Runtime.callField(interstitial, "addToParent", 1176036422, new Array<object>(new object[]{this.m_uiRoot, 0, null, false, new ngui.InterstitialManager_load_42__Fun<T_c>(interstitial, __return)}));
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Keeps at most one interstitial active: a previous one is destroyed before the new one
        /// enters. The new one is then brought forward and recorded for update and remove. This
        /// method always reports Success.
        /// </summary>
        public global::model.Result show(global::ngui.UI interstitial) {
            if (this.activeInterstitial != null) 
            {
                this.remove();
            }
            
            {
                interstitial.enter();
                NGUITools.BringForward(interstitial.gameObject);
                this.activeInterstitial = interstitial;
                return global::model.Nothing.Success;
            }
            
        }
        
        
        /// <summary>
        /// Destroys the active interstitial, if there is one, and then clears the reference. With
        /// nothing active, the field is only set to null again.
        /// </summary>
        public void remove() {
            if (this.activeInterstitial != null) 
            {
                this.activeInterstitial.destroy();
            }
            
            {
                this.activeInterstitial = null;
            }
            
        }
        
        
        /// <summary>
        /// The runtime's dynamic assignment: it matches the hash of the two fields this class
        /// declares and casts the value to the field's type. Any other hash goes to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 2117769618:
                    {
                        this.activeInterstitial = ((global::ngui.UI) (value) );
                        return value;
                    }
                    
                    
                    case 1011737448:
                    {
                        this.m_uiRoot = ((UnityEngine.GameObject) (value) );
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
        /// Method hashes return a Closure bound to this instance, and field hashes return the
        /// current value. Unknown hashes fall through to the base class, which receives the
        /// throwErrors and isCheck flags.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 76061764:
                    {
                        return new haxe.lang.Closure(this, "remove", 76061764);
                    }
                    
                    
                    case 1280496893:
                    {
                        return new haxe.lang.Closure(this, "show", 1280496893);
                    }
                    
                    
                    case 1203214886:
                    {
                        return new haxe.lang.Closure(this, "load", 1203214886);
                    }
                    
                    
                    case 117802505:
                    {
                        return new haxe.lang.Closure(this, "update", 117802505);
                    }
                    
                    
                    case 2117769618:
                    {
                        return this.activeInterstitial;
                    }
                    
                    
                    case 1011737448:
                    {
                        return this.m_uiRoot;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Runs a method chosen by hash, with arguments taken from dynargs. Void methods break out
        /// and return null, and show returns its Result. load is instantiated with object, so any
        /// value is accepted as the interstitial.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, Array dynargs) {
            unchecked {
                switch (hash) {
                    case 76061764:
                    {
                        this.remove();
                        break;
                    }
                    
                    
                    case 1280496893:
                    {
                        return this.show(((global::ngui.UI) (dynargs[0]) ));
                    }
                    
                    
                    case 1203214886:
                    {
                        this.load<object>(((object) (dynargs[0]) ), ((haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 117802505:
                    {
                        this.update(haxe.lang.Runtime.toDouble(dynargs[0]));
                        break;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
            }
            
            return null;
        }
        
        
        /// <summary>
        /// Adds this class's instance field names before the base class appends its own.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr) {
            unchecked {
                {
                    baseArr.push("activeInterstitial");
                    baseArr.push("m_uiRoot");
                }
                
            }
            
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
        /// <summary>
        /// Holds the single shared manager that get_instance creates.
        /// </summary>
        public static global::ngui.InterstitialManager s_instance;
        
        /// <summary>
        /// Parent object that load attaches each interstitial under; it is found once, when the
        /// manager is constructed.
        /// </summary>
        public global::UnityEngine.GameObject m_uiRoot;
        
        /// <summary>
        /// Interstitial currently shown. It receives update calls and is destroyed by remove or by
        /// the next show.
        /// </summary>
        public global::ngui.UI activeInterstitial;
        
    }
}
