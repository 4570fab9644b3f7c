/*
 * Event object carrying two integers, a spawn limit and the number of spawns left, on top of the
 * base entity event. The two-argument constructor hands off to a static initializer, which first
 * runs the base initializer with the tag "HumanSpawnerEvent" and then stores both counts. The
 * static creators and the field-access overrides let the Haxe runtime build instances and read or
 * write the two counts by hash without knowing the concrete type. Any hash not matched here is
 * passed on to the base class.
 */
namespace model.component.spawn {
    using System;
    public sealed class HumanSpawnerEvent : model.entity.ModelEntityEvent {
        public int spawnLimit;
        public int spawnsLeft;
        /// <summary>
        /// Skips all initialization: the base gets the empty marker and both counts keep their
        /// default of 0. __hx_createEmpty uses it when fields are to be filled in afterwards
        /// through the setters.
        /// </summary>
        public HumanSpawnerEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public HumanSpawnerEvent(int spawnLimit, int spawnsLeft) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 1 "src/model/component/spawn/HumanSpawnerEvent.hx"
                global::model.component.spawn.HumanSpawnerEvent.__hx_ctor_model_component_spawn_HumanSpawnerEvent(this, spawnLimit, spawnsLeft);
            }
        }

        /// <summary>
        /// Shared initializer, called on the already allocated object. The base initializer runs
        /// first so the event name is in place before the two counts are stored.
        /// </summary>
        public static void __hx_ctor_model_component_spawn_HumanSpawnerEvent(global::model.component.spawn.HumanSpawnerEvent __temp_me650, int spawnLimit, int spawnsLeft) {
            unchecked {
                #line 7 "src/model/component/spawn/HumanSpawnerEvent.hx"
                global::model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me650, "HumanSpawnerEvent");
                #line 8 "src/model/component/spawn/HumanSpawnerEvent.hx"
                __temp_me650.spawnLimit = spawnLimit;
                #line 9 "src/model/component/spawn/HumanSpawnerEvent.hx"
                __temp_me650.spawnsLeft = spawnsLeft;
            }
        }

        public static object __hx_createEmpty() {
            unchecked {
                #line 1 "src/model/component/spawn/HumanSpawnerEvent.hx"
                return new global::model.component.spawn.HumanSpawnerEvent(haxe.lang.EmptyObject.EMPTY);
            }
        }

        /// <summary>
        /// Builds from a runtime array whose first element is the limit and whose second is the
        /// count left. Each goes through Runtime.toInt, so 5.0 stored as a double becomes 5.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 1 "src/model/component/spawn/HumanSpawnerEvent.hx"
                return new global::model.component.spawn.HumanSpawnerEvent(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
            }
        }

        /// <summary>
        /// Numeric setter. The int cast truncates toward zero, so 3.7 stores 3 and -2.5 stores -2,
        /// yet the method returns the double it was given, not the stored int.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 790199040:
                    {
                        #line 8 "src/model/component/spawn/HumanSpawnerEvent.hx"
                        this.spawnLimit = ((int) (value) );
                        return value;
                    }

                    case 277403135:
                    {
                        #line 9 "src/model/component/spawn/HumanSpawnerEvent.hx"
                        this.spawnsLeft = ((int) (value) );
                        return value;
                    }

                    default:
                    {
                        #line 1 "src/model/component/spawn/HumanSpawnerEvent.hx"
                        return base.__hx_setField_f(@field, hash, value, handleProperties);
                    }
                }
            }
        }

        /// <summary>
        /// Object setter: converts with Runtime.toInt and returns the value as it was passed in,
        /// unconverted.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 790199040:
                    {
                        #line 8 "src/model/component/spawn/HumanSpawnerEvent.hx"
                        this.spawnLimit = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        #line 8 "src/model/component/spawn/HumanSpawnerEvent.hx"
                        return value;
                    }

                    case 277403135:
                    {
                        #line 9 "src/model/component/spawn/HumanSpawnerEvent.hx"
                        this.spawnsLeft = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        #line 9 "src/model/component/spawn/HumanSpawnerEvent.hx"
                        return value;
                    }

                    default:
                    {
                        #line 1 "src/model/component/spawn/HumanSpawnerEvent.hx"
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the matched count boxed as an object. The two hashes here are the same pair used
        /// by every accessor in this class, so they must change together.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 790199040:
                    {
                        #line 8 "src/model/component/spawn/HumanSpawnerEvent.hx"
                        return this.spawnLimit;
                    }

                    case 277403135:
                    {
                        #line 9 "src/model/component/spawn/HumanSpawnerEvent.hx"
                        return this.spawnsLeft;
                    }

                    default:
                    {
                        #line 1 "src/model/component/spawn/HumanSpawnerEvent.hx"
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                }
            }
        }

        /// <summary>
        /// Returns either count widened to double; other hashes fall through to the base.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 790199040:
                    {
                        #line 8 "src/model/component/spawn/HumanSpawnerEvent.hx"
                        return ((double) (this.spawnLimit) );
                    }

                    case 277403135:
                    {
                        #line 9 "src/model/component/spawn/HumanSpawnerEvent.hx"
                        return ((double) (this.spawnsLeft) );
                    }

                    default:
                    {
                        #line 1 "src/model/component/spawn/HumanSpawnerEvent.hx"
                        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                    }
                }
            }
        }

        /// <summary>
        /// Adds this class's two names, spawnsLeft then spawnLimit, before the base appends its
        /// own, so this class's fields come first in the list.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 9 "src/model/component/spawn/HumanSpawnerEvent.hx"
                baseArr.push("spawnsLeft");
                #line 8 "src/model/component/spawn/HumanSpawnerEvent.hx"
                baseArr.push("spawnLimit");
                #line 1 "src/model/component/spawn/HumanSpawnerEvent.hx"
                base.__hx_getFields(baseArr);
            }
        }
    }
}
