/*
 * Contract for chained target pickers: reset starts a pass, and next yields candidates until it
 * returns null.
 */
using haxe.lang;

namespace model.component.ai.aggro
{
	public interface IAggroEvaluator : IHxObject
	{
		void reset();
		model.component.physics.PhysicsComponent next (model.component.MobAIComponent ai, model.component.ai.ability.AbilityComponent ability);
	}
}
