/*
 * Checks the starting display and the end conditions. The assembly attribute runs every test class
 * one at a time, because all tests share Scence's static fields, PlayerPrefs and the loaded scene.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static scence;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The start, and the status that ends the game.
/// </summary>
public class StartTests
{
    [Fact]
    public void StartShowsFullStatsAndEmptyCounts()
    {
        // The start reports 29 changed texts: 100 for tili, jieer and xueliang, and 0 for every
        // other.
        var shown = Stage.Started().Changes().Trim().Split('\n');
        Assert.Equal(29, shown.Length);
        foreach (var line in shown)
        {
            var full = line.StartsWith("tili.") || line.StartsWith("jieer.") || line.StartsWith("xueliang.");
            Assert.EndsWith(full ? ": 100" : ": 0", line);
        }
    }

    [Fact]
    public void SavingsWinHungerCostsHealthAndHealthEndsTheGame()
    {
        var stage = Stage.Started();
        // 999900 plus 100 from the building site reaches exactly 1000000, which loads that scene
        // and leaves health at 100.
        Scence.cunkuan02 = 999900;
        stage.Press("banzuan");
        Assert.Equal("胜利", SceneManager.loadedScene);
        Assert.Equal("1000000", cunkuan.CunKuan.cunkuanText.text);
        Assert.Equal(100, Scence.xueliang02);

        // With hunger at 0, entering game takes health from 5 to 0. gameover then loads right
        // after game, and 0 is saved.
        Scence.cunkuan02 = 0;
        Scence.jieer02 = 0;
        Scence.xueliang02 = 5;
        Assert.StartsWith("scene: game\nscene: gameover\n", stage.Press("changegame"));
        Assert.Equal("gameover", SceneManager.loadedScene);
        Assert.Equal("0", xueliang.XueLiang.xueliangText.text);
        Assert.Equal(0, PlayerPrefs.GetInt("xueliang", -1));
    }
}
