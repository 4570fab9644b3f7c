/*
 * Gates a mission-completion step on optional requirements. onMissionComplete checks them through
 * the shared RequirementSystem instance, then either forwards an error, reports success without
 * doing more, or continues into onMissionCompleteImpl, whose default just reports success.
 * Outcomes go out through the callback passed in, since both methods return void. The remaining
 * members expose requirements and both methods to the Haxe runtime's dynamic access.
 */
using haxe.lang;
using haxe.root;

namespace model.component.mission
{
	public class MissionCompleteComponent : global::model.component.ModelComponent
	{
		/// <summary>
		/// Metadata has one entry, under the key the accessors use for requirements, holding an
		/// object with two null-valued keys.
		/// </summary>
		static MissionCompleteComponent()
		{
			object tmp = ((object) (null) );
			object tmp1 = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
			tmp = ((object) (new global::haxe.lang.DynamicObject(new int[]{1245826960}, new object[]{tmp1}, new int[]{}, new double[]{})) );
			global::model.component.mission.MissionCompleteComponent.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{tmp}, new int[]{}, new double[]{})) );
		}
		
		
		public MissionCompleteComponent(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		public MissionCompleteComponent() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::model.component.mission.MissionCompleteComponent.__hx_ctor_model_component_mission_MissionCompleteComponent(this);
		}
		
		public static void __hx_ctor_model_component_mission_MissionCompleteComponent(global::model.component.mission.MissionCompleteComponent __temp_me520)
		{
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me520);
		}
		
		public static new int ___deflatable_version()
		{
			return 0;
		}
		
		public static new object __hx_createEmpty()
		{
			return new global::model.component.mission.MissionCompleteComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.mission.MissionCompleteComponent();
		}
		
		public global::haxe.root.Array<object> requirements;
		
		public static object __meta__;
		
		/// <summary>
		/// With no requirements the impl runs at once. Otherwise the RequirementSystem singleton is
		/// created on first use and check runs. A Result at index 0 carries an error string, passed
		/// on wrapped in Result.Error; index 1 carries a RequirementCheck.
		/// </summary>
		public virtual void onMissionComplete(bool win, global::haxe.lang.Function __return)
		{
			if ((this.requirements != default(global::haxe.root.Array<object>)))
			{
				global::model.system.RequirementCheck checkResult = default(global::model.system.RequirementCheck);
				global::model.system.RequirementSystem system = default(global::model.system.RequirementSystem);
				if ((global::model.system.RequirementSystem.m_instance == default(global::model.system.RequirementSystem)))
				{
					global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
				}
				
				system = global::model.system.RequirementSystem.m_instance;
				Result result = system.check(this.requirements);
				switch (result.index)
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(result.@params[0]);
						__return.__hx_invoke1_o(0.0, Result.Error(error));
						
						break;
					}
					
					
					case 1:
					{
						checkResult = ((global::model.system.RequirementCheck) (result.@params[0]) );
						{
							bool success = false;
							// Only a RequirementCheck at index 0 counts as met; every other index
							// is treated as unmet.
							switch (((int) (checkResult.index) ))
							{
								case 0:
								{
									success = true;
									
									break;
								}
								
								
								default:
								{
									success = false;
									
									break;
								}
								
							}
							
							// When unmet, the callback receives Nothing.Success and
							// onMissionCompleteImpl is skipped, so unmet requirements do not
							// surface as an error.
							if (!success)
							{
								__return.__hx_invoke1_o(0.0, ((object) (Nothing.Success) ));
							}
							else
							{
								this.onMissionCompleteImpl(win, __return);
							}
							
						}
						
						
						break;
					}
					
					
				}
				
			}
			else
			{
				this.onMissionCompleteImpl(win, __return);
			}
			
		}
		
		
		/// <summary>
		/// Reports Nothing.Success and ignores win; being virtual, a subclass can override it with
		/// real completion work.
		/// </summary>
		public virtual void onMissionCompleteImpl(bool win, global::haxe.lang.Function __return)
		{
			__return.__hx_invoke1_o(0.0, ((object) (Nothing.Success) ));
		}
		
		
		/// <summary>
		/// Only requirements is settable here, and a value that is not an Array fails the cast.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1245826960:
				{
					this.requirements = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method keys return a Closure bound to this instance, so the runtime can later call
		/// either method by name.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1699147974:
				{
					return new global::haxe.lang.Closure(this, "onMissionCompleteImpl", 1699147974);
				}
				
				
				case 509569734:
				{
					return new global::haxe.lang.Closure(this, "onMissionComplete", 509569734);
				}
				
				
				case 1245826960:
				{
					return this.requirements;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Both methods are void, so the switch breaks and null is returned. dynargs[0] is
		/// converted to bool, and dynargs[1] must be a Function or the cast throws.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1699147974:
				{
					this.onMissionCompleteImpl(global::haxe.lang.Runtime.toBool(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
					
					break;
				}
				
				
				case 509569734:
				{
					this.onMissionComplete(global::haxe.lang.Runtime.toBool(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
					
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("requirements");
			base.__hx_getFields(baseArr);
		}
		
	}
}
