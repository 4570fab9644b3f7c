/*
 * Lets a survivor-side owner unlock its units only once the owner's horde spawner has sent its
 * warning. onUpdate polls the spawner on each update while m_unitsUnlocked is false. When
 * hasSentWarning is true, it dispatches a single Unlock event carrying the inherited units array
 * through the inherited signaler, then sets the flag so later updates do nothing. The Haxe
 * reflection overrides expose m_unitsUnlocked by hash and defer every other field to
 * UnitUnlockComponent.
 */
using System;
using haxe.lang;
using model.component.spawn;
using model.entity;

namespace model.component.unitunlock
{
    public class SurvivorUnitUnlockComponent : UnitUnlockComponent
    {
        /// <summary>
        /// Skips Haxe initialization entirely, including the base constructor body that creates the
        /// signaler.
        /// </summary>
        public SurvivorUnitUnlockComponent(global::haxe.lang.EmptyObject empty) : 
            base(global::haxe.lang.EmptyObject.EMPTY)
        {
        }
        
        
        /// <summary>
        /// Passes EMPTY to the base so that the real initialization runs once, through the static
        /// constructor helper below.
        /// </summary>
        public SurvivorUnitUnlockComponent() : 
                base(global::haxe.lang.EmptyObject.EMPTY)
        {
            unchecked
            {
                global::model.component.unitunlock.SurvivorUnitUnlockComponent.__hx_ctor_model_component_unitunlock_SurvivorUnitUnlockComponent(this);
            }
        }
        
        
        static SurvivorUnitUnlockComponent()
        {
            unchecked
            {
                // Builds the class metadata as three nested DynamicObjects with one key each,
                // whose innermost value is null. The middle key is the same hash that
                // __hx_setField maps to m_unitsUnlocked.
                global::model.component.unitunlock.SurvivorUnitUnlockComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]
                {
                    9342585
                }
                , new object[]
                {
                    new global::haxe.lang.DynamicObject(new int[]
                    {
                        1138349600
                    }
                    , new object[]
                    {
                        new global::haxe.lang.DynamicObject(new int[]
                        {
                            1139550208
                        }
                        , new object[1]
                        {
                            null
                        }
                        , new int[0]
                        , new double[0])
                    }
                    , new int[0]
                    , new double[0])
                }
                , new int[0]
                , new double[0]);
            }
        }
        
        
        public static int ___deflatable_version()
        {
            unchecked
            {
                return 0;
            }
        }
        
        
        public static void __hx_ctor_model_component_unitunlock_SurvivorUnitUnlockComponent(global::model.component.unitunlock.SurvivorUnitUnlockComponent __temp_me698)
        {
            unchecked
            {
                // Clears the flag and then runs the base helper, which chains to ModelComponent
                // and creates the signaler.
                __temp_me698.m_unitsUnlocked = false;
                global::model.component.unitunlock.UnitUnlockComponent.__hx_ctor_model_component_unitunlock_UnitUnlockComponent(__temp_me698);
            }
        }
        
        
        public static object __hx_createEmpty()
        {
            unchecked
            {
                return new global::model.component.unitunlock.SurvivorUnitUnlockComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        public static object __hx_create(global::haxe.root.Array arr)
        {
            unchecked
            {
                return new global::model.component.unitunlock.SurvivorUnitUnlockComponent();
            }
        }
        
        
        /// <summary>
        /// A spawner lookup happens only while the flag is false; afterwards each call only tests
        /// the flag.
        /// </summary>
        public override void onUpdate(double deltaTime)
        {
            unchecked
            {
                bool unlock = !( this.m_unitsUnlocked );
                bool doUnlock = false;
                if (unlock)
                {
                    model.entity.ModelEntity owner = this.entity;
                    global::System.Type hordeType = typeof(model.component.spawn.HordeSpawnerComponent);
                    model.component.spawn.HordeSpawnerComponent hordeSpawner = null;
                    // Tries the owner's component type map first and falls back to getComponent_
                    // when the type has no entry there.
                    if (owner.m_componentTypeMap.exists(hordeType))
                    {
                        hordeSpawner = ((model.component.spawn.HordeSpawnerComponent)((object)(owner.m_componentTypeMap.@get(hordeType).value)));
                    }
                    else
                    {
                        hordeSpawner = ((model.component.spawn.HordeSpawnerComponent)(owner.getComponent_<object>(hordeType)));
                    }
                    
                    // The unlock waits on the spawner's warning flag, so units stay locked until
                    // that warning has been sent.
                    doUnlock = hordeSpawner.hasSentWarning;
                }
                
                if (( unlock && doUnlock ))
                {
                    // The event carries the same units array reference held by this component. The
                    // flag is set after dispatch, which limits the event to one dispatch per
                    // component.
                    this.signaler.dispatch(new global::haxe.lang.Null<object>(global::model.component.unitunlock.UnitUnlockEvent.Unlock(this.units), true), null);
                    this.m_unitsUnlocked = true;
                }
                
            }
        }
        
        
        /// <summary>
        /// Hash 1138349600 writes m_unitsUnlocked, coercing the value with Runtime.toBool. Every
        /// other hash goes to UnitUnlockComponent.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1138349600:
                    {
                        this.m_unitsUnlocked = global::haxe.lang.Runtime.toBool(value);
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
        /// Besides the flag, returns onUpdate as a bound Closure so that dynamic code can call it.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1722973320:
                    {
                        return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
                    }
                    
                    
                    case 1138349600:
                    {
                        return this.m_unitsUnlocked;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            unchecked
            {
                // Appends this class's field before the base fields, so a subclass's names come
                // first in the list.
                baseArr.push("m_unitsUnlocked");
                {
                    base.__hx_getFields(baseArr);
                }
                
            }
        }
        
        
        public static object __meta__;
        
        public bool m_unitsUnlocked;
    }
}
