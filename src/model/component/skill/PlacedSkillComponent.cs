/*
 * Base for skills that are placed into a space as their own entity. On awaken it can look up a
 * named TriggerComponent singleton and send the deployTrigger list with the owning entity.
 * Subclasses get an onStart hook that does nothing by default, and removeFromSpace, which asks the
 * position's space to remove the entity by instanceID. Reflection overrides expose the four fields
 * by name hash.
 */
using System;
using haxe.lang;
using model;
using model.component;
using model.component.position;
using model.component.skill;
using model.component.space;
using model.component.trigger;
using model.entity;
namespace model.component.skill{
	public class PlacedSkillComponent : global::model.component.ModelComponent{
		public PlacedSkillComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public PlacedSkillComponent() : base(global::haxe.lang.EmptyObject.EMPTY){
			global::model.component.skill.PlacedSkillComponent.__hx_ctor_model_component_skill_PlacedSkillComponent(this);
		}
		
		
		/// <summary>
		/// Sets triggers to null before the ModelComponent initializer runs, so no deploy trigger
		/// is sent unless triggers is assigned before onAwaken.
		/// </summary>
		public static void __hx_ctor_model_component_skill_PlacedSkillComponent(global::model.component.skill.PlacedSkillComponent __temp_me618){
			__temp_me618.triggers = default(string);
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me618);
		}
		
		
		public static int ___deflatable_version(){
			return 0;
		}
		
		
		public static object __hx_createEmpty(){
			return new global::model.component.skill.PlacedSkillComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr){
			return new global::model.component.skill.PlacedSkillComponent();
		}
		
		
		public static object __meta__;
		
		static PlacedSkillComponent(){
			// Builds the class metadata: one entry for each of the four fields, under the hashes
			// the reflection switches use. The triggers entry refers to TriggerComponent's
			// metadata.
			object __temp___temp_odecl44 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{510570400, 742910010}), new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{755468454}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{global::model.component.trigger.TriggerComponent.__meta__})})})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{})), new global::haxe.root.Array<object>(new object[]{})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			object __temp___temp_odecl45 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{742910010}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			object __temp___temp_odecl57 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{1586834690}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			object __temp___temp_odecl61 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{1139550208}), new global::haxe.root.Array<object>(new object[]{new global::haxe.root.Array<object>(new object[]{})}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			object __temp___temp_odecl43 = new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{290508222, 589674961, 749246274, 2106276923}), new global::haxe.root.Array<object>(new object[]{__temp___temp_odecl61, __temp___temp_odecl45, __temp___temp_odecl57, __temp___temp_odecl44}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}));
			global::model.component.skill.PlacedSkillComponent.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{9342585}), new global::haxe.root.Array<object>(new object[]{__temp___temp_odecl43}), new global::haxe.root.Array<int>(new int[]{}), new global::haxe.root.Array<double>(new double[]{}))) );
		}
		
		
		/// <summary>
		/// Name passed to ModelEntity.getSingletonComponent to find the TriggerComponent. Only null
		/// skips the lookup.
		/// </summary>
		public string triggers;
		
		/// <summary>
		/// Trigger list sent through the singleton when the skill is awakened.
		/// </summary>
		public global::haxe.root.Array<object> deployTrigger;
		
		/// <summary>
		/// Position sibling whose dynamic space field removeFromSpace uses.
		/// </summary>
		public global::model.component.position.IPositionComponent m_positionComponent;
		
		/// <summary>
		/// Cached in onAwaken when triggers is not null; otherwise it stays at its previous value,
		/// null on a fresh instance.
		/// </summary>
		public global::model.component.trigger.TriggerComponent m_triggersSingleton;
		
		/// <summary>
		/// Default start hook that succeeds without doing anything; subclasses call it first and
		/// stop if it fails.
		/// </summary>
		public virtual global::model.Result onStart(){
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Propagates a base error first. Then, if triggers is set, resolves the singleton and
		/// sends deployTrigger. A failed lookup returns its error, and no trigger is sent.
		/// </summary>
		public override global::model.Result onAwaken(){
			global::model.Result __temp_sw228 = base.onAwaken();
			{
				global::model.Result _g229 = __temp_sw228;
				if ((_g229).index == 0) {
					object _g1245 = ((object) (((global::model.Result) (_g229) ).@params[0]) );
					
					string failure230 = global::haxe.lang.Runtime.toString(((object) (_g1245) ));
					
					return global::model.Result.Error(((string) (failure230) ));
				}
				else {
					object _g231 = ((object) (((global::model.Result) (_g229) ).@params[0]) );
					
					global::model.Nothing _g232 = ((global::model.Nothing) (_g231) );
					
					global::model.Nothing _ = _g232;
				}
				
			}
			
			if (( ! (string.Equals(this.triggers, default(string)))) ) {
				// Looks the singleton up by the triggers name, passes null as the int-array
				// argument and asks for TriggerComponent.
				global::model.Result __temp_sw241 = global::model.entity.ModelEntity.getSingletonComponent<object>(this.triggers, ((global::haxe.root.Array<int>) (default(global::haxe.root.Array<int>)) ), typeof(global::model.component.trigger.TriggerComponent));
				{
					global::model.Result _g242 = __temp_sw241;
					// Index 0 is the error case. The message is returned as a fresh Error, and
					// m_triggersSingleton is left unchanged.
					if ((_g242).index == 0) {
						object _g1251 = ((object) (((global::model.Result) (_g242) ).@params[0]) );
						
						string failure253 = global::haxe.lang.Runtime.toString(((object) (_g1251) ));
						
						return global::model.Result.Error(((string) (failure253) ));
					}
					else {
						object _g243 = ((object) (((global::model.Result) (_g242) ).@params[0]) );
						
						global::model.component.trigger.TriggerComponent _g244 = ((global::model.component.trigger.TriggerComponent) (_g243) );
						
						this.m_triggersSingleton = ((global::model.component.trigger.TriggerComponent) (_g244) );
					}
					
				}
				
				// Sends the deploy trigger with this entity and a null optional number.
				this.m_triggersSingleton.sendTrigger(((global::haxe.root.Array<object>) (this.deployTrigger) ), this.entity, default(global::haxe.lang.Null<double>));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Asks the current space to remove this entity by instanceID. It passes true and a
		/// callback that only inspects the Result. If space is null, it returns without doing
		/// anything.
		/// </summary>
		public virtual void removeFromSpace(){
			// Reads space dynamically and compares it with null through Runtime.eq.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_positionComponent, "space", (int)(23497926), true), ((object) (default(global::model.component.space.SpaceComponent)) ))) {
				return ;
			}
			
			((global::model.component.space.SpaceComponent) (global::haxe.lang.Runtime.getField(this.m_positionComponent, "space", (int)(23497926), true)) ).removeEntity(((string) (this.entity.instanceID) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) ), ((global::haxe.lang.Function) (new global::model.component.skill.PlacedSkillComponent_removeFromSpace_43__Fun()) ));
		}
		
		
		/// <summary>
		/// After the base setup, caches the position sibling: exact-type map first, then the
		/// getComponent_ fallback.
		/// </summary>
		public override void initializeSiblingReferences(){
			base.initializeSiblingReferences();
			global::model.entity.ModelEntity ownerEntity = this.entity;
			
			global::System.Type positionType = typeof(global::model.component.position.IPositionComponent);
			
			if (ownerEntity.m_componentTypeMap.exists(positionType)) {
				this.m_positionComponent = ((global::model.component.position.IPositionComponent) (((object) (((global::model.component.ModelComponent) (ownerEntity.m_componentTypeMap.@get(positionType).value) )) )) );
			}
			else {
				this.m_positionComponent = ((global::model.component.position.IPositionComponent) (ownerEntity.getComponent_<object>(positionType)) );
			}
			
		}
		
		
		/// <summary>
		/// Only the position reference is cleared here; m_triggersSingleton keeps its value.
		/// </summary>
		public override void releaseSiblingReferences(){
			base.releaseSiblingReferences();
			this.m_positionComponent = null;
		}
		
		
		/// <summary>
		/// Writes one of the four fields by name hash. deployTrigger goes through Array.__hx_cast
		/// and triggers through Runtime.toString; any other hash goes to the base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 290508222:
					{
						this.m_triggersSingleton = ((global::model.component.trigger.TriggerComponent) (value) );
						return value;
					}
					
					
					case 749246274:
					{
						this.m_positionComponent = ((global::model.component.position.IPositionComponent) (value) );
						return value;
					}
					
					
					case 589674961:
					{
						this.deployTrigger = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 2106276923:
					{
						this.triggers = global::haxe.lang.Runtime.toString(value);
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
		/// Methods come back as Closures bound to this instance, fields as stored values; any other
		/// hash goes to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 310402083:
					{
						return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
					}
					
					
					case 1910394:
					{
						return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
					}
					
					
					case 1997410840:
					{
						return new global::haxe.lang.Closure(this, "removeFromSpace", 1997410840);
					}
					
					
					case 1835612744:
					{
						return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
					}
					
					
					case 440996547:
					{
						return new global::haxe.lang.Closure(this, "onStart", 440996547);
					}
					
					
					case 290508222:
					{
						return this.m_triggersSingleton;
					}
					
					
					case 749246274:
					{
						return this.m_positionComponent;
					}
					
					
					case 589674961:
					{
						return this.deployTrigger;
					}
					
					
					case 2106276923:
					{
						return this.triggers;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// onStart returns its Result directly and removeFromSpace yields null. Three methods go
		/// through Runtime.slowCallField, and the rest go to the base.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			unchecked {
				switch (hash) {
					case 1910394:
					case 310402083:
					case 1835612744:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1997410840:
					{
						this.removeFromSpace();
						break;
					}
					
					
					case 440996547:
					{
						return this.onStart();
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
		/// Adds the four field names first, then those of the base.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				baseArr.push("m_triggersSingleton");
				baseArr.push("m_positionComponent");
				baseArr.push("deployTrigger");
				baseArr.push("triggers");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
