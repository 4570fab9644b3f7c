using Xunit;
using UnityEngine;

// What the location info screen and the way back from a quick fight rest on: a placeholder of a
// layout takes the prefab given to it in its place (the info screen finds its mission map under
// the placeholder's name), and the metagame made anew after a quick fight shows its own HUD while
// the one of the metagame that leaves goes.
[Collection("game")]
public class POIInfoTests
{
    static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
    }

    [Fact]
    public void APlaceholderTakesItsPrefabInItsPlaceUnderItsName()
    {
        GameObject layout = new GameObject("layout");
        GameObject group = Child(layout, "missionMapGroup");
        GameObject place = Child(group, "mapPlaceholder");
        place.transform.localPosition = new Vector3(3, 4, 0);
        GameObject unfilled = Child(group, "unfilled");
        GameObject prefab = new GameObject("mission_map_03");
        Child(prefab, "node_01");
        place.AddComponent<ui.UIPlaceholder>().prefab = prefab;
        unfilled.AddComponent<ui.UIPlaceholder>();

        ui.UIPlaceholder.replaceAllPlaceholders(layout);
        GameObject map = utils.UnityUtils.findGameObject(group, "mapPlaceholder");
        Assert.NotSame(place, map);
        Assert.NotNull(utils.UnityUtils.findGameObject(map, "node_01"));
        Assert.Equal(new Vector3(3, 4, 0), map.transform.localPosition);
        UnityEngine.StandIn.Step(1f / 30f);
        Assert.True(place == null);
        Assert.Same(unfilled, utils.UnityUtils.findGameObject(group, "unfilled"));
        Assert.Null(unfilled.GetComponent<ui.UIPlaceholder>());
        Object.Destroy(layout);
        Object.Destroy(prefab);
        UnityEngine.StandIn.Step(1f / 30f);
    }

    [Fact]
    public void TheHUDOfTheModeThatLeavesGoesAfterTheNextModeLoadedItsOwn()
    {
        GameObject root = new GameObject("hudRoot");
        ngui.UI leaving = new ngui.UI { gameObject = Child(root, "leavingHUD") };
        ngui.UI next = new ngui.UI { gameObject = Child(root, "nextHUD") };
        ngui.HUDManager manager = new ngui.HUDManager();
        Assert.Equal(1, manager.show(leaving).index);

        Assert.Equal(1, WorldGame.Await(f => manager.load(next, null, f)).index);
        manager.remove();
        Assert.True(leaving.m_destroyed);
        Assert.False(next.m_destroyed);
        Assert.Equal(1, manager.show(next).index);
        Assert.True(next.m_hasEntered);
        Object.Destroy(root);
        UnityEngine.StandIn.Step(1f / 30f);
    }
}
