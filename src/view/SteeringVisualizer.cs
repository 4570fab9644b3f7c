/*
 * Records steering debug shapes as deferred Unity Gizmos calls and replays them. drawBox,
 * drawCircle, drawLine and setColor each copy their arguments and append a closure to
 * m_newCommands; clearCommands promotes that pending list to m_commands and empties it, and
 * drawGizmos runs m_commands in order. A batch therefore shows up only after clearCommands, and
 * drawGizmos keeps replaying the same batch until the next clearCommands. Because setColor is just
 * another queued command, its colour applies to the shapes queued after it. The __hx_* overrides
 * expose both lists and all six methods to dynamic access.
 */
using System;
using haxe.lang;

namespace view
{
    /// <summary>
    /// Both lists must hold only zero-argument haxe.lang.Function closures, since drawGizmos casts
    /// every element to Function before invoking it.
    /// </summary>
    public class SteeringVisualizer : haxe.lang.HxObject, model.component.steering.ISteeringVisualizer
    {
        /// <summary>
        /// Sets a field by hash: the two command lists are converted through
        /// Array&lt;object&gt;.__hx_cast and the incoming value is returned; any other hash goes to
        /// the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1705030170:
                    {
                        this.m_commands = (haxe.root.Array<object>) haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value)));
                        return value;
                    }
                    
                    
                    case 2083633974:
                    {
                        this.m_newCommands = (haxe.root.Array<object>) haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value)));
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
        /// Reads a member by hash: each method yields a new haxe.lang.Closure bound to this
        /// instance and carrying the name and hash, while the two lists are returned as the same
        /// array objects, so edits through the result change this visualizer.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1907536757:
                    {
                        return new haxe.lang.Closure(this, "clearCommands", 1907536757);
                    }
                    
                    
                    case 915385565:
                    {
                        return new haxe.lang.Closure(this, "drawGizmos", 915385565);
                    }
                    
                    
                    case 1485888097:
                    {
                        return new haxe.lang.Closure(this, "setColor", 1485888097);
                    }
                    
                    
                    case 1545388568:
                    {
                        return new haxe.lang.Closure(this, "drawLine", 1545388568);
                    }
                    
                    
                    case 399568180:
                    {
                        return new haxe.lang.Closure(this, "drawCircle", 399568180);
                    }
                    
                    
                    case 2076877927:
                    {
                        return new haxe.lang.Closure(this, "drawBox", 2076877927);
                    }
                    
                    
                    case 1705030170:
                    {
                        return this.m_commands;
                    }
                    
                    
                    case 2083633974:
                    {
                        return this.m_newCommands;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1907536757:
                    {
                        this.clearCommands();
                        break;
                    }
                    
                    
                    case 915385565:
                    {
                        this.drawGizmos();
                        break;
                    }
                    
                    
                    case 1485888097:
                    {
                        this.setColor(((math.Vec3D) (dynargs[0])));
                        break;
                    }
                    
                    
                    case 1545388568:
                    {
                        this.drawLine(((math.Vec2D) (dynargs[0])), ((math.Vec2D) (dynargs[1])));
                        break;
                    }
                    
                    
                    case 399568180:
                    {
                        this.drawCircle(global::haxe.lang.Runtime.toDouble(dynargs[0]), ((math.Vec2D) (dynargs[1])));
                        break;
                    }
                    
                    
                    case 2076877927:
                    {
                        // For drawBox, dynargs[0] is width, [1] is height and [2] is the position
                        // Vec2D.
                        this.drawBox(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]), ((math.Vec2D) (dynargs[2])));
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
        /// Adds this class's two field names before the base class adds its own, so the list runs
        /// subclass first.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr)
        {
            baseArr.push("m_commands");
            baseArr.push("m_newCommands");
            base.__hx_getFields(baseArr);
        }
        
        
        /// <summary>
        /// Skips all setup and leaves both lists null; they must be assigned, for example through
        /// __hx_setField, before any draw, clear or replay call.
        /// </summary>
        public SteeringVisualizer(haxe.lang.EmptyObject empty)
        {
        }
        
        
        /// <summary>
        /// Normal construction: the base constructor runs, then __hx_ctor_view_SteeringVisualizer
        /// creates both empty lists.
        /// </summary>
        public SteeringVisualizer() : base()
        {
            unchecked
            {
                global::view.SteeringVisualizer.__hx_ctor_view_SteeringVisualizer(this);
            }
        }
        
        
        /// <summary>
        /// Gives the instance two fresh, empty arrays, so drawGizmos draws nothing until draw calls
        /// are followed by clearCommands.
        /// </summary>
        public static void __hx_ctor_view_SteeringVisualizer(global::view.SteeringVisualizer __temp_me1397)
        {
            unchecked
            {
                __temp_me1397.m_newCommands = new haxe.root.Array<object>(new object[]{});
                __temp_me1397.m_commands = new haxe.root.Array<object>(new object[]{});
            }
        }
        
        
        /// <summary>
        /// Builds an instance through the EmptyObject constructor, so its lists start null.
        /// </summary>
        public static object __hx_createEmpty()
        {
            return new global::view.SteeringVisualizer(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY)));
        }
        
        
        /// <summary>
        /// The arr argument is ignored; the result matches new SteeringVisualizer().
        /// </summary>
        public static object __hx_create(haxe.root.Array arr)
        {
            unchecked
            {
                return new global::view.SteeringVisualizer();
            }
        }

        /// <summary>
        /// Pending batch: draw and setColor calls append here, and clearCommands copies it out and
        /// empties it.
        /// </summary>
        public haxe.root.Array<object> m_newCommands;

        /// <summary>
        /// Current batch replayed by drawGizmos, replaced as a whole on each clearCommands.
        /// </summary>
        public haxe.root.Array<object> m_commands;

        /// <summary>
        /// Queues a wireframe box centred at pos. pos is first copied into a Vec2D taken from the
        /// shared Vec2D.s_pool, or a new one when the pool is empty, so later changes to the
        /// caller's vector don't move the queued box. Example: drawBox(4, 6, (10, 3)) later draws a
        /// cube centred at (10, 2, 3) sized (4, 2, 6).
        /// </summary>
        public virtual void drawBox(double width, double height, math.Vec2D pos)
        {
            unchecked
            {
                bool weak = (bool) false;
                double x = (double) pos._x;
                double y = (double) pos._y;
                math.Vec2D temp = default(math.Vec2D);
                haxe.root.Array<object> a = default(haxe.root.Array<object>);
                // Creates the shared pool on first use so the length check below never reads a
                // null array.
                if (math.Vec2D.s_pool == null)
                {
                    math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{});
                }
                
                
                a = math.Vec2D.s_pool;
                // Reuses a pooled vector when one exists by overwriting both coordinates; the
                // popped vector leaves the pool and stays with the queued command.
                if (a.length > 0)
                {
                    temp = ((math.Vec2D) (math.Vec2D.s_pool.pop().value));
                    temp._x = x;
                    temp._y = y;
                }
                else
                {
                    temp = new math.Vec2D(x, y);
                }
                
                
                temp._weak = weak;
                if (weak)
                {
                    haxe.root.Array<object> a1 = default(haxe.root.Array<object>);
                    if (math.Vec2D.s_weaks == null)
                    {
                        math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{});
                    }
                    
                    
                    a1 = math.Vec2D.s_weaks;
                    a1.push(temp);
                }
                
                
                // From here pos refers to the copy, which the closure captures along with width
                // and height.
                pos = temp;
                this.m_newCommands.push(((SteeringVisualizer_drawBox_22__Fun) (new SteeringVisualizer_drawBox_22__Fun(width, pos, height))));
            }
        }
        
        
        /// <summary>
        /// Queues a wire sphere of the given radius at a copy of pos, made the same way as in
        /// drawBox. Example: drawCircle(5, (1, 7)) later draws a sphere of radius 5 centred at (1,
        /// 2, 7).
        /// </summary>
        public virtual void drawCircle(double radius, math.Vec2D pos)
        {
            unchecked
            {
                bool weak = (bool) false;
                double x = (double) pos._x;
                double y = (double) pos._y;
                math.Vec2D temp = default(math.Vec2D);
                haxe.root.Array<object> a = default(haxe.root.Array<object>);
                if (math.Vec2D.s_pool == null)
                {
                    math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{});
                }
                
                
                a = math.Vec2D.s_pool;
                if (a.length > 0)
                {
                    temp = ((math.Vec2D) (math.Vec2D.s_pool.pop().value));
                    temp._x = x;
                    temp._y = y;
                }
                else
                {
                    temp = new math.Vec2D(x, y);
                }
                
                
                temp._weak = weak;
                if (weak)
                {
                    haxe.root.Array<object> a1 = default(haxe.root.Array<object>);
                    if (math.Vec2D.s_weaks == null)
                    {
                        math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{});
                    }
                    
                    
                    a1 = math.Vec2D.s_weaks;
                    a1.push(temp);
                }
                
                
                // The closure captures the copy, not the caller's vector.
                pos = temp;
                this.m_newCommands.push(((SteeringVisualizer_drawCircle_29__Fun) (new SteeringVisualizer_drawCircle_29__Fun(radius, pos))));
            }
        }
        
        
        /// <summary>
        /// Queues a segment between copies of from and to, each taken from the Vec2D pool or newly
        /// allocated, so one call can take two pool entries. Example: drawLine((0, 0), (3, 4))
        /// later draws from (0, 2, 0) to (3, 2, 4).
        /// </summary>
        public virtual void drawLine(math.Vec2D from, math.Vec2D to)
        {
            unchecked
            {
                bool weak = (bool) false;
                double x = (double) from._x;
                double y = (double) from._y;
                math.Vec2D temp = default(math.Vec2D);
                haxe.root.Array<object> a = default(haxe.root.Array<object>);
                if (math.Vec2D.s_pool == null)
                {
                    math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{});
                }
                
                
                a = math.Vec2D.s_pool;
                if (a.length > 0)
                {
                    temp = ((math.Vec2D) (math.Vec2D.s_pool.pop().value));
                    temp._x = x;
                    temp._y = y;
                }
                else
                {
                    temp = new math.Vec2D(x, y);
                }
                
                
                temp._weak = weak;
                if (weak)
                {
                    haxe.root.Array<object> a1 = default(haxe.root.Array<object>);
                    if (math.Vec2D.s_weaks == null)
                    {
                        math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{});
                    }
                    
                    
                    a1 = math.Vec2D.s_weaks;
                    a1.push(temp);
                }
                
                
                // from now refers to its copy; the same steps below copy to.
                from = temp;
                bool weak1 = (bool) false;
                double x1 = (double) to._x;
                double y1 = (double) to._y;
                math.Vec2D temp1 = default(math.Vec2D);
                haxe.root.Array<object> a3 = default(haxe.root.Array<object>);
                if (math.Vec2D.s_pool == null)
                {
                    math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{});
                }
                
                
                a3 = math.Vec2D.s_pool;
                if (a3.length > 0)
                {
                    temp1 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value));
                    temp1._x = x1;
                    temp1._y = y1;
                }
                else
                {
                    temp1 = new math.Vec2D(x1, y1);
                }
                
                
                temp1._weak = weak1;
                if (weak1)
                {
                    haxe.root.Array<object> a4 = default(haxe.root.Array<object>);
                    if (math.Vec2D.s_weaks == null)
                    {
                        math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{});
                    }
                    
                    
                    a4 = math.Vec2D.s_weaks;
                    a4.push(temp1);
                }
                
                
                to = temp1;
                // The closure constructor takes to first and from second, and the arguments here
                // follow that order.
                this.m_newCommands.push(((SteeringVisualizer_drawLine_37__Fun) (new SteeringVisualizer_drawLine_37__Fun(to, from))));
            }
        }
        
        
        /// <summary>
        /// Queues a colour change. The Vec3D is copied with new rather than from a pool, so later
        /// edits to the caller's vector don't alter it; shapes queued after it in the batch draw in
        /// this colour.
        /// </summary>
        public virtual void setColor(math.Vec3D color)
        {
            unchecked
            {
                color = new math.Vec3D(color.x, color.y, color.z);
                this.m_newCommands.push(((SteeringVisualizer_setColor_44__Fun) (new SteeringVisualizer_setColor_44__Fun(color))));
            }
        }
        
        
        /// <summary>
        /// Invokes each closure in m_commands in insertion order, so colour changes reach the
        /// shapes that follow them. The list is neither cleared nor consumed, so repeated calls
        /// redraw the same batch. Unity only renders Gizmos calls made during its gizmo drawing
        /// callbacks, such as OnDrawGizmos.
        /// </summary>
        public virtual void drawGizmos()
        {
            unchecked
            {
                int _g = 0;
                haxe.root.Array<object> _g1 = this.m_commands;
                while (_g < _g1.length)
                {
                    haxe.lang.Function cmd = ((haxe.lang.Function) (_g1[_g]));
                    ++_g;
                    cmd.__hx_invoke0_o();
                }
                
            }
        }
        
        
        /// <summary>
        /// Publishes the pending batch: m_commands becomes a copy of m_newCommands, then
        /// m_newCommands is emptied in place. The copy is needed because emptying the same array
        /// object would also empty the batch drawGizmos replays. Example: three queued draws then
        /// clearCommands leave m_commands with 3 entries and m_newCommands with 0.
        /// </summary>
        public virtual void clearCommands()
        {
            unchecked
            {
                this.m_commands = this.m_newCommands.copy();
                // spliceVoid from 0 over the full length removes every element while keeping the
                // same array object.
                this.m_newCommands.spliceVoid(0, this.m_newCommands.length);
            }
        }
    }

    /// <summary>
    /// Deferred wire box holding the copied centre and both sizes until replay.
    /// </summary>
    public class SteeringVisualizer_drawBox_22__Fun : haxe.lang.Function
    {
        public SteeringVisualizer_drawBox_22__Fun(double width, math.Vec2D pos, double height) : base(0, 0)
        {
            this.width = width;
            this.pos = pos;
            this.height = height;
        }
        
        /// <summary>
        /// Maps the 2D point onto Unity's XZ plane at a fixed y of 2, with the box 2 units tall;
        /// the double values are narrowed to float.
        /// </summary>
        public override object __hx_invoke0_o()
        {
            UnityEngine.Gizmos.DrawWireCube(new UnityEngine.Vector3((float) this.pos._x, 2f, (float) this.pos._y), new UnityEngine.Vector3((float) this.width, 2f, (float) this.height));
            return default(object);
        }
        
        public double width;

        public math.Vec2D pos;

        public double height;
        
    }
    
    /// <summary>
    /// Deferred wire sphere holding its radius and copied centre.
    /// </summary>
    public class SteeringVisualizer_drawCircle_29__Fun : haxe.lang.Function
    {
        public SteeringVisualizer_drawCircle_29__Fun(double radius, math.Vec2D pos) : base(0, 0)
        {
            this.radius = radius;
            this.pos = pos;
        }
        
        /// <summary>
        /// Same XZ mapping at y = 2 as the box; the radius is narrowed to float.
        /// </summary>
        public override object __hx_invoke0_o()
        {
            UnityEngine.Gizmos.DrawWireSphere(new UnityEngine.Vector3((float) this.pos._x, 2f, (float) this.pos._y), (float) this.radius);
            return default(object);
        }
        
        public double radius;

        public math.Vec2D pos;
        
    }
    
    /// <summary>
    /// Deferred line holding copies of both endpoints.
    /// </summary>
    public class SteeringVisualizer_drawLine_37__Fun : haxe.lang.Function
    {
        public SteeringVisualizer_drawLine_37__Fun(math.Vec2D to, math.Vec2D from) : base(0, 0)
        {
            this.to = to;
            this.from = from;
        }
        
        public override object __hx_invoke0_o()
        {
            // Draws from the from point to the to point, both lifted onto the XZ plane at y = 2.
            UnityEngine.Gizmos.DrawLine(new UnityEngine.Vector3((float) this.from._x, 2f, (float) this.from._y), new UnityEngine.Vector3((float) this.to._x, 2f, (float) this.to._y));
            return default(object);
        }
        
        public math.Vec2D to;

        public math.Vec2D from;
        
    }
    
    /// <summary>
    /// Deferred colour change holding a copied Vec3D.
    /// </summary>
    public class SteeringVisualizer_setColor_44__Fun : haxe.lang.Function
    {
        public SteeringVisualizer_setColor_44__Fun(math.Vec3D color) : base(0, 0)
        {
            this.color = color;
        }
        
        public override object __hx_invoke0_o()
        {
            // x, y and z become red, green and blue; Unity's three-argument Color sets alpha to 1,
            // so queued colours are always opaque.
            UnityEngine.Gizmos.color = new UnityEngine.Color((float) this.color.x, (float) this.color.y, (float) this.color.z);
            return default(object);
        }
        
        public math.Vec3D color;
        
    }
}
