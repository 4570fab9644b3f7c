/*
 * Holds the state of a loading screen component: a postcard state and which loading tips to show,
 * with AllTips as the default. The parameterless constructor and __hx_create both go through one
 * static initializer. The EmptyObject constructor and __hx_createEmpty skip that setup.
 * __hx_setField, __hx_getField and __hx_getFields expose the two fields to Haxe runtime reflection
 * by hash and by name, and hand every other hash to ModelComponent. A static constructor builds
 * __meta__ once for the type.
 */
using System;

namespace model.component.ui {
	public sealed class LoadingComponent : model.component.ModelComponent {
		
		/// <summary>
		/// Filled by the static constructor; new hides the member of the same name in
		/// ModelComponent.
		/// </summary>
		public static new object __meta__;
		
		/// <summary>
		/// Returns the constant 0 and reads no instance state.
		/// </summary>
		public static int ___deflatable_version ( ) {
			return 0;
		}
		
		public model.component.ui.PostcardState postcard;
		
		public model.component.ui.LoadingTipType loadingTipType;
		
		/// <summary>
		/// Does no setup, so postcard stays null and loadingTipType keeps its default value rather
		/// than AllTips; the empty argument is ignored and EMPTY is always passed on.
		/// </summary>
		public LoadingComponent(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		
		/// <summary>
		/// Calls the base EMPTY constructor and then does the actual setup in the static
		/// initializer.
		/// </summary>
		public LoadingComponent() : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
			model.component.ui.LoadingComponent.__hx_ctor_model_component_ui_LoadingComponent(((model.component.ui.LoadingComponent) (this) ));
		}
		
		
		/// <summary>
		/// Runs ModelComponent's initializer on the same object first, then sets loadingTipType to
		/// AllTips; postcard is left as it is.
		/// </summary>
		public static void __hx_ctor_model_component_ui_LoadingComponent(model.component.ui.LoadingComponent __temp_me681) {
			model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(((model.component.ModelComponent) (__temp_me681) ));
			__temp_me681.loadingTipType = ((model.component.ui.LoadingTipType) (model.component.ui.LoadingTipType.AllTips) );
		}
		
		
		/// <summary>
		/// Makes an instance without running the initializer, for callers that fill its fields
		/// afterwards, for example through __hx_setField.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::model.component.ui.LoadingComponent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores arr entirely and runs the full parameterless constructor, so loadingTipType
		/// starts as AllTips.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.ui.LoadingComponent();
		}
		
		
		/// <summary>
		/// Assigns by hash and returns the value unchanged; a value of the wrong type makes the
		/// cast throw, and unknown hashes fall through to ModelComponent.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 2061052569:
				{
					this.loadingTipType = ((global::model.component.ui.LoadingTipType) (value) );
					return value;
				}
				
				
				case 354439728:
				{
					this.postcard = ((global::model.component.ui.PostcardState) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(((string) (@field) ), ((int) (hash) ), ((object) (value) ), ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Uses the same hashes as __hx_setField; throwErrors and isCheck are only passed on to the
		/// base lookup.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 2061052569:
				{
					return this.loadingTipType;
				}
				
				
				case 354439728:
				{
					return this.postcard;
				}
				
				
				default:
				{
					return base.__hx_getField(((string) (@field) ), ((int) (hash) ), ((bool) (throwErrors) ), ((bool) (isCheck) ), ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Pushes this class's names before the base call, so loadingTipType and postcard come
		/// ahead of the inherited names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("loadingTipType");
			baseArr.push("postcard");
			{
				base.__hx_getFields(((global::haxe.root.Array<object>) (baseArr) ));
			}
			
		}
		
		
		/// <summary>
		/// The inner object is keyed by the same two hashes that the field switches use for
		/// postcard and loadingTipType, and each key maps to an object whose two entries are null.
		/// </summary>
		static LoadingComponent() {
			object a = default(object);
			object b = ((object) (new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
			object c = ((object) (new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
			a = ((object) (new haxe.lang.DynamicObject(new int[]{354439728, 2061052569}, new object[]{((object) (b) ), ((object) (c) )}, new int[]{}, new double[]{})) );
			global::model.component.ui.LoadingComponent.__meta__ = ((object) (new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{((object) (a) )}, new int[]{}, new double[]{})) );
		}
		
		
	}
}
