/*
 * Drives one edge's damage indicator on the HUD. A potentially damaged transform is accepted only
 * when it lies past this alert's screen edge, which starts a countdown of 2 in deltaTime's units.
 * update subtracts deltaTime from the countdown and drops the transform when time runs out or it
 * is no longer past that edge. It then shows the indicator's game object exactly while a transform
 * is held. Edge tests use the main camera's viewport coordinates.
 */
namespace ngui._HUD
{
    public class DamageAlert : haxe.lang.HxObject
    {
        /// <summary>
        /// The screen edge this alert watches; it selects the comparison in isOffscreen.
        /// </summary>
        public DamageAlertDirection m_direction;

        /// <summary>
        /// The indicator object; it is hidden at construction and toggled by update.
        /// </summary>
        public UnityEngine.GameObject m_gameObject;

        /// <summary>
        /// The transform currently tracked, or null when the alert is idle.
        /// </summary>
        public UnityEngine.Transform m_damagedXfm;

        /// <summary>
        /// The remaining countdown, which matters only while m_damagedXfm is set.
        /// </summary>
        public double m_timeLeft;

        public DamageAlert(haxe.lang.EmptyObject empty)
        {
        }

        public DamageAlert(DamageAlertDirection direction, UnityEngine.GameObject gameObject)
        {
            ngui._HUD.DamageAlert.__hx_ctor_ngui__HUD_DamageAlert(this, direction, gameObject);
        }

        public static void __hx_ctor_ngui__HUD_DamageAlert(ngui._HUD.DamageAlert __temp_me1053, DamageAlertDirection direction, UnityEngine.GameObject gameObject)
        {
            #line 6 "Code/DamageAlert.hx"
            // Starts with nothing tracked, and the indicator stays hidden until update finds a
            // tracked transform.
            __temp_me1053.m_damagedXfm = null;
            #line 29 "Code/DamageAlert.hx"
            __temp_me1053.m_direction = direction;
            #line 30 "Code/DamageAlert.hx"
            __temp_me1053.m_gameObject = gameObject;
            #line 32 "Code/DamageAlert.hx"
            __temp_me1053.m_gameObject.SetActive(false);
        }

        public static object __hx_createEmpty()
        {
            return new ngui._HUD.DamageAlert(haxe.lang.EmptyObject.EMPTY);
        }

        public static object __hx_create(haxe.root.Array arr)
        {
            // arr[0] is cast to int and then to the direction enum; arr[1] is the indicator
            // object.
            return new ngui._HUD.DamageAlert(((DamageAlertDirection) (((int) (arr[0]) )) ), ((UnityEngine.GameObject) (arr[1]) ));
        }

        /// <summary>
        /// Replaces any tracked transform and resets the timer to 2, but only when the new
        /// transform is past this edge. Otherwise the call is ignored and current tracking
        /// continues; for example, damage from a transform that is on screen changes nothing.
        /// </summary>
        public virtual void setPotentialDamagedXfm(UnityEngine.Transform damaged)
        {
            #line 36 "Code/DamageAlert.hx"
            if (this.isOffscreen(damaged))
            {
                #line 38 "Code/DamageAlert.hx"
                this.m_damagedXfm = damaged;
                #line 39 "Code/DamageAlert.hx"
                this.m_timeLeft = 2;
            }
        }

        /// <summary>
        /// For example, with m_timeLeft at 2 and deltaTime 0.5, the fourth call brings it to 0.
        /// That call clears the transform and hides the indicator.
        /// </summary>
        public virtual void update(double deltaTime)
        {
            #line 44 "Code/DamageAlert.hx"
            if (( this.m_damagedXfm != default(UnityEngine.Transform) ))
            {
                #line 46 "Code/DamageAlert.hx"
                this.m_timeLeft -= deltaTime;
                #line 48 "Code/DamageAlert.hx"
                if (( this.m_timeLeft <= 0 ))
                {
                    #line 49 "Code/DamageAlert.hx"
                    this.m_damagedXfm = default(UnityEngine.Transform);
                }
                else
                {
                    #line 51 "Code/DamageAlert.hx"
                    // Tracking also stops early once the transform is no longer past this edge,
                    // even with time left.
                    if (( ! this.isOffscreen(this.m_damagedXfm) ))
                    {
                        #line 52 "Code/DamageAlert.hx"
                        this.m_damagedXfm = default(UnityEngine.Transform);
                    }
                    
                }
                
            }
            
            #line 56 "Code/DamageAlert.hx"
            // Runs on every call, even when nothing is tracked, so the indicator's visibility
            // always follows m_damagedXfm.
            this.m_gameObject.SetActive(( this.m_damagedXfm != default(UnityEngine.Transform) ));
        }

        /// <summary>
        /// Returns false when there is no main camera or the direction matches no case. Viewport x
        /// and y run from 0 at the bottom-left to 1 at the top-right of the view. For example, y of
        /// 1.2 is past Top, while y of 0.5 is past neither Top nor Bottom.
        /// </summary>
        public virtual bool isOffscreen(UnityEngine.Transform xfm)
        {
            #line 62 "Code/DamageAlert.hx"
            if (( UnityEngine.Camera.main != default(UnityEngine.Camera) ))
            {
                #line 64 "Code/DamageAlert.hx"
                UnityEngine.Vector3 viewportPoint = UnityEngine.Camera.main.WorldToViewportPoint(xfm.position);
                #line 66 "Code/DamageAlert.hx"
                DamageAlertDirection direction = this.m_direction;
                #line 68 "Code/DamageAlert.hx"
                switch (direction)
                {
                    case DamageAlertDirection.Top:
                    {
                        #line 68 "Code/DamageAlert.hx"
                        return ( viewportPoint.y >= 1 );
                    }
                    
                    
                    case DamageAlertDirection.Right:
                    {
                        #line 70 "Code/DamageAlert.hx"
                        return ( viewportPoint.x >= 1 );
                    }
                    
                    
                    case DamageAlertDirection.Bottom:
                    {
                        #line 72 "Code/DamageAlert.hx"
                        return ( viewportPoint.y <= 0 );
                    }
                    
                    
                    case DamageAlertDirection.Left:
                    {
                        #line 74 "Code/DamageAlert.hx"
                        return ( viewportPoint.x <= 0 );
                    }
                    
                    
                }
                
            }
            
            #line 78 "Code/DamageAlert.hx"
            return false;
        }

        /// <summary>
        /// This double-typed setter handles m_timeLeft only and passes other hashes to the base.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            switch (hash)
            {
                case 257723398:
                {
                    this.m_timeLeft = ((double) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
        }

        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 257723398:
                {
                    this.m_timeLeft = global::haxe.lang.Runtime.toDouble(value);
                    return value;
                }
                
                
                case 273605500:
                {
                    this.m_damagedXfm = ((UnityEngine.Transform) (value) );
                    return value;
                }
                
                
                case 683729443:
                {
                    this.m_gameObject = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 1251379373:
                {
                    this.m_direction = ((DamageAlertDirection) (((int) (value) )) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
        }

        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            // Method hashes return a closure bound to this instance; field hashes return the
            // current value.
            switch (hash)
            {
                case 2016494289:
                {
                    return new haxe.lang.Closure(this, "isOffscreen", 2016494289);
                }
                
                
                case 117802505:
                {
                    return new haxe.lang.Closure(this, "update", 117802505);
                }
                
                
                case 2067388070:
                {
                    return new haxe.lang.Closure(this, "setPotentialDamagedXfm", 2067388070);
                }
                
                
                case 257723398:
                {
                    return this.m_timeLeft;
                }
                
                
                case 273605500:
                {
                    return this.m_damagedXfm;
                }
                
                
                case 683729443:
                {
                    return this.m_gameObject;
                }
                
                
                case 1251379373:
                {
                    return this.m_direction;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }

        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 257723398:
                {
                    return this.m_timeLeft;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
        }

        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
        {
            // isOffscreen returns its bool. update and setPotentialDamagedXfm break out and return
            // null.
            switch (hash)
            {
                case 2016494289:
                {
                    return this.isOffscreen(((UnityEngine.Transform) (dynargs[0]) ));
                }
                
                
                case 117802505:
                {
                    this.update(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                    break;
                }
                
                
                case 2067388070:
                {
                    this.setPotentialDamagedXfm(((UnityEngine.Transform) (dynargs[0]) ));
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            #line default
            return null;
        }

        public override void __hx_getFields(haxe.root.Array<object> baseArr)
        {
            // Lists the four fields before the base class's names.
            baseArr.push("m_timeLeft");
            baseArr.push("m_damagedXfm");
            baseArr.push("m_gameObject");
            baseArr.push("m_direction");
            base.__hx_getFields(baseArr);
        }

    }
}
