/*
 * Loads scene "game垃圾桶" on Onclock; it must be in Build Settings.
 */
using UnityEngine;
using  UnityEngine.SceneManagement;
public class changelajitong : MonoBehaviour
{
    public void Onclock()
    {
        SceneManager.LoadScene("game垃圾桶");
    }
}
