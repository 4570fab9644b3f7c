// Stand-in for the Edelweiss Decal System's types that src names (utils._DecalSystem.TimedDecal
// keeps one of each): Edelweiss.DecalSystem.DecalProjector, one decal placed in the world, and
// Edelweiss.DecalSystem.DecalsMesh, the mesh the decals are cut into. No members are used.
namespace Edelweiss.DecalSystem
{
	public class DecalProjector
	{
		public DecalProjector()
		{
		}
	}

	public class DecalsMesh
	{
		public DecalsMesh()
		{
		}
	}
}
