/*
 * Shows jieer02 every frame and publishes itself as JieER for the save checks in the handlers that
 * change it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class jieer : MonoBehaviour
{
    public static jieer JieER;
    public Text jieerText;
    /// <summary>
    /// The 100 is overwritten from the shared state on the first Update.
    /// </summary>
    public int jieer01 = 100;
    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.Save();
        // Runs once each time a scene holding this component loads: at 0 or below, xueliang02
        // drops by 5, so 5 becomes 0 and any woken xueliang display then loads "gameover". Awake
        // runs first, so XueLiang is set if a xueliang is in the scene.
        if (scence.Scence.jieer02 <= 0)
        {
            scence.Scence.xueliang02 -= 5;
            if (scence.Scence.xueliang02 != xueliang.XueLiang.xueliang01)
            {
                PlayerPrefs.SetInt("xueliang", scence.Scence.xueliang02);
            }
        }
    }
    private void Awake()
    {
        JieER = this;
    }
    // Update is called once per frame
    void Update()
    {
        jieer01 = scence.Scence.jieer02;
        jieerText.text = jieer01.ToString();
    }
}
