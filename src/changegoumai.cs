/*
 * Loads scene "game购买" on OnClock; it must be in Build Settings.
 */
using UnityEngine;
using  UnityEngine.SceneManagement;
public class changegoumai : MonoBehaviour
{
    public void OnClock()
    {
        SceneManager.LoadScene("game购买");
    }
}
