/*
 * Adds a FreeLife component, sets up the module, makes each ad call, then sends pairs of
 * command-line arguments as messages to AndroidCustomAPI and logs both counters.
 */
using UnityEngine;

internal class Program
{
    public static void Main(string[] args)
    {
        new GameObject("FreeLife").AddComponent<FreeLife>();
        Module.InitAndroidCustomAPI();
        Module.isAdShow();
        Module.isAdShowOther();
        Module.isAdShowWin();
        Module.isAdShowFailed();
        // Arguments are read in pairs of method name and value, so a last unpaired argument is
        // ignored.
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            GameObject.Find("AndroidCustomAPI").SendMessage(args[i], args[i + 1]);
        }
        Debug.Log("lives " + FreeLife.instance.lives + ", balls " + FreeLife.instance.balls);
    }
}
