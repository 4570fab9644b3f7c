/*
 * Start response of the Converting state. It spawns convertID with convertParams at the current
 * physics body position and rotation. A failed spawn is only logged at ERROR level. The spawner
 * entity is destroyed in both cases, so it disappears even when no replacement was created.
 */
using model.component.ai;
using haxe.root;
using utils;
using model.entity;
using logging;
using haxe.lang;

namespace model.component.ai{
	public class ConvertableSpawnerAI__state_ConvertableSpawnerAI__Converting_278__Fun : Function{
		public ConvertableSpawnerAI self;
		public ConvertableSpawnerAI__state_ConvertableSpawnerAI__Converting_278__Fun(ConvertableSpawnerAI self) : base(0, 0){
			this.self = self;
		}
		
		public override object __hx_invoke0_o(){
			ConvertableSpawnerAI self1 = self;
			Result result = self1.spawnEntity(self1.convertID, self1.convertParams, null, self1.physics.body.position, new haxe.lang.Null<double>(self1.physics.m_rotation, true), new haxe.lang.Null<bool>(false, true));
			switch (result.index){
				case 0:{
					string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
					global::logging.ILogger log = global::logging.Logging.getLogger(null);
					log.log(Level.ERROR, msg, null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"_state_ConvertableSpawnerAI__Converting", "model.component.ai.ConvertableSpawnerAI", "ConvertableSpawnerAI.hx"}, new int[]{1981972957}, new double[]{((double) (54) )}));
					break;
				}
				
				case 1:{
					break;
				}
				
			}
			
			self1.destroyEntity();
			return null;
		}
		
	}
}
