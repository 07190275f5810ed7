// Plain stand-ins for Unity, its ads, Heyzap's ads and Control Freak's CFInput, none of which runs here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode { None, P }

    public class MonoBehaviour
    {
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class GameObject
    {
        public static List<GameObject> scene = new();
        public string name, tag;
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public GameObject gameObject => this;
        public void SetActive(bool value) => activeSelf = value;
        /// <summary>
        /// Inactive objects are also found in this stub, unlike Unity, whose Find returns only
        /// active ones.
        /// </summary>
        public static GameObject Find(string name) => scene.Find(o => o.name == name);
        public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.tag == tag);
    }

    public static class Application
    {
        public static int loadedLevel;

        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            GameObject.scene.Clear();
        }

        /// <summary>
        /// In this stub the link is only printed; Unity opens it.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine(url);
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Initialize(string gameId, bool testMode) { }
    }
}

public static class HeyzapAds
{
    public const int FLAG_NO_OPTIONS = 0;
    public static void start(string publisherId, int flags) => HZInterstitialAd.fetch("default");
}

public class HZAd<T>
{
    static HashSet<string> fetched = new();
    public static void fetch(string tag) => fetched.Add(tag);
    public static bool isAvailable(string tag) => fetched.Contains(tag);
    public static void show(string tag) => Console.WriteLine(typeof(T).Name);
}

public class HZVideoAd : HZAd<HZVideoAd> { }

public class HZInterstitialAd : HZAd<HZInterstitialAd> { }

public static class CFInput
{
    public static UnityEngine.KeyCode held;
    public static bool GetKey(UnityEngine.KeyCode key) => key == held;
}
