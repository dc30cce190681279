/*
 * Converts one Scence.yeguo02 into 50 added to Scence.cunkuan02 per click, and writes each changed
 * counter to PlayerPrefs under the keys yeguo and cunkuan.
 */
using UnityEngine;
using UnityEngine.UI;
using static beibao2;
using static cunkuan;
using static scence;


public class chushou2 : MonoBehaviour
{
    public Text chushou2Text;
    public string chukuan20;

    void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        // With yeguo02 at 0 nothing changes, and only the shortage message after chukuan20 is
        // shown.
        if(Scence.yeguo02 >= 1)
        {
            chushou2Text.text = chukuan20 + "出售一个野果";
            Scence.yeguo02 -= 1;
            if (Scence.yeguo02 != Beibao2.yeguo01)
            {
                PlayerPrefs.SetInt("yeguo",Scence.yeguo02);
            }
            Scence.cunkuan02 += 50;
            if (Scence.cunkuan02 != CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", Scence.cunkuan02);
            }
        }
        else
        {
            chushou2Text.text = chukuan20 + "物品不足";
        }
    }
}
