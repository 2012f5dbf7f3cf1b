// Stand-ins for Unity, Chartboost, Simple IAP System and Control Freak, and the start.
using System.Linq;
using System.Reflection;
using static System.Console;
using SIS;
using UnityEngine;

namespace UnityEngine
{
    public enum KeyCode { Escape, Q, R }

    public class MonoBehaviour
    {
        public static void print(object message) => WriteLine(message);
        public static implicit operator bool(MonoBehaviour behaviour) => behaviour != null;
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Only writes the key and value to the console; Unity's PlayerPrefs keeps the value for
        /// later reads.
        /// </summary>
        public static void SetInt(string key, int value) => WriteLine(key + " " + value);
    }

    public static class Input
    {
        public static string pressed;
        public static bool GetKeyUp(KeyCode key) => key.ToString() == pressed;
    }

    public static class Application
    {
        public static bool quit;
        public static int loadedLevel;
        public static int levelCount = 10;
        public static void Quit() => quit = true;
        /// <summary>
        /// Only prints the level and records it in loadedLevel; Unity would load that scene.
        /// </summary>
        public static void LoadLevel(int level) => WriteLine("Level " + (loadedLevel = level));
    }
}

namespace ChartboostSDK
{
    public enum CBLocation { Default }

    public static class Chartboost
    {
        public static void showInterstitial(CBLocation location) => WriteLine("Ad at " + location);
    }
}

namespace SIS
{
    public class DBManager : MonoBehaviour
    {
        public static DBManager instance;
        public static string[] purchased = { };
        public static DBManager GetInstance() => instance;
        public static bool isPurchased(string id) => purchased.Contains(id);
    }
}

public static class CFInput
{
    public static bool GetKeyDown(KeyCode key) => Input.GetKeyUp(key);
    public static bool GetButton(string name) => name == Input.pressed;
}

public static class Player
{
    public static void Main() => Play(new DBManager());

    public static void Play(DBManager manager)
    {
        DBManager.instance = manager;
        Ads ads = new Ads();
        typeof(Ads).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ads, null);
        while (!Application.quit && (Input.pressed = ReadLine()) != null)
        {
            ads.Update();
        }
    }
}
