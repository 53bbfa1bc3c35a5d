public class LevelTests : EngineTest
{
    readonly GameManager manager;

    public LevelTests() { manager = Level("Level1"); }

    // Runs the level for the given number of 0.25 s frames, then the player enters the finish.
    void Run(int frames)
    {
        var player = Player(grounded: true);
        var finish = Add<EndTrigger>("Finish");
        manager.GameStart();
        Frames(frames);
        finish.gameObject.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
    }

    [Fact]
    public void TimerShowsMinutesSecondsAndMilliseconds()
    {
        manager.GameStart();
        Frames(301);
        Assert.Equal("01 : 15 : 250", manager.playerTimer.text);
    }

    [Fact]
    public void FinishEndsTheLevel()
    {
        Run(301);
        var time = manager.time;
        Frames(4);
        Assert.Equal(time, manager.time);
        Assert.True(manager.EndLevel.activeSelf);
        Assert.False(manager.controls.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("Level1"));
        Assert.Equal("01 : 15", manager.endTime.text);
    }

    [Theory]
    [InlineData(301, "***", true)]
    [InlineData(420, "**.", true)]
    [InlineData(520, "**.", true)]
    [InlineData(1000, "*..", false)]
    [InlineData(640, "**.", true)]
    [InlineData(840, "*..", false)]
    public void StarsFollowTheLevelBounds(int frames, string stars, bool next)
    {
        Run(frames);
        Assert.Equal(stars, Colours(manager.stars));
        Assert.Equal(next, manager.nextbutton.activeSelf);
    }

    [Theory]
    [InlineData(false, 0, 0, 1, 15.25f)]
    [InlineData(true, 0, 75.25f, 1, 15.25f)]
    [InlineData(true, 1, 10, 1, 10)]
    public void BestTimeIsKeptAndLoaded(bool stored, float minutes, float seconds, float bestMinutes, float bestSeconds)
    {
        if (stored)
        {
            PlayerPrefs.SetFloat("Level1Minutes", minutes);
            PlayerPrefs.SetFloat("Level1Seconds", seconds);
        }
        Run(301);
        Assert.Equal((minutes, seconds), (manager.finalMinutes, manager.finalSeconds));
        Assert.Equal((bestMinutes, bestSeconds), (PlayerPrefs.GetFloat("Level1Minutes"), PlayerPrefs.GetFloat("Level1Seconds")));
    }

    [Fact]
    public void TutorialShowsTrainingAdAndAllStars()
    {
        Add<AdManager>("Ads");
        manager.tutorial = true;
        Run(8);
        Assert.Contains("ad shows 3", Log);
        Assert.Equal("***", Colours(manager.stars));
        Assert.Null(manager.endTime.text);
        Assert.False(PlayerPrefs.HasKey("Level1Minutes"));
    }
}
