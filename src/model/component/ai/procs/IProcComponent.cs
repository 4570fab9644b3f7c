/*
 * Proc contract: apply and canApply take the target entity, a source entity and a source ability
 * entity and return a model.Result; getDurationForFX returns a double.
 */
namespace model.component.ai.procs
{
    public interface IProcComponent : haxe.lang.IHxObject
    {
        model.Result apply(model.entity.ModelEntity entity, model.entity.ModelEntity source, model.entity.ModelEntity sourceAbility);

        model.Result canApply(model.entity.ModelEntity entity, model.entity.ModelEntity source, model.entity.ModelEntity sourceAbility);

        double getDurationForFX();
    }
}
