/*
 * Two int-backed POI info open actions: Default = 0, AnimateSoloProgress = 1.
 */
namespace controller.gamemode
{
    public enum POIInfoOpenAction : int
    {
        Default,
        AnimateSoloProgress
    }
}
