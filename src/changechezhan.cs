/*
 * Loads scene "game车站" on Onclock; it must be in Build Settings.
 */
using UnityEngine;
using  UnityEngine.SceneManagement;
public class changechezhan : MonoBehaviour
{
    public void Onclock()
    {
        SceneManager.LoadScene("game车站");
    }
}
