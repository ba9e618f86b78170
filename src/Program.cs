// Does the Unity host's part.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Seeded before Start runs; non-numeric arguments make int.Parse throw.
PlayerPrefs.SetInt("LevelNumber", int.Parse(args[0]));
PlayerPrefs.SetInt("coins", int.Parse(args[1]));
Application.loadedLevel = 1;
var menu = new LevelSelection();
// Five distinct buttons and lock images; the zero array only sets the count.
var buttons = Array.ConvertAll(new int[5], _ => new Button());
var locks = Array.ConvertAll(new int[5], _ => new Image());
var coins = new Text();
var flags = BindingFlags.NonPublic | BindingFlags.Instance;
// Sets non-public instance fields by name.
void Set(string name, object value) => typeof(LevelSelection).GetField(name, flags).SetValue(menu, value);
Set("LoadingScreen", new GameObject());
Set("lvlBtn", buttons);
Set("lockImg", locks);
Set("progressTxt", new Text());
Set("coinsTxt", coins);
menu.slider = new Slider();
// Runs private Start, then one Update.
void Call(string name) => typeof(LevelSelection).GetMethod(name, flags).Invoke(menu, null);
Call("Start");
Call("Update");
for (int i = 0; i < 5; i++)
{
    // A level counts as open only with its button interactable and its lock image hidden.
    Console.WriteLine("Level " + (i + 1) + (buttons[i].interactable && !locks[i].enabled ? " open" : " locked"));
}
Console.WriteLine("Coins " + coins.text);
// Any other third argument is parsed as the level to load.
if (args[2] == "back")
{
    menu.Back();
}
else
{
    menu.LoadPlayLevel(int.Parse(args[2]));
}
Console.WriteLine("Slider " + menu.slider.value + ", GameManager level " + GameManager.Instance.LevelNumber);
