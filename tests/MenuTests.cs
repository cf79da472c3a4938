/*
 * Checks the start screen and help menu: the notice fetched over HTTP, behaviour with nothing
 * listening, the quit confirmation and the scene each button loads. The notice test runs a
 * loopback HttpListener that answers one request while the Play waits.
 */
using System.Net;
using System.Text;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void StartScreenShowsTheNoticeFromTheServer()
    {
        var server = new HttpListener();
        // The port is spread by process id over 18000 to 18999, for example process 4321 gets
        // 18321.
        int port = 18000 + System.Environment.ProcessId % 1000;
        server.Prefixes.Add("http://127.0.0.1:" + port + "/");
        server.Start();
        var served = Task.Run(() =>
        {
            var context = server.GetContext();
            // Only the expected path returns the notice, so a wrong URL shows up as a missing
            // notice.
            var body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath == "/li/Android.asp" ? "考试通知" : "wrong path");
            context.Response.OutputStream.Write(body);
            context.Response.Close();
        });
        try
        {
            new Play("0", noticeUrl: "http://127.0.0.1:" + port + "/li/Android.asp").Do("wait 0.1");
            Assert.NotNull(Play.Shown("考试通知"));
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void StartScreenWorksWithNoServer()
    {
        // With nothing answering on port 9 the notice label stays empty and the buttons still
        // work.
        var play = new Play("0", noticeUrl: "http://127.0.0.1:9/li/Android.asp").Do("wait 0.1");
        Assert.Equal("", GUI.Recorded.Find(d => d.kind == "label").text);
        play.Click("最新版下载地址").Click("学习");
        Assert.Contains("opened URL http://downloads.drivetrainer.example/latest", play.Log);
        Assert.Equal("1", Player.Scene);
    }

    [Fact]
    public void QuitAsksFirst()
    {
        var play = new Play("0", noticeUrl: "http://127.0.0.1:9/").Click("退出");
        Assert.NotNull(GUI.Recorded.Find(d => d.texture == "imageQuit"));
        play.Click("取消");
        Assert.Null(GUI.Recorded.Find(d => d.texture == "imageQuit"));
        Assert.False(Player.QuitRequested);
        play.Click("退出").Click("确认");
        Assert.True(Player.QuitRequested);
    }

    [Theory]
    [InlineData("理论考试", "8")]
    [InlineData("内路练习", "2")]
    [InlineData("外路练习", "7")]
    [InlineData("安全文明", "10")]
    [InlineData("返回", "0")]
    public void HelpMenuButtonsLoadTheirScenes(string button, string scene)
    {
        var play = new Play("1").Click(button);
        // A scene absent from the build still passes, as long as the load was attempted.
        Assert.Contains(play.Log, line => line == "loaded scene " + scene || line == "scene " + scene + " is missing");
    }

    [Fact]
    public void HelpMenuQuitConfirms()
    {
        new Play("1").Click("退出").Click("确认");
        Assert.True(Player.QuitRequested);
    }
}
