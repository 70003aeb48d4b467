using System;
using UnityEngine;

public class AndroidCustomAPI : MonoBehaviour
{
    private void Awake()
    {
        gameObject.name = GetType().ToString();
        // Keeps the object alive across scene loads so its instance reference stays valid.
        DontDestroyOnLoad(this);
        // Each Awake overwrites this reference, so the most recently created component wins.
        AndroidCustomAPI.instance = this;
    }

    public void OnRewardCall(string adtype)
    {
        Debug.Log("resultReward");
        Debug.Log(adtype);
        // Only "ball" and "life" grant anything; any other string is logged and ignored.
        if (adtype == "ball")
        {
            // FreeLife.instance must already exist, or this throws a NullReferenceException.
            FreeLife.instance.RewardBalls();
            return;
        }
        if (adtype == "life")
        {
            FreeLife.instance.RewardLife();
            return;
        }
    }

    public void OnTestCall(string str)
    {
        Debug.Log("kyxOther2");
        // Constructs the Java class only to invoke its static showOther method, which works only
        // on an Android player.
        new AndroidJavaObject("com.kuaiyouxi.gamepad.sdk.shell.assist.SDKAssist", new object[0]).CallStatic("showOther", new object[0]);
    }

    public static AndroidCustomAPI instance;
}

internal class Module
{
    /// <summary>
    /// Each helper below logs a tag and then calls one static method on the same Java class.
    /// </summary>
    public static void isAdShow()
    {
        Debug.Log("kyxOther2");
        new AndroidJavaObject("com.studio.shell.assist.SDKAssist", new object[0]).CallStatic("showOther", new object[0]);
    }

    public static void isAdShowFailed()
    {
        Debug.Log("kyxFailed");
        new AndroidJavaObject("com.studio.shell.assist.SDKAssist", new object[0]).CallStatic("showFailed", new object[0]);
    }

    public static void InitAndroidCustomAPI()
    {
        GameObject gameObject = new GameObject("AndroidCustomAPI");
        // AddComponent runs Awake immediately, which sets instance and the object's name. Calling
        // this again creates another object and replaces instance.
        gameObject.AddComponent<AndroidCustomAPI>();
        UnityEngine.Object.DontDestroyOnLoad(gameObject);
        Debug.Log("AndroidCustomAPI");
    }

    public static void isAdShowWin()
    {
        Debug.Log("kyxVictory2");
        new AndroidJavaObject("com.studio.shell.assist.SDKAssist", new object[0]).CallStatic("showWin", new object[0]);
    }

    public static void isAdShowOther()
    {
        Debug.Log("kyxOther2");
        new AndroidJavaObject("com.studio.shell.assist.SDKAssist", new object[0]).CallStatic("showOther", new object[0]);
    }
}
