// Does Unity's part, then calls UserManager as the game's scripts do.
using System;
using UnityEngine;

// Registers the canvas and its two children by path; the lost panel starts inactive so that
// ShowLost turning it on can be seen at the end.
new GameObject("Main Camera/Canvas");
GameObject lost = new GameObject("Main Camera/Canvas/LostUIPanel"); lost.SetActive(false);
GameObject tools = new GameObject("Main Camera/Canvas/ToolsBtns");
UserManager user = UserManager.Instance;
// A stored 40 with arguments 50 and 30 becomes 50, then stays 50.
foreach (string score in args) { user.MaxScore = Math.Max(user.MaxScore, int.Parse(score)); }
Console.WriteLine("user id: " + user.UserID);
Console.WriteLine("best score: " + user.MaxScore);
Console.WriteLine("power-ups: " + user.Prop01 + " " + user.Prop02);
user.ShowLost();
Console.WriteLine("game status: " + user.GameStatus);
Console.WriteLine("lost panel active: " + lost.activeSelf + ", tool buttons active: " + tools.activeSelf);
