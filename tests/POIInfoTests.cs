using Xunit;
using UnityEngine;

// What the location info screen rests on: a placeholder of a layout takes the prefab given to it
// in its place (the info screen finds its mission map under the placeholder's name).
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
}
