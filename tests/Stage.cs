using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Starts the scripts as the example does, from no save, and reads the stats by their save keys.
/// </summary>
public static class Stage
{
    /// <summary>
    /// Every key of the save; each stat in Scence is its key followed by "02".
    /// </summary>
    public static readonly string[] keys =
    {
        "xueliang", "tili", "jieer", "cunkuan", "xues", "tangcupaigu", "qingzhenyu", "feiping", "caipiao1",
        "caipiao2", "bongdai", "yeguo", "mianbao", "niunai", "kaochang", "hanbao", "techan", "xuexiangrous",
        "hongshaorou", "wuli", "shuxue", "yingyu", "huaxue", "yuewen", "shengwu", "bianc",
    };

    public static changjing Started()
    {
        PlayerPrefs.DeleteAll();
        return new changjing();
    }

    public static int Stat(string key) => (int)typeof(scence).GetField(key + "02").GetValue(scence.Scence);

    public static void SetStat(string key, int value) => typeof(scence).GetField(key + "02").SetValue(scence.Scence, value);

    /// <summary>
    /// What the first Text of the script shows.
    /// </summary>
    public static string Shown(changjing stage, string name)
    {
        var script = stage.scripts[name];
        return ((Text)changjing.TextFields(script.GetType()).First().GetValue(script)).text;
    }

    /// <summary>
    /// The press shows the refusal, changes no stat and writes no key.
    /// </summary>
    public static void Refuses(changjing stage, string name, string refusal)
    {
        var before = Saved();
        stage.Press(name);
        Assert.EndsWith(refusal, Shown(stage, name));
        Assert.Equal(before, Saved());
    }

    static int[] Saved() => keys.Select(Stat).Concat(keys.Select(key => PlayerPrefs.GetInt(key, int.MinValue))).ToArray();

    /// <summary>
    /// The stat and the key that holds it.
    /// </summary>
    public static void Holds(string key, int value)
    {
        Assert.Equal(value, Stat(key));
        Assert.Equal(value, PlayerPrefs.GetInt(key, int.MinValue));
    }

    /// <summary>
    /// A balance equal to the price buys one more; one less is refused.
    /// </summary>
    public static void Buys(changjing stage, string name, string key, int price, string refusal = "存款不足")
    {
        var count = Stat(key);
        scence.Scence.cunkuan02 = price;
        stage.Frame();
        stage.Press(name);
        Holds("cunkuan", 0);
        Holds(key, count + 1);
        scence.Scence.cunkuan02 = price - 1;
        Refuses(stage, name, refusal);
    }

    /// <summary>
    /// One item held is used up for the gain; with none, the press is refused.
    /// </summary>
    public static void Uses(changjing stage, string name, string key, string stat, int gain, string refusal)
    {
        SetStat(key, 1);
        stage.Frame();
        var before = Stat(stat);
        stage.Press(name);
        Holds(key, 0);
        Holds(stat, before + gain);
        Refuses(stage, name, refusal);
    }
}
