/*
 * Holds a decoration's resource string with a 3D translation, a quaternion rotation and a 3D
 * scale, and reads and writes them in a compact form. hxSerialize writes the resource, then an int
 * of bit flags, then only the parts those flags call for. hxUnserialize reads them back in the
 * same order and fills the parts that were left out with fixed defaults: y of 0, rotation
 * (0,0,0,1) and scale (1,1,1). The constructor stores each vector through its clone method, and
 * clone builds a new instance through that constructor. The remaining overrides route the
 * runtime's dynamic get, set and invoke calls to these fields and methods by hash, and pass
 * unknown hashes to the base class.
 */
using System;
using math;
using haxe.ds;
using haxe.io;
using haxe.lang;
using serialization;
using utils;
namespace model.component.space{
	public class DecorationCreationInfo : haxe.lang.HxObject {
		/// <summary>
		/// Leaves every field unset; __hx_createEmpty uses it so that hxUnserialize can fill the
		/// instance afterwards.
		/// </summary>
		public DecorationCreationInfo(haxe.lang.EmptyObject empty){
		}
		public DecorationCreationInfo(string resource, math.Vec3D translation, math.Quat rotation, math.Vec3D scale){
			model.component.space.DecorationCreationInfo.__hx_ctor_model_component_space_DecorationCreationInfo(this, resource, translation, rotation, scale);
		}
		/// <summary>
		/// Shared constructor body. It calls clone on translation, rotation and scale, so passing
		/// null for any of them throws a NullReferenceException; resource may be null.
		/// </summary>
		public static void __hx_ctor_model_component_space_DecorationCreationInfo(model.component.space.DecorationCreationInfo __temp_me630, string resource, math.Vec3D translation, math.Quat rotation, math.Vec3D scale){
			__temp_me630.resource = resource;
			__temp_me630.translation = translation.clone();
			__temp_me630.rotation = rotation.clone();
			__temp_me630.scale = scale.clone();
		}
		public string resource;
		public math.Vec3D translation;
		public math.Quat rotation;
		public math.Vec3D scale;
		/// <summary>
		/// Bit values for the flags word. hxSerialize and hxUnserialize test the literals 2, 4, 8
		/// and 16 rather than these fields, so changing a value here does not change the stream
		/// format.
		/// </summary>
		public static int SERIALIZE_POSITION_Y;
		public static int SERIALIZE_ROTATION;
		public static int SERIALIZE_SCALE;
		public static int SERIALIZE_SCALE_XYZ;
		static DecorationCreationInfo(){
			model.component.space.DecorationCreationInfo.SERIALIZE_POSITION_Y = 2;
			model.component.space.DecorationCreationInfo.SERIALIZE_ROTATION = 4;
			model.component.space.DecorationCreationInfo.SERIALIZE_SCALE = 8;
			model.component.space.DecorationCreationInfo.SERIALIZE_SCALE_XYZ = 16;
		}
		public static object __hx_createEmpty(){
			return new model.component.space.DecorationCreationInfo(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		/// <summary>
		/// Arguments are read by position in constructor order: resource, translation, rotation,
		/// scale.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr){
			return new model.component.space.DecorationCreationInfo(global::haxe.lang.Runtime.toString(arr[0]), ((math.Vec3D) (arr[1]) ), ((math.Quat) (arr[2]) ), ((math.Vec3D) (arr[3]) ));
		}
		/// <summary>
		/// Stream layout: resource, flags, translation (two or three numbers), then an optional
		/// rotation (four numbers), then an optional scale (one or three numbers). hxUnserialize
		/// must read in exactly this order.
		/// </summary>
		public virtual void hxSerialize(serialization.Deflater s){
			s.serialize(this.resource);
			int flags = 0;
			// x and z are always written, and only y is optional. For example, translation (3,0,5)
			// leaves bit 2 clear and writes just 3 and 5.
			if (this.translation.y != 0) flags |= 2;
			// Any rotation other than exactly (0,0,0,1) sets bit 4. Values that are only nearly
			// identity still cost four numbers.
			bool _g = this.rotation.x != 0 || this.rotation.y != 0 || this.rotation.z != 0 || this.rotation.w != 1;
			if (_g) flags |= 4;
			// Scale (1,1,1) sets no scale bit and writes nothing. (2,2,2) sets 8 and writes one
			// value, 2. (1,2,1) sets 16 and writes 1, 2, 1. Only one of bits 8 and 16 is ever set
			// here.
			if (this.scale.x != 1 || this.scale.y != 1 || this.scale.z != 1) {
				if (this.scale.x != this.scale.y || this.scale.y != this.scale.z) flags |= 16;
				 else flags |= 8;
			}
			// The flags are written before the parts they describe so that the reader knows how
			// many numbers follow.
			s.serialize(flags);
			if (((flags & 2) != 0)){
				s.serialize(this.translation.x);
				s.serialize(this.translation.y);
				s.serialize(this.translation.z);
			}
			 else {
				// When y is zero only x and z are written; the reader puts 0 back in the middle
				// slot.
				s.serialize(this.translation.x);
				s.serialize(this.translation.z);
			}
			if (((flags & 4) != 0)){
				s.serialize(this.rotation.x);
				s.serialize(this.rotation.y);
				s.serialize(this.rotation.z);
				s.serialize(this.rotation.w);
			}
			// Bit 16 is tested first, so three scale components win; otherwise bit 8 writes only
			// x, which equals y and z in that case.
			if (((flags & 16) != 0)){
				s.serialize(this.scale.x);
				s.serialize(this.scale.y);
				s.serialize(this.scale.z);
			}
			 else if (((flags & 8) != 0)) s.serialize(this.scale.x);
		}
		/// <summary>
		/// Reads in the same order that hxSerialize writes. Every vector is newly constructed here,
		/// replacing whatever the fields held before.
		/// </summary>
		public virtual void hxUnserialize(serialization.Inflater s, int instanceClassIndex){
			this.resource = global::haxe.lang.Runtime.toString(s.unserialize());
			int flags = global::haxe.lang.Runtime.toInt(s.unserialize());
			// C# evaluates the arguments left to right, so the unserialize calls consume x, y and
			// z in stream order.
			if (((flags & 2) != 0)) this.translation = new math.Vec3D(global::haxe.lang.Runtime.toDouble(s.unserialize()), global::haxe.lang.Runtime.toDouble(s.unserialize()), global::haxe.lang.Runtime.toDouble(s.unserialize()));
			 else this.translation = new math.Vec3D(global::haxe.lang.Runtime.toDouble(s.unserialize()), 0, global::haxe.lang.Runtime.toDouble(s.unserialize()));
			// Without bit 4 the rotation is set to the identity (0,0,0,1), which matches the case
			// that hxSerialize skipped.
			if (((flags & 4) != 0)) this.rotation = new math.Quat(global::haxe.lang.Null<object>.ofDynamic<double>(s.unserialize()), global::haxe.lang.Null<object>.ofDynamic<double>(s.unserialize()), global::haxe.lang.Null<object>.ofDynamic<double>(s.unserialize()), global::haxe.lang.Null<object>.ofDynamic<double>(s.unserialize()));
			 else this.rotation = new math.Quat(new global::haxe.lang.Null<double>(0, true), new global::haxe.lang.Null<double>(0, true), new global::haxe.lang.Null<double>(0, true), new global::haxe.lang.Null<double>(1, true));
			if (((flags & 16) != 0)){
				this.scale = new math.Vec3D(global::haxe.lang.Runtime.toDouble(s.unserialize()), global::haxe.lang.Runtime.toDouble(s.unserialize()), global::haxe.lang.Runtime.toDouble(s.unserialize()));
			}
			 else if (((flags & 8) != 0)){
				// One stored value is used for all three axes. For example, 2 becomes scale
				// (2,2,2).
				double v = global::haxe.lang.Runtime.toDouble(s.unserialize());
				this.scale = new math.Vec3D(v, v, v);
			}
			 else this.scale = new math.Vec3D(1, 1, 1);
		}
		/// <summary>
		/// Formats each part with EntityCreationInfo.editorStringify. For example:
		/// DecorationCreationInfo("res", Vec3D(1, 0, 2), Quat(0, 0, 0, 1), Vec3D(1, 1, 1)).
		/// </summary>
		public virtual string toEditorString(){
			string resourceStr = model.component.space.EntityCreationInfo.editorStringify(this.resource);
			string posStr = model.component.space.EntityCreationInfo.editorStringify(this.translation);
			string rotStr = model.component.space.EntityCreationInfo.editorStringify(this.rotation);
			string scaleStr = model.component.space.EntityCreationInfo.editorStringify(this.scale);
			return "DecorationCreationInfo(" + resourceStr + ", " + posStr + ", " + rotStr + ", " + scaleStr + ")";
		}
		/// <summary>
		/// Passes its own vectors to the constructor, which runs clone on each of them before
		/// storing it.
		/// </summary>
		public model.component.space.DecorationCreationInfo clone(){
			return new model.component.space.DecorationCreationInfo(this.resource, this.translation, this.rotation, this.scale);
		}
		/// <summary>
		/// Each matching hash casts value to the field's type, so a value of the wrong type throws
		/// InvalidCastException. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 2026819210:
				{
					this.scale = ((math.Vec3D) (value) );
					return value;
				}
				
				
				case 143015230:
				{
					this.rotation = ((math.Quat) (value) );
					return value;
				}
				
				
				case 178401521:
				{
					this.translation = ((math.Vec3D) (value) );
					return value;
				}
				
				
				case 312499406:
				{
					this.resource = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance; field hashes return the current
		/// field value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 1214452573:
				{
					return new global::haxe.lang.Closure(this, "clone", 1214452573);
				}
				
				
				case 261905529:
				{
					return new global::haxe.lang.Closure(this, "toEditorString", 261905529);
				}
				
				
				case 112843575:
				{
					return new global::haxe.lang.Closure(this, "hxUnserialize", 112843575);
				}
				
				
				case 336134320:
				{
					return new global::haxe.lang.Closure(this, "hxSerialize", 336134320);
				}
				
				
				case 2026819210:
				{
					return this.scale;
				}
				
				
				case 143015230:
				{
					return this.rotation;
				}
				
				
				case 178401521:
				{
					return this.translation;
				}
				
				
				case 312499406:
				{
					return this.resource;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// clone and toEditorString return their results; the serialize methods return nothing, so
		/// those cases break and the call yields null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			switch (hash){
				case 1214452573:
				{
					return this.clone();
				}
				
				
				case 261905529:
				{
					return this.toEditorString();
				}
				
				
				case 112843575:
				{
					this.hxUnserialize(((serialization.Inflater) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1]) ) ));
					break;
				}
				
				
				case 336134320:
				{
					this.hxSerialize(((serialization.Deflater) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's four field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
			baseArr.push("scale");
			baseArr.push("rotation");
			baseArr.push("translation");
			baseArr.push("resource");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
