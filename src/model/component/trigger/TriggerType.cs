/*
 * Defines five trigger kinds as a parameterised enum, each built with a fixed index and its
 * arguments in a params array. The index order matches __hx_constructs, which getTag uses to turn
 * the index back into a case name. It also matches the case numbers
 * TriggerComponent.getDependenciesForTrigger switches on. Every builder returns a new instance.
 */
namespace model.component.trigger {
	public class TriggerType : haxe.lang.ParamEnum {
		
		/// <summary>
		/// The index selects the case and params holds that case's arguments in declaration order.
		/// </summary>
		public TriggerType(int index, object[] @params) : base(index, @params) {
		}
		
		
		new public static readonly string[] __hx_constructs = new string[]{"ParticleEffect", "SoundEffect", "SoundEffectAddLoopRef", "SoundEffectLoopForDuration", "GameEvent"};
		
		/// <summary>
		/// The nullable scaleWithCamera is stored through toDynamic, so an absent value is kept as
		/// absent rather than false.
		/// </summary>
		public static model.component.trigger.TriggerType ParticleEffect(string prefab, bool attach, bool rotate, haxe.lang.Null<bool> scaleWithCamera) {
			unchecked {
				unsafe {
					return new model.component.trigger.TriggerType(0, new object[]{prefab, attach, rotate, scaleWithCamera.toDynamic()});
				}
			}
		}
		
		
		public static model.component.trigger.TriggerType SoundEffect(string soundEvent) {
			unchecked {
				unsafe {
					return new model.component.trigger.TriggerType(1, new object[]{soundEvent});
				}
			}
		}
		
		
		public static model.component.trigger.TriggerType SoundEffectAddLoopRef(string soundEvent) {
			unchecked {
				unsafe {
					return new model.component.trigger.TriggerType(2, new object[]{soundEvent});
				}
			}
		}
		
		
		public static model.component.trigger.TriggerType SoundEffectLoopForDuration(string soundEvent, double duration) {
			unchecked {
				unsafe {
					return new model.component.trigger.TriggerType(3, new object[]{soundEvent, duration});
				}
			}
		}
		
		
		public static model.component.trigger.TriggerType GameEvent(string name) {
			unchecked {
				unsafe {
					return new model.component.trigger.TriggerType(4, new object[]{name});
				}
			}
		}
		
		
		/// <summary>
		/// Looks up the case name by index; the order of __hx_constructs must match the indices the
		/// builders use.
		/// </summary>
		public override string getTag() {
			unchecked {
				unsafe {
					return global::model.component.trigger.TriggerType.__hx_constructs[this.index];
				}
			}
		}
		
		
	}
}
