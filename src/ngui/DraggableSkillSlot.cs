/*
 * Makes a skill slot draggable. The base slot is set up from the game object, name and click
 * callback. The slot then keeps a reference to the HUD and attaches a DraggableSkillSlotBehavior
 * component to its own game object, pointing that behavior back at this slot. The dynamic field
 * accessors handle hud by its hash and pass every other field to the base slot.
 */
namespace ngui
{
    public class DraggableSkillSlot : ngui.hud.SkillSlot
    {
        public HUD hud;

        /// <summary>
        /// Builds an instance without running setup; __hx_createEmpty uses it, and the real setup
        /// lives in the static constructor body.
        /// </summary>
        public DraggableSkillSlot(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public DraggableSkillSlot(HUD hud, UnityEngine.GameObject obj, string name, haxe.lang.Function clickCallback) : base(haxe.lang.EmptyObject.EMPTY)
        {
            ngui.DraggableSkillSlot.__hx_ctor_ngui_DraggableSkillSlot(this, hud, obj, name, clickCallback);
        }

        public static void __hx_ctor_ngui_DraggableSkillSlot(ngui.DraggableSkillSlot __temp_me1056, HUD hud, UnityEngine.GameObject obj, string name, haxe.lang.Function clickCallback)
        {
            // The base slot is initialised first, so the base part is ready before gameObject is
            // read to attach the behavior.
            ngui.hud.SkillSlot.__hx_ctor_ngui_hud_SkillSlot(__temp_me1056, obj, name, clickCallback);
            #line default
            #line 3 "Code/DraggableSkillSlot.hx"
            __temp_me1056.hud = hud;
            #line 4 "Code/DraggableSkillSlot.hx"
            ngui.DraggableSkillSlotBehavior behavior = ((ngui.DraggableSkillSlotBehavior) (hugs.GameObjectMethods.addTypedComponent<object>(__temp_me1056.gameObject, typeof(ngui.DraggableSkillSlotBehavior))) );
            #line default
            #line default
            #line 5 "Code/DraggableSkillSlot.hx"
            // This back-reference lets the behavior reach this slot and, through it, hud.
            behavior.sourceSlot = __temp_me1056;
        }

        public static new object __hx_createEmpty()
        {
            return new ngui.DraggableSkillSlot(haxe.lang.EmptyObject.EMPTY);
        }

        public static new object __hx_create(haxe.root.Array arr)
        {
            // Arguments are positional: arr[0] is the HUD, arr[1] the game object, arr[2] is
            // converted to the name string, and arr[3] is the click callback.
            return new ngui.DraggableSkillSlot(((HUD) (arr[0]) ), ((UnityEngine.GameObject) (arr[1]) ), global::haxe.lang.Runtime.toString(arr[2]), ((haxe.lang.Function) (arr[3]) ));
        }

        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            #line default
            #line default
            #line default
            // This hash selects hud; any other hash goes to the base slot's setter.
            if (( hash == 5198007 ))
            {
                this.hud = ((HUD) (value) );
                return value;
            }
            
            #line 3 "Code/DraggableSkillSlot.hx"
            return base.__hx_setField(field, hash, value, handleProperties);
        }

        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            #line default
            #line default
            #line default
            if (( hash == 5198007 ))
            {
                return this.hud;
            }
            
            #line 3 "Code/DraggableSkillSlot.hx"
            return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
        }

        public override void __hx_getFields(haxe.root.Array<object> baseArr)
        {
            // hud is listed ahead of the base class's field names.
            baseArr.push("hud");
            base.__hx_getFields(baseArr);
        }

    }
}
