/*
 * Button handler that charges 800 of the shared cunkuan02 to reset xueliang02 to 100, writing
 * changed values to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
public class zhiliao : MonoBehaviour
{
    public Text zhiliaoText;
    public string zhilizo01;

    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void OnClock()
    {
        if (scence.Scence.cunkuan02 >= 800)
        {
            zhiliaoText.text = zhilizo01 + "治疗完成";
            scence.Scence.cunkuan02 -= 800;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            // This sets the value rather than adding to it: 30 becomes 100, and if it was already
            // 100 the mirror check skips the write even though 800 is still charged.
            scence.Scence.xueliang02 = 100;
            if (scence.Scence.xueliang02 != xueliang.XueLiang.xueliang01)
            {
                PlayerPrefs.SetInt("xueliang", scence.Scence.xueliang02);
            }
            
        }
        else
        {
            zhiliaoText.text = zhilizo01 + "存款不足";
        }
    }
}
