/*
 * Loads scene "scence" on OnClock; the name must be in Build Settings.
 */
using UnityEngine;
using  UnityEngine.SceneManagement;
public class change : MonoBehaviour
{
    public void OnClock()
    {
        SceneManager.LoadScene("scence");
    }
}
