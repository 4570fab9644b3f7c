/*
 * Records the start of a mission as one ten-value missions row. It turns the CombatType into a
 * label and includes the difficulty only for raid or event locations. It takes mission IDs and
 * type from MissionDataExtractor and location IDs from LocationDataExtractor. The initializer runs
 * the MissionsDataTracker setup first.
 */
using haxe.root;
using model.service.tracking;
using model.entity;

namespace model.service.tracking{
	public sealed class MissionStartTracker : MissionsDataTracker{
		public MissionStartTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public MissionStartTracker( ModelEntity missionEntity, ModelEntity poiEntity, string poiProgressID, CombatType type ) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_MissionStartTracker(this, missionEntity, poiEntity, poiProgressID, type);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_MissionStartTracker(model.service.tracking.MissionStartTracker __temp_me907, model.entity.ModelEntity missionEntity, model.entity.ModelEntity poiEntity, string poiProgressID, CombatType type){
			unchecked                                 {
                {
					MissionsDataTracker.__hx_ctor_model_service_tracking_MissionsDataTracker(__temp_me907);
					LocationDataExtractor locationDataEx = new LocationDataExtractor(poiEntity);
					MissionDataExtractor missionDataEx = new MissionDataExtractor(missionEntity);
					string combatType = null;
					// The mapping goes by index: 2 gives "pve", 0 and 1 both give "autoresolve", 3
					// gives "new_opponent" and 4 gives "revenge". Any other index leaves
					// combatType null.
					switch (type.index) {
						case 2:
						{
							combatType = "pve";
							break;
						}
						
						case 0:
						case 1:
						{
							combatType = "autoresolve";
							break;
						}
						
						case 3:
						{
							combatType = "new_opponent";
							break;
						}
						
						case 4:
						{
							combatType = "revenge";
							break;
						}
						
					}

					string missionDifficulty = null;
					// Difficulty is kept only when the location is a raid or an event. Every other
					// location writes null into the difficulty column.
					if ( ( locationDataEx.isRaid || locationDataEx.isEvent ) ) {
						missionDifficulty = missionDataEx.missionDifficulty;
					}
					else {
						missionDifficulty = null;
					}

					// combatType fills action_2 and poiProgressID fills meter_instance_id. The ten
					// values follow getColumnNames in order.
					__temp_me907.addParams(new Array<object>(new object[]{"mission_start", combatType, missionDataEx.missionInstanceID, locationDataEx.typeName, locationDataEx.poiTemplateID, missionDifficulty, missionDataEx.missionTemplateID, missionDataEx.missionType, locationDataEx.poiInstanceID, poiProgressID}));
				}

			}

		}

		
		public new static Array<object> getColumnNames() {
			unchecked {
				return new Array<object>(new object[]{"action", "action_2", "mission_instance_id", "poi_type", "poi_template_id", "difficulty", "mission_template_id", "mission_type", "poi_instance_id", "meter_instance_id"});
			}

		}

		
		public new static object __hx_createEmpty(){
			unchecked {
				return new MissionStartTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public new static object __hx_create(Array arr){
			unchecked {
				// arr[3] is cast straight to CombatType with no runtime conversion.
				return new MissionStartTracker(((ModelEntity) (arr[0]) ), ((ModelEntity) (arr[1]) ), global::haxe.lang.Runtime.toString(arr[2]), ((CombatType) (arr[3]) ));
			}

		}

		
	}
}
