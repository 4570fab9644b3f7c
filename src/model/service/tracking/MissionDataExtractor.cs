/*
 * Reads a mission entity once, at construction, and copies mission facts into seven public fields:
 * template ID, a hashed instance ID, type, difficulty, seed, and PVP and revenge flags. Each
 * component is looked up first in the entity's type map, and getComponent_ is asked only when the
 * map lacks that type. A missing component does not cause a failure; it leaves fallback values
 * instead: null strings, a seed of -1 and both flags false. The override methods let the haxe
 * runtime read, write and list those seven fields by hash, and they pass every other hash to the
 * base class.
 */
using model.component;
using model.component.mission;
using model.entity;
using System;
namespace model.service.tracking
{
	public sealed class MissionDataExtractor : haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves every field at its C# default (null, 0, false) without reading an entity;
		/// __hx_createEmpty uses it, so the seed here is 0, not the -1 fallback.
		/// </summary>
		public MissionDataExtractor(haxe.lang.EmptyObject empty)
		{
		}
		public MissionDataExtractor(model.entity.ModelEntity missionEntity)
		{
			model.service.tracking.MissionDataExtractor.__hx_ctor_model_service_tracking_MissionDataExtractor(this, missionEntity);
		}
		/// <summary>
		/// Does the real construction; missionEntity must be non-null, since its fields are read
		/// even when it has neither component.
		/// </summary>
		public static void __hx_ctor_model_service_tracking_MissionDataExtractor(model.service.tracking.MissionDataExtractor extractor, model.entity.ModelEntity missionEntity)
		{
			global::System.Type missionComponentType = typeof(global::model.component.mission.MissionComponent);
			model.component.mission.MissionComponent missionComponent = null;
			// The cached map is tried first; otherwise getComponent_ is asked, and a null result
			// is handled by the checks below.
			if (missionEntity.m_componentTypeMap.exists(missionComponentType)) 
			{
				missionComponent = ((global::model.component.mission.MissionComponent) (((global::model.component.ModelComponent) (missionEntity.m_componentTypeMap.@get(missionComponentType).@value)) ));
			}
			else
			{
				missionComponent = ((global::model.component.mission.MissionComponent) (missionEntity.getComponent_<object>(missionComponentType)) );
			}
			if (( missionComponent != default(global::model.component.mission.MissionComponent) )) 
			{
				// Std.string turns the difficulty into its string form, so this field holds either
				// text or null.
				extractor.missionDifficulty = global::haxe.root.Std.@string(missionComponent.difficulty);
			}
			else
			{
				extractor.missionDifficulty = null;
			}
			extractor.missionTemplateID = missionEntity.templateID;
			// Stores the MD5 hex digest of the instance ID, a 32-character string, not the raw ID.
			extractor.missionInstanceID = global::haxe.crypto.Md5.encode(missionEntity.instanceID);
			if (( missionComponent != default(global::model.component.mission.MissionComponent) )) 
			{
				extractor.missionType = global::haxe.root.Std.@string(missionComponent.missionType);
			}
			else
			{
				extractor.missionType = null;
			}
			if (( missionComponent != default(global::model.component.mission.MissionComponent) )) 
			{
				extractor.missionSeed = missionComponent.@seed;
			}
			else
			{
				// A seed of -1 marks that the entity had no mission component.
				extractor.missionSeed = -1;
			}
			global::System.Type pvpComponentType = typeof(global::model.component.mission.MissionPVPComponent);
			model.component.mission.MissionPVPComponent mpvpc = null;
			if (missionEntity.m_componentTypeMap.exists(pvpComponentType)) 
			{
				mpvpc = ((global::model.component.mission.MissionPVPComponent) (((global::model.component.ModelComponent) (missionEntity.m_componentTypeMap.@get(pvpComponentType).@value)) ));
			}
			else
			{
				mpvpc = ((global::model.component.mission.MissionPVPComponent) (missionEntity.getComponent_<object>(pvpComponentType)) );
			}
			// PVP status rests only on whether the PVP component is present; none of its contents
			// are checked.
			extractor.missionIsPVP = ! (( mpvpc == default(global::model.component.mission.MissionPVPComponent) ));
			if (( mpvpc != default(global::model.component.mission.MissionPVPComponent) )) 
			{
				// Read only when the component exists and false otherwise, so after construction
				// isPVPRevenge being true implies missionIsPVP is true.
				extractor.isPVPRevenge = mpvpc.isRevenge;
			}
			else
			{
				extractor.isPVPRevenge = false;
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.MissionDataExtractor(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Expects the entity as the first array element; a value of another type fails the
			// cast, and a null one passes the cast but fails once construction reads its map.
			return new global::model.service.tracking.MissionDataExtractor(((global::model.entity.ModelEntity) (arr[0]) ));
		}
		
		
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
		{
			switch (hash)
			{
				case 780306397:
				{
					// The cast truncates toward zero, so 3.7 is stored as 3, while the double is
					// returned unchanged.
					this.missionSeed = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 400218026:
				{
					// Each case converts the untyped value with a runtime helper before storing
					// it, then returns the value as it was passed in.
					this.isPVPRevenge = ((bool) (global::haxe.lang.Runtime.toBool(@value)) );
					return @value;
				}
				
				
				case 1256426996:
				{
					this.missionIsPVP = ((bool) (global::haxe.lang.Runtime.toBool(@value)) );
					return @value;
				}
				
				
				case 780306397:
				{
					this.missionSeed = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 289139111:
				{
					this.missionDifficulty = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 792392998:
				{
					this.missionType = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 902154780:
				{
					this.missionInstanceID = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 99337729:
				{
					this.missionTemplateID = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				default:
				{
					// Any hash not matched above is handled by the base class.
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 400218026:
				{
					return this.isPVPRevenge;
				}
				
				
				case 1256426996:
				{
					return this.missionIsPVP;
				}
				
				
				case 780306397:
				{
					return this.missionSeed;
				}
				
				
				case 289139111:
				{
					return this.missionDifficulty;
				}
				
				
				case 792392998:
				{
					return this.missionType;
				}
				
				
				case 902154780:
				{
					return this.missionInstanceID;
				}
				
				
				case 99337729:
				{
					return this.missionTemplateID;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 780306397:
				{
					// The seed is the only numeric field, so it is the only case on this double
					// path.
					return ((double) (this.missionSeed) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("isPVPRevenge");
			baseArr.push("missionIsPVP");
			baseArr.push("missionSeed");
			baseArr.push("missionDifficulty");
			baseArr.push("missionType");
			baseArr.push("missionInstanceID");
			baseArr.push("missionTemplateID");
			// This class's names are pushed before the base call, so they come ahead of inherited
			// names in the array.
			base.__hx_getFields(baseArr);
		}
		
		public string missionTemplateID;
		public string missionInstanceID;
		public string missionType;
		public string missionDifficulty;
		/// <summary>
		/// Holds -1 when the entity had no mission component, or 0 on an instance made through the
		/// empty constructor.
		/// </summary>
		public int missionSeed;
		public bool missionIsPVP;
		public bool isPVPRevenge;
	}
}
