/*
 * Drives the theory-test scenes through the Play harness: each test builds a scene by number,
 * feeds it scripted waits, clicks and drags, then checks the shared Result, ButtonColor and Rand
 * objects against the GUI calls recorded for the last frame. Picked answers land in Result.result
 * and the key in Result.perfect, while ButtonColor.bColor holds each question's mark colour. The
 * short wait after building a scene lets it set up before anything is read.
 */
using UnityEngine;
using Xunit;

public class TheoryTests
{
    /// <summary>
    /// Each read calls Play.Get again, so nothing is cached and a test that builds a second Play
    /// sees that scene's objects.
    /// </summary>
    static ButtonColor Colours { get { return Play.Get<ButtonColor>(); } }
    static Result Result { get { return Play.Get<Result>(); } }

    [Fact]
    public void PracticeColoursAnAnswerAtOnce()
    {
        var play = new Play("8").Do("wait 0.1");
        Assert.Equal("B", Play.Shown("B").text);
        // The hint line is found by its drawn y; after clicking "显示\n提示" nothing is drawn there.
        Assert.NotNull(GUI.Recorded.Find(d => d.rect.y == 468 && d.text == "B"));
        play.Click("显示\n提示");
        Assert.Null(GUI.Recorded.Find(d => d.rect.y == 468));
        // In practice a pick is judged at once: B is the key so slot 0 turns green, and a later
        // pick of C replaces the stored answer and turns it red.
        play.Click("B");
        Assert.Equal(Color.green, Colours.bColor[0]);
        play.Click("C");
        Assert.Equal("C", Result.result[0]);
        Assert.Equal(Color.red, Colours.bColor[0]);
    }

    [Fact]
    public void ExamScoresTheHandIn()
    {
        var play = new Play("9").Do("wait 0.1");
        var rand = Play.Get<Rand>();
        Assert.Equal(50, rand.PdOrder.Length);
        Assert.Equal("44:59", GUI.Recorded.Find(d => d.rect.y == 438).text);
        string right = Result.perfect[0];
        // In the exam a pick is only marked blue, not judged.
        play.Click(right).Do("wait 0.1");
        Assert.Equal(Color.blue, Colours.bColor[0]);
        // A 300 px leftward drag turns to the next page, so the index label at x 33 reads "2".
        play.Do("drag 600 300 300 300", "wait 1");
        Assert.Equal("2", GUI.Recorded.Find(d => d.rect.x == 33).text);
        // Picks whichever of "√" or "×" is not the key, making question 2 wrong, then hands in.
        play.Click(Result.perfect[1] == "√" ? "×" : "√").Click("现在\n交卷");
        Assert.False(Result.@bool);
        Assert.Equal("1", GUI.Recorded.Find(d => d.rect.y == 405).text);
        // After hand-in the marks are green for right, red for wrong and yellow for unanswered.
        Assert.Equal(new[] { Color.green, Color.red, Color.yellow }, new[] { Colours.bColor[0], Colours.bColor[1], Colours.bColor[2] });
        play.Click("重新\n开始");
        // Skip(1) drops the first log entry, so the match must come from the restart.
        Assert.Contains("loaded scene 9", play.Log.Skip(1));
    }

    [Fact]
    public void ExamHandsItselfInAtTimeOut()
    {
        var play = new Play("11").Do("wait 0.1");
        var rand = Play.Get<Rand>();
        // Pins the first 22 drawn ids of both orders so the sprite checks below do not depend on
        // the random draw.
        for (int i = 0; i < 22; i++) { rand.PdOrder[i] = 36 + i; rand.XzOrder[i] = 37 + i; }
        play.Do("wait 0.1");
        var sprites = Play.Get<Date4>().mySprite;
        Assert.True(sprites[12].activeSelf);
        play.Click("跳转\n按钮").Click("23").Do("wait 0.1");
        Assert.Equal((true, false), (sprites[9].activeSelf, sprites[12].activeSelf));
        // Waits so far total 0.1 + 0.1 + 0.1 + 2698 = 2698.3 s, still before hand-in; the next 2 s
        // reach 2700.3 s, by which point it has happened.
        play.Do("wait 2698");
        Assert.True(Result.@bool);
        play.Do("wait 2");
        Assert.False(Result.@bool);
        Assert.Equal("0:00", GUI.Recorded.Find(d => d.rect.y == 438).text);
        // Question 50 was never answered, so it ends yellow.
        Assert.Equal(Color.yellow, Colours.bColor[49]);
        play.Click("重新\n开始");
        Assert.Equal("loaded scene 11", play.Log.Last());
    }

    [Fact]
    public void MultipleChoiceTicksAreStoredAndComeBack()
    {
        var play = new Play("10").Do("wait 0.1");
        Assert.NotNull(Play.Shown("1、打电话；2、不系安全带。"));
        // Reads the on state of the first four toggles drawn, one per option.
        bool[] Ticks() => GUI.Recorded.FindAll(d => d.kind == "toggle").Take(4).Select(d => d.on).ToArray();
        string[] next = { "drag 600 300 300 300", "wait 1" }, back = { "drag 300 300 600 300", "wait 1" };
        // The click at 762 488 stores "B" in slot 7; after turning the page, three ticks store
        // "ABD" in slot 8.
        play.Click("跳转\n按钮").Click("8").Do("wait 0.1", "click 762 488").Do(next).Do("click 34 187", "click 34 232", "click 34 324");
        Assert.Equal("ABD", Result.result[8]);
        Assert.Equal(Color.green, Colours.bColor[8]);
        play.Do(next).Do("click 34 278").Do(next).Do("click 942 488").Do(back);
        // Back on slot 9 only the third toggle is on, matching "C"; one more page back restores A,
        // B and D for slot 8.
        Assert.Equal(new[] { false, false, true, false }, Ticks());
        play.Do(back);
        Assert.Equal(new[] { true, true, false, true }, Ticks());
        play.Do(back).Do(next).Do(next).Do(next);
        Assert.Equal(new[] { "B", "ABD", "C", "×" }, Result.result.Skip(7).Take(4));
        Assert.Equal(Color.green, Colours.bColor[10]);
    }

    [Theory]
    [InlineData("10", "10")]
    [InlineData("8", "8")]
    public void PracticeRestartReloadsItsOwnScene(string scene, string reloaded)
    {
        var play = new Play(scene).Do("wait 0.1").Click("重新\n开始");
        Assert.Equal("loaded scene " + reloaded, play.Log.Last());
    }

    [Fact]
    public void BottomMenuLoadsEachTheoryScene()
    {
        var play = new Play("8");
        // One Play is reused, so each label must be clickable in the scene the previous click
        // loaded.
        foreach (var (button, scene) in new[] { ("科目1考试", "9"), ("科目4练习", "10"), ("科目4考试", "11"), ("科目1练习", "8"), ("返回", "1") })
        {
            play.Click(button);
            Assert.Equal(scene, Player.Scene);
        }
    }

    [Fact]
    public void ShortDragSpringsBackAndLongDragTurnsThePage()
    {
        // An 80 px drag leaves index 1, and a back drag at index 1 stays there; a 150 px drag
        // turns the page.
        var play = new Play("8").Do("drag 600 300 520 300", "wait 1");
        Assert.Equal(1, Play.Get<Test1GUI>().CurrentIndex);
        play.Do("drag 600 300 300 300", "wait 1", "drag 300 300 600 300", "wait 1", "drag 300 300 600 300", "wait 1");
        Assert.Equal(1, Play.Get<Test1GUI>().CurrentIndex);
        play.Do("drag 600 300 450 300", "wait 1");
        Assert.Equal(2, Play.Get<Test1GUI>().CurrentIndex);
    }

    [Fact]
    public void JumpGridShowsTheHundredOfTheCurrentQuestion()
    {
        // After jumping to 100 and turning once, the grid starts at 101, and clicking 150 goes
        // straight there.
        var play = new Play("8").Click("跳转\n按钮").Click("100").Do("drag 600 300 300 300", "wait 1").Click("跳转\n按钮");
        Assert.NotNull(Play.Shown("101"));
        Assert.Null(Play.Shown("100"));
        play.Click("150");
        Assert.Equal(150, Play.Get<Test1GUI>().CurrentIndex);
        Assert.Equal("150", GUI.Recorded.Find(d => d.rect.x == 33).text);
    }

    [Fact]
    public void RandDrawsDistinctSortedQuestionsFromThePool()
    {
        new Play("11");
        var rand = Play.Get<Rand>();
        foreach (var (order, pool) in new[] { (rand.PdOrder, 455), (rand.XzOrder, 261), (rand.DxOrder, 84) })
        {
            // Sorted-then-distinct equals the original only if it is strictly ascending.
            Assert.Equal(order.OrderBy(n => n).Distinct(), order);
            Assert.All(order, n => Assert.InRange(n, 1, pool));
        }
    }

    [Fact]
    public void CountScoresRightAnswersOnlyOnce()
    {
        new Play("9");
        var result = Result;
        result.result[0] = "A"; result.perfect[0] = "A";
        result.result[1] = "B"; result.perfect[1] = "A";
        result.result[2] = ""; result.perfect[2] = "√";
        // With one right answer and addInt 2, number is 2 even after two Count calls.
        result.addInt = 2;
        result.Count();
        result.Count();
        Assert.Equal(2, result.number);
        Assert.Equal(new[] { Color.green, Color.red, Color.yellow }, Colours.tColor.Take(3));
    }

    [Fact]
    public void AnswerKeysAreLookedUpByKind()
    {
        new Play("9");
        var test1 = Play.Get<Test1>();
        // TrueFalseIndex 1 gives key "×" with type 1; Test4's MultipleChoiceAnswer 2 gives "ABD"
        // with type 3.
        test1.QuestionNumber = 0; test1.ChoiceIndex = 0; test1.TrueFalseIndex = 1;
        test1.MyTest();
        Assert.Equal(("×", 1), (Result.perfect[0], test1.type));
        new Play("11");
        var test4 = Play.Get<Test4>();
        test4.QuestionId = 0; test4.JudgementAnswer = 0; test4.SingleChoiceAnswer = 0; test4.MultipleChoiceAnswer = 2;
        test4.MyTest();
        Assert.Equal(("ABD", 3), (Result.perfect[0], test4.type));
    }
}
