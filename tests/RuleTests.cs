/*
 * Tests the game rules through the same stage the example uses, each test starting from an emptied
 * PlayerPrefs. Jobs and items with random results are pressed a thousand times, with stats reset
 * each round, to check that every press changes exactly its cost plus the changes of the outcome
 * its log names, and that every outcome occurs. Job thresholds are checked at their exact edge,
 * and job logs are checked to keep each result while dropping a refusal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static scence;

/// <summary>
/// The rules the jobs rest on: random outcomes, thresholds at their edge, and the logs.
/// </summary>
public class RuleTests
{
    [Theory]
    [InlineData("lajitong", "tili-2 jieer-1", "找到了面包:mianbao+1", "找到了牛奶:niunai+1", "找到了废品:feiping+1", "找到了100元:cunkuan+100", "什么也没找到:")]
    [InlineData("qiangjie", "tili-10 jieer-5", "抢到1000元:cunkuan+1000", "抢到50元:cunkuan+50", "抢到100元:cunkuan+100", "什么也没抢到:", "被叫人打了一顿:xueliang-20")]
    [InlineData("tansuo", "tili-10 jieer-5", "找到了1000元:cunkuan+1000", "被毒腾刮伤:xueliang-5", "找到了野果:yeguo+1", "找到了废品:feiping+1", "找到了100元:cunkuan+100")]
    [InlineData("shiyong11", "caipiao1-1", "中奖100000:cunkuan+100000", "中奖1000:cunkuan+1000", "未中奖:")]
    [InlineData("shiyong12", "caipiao2-1", "中奖500000:cunkuan+500000", "中奖2000:cunkuan+2000", "未中奖:")]
    public void EachRandomOutcomeGoesWithItsOwnChange(string name, string cost, params string[] outcomes)
    {
        var stage = Stage.Started();
        var seen = new HashSet<string>();
        for (var i = 0; i < 1000; i++)
        {
            // Each round starts from the same stats, so the differences measure that press alone.
            Scence.tili02 = Scence.jieer02 = Scence.xueliang02 = 100;
            Scence.cunkuan02 = 0;
            Scence.caipiao102 = Scence.caipiao202 = 1;
            stage.Frame();
            var before = Stage.keys.Select(Stage.Stat).ToArray();
            stage.Press(name);
            var changed = Enumerable.Range(0, before.Length).Where(k => Stage.Stat(Stage.keys[k]) != before[k]).ToArray();
            // The last log line, up to the colon, must pick exactly one outcome, or Single fails.
            var outcome = outcomes.Single(line => line.StartsWith(Stage.Shown(stage, name).Split('\n').Last() + ":"));
            // For example, a lajitong press showing 找到了面包 expects tili-2, jieer-1 and mianbao+1.
            var expected = (cost + " " + outcome.Split(':')[1]).Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // Both sides are sorted, so key order doesn't matter; "+0;-0" writes a gain of 1 as
            // "+1", as the InlineData does.
            Assert.Equal(expected.Order(), changed.Select(k => Stage.keys[k] + (Stage.Stat(Stage.keys[k]) - before[k]).ToString("+0;-0")).Order());
            Assert.All(changed, k => Stage.Holds(Stage.keys[k], Stage.Stat(Stage.keys[k])));
            seen.Add(outcome);
        }
        // Every listed outcome must have turned up in the thousand presses.
        Assert.Equal(outcomes.Length, seen.Count);
    }

    [Fact]
    public void StaminaHungerAndKnowledgeAreEnoughAtTheirEdge()
    {
        var stage = Stage.Started();
        foreach (var (name, tili, jieer) in new[] { ("banzuan", 10, 5), ("gongzuo", 10, 5), ("qiangjie", 10, 5), ("tansuo", 10, 5), ("lajitong", 2, 1) })
        {
            Scence.xues02 = 40;
            Scence.xueliang02 = 100;
            (Scence.tili02, Scence.jieer02) = (tili, jieer);
            stage.Press(name);
            // Paying exactly the cost leaves stamina and hunger at zero.
            Assert.Equal((0, 0), (Scence.tili02, Scence.jieer02));
            (Scence.tili02, Scence.jieer02) = (tili - 1, jieer);
            // One short in either is refused without changing any stat or key.
            Stage.Refuses(stage, name, "体力或饥饿不足");
            (Scence.tili02, Scence.jieer02) = (tili, jieer - 1);
            Stage.Refuses(stage, name, "体力或饥饿不足");
        }
        stage.Press("yingp");
        Assert.Equal("应聘成功", Stage.Shown(stage, "yingp"));
        // One below 40 knowledge, the application is refused, and then the job is refused as not
        // hired.
        Scence.xues02 = 39;
        Stage.Refuses(stage, "yingp", "学识不足");
        Stage.Refuses(stage, "gongzuo", "没被聘用");
    }

    [Theory]
    [InlineData("banzuan")]
    [InlineData("lajitong")]
    [InlineData("qiangjie")]
    [InlineData("tansuo")]
    public void LogKeepsEachResultAndDropsTheRefusal(string name)
    {
        var stage = Stage.Started();
        stage.Press(name);
        stage.Press(name);
        var log = Stage.Shown(stage, name);
        // Two results give three parts when split on newlines.
        Assert.Equal(3, log.Split('\n').Length);
        Scence.jieer02 = 0;
        stage.Press(name);
        // The refusal is added as a new line after the kept log.
        Assert.Equal(log + "\n体力或饥饿不足", Stage.Shown(stage, name));
        Scence.jieer02 = 100;
        stage.Press(name);
        Assert.StartsWith(log + "\n", Stage.Shown(stage, name));
        // The next result drops the refusal and adds one line, four parts in all.
        Assert.Equal(4, Stage.Shown(stage, name).Split('\n').Length);
        Assert.DoesNotContain("体力或饥饿不足", Stage.Shown(stage, name));
    }
}
