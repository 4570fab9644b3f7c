/*
 * EntityControllerList wraps one Array<object> named list and exposes it to the haxe.lang
 * runtime's dynamic field read, write and listing overrides.
 */
using System;
using haxe.lang;

namespace controller._PhysicsSpaceController {
    public class EntityControllerList : haxe.lang.HxObject {
        /// <summary>
        /// Skips the constructor helper, so list stays null. __hx_createEmpty therefore yields an
        /// instance whose list must be assigned before use.
        /// </summary>
        public EntityControllerList(haxe.lang.EmptyObject empty) {
        }

        public EntityControllerList() {
            controller._PhysicsSpaceController.EntityControllerList.__hx_ctor_controller__PhysicsSpaceController_EntityControllerList(this);
        }

        /// <summary>
        /// Gives every normally constructed instance its own new, empty list.
        /// </summary>
        public static void __hx_ctor_controller__PhysicsSpaceController_EntityControllerList(controller._PhysicsSpaceController.EntityControllerList __temp_me50) {
            __temp_me50.list = new haxe.root.Array<object>();
        }

        public static object __hx_createEmpty() {
            return new controller._PhysicsSpaceController.EntityControllerList(haxe.lang.EmptyObject.EMPTY);
        }

        public static object __hx_create(haxe.root.Array arr) {
            return new controller._PhysicsSpaceController.EntityControllerList();
        }

        /// <summary>
        /// The value is cast to haxe.root.Array before conversion, so a value of any other type
        /// throws InvalidCastException. Unmatched hashes fall through to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1202920542:
                    {
                        this.list = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value)))) );
                        return value;
                    }
                
                }
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
        }

        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1202920542:
                    {
                        return this.list;
                    }
                
                }
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
        }

        /// <summary>
        /// Adds "list" before the base class appends its own field names.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("list");
            base.__hx_getFields(baseArr);
        }

        public haxe.root.Array<object> list;
    }
}
