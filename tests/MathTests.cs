using Xunit;

// math: the vector pool, the navigation mesh and the ray casts that unit movement and sight in
// combat rest on.
public class MathTests
{
    [Fact]
    public void WeakVectorsGoBackToThePool()
    {
        math.Vec2D.freeWeaks();
        math.Vec2D v = math.Vec2D.fromPolar(2, System.Math.PI / 2, new haxe.lang.Null<bool>(true, true));
        Assert.Equal(0, v._x, 9);
        Assert.Equal(2, v._y, 9);
        Assert.Equal(1, math.Vec2D.s_weaks.length);
        int pooled = math.Vec2D.s_pool.length;
        math.Vec2D.freeWeaks();
        Assert.Equal(0, math.Vec2D.s_weaks.length);
        Assert.Equal(pooled + 1, math.Vec2D.s_pool.length);
    }

    // The physics thread and the main thread each take vectors from their own pool: a vector
    // freed on one is never handed out on the other while it may still be read there.
    [Fact]
    public void AVectorFreedOnOneThreadIsNotTakenOnAnother()
    {
        math.Vec2D.freeWeaks();
        math.Vec2D mine = math.Vec2D.create(1, 2, true);
        math.Vec2D.freeWeaks();
        math.Vec2D other = null;
        System.Threading.Thread thread = new System.Threading.Thread(() => other = math.Vec2D.create(3, 4, false));
        thread.Start();
        thread.Join();
        Assert.NotSame(mine, other);
        Assert.Same(mine, math.Vec2D.create(5, 6, false));
    }

    [Fact]
    public void PathGoesAroundAWallAndFailsWhenTheWayIsShut()
    {
        math.NavMeshBuilder builder = new math.NavMeshBuilder(0.2, 1L);
        builder.add(0, 0, 10, 10, 0L, 1);
        builder.add(4, 0, 2, 8, 1L, 1);
        math.Vec2D start = new math.Vec2D(1, 1), end = new math.Vec2D(9, 1);
        math.PathResult open = builder.compile().pathTo(start, end, 1L, 0L, null, null);
        Assert.True(open.validPath);
        Assert.True(open.distance > 16, "the path climbs over the wall's end: " + open.distance);
        builder.subtractImpassible(0, 8.5, 10, 1.5);
        Assert.False(builder.compile().pathTo(start, end, 1L, 0L, null, null).validPath);
    }

    // A ray of no length (a unit looking at a target on its own spot) hits a circle only when it
    // starts inside it.
    [Fact]
    public void ARayOfNoLengthHitsOnlyACircleItStartsIn()
    {
        model.component.space.SpaceSimulator space = new model.component.space.SpaceSimulator(10, 10, 0, 0, 1, 1);
        model.component.space.body.CircleBody circle = new model.component.space.body.CircleBody(model.component.space.body.BodyType.Static, 1, 1, false, 0);
        circle.position._x = 5;
        circle.position._y = 5;
        circle.collisionGroup = 1L;
        space.addBody(circle);
        Assert.Null(space.castSegment(new math.Vec2D(1, 1), new math.Vec2D(1, 1), 1L, 0L, null, null));
        Assert.Same(circle, space.castSegment(new math.Vec2D(5.5, 5), new math.Vec2D(5.5, 5), 1L, 0L, null, null).body);
    }

    // A search toward a polygon with no way in leaves the wall's bits as they were, so the next
    // path still goes around the wall.
    [Fact]
    public void AFailedSearchLeavesTheWallStanding()
    {
        math.NavMeshBuilder builder = new math.NavMeshBuilder(0.2, 1L);
        builder.add(0, 0, 10, 10, 0L, 1);
        builder.add(4, 0, 2, 8, 1L, 1);
        builder.add(20, 0, 5, 5, 0L, 1);
        math.NavMesh mesh = builder.compile();
        Assert.False(mesh.pathTo(new math.Vec2D(5, 4), new math.Vec2D(22, 2), 1L, 0L, null, null).validPath);
        math.PathResult open = mesh.pathTo(new math.Vec2D(1, 1), new math.Vec2D(9, 1), 1L, 0L, null, null);
        Assert.True(open.validPath);
        Assert.True(open.distance > 16, "the path climbs over the wall's end: " + open.distance);
    }
}
