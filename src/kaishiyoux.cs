/*
 * Loads scene "开始游戏" on Onclock; it must be in Build Settings.
 */
using UnityEngine;
using  UnityEngine.SceneManagement;
public class kaishiyoux : MonoBehaviour
{
    public void Onclock()
    {
        SceneManager.LoadScene("开始游戏");
    }
}
