/*
 * Wraps a single NavMeshPolygon reference and exposes it to the Haxe runtime's reflection hooks,
 * which read, write and list the polygon field by a precomputed name hash, deferring every other
 * field to the base class.
 */
using System;
using haxe.lang;

namespace math {
	public class NavMeshUserData : haxe.lang.HxObject {
		/// <summary>
		/// Leaves polygon null; __hx_createEmpty uses this path to allocate without running
		/// constructor logic.
		/// </summary>
		public NavMeshUserData(haxe.lang.EmptyObject empty) {
		}

		public NavMeshUserData(NavMeshPolygon poly) {
			__hx_ctor_math_NavMeshUserData(this, poly);
		}

		public static void __hx_ctor_math_NavMeshUserData(NavMeshUserData __temp_me232, NavMeshPolygon poly) {
			__temp_me232.polygon = poly;
		}

		public static object __hx_createEmpty() {
			return new NavMeshUserData(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}

		public static object __hx_create(haxe.root.Array arr) {
			// Takes the polygon from the first array element; a non-polygon value there makes the
			// cast throw.
			return new NavMeshUserData(((NavMeshPolygon) (arr[0]) ));
		}


		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
				// This hash stands for polygon; the value is cast, so a wrong type throws here.
				case 311493242:
				{
					this.polygon = ((NavMeshPolygon) (value) );
					return value;
				}

				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				}
			}
		}


		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
				case 311493242:
				{
					return this.polygon;
				}

				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				}
			}
		}


		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			// Own field is pushed before the base class appends its fields.
			baseArr.push("polygon");
			base.__hx_getFields(baseArr);
		}


		public NavMeshPolygon polygon;
	}
}
