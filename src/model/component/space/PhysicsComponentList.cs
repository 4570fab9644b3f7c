/*
 * Defines two Haxe-runtime objects for the space component: a holder for one dynamic array, and a
 * message that snapshots a space component and later checks that snapshot against a live
 * component. SpaceComponentMessage.create records the component reference, its entity ID, its
 * frame count and its simulated time. hxSerialize and hxUnserialize carry only the ID, frames and
 * time, in that fixed order. apply compares the snapshot with a component, calls the virtual
 * syncSimulation hook, and warns if the simulated times differ. Each class's reflection overrides
 * map integer field hashes to its fields so the runtime can get, set and invoke members by name.
 */
using System;
using continuation;
using haxe.ds;
using haxe.io;
using haxe.lang;
using haxe.root;
using logging;
using model;
using model.component.space;
using serialization;

namespace model.component.space
{
	public class PhysicsComponentList : haxe.lang.HxObject
	{
		
		/// <summary>
		/// Skips the initializer, so list stays null until it is set; __hx_createEmpty builds
		/// instances this way.
		/// </summary>
		public PhysicsComponentList(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PhysicsComponentList()
		{
			// The normal constructor routes through the static initializer, which gives list a
			// fresh empty array.
			model.component.space.PhysicsComponentList.__hx_ctor_model_component_space_PhysicsComponentList(this);
		}
		
		
		public static  void __hx_ctor_model_component_space_PhysicsComponentList(model.component.space.PhysicsComponentList __temp_me635){
			__temp_me635.list = new haxe.root.Array<object>(new object[]{});
		}
		
		public static new object __hx_createEmpty()
		{
			return new model.component.space.PhysicsComponentList(haxe.lang.EmptyObject.EMPTY);
		}
		
		/// <summary>
		/// The argument array is ignored; the result is the same as calling the parameterless
		/// constructor.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new model.component.space.PhysicsComponentList();
		}
		
		
		public override  object __hx_setField(string @field, int hash, object value, bool handleProperties){
			int __temp_hash636 = ((int) (hash) );
			switch (__temp_hash636){
				case 1202920542:
				{
					// The value must be a haxe.root.Array, or the C# cast throws; the runtime cast
					// then converts it to Array<object>.
					this.list = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					// Hashes not matched here fall through to HxObject's handling.
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override  object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			int __temp_hash637 = ((int) (hash) );
			switch (__temp_hash637){
				case 1202920542:
				{
					return this.list;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override  void __hx_getFields(haxe.root.Array<object> baseArr){
			// Adds this class's field name before the base class adds its own.
			baseArr.push("list");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public  haxe.root.Array<object> list;
	}
}

namespace model.component.space
{
	public class SpaceComponentMessage : haxe.lang.HxObject, continuation.Async
	{
		
		public SpaceComponentMessage(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SpaceComponentMessage()
		{
			model.component.space.SpaceComponentMessage.__hx_ctor_model_component_space_SpaceComponentMessage(this);
		}
		
		
		public static  void __hx_ctor_model_component_space_SpaceComponentMessage(model.component.space.SpaceComponentMessage __temp_me636){
		}
		
		
		public static  bool get_shouldSimulate()
		{
			return true;
		}
		
		
		public static  model.component.space.SpaceComponentMessage create(model.component.space.SpaceComponent space)
		{
			// space and space.entity must be non-null. Frames and time are copied at call time, so
			// a component at frame 12 yields a message with simulatedFrames 12 even if the
			// component advances later.
			return new model.component.space.SpaceComponentMessage() {spacePtr = space, spaceID = space.entity.instanceID, simulatedFrames = space.simulatedFrames, simulatedTime = space.simulatedTime};
		}
		
		public static new object __hx_createEmpty()
		{
			return new model.component.space.SpaceComponentMessage(haxe.lang.EmptyObject.EMPTY);
		}
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new model.component.space.SpaceComponentMessage();
		}
		
		
		public virtual  model.Result syncSimulation(model.component.space.SpaceComponent space)
		{
			// The base hook reports success. apply calls it only after its frame and ID checks
			// pass, and an Error from an override makes apply fail.
			return model.Result.Success(((object) (true) ));
		}
		
		
		public virtual  model.Result apply(model.component.space.SpaceComponent space)
		{
			// Equal frame counts return success at once, before the ID comparison below runs.
			if ((space.simulatedFrames == this.simulatedFrames))
			{
				return model.Result.Success(((object) (true) ));
			}
			
			if ((! (string.Equals(this.spaceID, space.entity.instanceID)) ))
			{
				return model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Operating on the wrong space component: want ", this.spaceID), ", have "), space.entity.instanceID));
			}
			
			// A space ahead of the message is an error, while one behind goes on to
			// syncSimulation. With message frames 10, space frame 8 continues and space frame 12
			// fails.
			if ((space.simulatedFrames > this.simulatedFrames))
			{
				return model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Space is out of sync, want ", global::haxe.lang.Runtime.toString(this.simulatedFrames)), " have "), global::haxe.lang.Runtime.toString(space.simulatedFrames)));
			}
			
			model.Result _g = this.syncSimulation(space);
			// Index 0 is an Error carrying its text in params[0], and that text is passed on;
			// index 1 is a Success whose value is read and discarded.
			switch (_g.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return model.Result.Error(msg);
				}
				
				
				case 1:
				{
					bool _g1 = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					bool _ = _g1;
					break;
				}
				
				
				default:
				{
					break;
				}
			}
			
			bool _g2 = false;
			// Absolute difference with a tolerance of 1e-8. Times 1.0 and 1.00000001 differ by
			// about 1e-8, which is not strictly below it, so they are logged.
			double _g3 = (space.simulatedTime - this.simulatedTime);
			if ((_g3 < 0))
			{
				_g3 = - (_g3);
			}
			
			_g2 = (_g3 < 1E-08);
			if (( ! (_g2) ))
			{
				object _g4 = null;
				object pos = _g4;
				// A time mismatch only logs a warning, and apply still returns success below. The
				// DynamicObject carries call-site details (method, class and file names) for the
				// logger.
				logging.Logging.getLogger(null).log(logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Simulation time out of sync, want ", global::haxe.lang.Runtime.toString(this.simulatedTime)), " have "), global::haxe.lang.Runtime.toString(space.simulatedTime)), pos, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"apply", "model.component.space.SpaceComponentMessage", "SpaceComponentMessage.hx"}, new int[]{1981972957}, new double[]{((double) (70) )}));
			}
			
			return model.Result.Success(((object) (true) ));
		}
		
		
		public virtual  void hxSerialize(serialization.Deflater s)
		{
			// The write order must match the read order in hxUnserialize. spacePtr is not written.
			s.serialize(((object) (this.spaceID) ));
			s.serialize(((object) (this.simulatedFrames) ));
			s.serialize(((object) (this.simulatedTime) ));
		}
		
		
		public virtual  void hxUnserialize(serialization.Inflater s, int instanceClassIndex)
		{
			// Reads in the same order as hxSerialize. spacePtr is not restored, so on an instance
			// made by __hx_createEmpty it stays null.
			this.spaceID = global::haxe.lang.Runtime.toString(s.unserialize());
			this.simulatedFrames = ((int) (global::haxe.lang.Runtime.toInt(s.unserialize())) );
			this.simulatedTime = global::haxe.lang.Runtime.toDouble(s.unserialize());
		}
		
		
		/// <summary>
		/// Numeric setter path. The C# cast truncates a double frame value toward zero, so 3.7
		/// becomes 3.
		/// </summary>
		public override  double __hx_setField_f(string @field, int hash, double value, bool handleProperties){
			int __temp_hash638 = ((int) (hash) );
			switch (__temp_hash638){
				case 1029410925:
				{
					this.simulatedTime = value;
					return value;
				}
				
				
				case 90590214:
				{
					this.simulatedFrames = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override  object __hx_setField(string @field, int hash, object value, bool handleProperties){
			int __temp_hash639 = ((int) (hash) );
			switch (__temp_hash639){
				case 1867926728:
				{
					// A C# cast, so any value that is neither a SpaceComponent nor null throws.
					this.spacePtr = ((model.component.space.SpaceComponent) (value) );
					return value;
				}
				
				
				case 1029410925:
				{
					this.simulatedTime = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 90590214:
				{
					this.simulatedFrames = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 297273889:
				{
					this.spaceID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override  object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			int __temp_hash640 = ((int) (hash) );
			switch (__temp_hash640){
				case 112843575:
				{
					// Method hashes return a Closure bound to this instance instead of a field
					// value.
					return new haxe.lang.Closure(this, "hxUnserialize", 112843575);
				}
				
				
				case 336134320:
				{
					return new haxe.lang.Closure(this, "hxSerialize", 336134320);
				}
				
				
				case 607880558:
				{
					return new haxe.lang.Closure(this, "apply", 607880558);
				}
				
				
				case 276115714:
				{
					return new haxe.lang.Closure(this, "syncSimulation", 276115714);
				}
				
				
				case 1867926728:
				{
					return this.spacePtr;
				}
				
				
				case 1029410925:
				{
					return this.simulatedTime;
				}
				
				
				case 90590214:
				{
					return this.simulatedFrames;
				}
				
				
				case 297273889:
				{
					return this.spaceID;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override  double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties){
			int __temp_hash641 = ((int) (hash) );
			switch (__temp_hash641){
				case 1029410925:
				{
					return this.simulatedTime;
				}
				
				
				case 90590214:
				{
					// The int frame count is widened to double for the numeric getter.
					return ((double) (this.simulatedFrames) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		public override  object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs){
			int __temp_hash642 = ((int) (hash) );
			switch (__temp_hash642){
				case 112843575:
				{
					this.hxUnserialize(((serialization.Inflater) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
					// Void methods break out of the switch and reach the final return null.
					break;
				}
				
				
				case 336134320:
				{
					this.hxSerialize(((serialization.Deflater) (dynargs[0]) ));
					break;
				}
				
				
				case 607880558:
				{
					return this.apply(((model.component.space.SpaceComponent) (dynargs[0]) ));
				}
				
				
				case 276115714:
				{
					return this.syncSimulation(((model.component.space.SpaceComponent) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			// Only the two void methods reach here; apply, syncSimulation and the base call return
			// directly.
			return null;
		}
		
		
		public override  void __hx_getFields(haxe.root.Array<object> baseArr){
			baseArr.push("spacePtr");
			baseArr.push("simulatedTime");
			baseArr.push("simulatedFrames");
			baseArr.push("spaceID");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Set by create, read by no shown method, and not serialized.
		/// </summary>
		public  model.component.space.SpaceComponent spacePtr;
		
		/// <summary>
		/// Compared with the live component's frame count in apply to decide success, error or
		/// sync.
		/// </summary>
		public  int simulatedFrames;
		
		public  double simulatedTime;
		
		/// <summary>
		/// Checked against space.entity.instanceID only when the frame counts differ.
		/// </summary>
		public  string spaceID;
	}
}
