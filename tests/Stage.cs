using UnityEngine;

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
}
