public class InputTests : EngineTest
{
    [Fact]
    public void ParkourButtonsDriveTheMoves()
    {
        var actions = Player(grounded: true);
        Frames(1, "Jump");
        Assert.True(actions.LedgeGrab.Active && actions.WallJump.Active && actions.DoubleJump.Active);
        Frames(1);
        Assert.True(actions.LedgeGrab.Active);
        Assert.False(actions.WallJump.Active || actions.DoubleJump.Active);

        Frames(1, "Fun");
        Assert.True(actions.Dash.Active);
        Frames(1);
        Assert.False(actions.Dash.Active);

        actions.Run.TryStart(true);
        actions.WallHang.TryStart(true);
        Frames(1, "Crouch");
        Assert.True(actions.GroundSlide.Active);
        Assert.False(actions.WallHang.Active);
        Assert.Equal(2, Count("Dash starts"));
        Frames(1);
        Assert.False(actions.GroundSlide.Active);
    }

    [Theory]
    [InlineData(false, true, false)]
    [InlineData(true, false, false)]
    [InlineData(true, true, true)]
    public void GroundSlideNeedsRunningGroundedAndThePauseOver(bool running, bool grounded, bool slidJustBefore)
    {
        var actions = Player(grounded);
        if (running) actions.Run.TryStart(true);
        if (slidJustBefore)
        {
            Frames(1, "Crouch");
            Frames(1);
        }
        Frames(1, "Crouch");
        Assert.False(actions.GroundSlide.Active);
    }

    [Fact]
    public void JumpButtonHoldsTheJump()
    {
        var actions = Player(grounded: true);
        Frames(1, "JumpJ");
        Assert.True(actions.Jump.Active);
        Frames(1);
        Assert.False(actions.Jump.Active);
    }
}
