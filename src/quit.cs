/*
 * Unity sends OnApplicationQuit while quitting; Application.Quit is ignored in the Editor.
 */
using UnityEngine;

public class quit : MonoBehaviour
{
    public void OnApplicationQuit()
    {
        Application.Quit();
    }
}
