/*
 * Gives each collision category name its own bit in a 64-bit mask the first time that name is
 * seen, and converts between names and masks. getBit and getMask grow the shared s_bits table as
 * they go, handing out indexes from s_nextBit in first-use order; lookupNames only reads the
 * table. The name "*" stands for ANY, the value with every bit set.
 */
using System;

namespace model.component.physics {
	public class PhysicsCollisionBits : global::haxe.lang.HxObject {
		public PhysicsCollisionBits(global::haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		
		public PhysicsCollisionBits() {
			unchecked {
				global::model.component.physics.PhysicsCollisionBits.__hx_ctor_model_component_physics_PhysicsCollisionBits(this);
			}
		}
		
		
		public static   void __hx_ctor_model_component_physics_PhysicsCollisionBits(global::model.component.physics.PhysicsCollisionBits __temp_me337){
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Returns ["*"] only when bits equals ANY exactly; otherwise it keeps each registered name
		/// whose bit is set. For example, with a at bit 0 and b at bit 1, bits 3 yields both names
		/// and bits 2 yields only b. Set bits that belong to no name are ignored, and the order of
		/// the result follows the StringMap's key iteration.
		/// </summary>
		public static   global::haxe.root.Array<object> lookupNames(long bits) {
			unchecked {
				if ((bits == global::model.component.physics.PhysicsCollisionBits.ANY)) {
					return new global::haxe.root.Array<object>(new object[]{"*"});
				}
				
				global::haxe.root.Array<object> names = new global::haxe.root.Array<object>(new object[]{});
				object __temp_iterator322 = ((object) (new global::haxe.ds._StringMap.StringMapKeyIterator<int>(global::model.component.physics.PhysicsCollisionBits.s_bits)) );
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator322, "hasNext", 407283053, default(global::haxe.root.Array)))) {
					string name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(__temp_iterator322, "next", 1224901875, default(global::haxe.root.Array)));
					long aBit = default(long);
					int bit = global::model.component.physics.PhysicsCollisionBits.s_bits.get(name).value;
					aBit = (((long) (1 )) << ((int) (bit) ));
					if ((((long) (bits) ) & ((long) (aBit) ))  != 0) {
						names.push(name);
					}
					
				}
				
				
				return names;
			}
		}
		
		
		/// <summary>
		/// "*" returns ANY without touching the table. An unknown name is registered at the next
		/// free index, so the first three new names get 1, 2 and 4; asking again for a known name
		/// returns the same bit.
		/// </summary>
		public static   long getBit(string name) {
			unchecked {
				if (string.Equals(name, "*")) {
					return global::model.component.physics.PhysicsCollisionBits.ANY;
				}
				
				if ( ! (global::model.component.physics.PhysicsCollisionBits.s_bits.exists(name)) ) {
					int value = global::model.component.physics.PhysicsCollisionBits.s_nextBit++;
					global::model.component.physics.PhysicsCollisionBits.s_bits.set(name, value);
				}
				
				int bit = global::model.component.physics.PhysicsCollisionBits.s_bits.get(name).value;
				return (((long) (1 )) << ((int) (bit) ));
			}
		}
		
		
		/// <summary>
		/// ORs together the bits of all names, registering unknown names along the way. An empty
		/// array gives 0, and any "*" makes the result -1, because -1 ORed with anything stays -1.
		/// </summary>
		public static   long getMask(global::haxe.root.Array<object> names) {
			unchecked {
				long mask = 0L;
				int _g1 = 0;
				while (( _g1 < names.length )) {
					string name = global::haxe.lang.Runtime.toString(names[_g1]);
					 ++ _g1;
					mask |= ((long) (global::model.component.physics.PhysicsCollisionBits.getBit(name)) );
				}
				
				
				return mask;
			}
		}
		
		
		public static   object __hx_createEmpty() {
			unchecked {
				return new global::model.component.physics.PhysicsCollisionBits(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static   object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.physics.PhysicsCollisionBits();
			}
		}
		
		
		static PhysicsCollisionBits() {
			unchecked {
				// -1 has all 64 bits set, so it overlaps every bit that getBit hands out.
				global::model.component.physics.PhysicsCollisionBits.ANY = -1;
				global::model.component.physics.PhysicsCollisionBits.s_bits = new global::haxe.ds.StringMap<int>();
				global::model.component.physics.PhysicsCollisionBits.s_nextBit = 0;
			}
		}
		
		
		public static  long ANY;
		
		public static  global::haxe.ds.StringMap<int> s_bits;
		
		/// <summary>
		/// The next index to hand out; it increases by one after each new registration.
		/// </summary>
		public static  int s_nextBit;
		
	}
	
	
}
