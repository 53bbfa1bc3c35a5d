// Plays the host's part: builds a menu scene and a level from the scripts, plays them and prints what each script does.
using System;
using System.Linq;
using UnityEngine;
using static Scenes;

Console.WriteLine("== Menu (level 0)");
Add<AdManager>("AdManager");
var menu = Menu();
var look = LookSettings();
PlayerPrefs.SetString("Controller", "Dynamic Joystick");
var logic = Add<MenuLogic>("MenuLogic");
var button = CarouselButton(logic, 2, 4);
var review = RatingPanel();

Frames(1);
var sensitivity = look.look.RotationSensitivity;
Console.WriteLine($"look {sensitivity.x} / {sensitivity.y}, sliders {look.sliderHor.value} / {look.sliderVert.value}, {look.TouchController.ControllerType}");
look.sliderHor.value = 0.8f;
look.Horizontal();
Console.WriteLine($"slider moved: look {look.look.RotationSensitivity.x}, saved {PlayerPrefs.GetFloat("floatX")}");
Frames(84);
Console.WriteLine($"menu on after {Time.time} s: {menu.activeSelf}");

button.UnlockMap();
Console.WriteLine($"level 2 unlocked: lock shown {button.deactive[0].enabled}, open shown {button.active[0].activeSelf}");
button.ButtonMoveCenter();
Console.WriteLine($"slot {button.state}, level {logic.loadlevel}, times {string.Join(" | ", button.timerText.Select(t => t.text))}");

StarButton(review, 4).Press();
Console.WriteLine($"rating {Colours(review.stars)}");

Console.WriteLine("== Level 2");
logic.Play();
var manager = Level("Level2");
var player = Player(grounded: true);
var finish = Add<EndTrigger>("Finish");

manager.GameStart();
Frames(4, "JumpJ", "Jump");
Frames(4);
Frames(2, "Fun");
player.Run.TryStart(true);
Frames(2, "Crouch");
Frames(289);
Console.WriteLine($"timer {manager.playerTimer.text}");

finish.gameObject.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
Frames(4);
Console.WriteLine($"ended: paused {vp_TimeUtility.Paused}, panel {manager.EndLevel.activeSelf}, controls {manager.controls.activeSelf}, done {PlayerPrefs.GetInt("Level2")}");
Console.WriteLine($"time {manager.endTime.text}, stars {Colours(manager.stars)}, best {PlayerPrefs.GetFloat("Level2Minutes")}:{PlayerPrefs.GetFloat("Level2Seconds")}");

for (int i = 0; i < 4; i++) AdManager.instance.countDie();
for (int i = 0; i < 7; i++) AdManager.instance.countRestart();
AdManager.instance.showTrain();
AdManager.instance.HideAD();
