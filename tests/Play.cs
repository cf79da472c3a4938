using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays scenes through the host's commands, as a user types them, and keeps what it reports.</summary>
public sealed class Play
{
    public readonly List<string> Log = new List<string>();
    readonly Host host;

    public Play(string scene, bool isPC = true, string noticeUrl = null)
    {
        Scenes.IsPC = isPC;
        Scenes.NoticeUrl = noticeUrl;
        host = new Host(Log.Add);
        Do("scene " + scene);
    }

    public Play Do(params string[] commands)
    {
        foreach (var c in commands) host.Run(c);
        Assert.Empty(Player.Errors);
        return this;
    }

    public static T Get<T>() where T : Component { return (T)UnityEngine.Object.FindObjectOfType(typeof(T)); }

    /// <summary>What the last repaint drew with this text, or null.</summary>
    public static Drawn Shown(string text) { return GUI.Recorded.Find(d => d.text == text); }

    /// <summary>Clicks the centre of the control drawn with this text.</summary>
    public Play Click(string text)
    {
        var d = GUI.Recorded.Find(c => c.text == text && (c.kind == "button" || c.kind == "toggle"));
        Assert.True(d != null, "nothing shows " + text);
        return Do("click " + (d.rect.x + d.rect.width / 2) + " " + (d.rect.y + d.rect.height / 2));
    }
}
