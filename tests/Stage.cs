using UnityEngine;

/// <summary>
/// Starts the scripts as the example does, from no save.
/// </summary>
public static class Stage
{
    public static changjing Started()
    {
        PlayerPrefs.DeleteAll();
        return new changjing();
    }
}
