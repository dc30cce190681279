/*
 * Loads scene "game拳击馆" on OnClock; it must be in Build Settings.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class changequanji : MonoBehaviour
{
    public void  OnClock()
    {
        SceneManager.LoadScene("game拳击馆");
    }
}
