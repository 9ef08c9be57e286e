/*
 * Checks the umeng component by capturing what it prints through the stubs, and FirstStart resets
 * its static instance and private started flag before each first add.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class UmengTests
{
    static string Add()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        new GameObject().AddComponent<umeng>();
        return output.ToString();
    }

    static string FirstStart(string identifier)
    {
        umeng.instance = null;
        typeof(umeng).GetField("started", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
        Application.identifier = identifier;
        return Add();
    }

    [Fact]
    public void LaterCopyDestroysItsGameObject()
    {
        FirstStart("");
        umeng first = umeng.instance;
        // False through the implicit bool operator means the copy's GameObject was destroyed.
        Assert.False(new GameObject().AddComponent<umeng>().gameObject);
        Assert.Same(first, umeng.instance);
    }

    [Theory]
    [InlineData("nearme.gamecenter.mi", "oppo")]
    [InlineData("mi.vivo", "xiaomi")]
    [InlineData("jinli", "jinli")]
    [InlineData("vivo", "vivo")]
    [InlineData("mz", "meizu")]
    [InlineData("", "huawei")]
    public void ChannelReachesSdk(string identifier, string channel)
    {
        // For "mz" this expects the identifier line, then start with channel meizu, then track
        // False.
        Assert.Equal("application=" + identifier + "\nUmeng start YOUR_UMENG_APP_KEY " + channel + "\nUmeng track False\n", FirstStart(identifier));
    }

    [Fact]
    public void RecreatedComponentStartsNothing()
    {
        FirstStart("");
        umeng.instance = null;
        // Only instance is cleared, not the started flag, so a second component must print
        // nothing.
        Assert.Empty(Add());
    }
}
