/*
 * Each platform test builds a platform with Program.NewPlatform and runs Start through
 * Program.Call. It then checks the baked mesh vertices, PointsList and the wiring of LineRenderer
 * and MeshCollider. Complexity zero must throw.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PlatformTests
{
    [Theory]
    [InlineData(6, 0)]
    [InlineData(3, 2)]
    public void StartMakesBakesAndKeepsAllButTheLastPoint(int complexity, float length)
    {
        var script = Program.NewPlatform(complexity, length);
        // Seeding System.Random gives the same number sequence on every run.
        script.rnd = new System.Random(7);

        Program.Call(script, "Start");

        var points = script.mesh.vertices;
        // For complexity 3 and length 2 the x values must be 10, 15 and 20.
        Assert.Equal(Enumerable.Range(0, complexity).Select(i => (length + i) * 5), points.Select(point => point.x));
        // Prepending the origin pairs each vertex with the one before it, and the first with
        // (0,0).
        Assert.All(points.Prepend(new Vector3(0, 0)).Zip(points, (last, point) => Math.Abs(point.y - last.y)),
            step => Assert.InRange(step, 0, 4));
        // With complexity 6, PointsList must equal the first five vertices.
        Assert.Equal(points.Take(complexity - 1), script.PointsList);
        Assert.Same(script.gameObject.GetComponent<LineRenderer>(), script.lineRenderer);
        Assert.Same(script.mesh, script.gameObject.GetComponent<MeshCollider>().sharedMesh);
    }

    [Fact]
    public void StartWithComplexityZeroThrows()
    {
        // Call passes DoNotWrapExceptions, so the script's own exception reaches Assert.Throws
        // instead of a TargetInvocationException.
        Assert.Throws<ArgumentOutOfRangeException>(() => Program.Call(Program.NewPlatform(0, 0), "Start"));
    }
}
