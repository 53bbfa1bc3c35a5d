using UnityEngine.UI;
using ControllerType = vp_UITouchController.vp_TouchControllerType;

public class MenuTests : EngineTest
{
    [Fact]
    public void MenuSwitchesOnOnceAfterTimer()
    {
        var menu = Menu();
        Frames(83);
        Assert.False(menu.activeSelf);
        Frames(1);
        Assert.True(menu.activeSelf);
        menu.SetActive(false);
        Frames(10);
        Assert.False(menu.activeSelf);
    }

    [Fact]
    public void CarouselHandsItsLevelOnAndMenuLogicLoadsIt()
    {
        Add<AdManager>("Ads");
        var logic = Add<MenuLogic>("Logic");
        var button = CarouselButton(logic, 3, 4);
        var uiButton = button.GetComponent<Button>();
        Frames(1);

        button.ButtonMoveCenter();
        Assert.Contains("Level3Button plays rightup", Log);
        Assert.False(uiButton.enabled);
        Assert.True(button.tween.gameObject.activeSelf);
        Assert.Equal(3, logic.loadlevel);
        Assert.Equal(button.timesText, button.timerText.Select(t => t.text));
        button.ButtonMoveCenter();
        Assert.Contains("Level3Button plays a", Log);
        Assert.True(uiButton.enabled);

        logic.loadlevel = 0;
        button.timerText = new Text[0];
        button.timesText = new string[0];
        button.ButtonBackCenter();
        Assert.Contains("Level3Button plays leftup", Log);
        Assert.Equal(3, logic.loadlevel);
        logic.Play();
        Assert.Equal(3, Application.loadedLevel);
        Assert.Contains("ad hides 8", Log);

        button.UnlockMap();
        Assert.False(button.deactive[0].enabled);
        Assert.True(button.active[0].activeSelf);
    }

    [Fact]
    public void StarButtonRatesAndHighRatingsOpenTheStore()
    {
        var review = RatingPanel();
        StarButton(review, 5).Press();
        Assert.All(review.stars, s => Assert.Equal(Color.red, s.color));
        Assert.Contains("opens " + review.storeUrl, Log);

        StarButton(review, 2).Press();
        Assert.Equal("**...", Colours(review.stars));
        Assert.Equal(1, Count("opens " + review.storeUrl));
    }

    static (float, float, float, float) Shown(cf_LookSpeed look) =>
        (look.look.RotationSensitivity.x, look.look.RotationSensitivity.y, look.sliderHor.value, look.sliderVert.value);

    [Fact]
    public void LookSettingsDefaultSaveAndLoad()
    {
        var look = LookSettings();
        Frames(1);
        Assert.Equal((0.6f, 0.3f, 0.6f, 0.3f), Shown(look));
        look.sliderHor.value = 0.9f;
        look.Horizontal();
        Assert.Equal((0.9f, 0.3f, 0.9f, 0.3f), Shown(look));
        look.sliderVert.value = 0.1f;
        look.Vertical();

        var next = LookSettings();
        Frames(1);
        Assert.Equal((0.9f, 0.1f, 0.9f, 0.1f), Shown(next));
    }

    [Theory]
    [InlineData("Static Joystick", ControllerType.DynamicJoystick, ControllerType.StaticJoystick)]
    [InlineData("Dynamic Joystick", ControllerType.StaticJoystick, ControllerType.DynamicJoystick)]
    [InlineData("Touchpad", ControllerType.StaticJoystick, ControllerType.StaticJoystick)]
    public void SavedControllerLabelSetsTheType(string label, ControllerType before, ControllerType expected)
    {
        PlayerPrefs.SetString("Controller", label);
        var look = LookSettings();
        look.TouchController.ControllerType = before;
        Frames(1);
        Assert.Equal(expected, look.TouchController.ControllerType);
    }
}
