/*
 * Loads scene "game背包1" on Onclock; it must be in Build Settings.
 */
using UnityEngine;
using  UnityEngine.SceneManagement;
public class change2 : MonoBehaviour
{
    public void Onclock()
    {
        SceneManager.LoadScene("game背包1");
    }
}
