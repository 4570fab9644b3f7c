/*
 * A model component that holds a notification's title, subTitle, tickerText and message as
 * integers, plus a bucket value, and exposes them to haxe runtime reflection. Reads and writes by
 * field hash go through switch statements in the getField and setField overrides, and any hash not
 * matched here passes up to ModelComponent. The public constructor runs the static helper, which
 * runs ModelComponent's setup. The EmptyObject constructor skips that setup, so __hx_createEmpty
 * can produce a bare instance to be filled in later. The static constructor builds __meta__ once,
 * before the class is first used.
 */
using System;

namespace model.component.notification {
	public class NotificationComponent : global::model.component.ModelComponent {
		/// <summary>
		/// Runs no initialization at all, not even ModelComponent's helper, so fields keep their
		/// CLR defaults (0 and the default bucket) until something assigns them; __hx_createEmpty
		/// below builds instances this way.
		/// </summary>
		public NotificationComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			}
		}
		
		
		public NotificationComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.notification.NotificationComponent.__hx_ctor_model_component_notification_NotificationComponent(this);
			}
		}
		
		
		/// <summary>
		/// Does the real construction work but adds nothing beyond the base helper, so the four int
		/// fields start at 0 and bucket at its default value.
		/// </summary>
		public static   void __hx_ctor_model_component_notification_NotificationComponent(global::model.component.notification.NotificationComponent __temp_me525){
			unchecked {
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me525);
			}
		}
		
		
		public static   int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		public static   object __hx_createEmpty() {
			unchecked {
				return new global::model.component.notification.NotificationComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// arr is ignored, so the result is the same as calling the parameterless constructor.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.notification.NotificationComponent();
			}
		}
		
		
		/// <summary>
		/// Per-class metadata, assigned once by the static constructor.
		/// </summary>
		public static   object __meta__;
		
		public  int title;
		
		public  int subTitle;
		
		public  int tickerText;
		
		public  int message;
		
		public  global::model.component.notification.NotificationBucket bucket;
		
		/// <summary>
		/// Numeric write path: the double is truncated toward zero by the cast, so writing 3.9 to
		/// title stores 3 and writing -3.9 stores -3; bucket has no case here, so a numeric write
		/// to it falls through to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 437335495:
					{
						this.message = ((int) (value) );
						return value;
					}
					
					
					case 1682551511:
					{
						this.tickerText = ((int) (value) );
						return value;
					}
					
					
					case 89811960:
					{
						this.subTitle = ((int) (value) );
						return value;
					}
					
					
					case 272307608:
					{
						this.title = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Boxed write path: the int fields convert through Runtime.toInt, while bucket is unboxed
		/// as int and then cast to NotificationBucket, so the boxed value must be exactly an int or
		/// the unbox throws InvalidCastException.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1318904938:
					{
						this.bucket = ((global::model.component.notification.NotificationBucket) (((int) (value) )) );
						return value;
					}
					
					
					case 437335495:
					{
						this.message = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1682551511:
					{
						this.tickerText = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 89811960:
					{
						this.subTitle = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 272307608:
					{
						this.title = global::haxe.lang.Runtime.toInt(value);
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
		/// Boxed read path: the int fields are boxed on each read, and unknown hashes reach the
		/// base with throwErrors and isCheck unchanged.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1318904938:
					{
						return this.bucket;
					}
					
					
					case 437335495:
					{
						return this.message;
					}
					
					
					case 1682551511:
					{
						return this.tickerText;
					}
					
					
					case 89811960:
					{
						return this.subTitle;
					}
					
					
					case 272307608:
					{
						return this.title;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// The int fields widen to double exactly; bucket has no case here, so reading it through
		/// this path defers to the base class.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 437335495:
					{
						return ((double) (this.message) );
					}
					
					
					case 1682551511:
					{
						return ((double) (this.tickerText) );
					}
					
					
					case 89811960:
					{
						return ((double) (this.subTitle) );
					}
					
					
					case 272307608:
					{
						return ((double) (this.title) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// This class's names are pushed before the base class adds its own, so subclass fields
		/// come first in baseArr.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("bucket");
				baseArr.push("message");
				baseArr.push("tickerText");
				baseArr.push("subTitle");
				baseArr.push("title");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Builds __meta__ as nested DynamicObjects: an outer object with one entry whose value
		/// maps each of the five field hashes used by the switches above to its own small object
		/// holding a single null-valued entry.
		/// </summary>
		static NotificationComponent() {
			unchecked {
				object __temp_metaobj1832997176 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object __temp_metaobj1569777633 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object __temp_metaobj21971047 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object __temp_metaobj1693888323 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object __temp_metaobj1962988446 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object __temp_arrayLiteralArg1306 = new global::haxe.lang.DynamicObject(new int[]{89811960, 272307608, 437335495, 1318904938, 1682551511}, new object[]{__temp_metaobj1569777633, __temp_metaobj1832997176, __temp_metaobj1693888323, __temp_metaobj1962988446, __temp_metaobj21971047}, new int[]{}, new double[]{});
				global::model.component.notification.NotificationComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_arrayLiteralArg1306}, new int[]{}, new double[]{});
			}
		}
		
		
	}
	
	
}
