/*
 * Checks saving through PlayerPrefs. It covers new game with and without an existing save,
 * continue reading every key back, button changes surviving a continue, and a saved value carried
 * from one run of the example process to the next in the same folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static scence;

/// <summary>
/// New game, continue, the save that continue reads back, and quit.
/// </summary>
public class SaveTests
{
    [Fact]
    public void NewGameStartsOrAsksFirstThenWritesTheStartingSave()
    {
        var stage = Stage.Started();
        // With no save, new game goes straight to game. Once every key is set, it stops at a
        // confirm scene, and queding must be pressed to go on.
        stage.Press("xinyouxi");
        Assert.Equal("game", SceneManager.loadedScene);

        foreach (var key in Stage.keys)
        {
            PlayerPrefs.SetInt(key, 7);
        }
        stage.Press("xinyouxi");
        Assert.Equal("确定", SceneManager.loadedScene);
        stage.Press("queding");
        Assert.Equal("game", SceneManager.loadedScene);
        foreach (var key in Stage.keys)
        {
            // The default of -1 makes a key that was never written fail, rather than pass as 0.
            Assert.Equal(key is "xueliang" or "tili" or "jieer" ? 100 : 0, PlayerPrefs.GetInt(key, -1));
        }
    }

    [Fact]
    public void ContinueSaysNoSaveOrReadsEveryKeyBack()
    {
        var stage = Stage.Started();
        var jixu = (jixuyouxi)stage.scripts["jixuyouxi"];
        stage.Press("jixuyouxi");
        // With no save, continue shows a message, keeps the flag false and loads no scene.
        Assert.Equal("暂无存档", jixu.jixuyouxiText.text);
        Assert.False(jixu.xingyouxi01Text);
        Assert.Null(SceneManager.loadedScene);

        // Every key gets a distinct nonzero value, so a swapped or unread key fails.
        for (var i = 0; i < Stage.keys.Length; i++)
        {
            PlayerPrefs.SetInt(Stage.keys[i], i + 1);
        }
        stage.Press("jixuyouxi");
        Assert.Equal("game", SceneManager.loadedScene);
        Assert.Equal(Enumerable.Range(1, Stage.keys.Length), Stage.keys.Select(Stage.Stat));
    }

    [Fact]
    public void ButtonChangesComeBackWholeThroughContinue()
    {
        var stage = Stage.Started();
        // 1100 covers the sequence: 1100 + 100 − 500 − 500 + 650 + 50 − 98 leaves 802. Two yeguo
        // give the second sale its stock.
        Scence.cunkuan02 = 1100;
        Scence.yeguo02 = 2;
        foreach (var name in new[] { "banzuan", "techan", "techan", "chushou1", "chushou2", "yuewen", "xueyuewen" })
        {
            stage.Press(name);
        }
        var played = Stage.keys.Select(Stage.Stat).ToArray();

        // A fresh changjing continues from the save, so this only matches if every press saved the
        // stats it changed.
        new changjing().Press("jixuyouxi");
        Assert.Equal(played, Stage.keys.Select(Stage.Stat));
    }

    [Fact]
    public void QuitSavesForTheNextRun()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        // The first run earns 100 at the building site. The second run in the same folder
        // continues into game and shows 100, so the save outlived the first process.
        Assert.Contains("cunkuan.cunkuanText: 100", Run(folder, "banzuan\n"));
        Assert.Contains("scene: game\ncunkuan.cunkuanText: 100", Run(folder, "jixuyouxi\n"));
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// Runs the example in its own working folder on that input, to its end.
    /// </summary>
    static string Run(string folder, string input)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "example.dll"))
        {
            WorkingDirectory = folder, RedirectStandardInput = true, RedirectStandardOutput = true,
        };
        using var run = Process.Start(start);
        run.StandardInput.Write(input);
        // Closing input lets the example reach its end. Reading all output before waiting keeps a
        // full output pipe from stalling both processes.
        run.StandardInput.Close();
        var output = run.StandardOutput.ReadToEnd();
        run.WaitForExit();
        Assert.Equal(0, run.ExitCode);
        return output;
    }
}
