using GammaRayApi;
using Xunit;

public class SmokeTests
{
    [Fact]
    public void Loads()
    {
        Assert.True(Initialize.WindowHidden(3));
        Assert.True(Utilities.IsGammaRayRunning());
    }
}
