/*
 * Consumes one Scence.bongdai02 to add 10 to Scence.xueliang02 on each click, and saves each
 * changed counter to PlayerPrefs under the keys xueliang and bongdai.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static beibao2;
using static xueliang;

public class shiyong13 : MonoBehaviour
{
    public Text shiyong13text;
    public string shiyong1301;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        // Without at least one bongdai02 nothing changes, and only the missing-item text after
        // shiyong1301 is shown.
        if(Scence.bongdai02 >= 1)
        {
            shiyong13text.text = shiyong1301 + "使用一个绷带";
            Scence.xueliang02 += 10;
            if (Scence.xueliang02 != XueLiang.xueliang01)
            {
                PlayerPrefs.SetInt("xueliang",Scence.xueliang02);
            }
            Scence.bongdai02 -= 1;
            if (Scence.bongdai02 != Beibao2.bongdai01)
            {
                PlayerPrefs.SetInt("bongdai",Scence.bongdai02);
            }
        }
        else
        {
            shiyong13text.text = shiyong1301 + "未有此物品";
        }
    }
}
