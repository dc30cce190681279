/*
 * Loads scene "game背包" on OnClock; it must be in Build Settings.
 */
using UnityEngine;
using  UnityEngine.SceneManagement;
public class changebeibao : MonoBehaviour
{
    public void OnClock()
    {
        SceneManager.LoadScene("game背包");
    }
}
