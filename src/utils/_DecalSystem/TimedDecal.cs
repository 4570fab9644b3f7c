/*
 * Stores a decal projector and its mesh together with the game time when they were created and a
 * duration. It also exposes these four fields to the Haxe reflection layer. The constructor
 * records creationTime from Time.time at construction. The reflection overrides map hashed field
 * names to fields, and each hash constant selects the same field in every accessor. Names they do
 * not recognize go to the base class.
 */
using System;
using Edelweiss.DecalSystem;
using haxe.lang;
using UnityEngine;
namespace utils._DecalSystem
{
	public class TimedDecal : HxObject
	{
		/// <summary>
		/// Runs no initialization, so every field keeps its default. __hx_createEmpty uses this
		/// overload.
		/// </summary>
		public TimedDecal(EmptyObject empty)
		{
		}
		
		
		public TimedDecal(global::Edelweiss.DecalSystem.DecalProjector projector, global::Edelweiss.DecalSystem.DecalsMesh mesh, double duration)
		{
			global::utils._DecalSystem.TimedDecal.__hx_ctor_utils__DecalSystem_TimedDecal(this, projector, mesh, duration);
		}
		
		
		public static   void __hx_ctor_utils__DecalSystem_TimedDecal(global::utils._DecalSystem.TimedDecal __temp_me1343, global::Edelweiss.DecalSystem.DecalProjector projector, global::Edelweiss.DecalSystem.DecalsMesh mesh, double duration)
		{
			__temp_me1343.projector = projector;
			__temp_me1343.mesh = mesh;
			// Time.time is scaled game time in seconds. It stops while the game is paused and
			// follows the time scale, so creationTime stays on that clock.
			__temp_me1343.creationTime = ((double) (global::UnityEngine.Time.time) );
			__temp_me1343.duration = duration;
		}
		
		
		public global::Edelweiss.DecalSystem.DecalProjector projector;
		
		public double creationTime;
		
		public double duration;
		
		public global::Edelweiss.DecalSystem.DecalsMesh mesh;
		
		public static new object __hx_createEmpty()
		{
			return new global::utils._DecalSystem.TimedDecal(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::utils._DecalSystem.TimedDecal(((global::Edelweiss.DecalSystem.DecalProjector) (arr[0]) ), ((global::Edelweiss.DecalSystem.DecalsMesh) (arr[1]) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ));
		}
		
		
		/// <summary>
		/// The double-typed setter handles only the two numeric fields. The object fields go to the
		/// base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 344854356:
				{
					this.duration = ((double) (value) );
					return value;
				}
				
				
				case 60652492:
				{
					this.creationTime = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1213811181:
				{
					this.mesh = ((global::Edelweiss.DecalSystem.DecalsMesh) (value) );
					return value;
				}
				
				
				case 344854356:
				{
					this.duration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 60652492:
				{
					this.creationTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 351837244:
				{
					this.projector = ((global::Edelweiss.DecalSystem.DecalProjector) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1213811181:
				{
					return this.mesh;
				}
				
				
				case 344854356:
				{
					return this.duration;
				}
				
				
				case 60652492:
				{
					return this.creationTime;
				}
				
				
				case 351837244:
				{
					return this.projector;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only the numeric fields can be read as doubles here. Other names go to the base class.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 344854356:
				{
					return this.duration;
				}
				
				
				case 60652492:
				{
					return this.creationTime;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			// This class's field names are pushed before the base class adds its own.
			baseArr.push("mesh");
			baseArr.push("duration");
			baseArr.push("creationTime");
			baseArr.push("projector");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
