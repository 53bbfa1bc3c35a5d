// The scenes' and the device's part of the host: the objects a menu and a level hold, wired as the
// inspector would, and frames stepped with touch buttons held.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    public static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    public static void Frames(int count, params string[] held)
    {
        vp_Input.Held.Clear();
        vp_Input.Held.UnionWith(held);
        for (int i = 0; i < count; i++) Engine.Step(0.25f);
    }

    public static string Colours(UISprite[] sprites) => string.Concat(sprites.Select(s => s.color.Equals(Color.red) ? "*" : "."));

    public static GameObject Menu()
    {
        var menu = new GameObject("Menu");
        menu.SetActive(false);
        Add<ActivateMenu>("MenuTimer").Menu = menu;
        return menu;
    }

    public static cf_LookSpeed LookSettings()
    {
        var look = Add<cf_LookSpeed>("LookSettings");
        look.TouchController = Add<vp_UITouchController>("TouchController");
        look.look = Add<vp_UITouchLook>("TouchLook");
        look.sliderHor = Add<UISlider>("SliderHorizontal");
        look.sliderVert = Add<UISlider>("SliderVertical");
        return look;
    }

    public static MenuButton CarouselButton(MenuLogic logic, int lvl, int state)
    {
        var slot = new GameObject("Level" + lvl + "Button");
        slot.AddComponent<Animation>();
        slot.AddComponent<Button>();
        var button = slot.AddComponent<MenuButton>();
        button.lvl = lvl;
        button.logic = logic;
        button.state = state;
        button.tween = Add<EasyTween>("Level" + lvl + "Panel");
        button.tween.gameObject.SetActive(false);
        button.timesText = new[] { "01 : 10", "01 : 30", "02 : 00" };
        button.timerText = new[] { Add<Text>("Time1"), Add<Text>("Time2"), Add<Text>("Time3") };
        button.deactive = new[] { Add<Image>("Level" + lvl + "Lock") };
        button.active = new[] { new GameObject("Level" + lvl + "Open") };
        button.active[0].SetActive(false);
        return button;
    }

    public static ButtonStar StarButton(reviewSistem review, int number)
    {
        var star = Add<ButtonStar>("RatingButton" + number);
        star.rew = review;
        star.number = number;
        return star;
    }

    public static reviewSistem RatingPanel()
    {
        var review = Add<reviewSistem>("RatingPanel");
        review.stars = Enumerable.Range(1, 5).Select(i => Add<UISprite>("RatingStar" + i)).ToArray();
        review.storeUrl = "market://details?id=your.package.name";
        return review;
    }

    // Best times go under levelName + "Minutes" and + "Seconds"; the star bounds are 1 min 30 s and 3 min 30 s.
    public static GameManager Level(string levelName)
    {
        var manager = Add<GameManager>("GameManager");
        manager.levelName = levelName;
        manager.leveltime = levelName + "Minutes";
        manager.leveltimes = levelName + "Seconds";
        manager.levelMinute = new float[] { 1, 3 };
        manager.levelSecond = new float[] { 30, 30 };
        manager.playerTimer = Add<UILabel>("PlayerTimer");
        manager.endTime = Add<UILabel>("EndTime");
        manager.stars = new[] { Add<UISprite>("Star1"), Add<UISprite>("Star2"), Add<UISprite>("Star3") };
        manager.EndLevel = new GameObject("EndLevel");
        manager.EndLevel.SetActive(false);
        manager.nextbutton = new GameObject("NextButton");
        manager.controls = new GameObject("Controls");
        return manager;
    }

    public static ac_FPParkourEventHandler Player(bool grounded)
    {
        var player = new GameObject("Player");
        var actions = player.AddComponent<ac_FPParkourEventHandler>();
        player.AddComponent<vp_FPController>().Grounded = grounded;
        player.AddComponent<ac_FPParkourMobile>();
        player.AddComponent<buttonTest>();
        player.AddComponent<Collider>();
        return actions;
    }
}
