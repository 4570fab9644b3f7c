/*
 * Seven int-backed debug visualization kinds, from NavMeshes = 0 to CostD = 6.
 */
namespace controller
{
    public enum DebugVizType : int
    {
        NavMeshes,
        Potential,
        VectorField,
        CostL,
        CostR,
        CostU,
        CostD
    }
}
