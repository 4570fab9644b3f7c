/*
 * Two int-backed storage types: ImmediateLoad = 0, DelayLoad = 1.
 */
namespace model.component.container
{
    public enum ContainerStorageType : int
    {
        ImmediateLoad,
        DelayLoad
    }
}
