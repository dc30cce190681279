/*
 * Loads scene "game商店" on OnClock; it must be in Build Settings.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class changeshangdian : MonoBehaviour
{
    public void OnClock()
    {
        SceneManager.LoadScene("game商店");
    }
}
