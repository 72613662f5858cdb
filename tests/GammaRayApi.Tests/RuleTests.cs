/*
 * Checks three marshaling rules that the wrappers share. A bool crosses as one byte in both
 * directions, each GeometryVertexAdd overload reaches its own entry point according to its
 * argument count, and a start call without the restart flag passes false.
 */
using GammaRayApi;
using Xunit;

public unsafe class RuleTests
{
    [Fact]
    public void BoolCrossesAsOneByteBothWays()
    {
        Light.Properties.SetOnOff(true);
        // Setting true and then false must read back false, so a true cannot linger.
        Light.Properties.SetOnOff(false);
        Assert.False(Light.Properties.GetOnOff());
        Parameter.Properties.SetAnimation(true);
        Parameter.Properties.SetAnimation(false);
        ushort slot = 0xFFFF;
        // The slot starts at 0xFFFF. GetAnimation writes a single zero byte, which on a
        // little-endian machine clears only the low byte and leaves 0xFF00.
        Parameter.Properties.GetAnimation((bool*)&slot);
        Assert.Equal(0xFF00, slot);
    }

    [Fact]
    public void EachVertexAddOverloadReachesItsOwnEntryPoint()
    {
        string[] lines = Host.Protocol(() =>
        {
            Tgf.GeometryVertexAdd(1, 2, 3);
            Tgf.GeometryVertexAdd(1, 2, 3, 4, 5);
            Tgf.GeometryVertexAdd(1, 2, 3, 4, 5, 6);
            // The overloads take 3, 5, 6 and 8 arguments and select vertex-only, texture without
            // normal, normal, and normal with texture.
            Tgf.GeometryVertexAdd(1, 2, 3, 4, 5, 6, 7, 8);
        });
        Assert.Equal(new[] { "GrTgfGeometryVertexAddVertexOnly 1 2 3", "GrTgfGeometryVertexAddVertexWithoutNormalWithTexture 1 2 3 4 5",
            "GrTgfGeometryVertexAddVertexWithNormal 1 2 3 4 5 6", "GrTgfGeometryVertexAddVertexWithNormalAndTexture 1 2 3 4 5 6 7 8" }, lines);
    }

    [Fact]
    public void StartWithoutRestartPassesFalse()
    {
        string[] lines = Host.Protocol(() =>
        {
            Initialize.WindowSize(WindowSize.Default, 4);
            Initialize.WindowHidden(4);
        });
        // The omitted flag appears as a trailing 0, and WindowSize.Default is written as 0.
        Assert.Equal(new[] { "GrInitializeWindowSize 0 4 0", "GrInitializeWindowHidden 4 0" }, lines);
    }
}
