public class AdTests : EngineTest
{
    [Fact]
    public void OneAdManagerSurvivesLevelLoads()
    {
        var first = Add<AdManager>("Ads");
        var copy = Add<AdManager>("Ads");
        Frames(1);
        Assert.Contains("ad shows 8", Log);
        Assert.Same(first, AdManager.instance);
        Assert.True(copy == null);

        Application.LoadLevel(1);
        Assert.True(first != null);
        Assert.Same(first, AdManager.instance);
        Assert.Contains("ad hides 8", Log);
    }

    [Fact]
    public void NoStartupBannerOnceTheGameEnded()
    {
        PlayerPrefs.SetInt("GameEnd", 1);
        Add<AdManager>("Ads");
        Frames(1);
        Assert.DoesNotContain("ad shows 8", Log);
    }

    [Fact]
    public void LevelLoadsShowAndHideAds()
    {
        Add<AdManager>("Ads");
        Frames(1);
        Application.LoadLevel(2);
        Application.LoadLevel(2);
        Assert.Equal(1, Count("ad shows 3"));
        Application.LoadLevel(0);
        Assert.Equal(2, Count("ad shows 8"));
        Application.LoadLevel(2);
        Assert.Equal(2, Count("ad shows 3"));
        Application.LoadLevel(0);
        Application.LoadLevel(4);
        Assert.Equal(1, Count("ad shows 131"));
    }

    [Fact]
    public void DeathsAndRestartsShowAnAdAndResetBothCounts()
    {
        var ads = Add<AdManager>("Ads");
        ads.countRestart();
        for (int i = 0; i < 3; i++) ads.countDie();
        Assert.DoesNotContain("ad shows 3", Log);
        ads.countDie();
        Assert.Equal(1, Count("ad shows 3"));
        Assert.Equal((0, 0), (ads.dieCount, ads.restartCount));

        ads.countDie();
        for (int i = 0; i < 7; i++) ads.countRestart();
        Assert.Equal(2, Count("ad shows 3"));
        Assert.Equal((0, 0), (ads.dieCount, ads.restartCount));
    }
}
