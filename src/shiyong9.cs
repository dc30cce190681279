/*
 * Consumes one Scence.qingzhenyu02 to add 15 to Scence.jieer02 per click, and saves each changed
 * counter to PlayerPrefs under the keys jieer and qingzhenyu.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static jieer;
using static beibao2;

public class shiyong9 : MonoBehaviour
{
    public Text shiyong9text;
    public string shiyong901;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        // With qingzhenyu02 at 2, one click leaves 1 and raises jieer02 by 15; at 0 only the
        // missing-item text appears.
        if(Scence.qingzhenyu02 >= 1)
        {
            shiyong9text.text = shiyong901 + "食用一份清蒸鱼,加15饥饿";
            Scence.jieer02 += 15;
            if (Scence.jieer02 != JieER.jieer01)
            {
                PlayerPrefs.SetInt("jieer",Scence.jieer02);
            }
            Scence.qingzhenyu02 -= 1;
            if (Scence.qingzhenyu02 != Beibao2.qingzhenyu01)
            {
                PlayerPrefs.SetInt("qingzhenyu",Scence.qingzhenyu02);
            }
        }
        else
        {
            shiyong9text.text = shiyong901 + "未有此物品";
        }
    }
}
