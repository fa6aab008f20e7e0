// Stand-ins for the Unity player and engine and for the game's ad networks: each prints what it shows.
using System;
using System.IO;
using System.Reflection;
namespace UnityEngine
{
public class MonoBehaviour
{
/// <summary>
/// A missing method is silently skipped here, unlike Unity, whose SendMessage logs an error by
/// default when nothing receives it.
/// </summary>
public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}
public class GameObject(string name)
{
public void SetActive(bool value) => Console.WriteLine(name + (value ? " shown" : " hidden"));
}
public enum KeyCode { None, Escape }
public static class Input
{
public static KeyCode keyDown;
public static bool GetKeyDown(KeyCode key) => key == keyDown;
}
public static class SleepTimeout { public const int NeverSleep = -1; }
public static class Screen { public static int sleepTimeout; }
public static class PlayerPrefs
{
public static int GetInt(string key) => File.Exists(key + ".pref") ? int.Parse(File.ReadAllText(key + ".pref")) : 0;
public static void SetInt(string key, int value) => File.WriteAllText(key + ".pref", value.ToString());
}
public static class Application
{
public static void LoadLevel(int index) => Console.WriteLine("Level " + index);
public static void Quit() => Environment.Exit(0);
}
// The player: each line of input is one frame.
static class Player
{
static void Main()
{
var menu = new MainMenuScript { exitDia = new GameObject("Dialog"), hideAll = new[] { new GameObject("Menu") } };
menu.SendMessage("Awake");
menu.SendMessage("Start");
for (string line; (line = Console.ReadLine()) != null;)
{
Input.keyDown = Enum.TryParse(line, out KeyCode key) ? key : KeyCode.None;
menu.SendMessage("Button" + line);
menu.SendMessage("Update");
}
}
}
}
namespace UnityEngine.Advertisements
{
public static class Advertisement
{
public static void Initialize(string appId, bool testMode) { }
/// <summary>
/// Always true here; Unity Ads reports ready only after an ad has loaded.
/// </summary>
public static bool isReady() => true;
public static void Show() => Console.WriteLine("Unity ad");
}
}
public static class AdsTest
{
public static string UnityAdsId;
public static void InitializAds() { }
public static void _LoadChartboostGameOver() { }
public static void _ShowLeadboltIntertestial() => Console.WriteLine("Leadbolt ad");
public static void _ShowAdmobIntertitial() => Console.WriteLine("AdMob ad");
public static void _ShowChartboostIntertitial() => Console.WriteLine("Chartboost ad");
public static void MoreApps() => Console.WriteLine("More apps");
}
