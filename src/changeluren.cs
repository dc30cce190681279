/*
 * Loads scene "game路人" on Onclock; it must be in Build Settings.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class changeluren : MonoBehaviour
{
    public void Onclock()
    {
        SceneManager.LoadScene("game路人");
    }
}
