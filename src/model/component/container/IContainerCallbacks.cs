/*
 * Container callback contract with paired methods for an entity being added and being removed.
 */
namespace model.component.container
{
    public interface IContainerCallbacks : haxe.lang.IHxObject
    {
        void onEntityAddedToContainer(model.entity.ModelEntity e);

        void onEntityRemovedFromContainer(model.entity.ModelEntity e);
    }
}
