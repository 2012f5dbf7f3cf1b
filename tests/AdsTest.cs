/*
 * Feeds each case's key lines to Player.Play through the console and checks the exact text
 * printed, for a "no_ads" purchase, a "no_time" purchase and a run with no DBManager at all.
 */
using System;
using System.IO;
using SIS;
using UnityEngine;
using Xunit;

public class AdsTest
{
    [Theory]
    [InlineData("no_ads", "Q\nQ\nR\nX\n\nRateUs\nEscape\nQ\n", "Awake\nNo ads\nNoTimeLimit 0\nTime Limit\nLevel 8\nLevel 0\nLevel 0\nLevel 9\n")]
    [InlineData("no_time", "", "Awake\nAd at Default\nNoTimeLimit 1\nNo Time Limit\n")]
    [InlineData(null, "", "Awake\nAd at Default\n")]
    public void PlaysTypedKeys(string bought, string keys, string printed)
    {
        // A null purchase still makes a one-element array holding null, so no purchase check
        // matches.
        DBManager.purchased = new[] { bought };
        Application.loadedLevel = 7;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(keys));
        // With no purchase, a null manager is passed, so DBManager.instance is null for that run.
        Player.Play(bought == null ? null : new DBManager());
        Assert.Equal(printed, output.ToString());
    }
}
