/*
 * Drives the module through the stub objects. One test sends reward messages and checks the
 * FreeLife counters. The others capture console output, where the stub prints each Java call as a
 * line such as "SDKAssist.showWin()".
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AdPlugInTests
{
    /// <summary>
    /// Console output is redirected to a fresh writer before the action runs, so the returned text
    /// holds only what that action printed.
    /// </summary>
    private static string Run(Action action)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        action();
        return output.ToString();
    }

    [Fact]
    public void RewardsReachFreeLife()
    {
        FreeLife freeLife = new GameObject("FreeLife").AddComponent<FreeLife>();
        Module.InitAndroidCustomAPI();
        // The list of created objects is static and shared across tests, so Find returns the first
        // object ever made with this name.
        GameObject bridge = GameObject.Find("AndroidCustomAPI");
        bridge.SendMessage("OnRewardCall", "ball");
        bridge.SendMessage("OnRewardCall", "life");
        // The test expects a null value to raise neither counter, so each counter ends at exactly
        // one.
        bridge.SendMessage("OnRewardCall", null);
        Assert.Equal(1, freeLife.lives);
        Assert.Equal(1, freeLife.balls);
    }

    [Fact]
    public void TestCallShowsAnAd()
    {
        Module.InitAndroidCustomAPI();
        Assert.Contains("SDKAssist.showOther()", Run(() => GameObject.Find("AndroidCustomAPI").SendMessage("OnTestCall", "x")));
    }

    [Fact]
    public void AdMethodsAskSdkAssist()
    {
        Assert.Contains("SDKAssist.showOther()", Run(Module.isAdShow));
        Assert.Contains("SDKAssist.showOther()", Run(Module.isAdShowOther));
        Assert.Contains("SDKAssist.showWin()", Run(Module.isAdShowWin));
        Assert.Contains("SDKAssist.showFailed()", Run(Module.isAdShowFailed));
    }
}
