/*
 * Consumes one Scence.huaxue02 to add 1 to Scence.xues02 per click, and saves each changed counter
 * to PlayerPrefs under the keys huaxue and xues.
 */
using UnityEngine;
using UnityEngine.UI;
using static xues;
using static xuex;
using static scence;

public class xuehuaxue : MonoBehaviour
{
    public Text xuehuaxueText;
    public string xuehuaxue01;

    public void Start()
    {
        PlayerPrefs.Save();
    }
    
    public void Onclock()
    {
        if(Scence.huaxue02 >= 1)
        {
            xuehuaxueText.text = xuehuaxue01 + "阅读一本化学图书，学识加1";
            Scence.huaxue02 -= 1;
            // Key huaxue is written only when the new count differs from Xuex.huaxue01; an equal
            // value leaves the stored entry unchanged.
            if(Scence.huaxue02 != Xuex.huaxue01)
            {
                PlayerPrefs.SetInt("huaxue",Scence.huaxue02);
            }
            Scence.xues02 += 1;
            if(Scence.xues02 != XueS.xues01)
            {
                PlayerPrefs.SetInt("xues",Scence.xues02);
            }
        }
        else
        {
            xuehuaxueText.text = xuehuaxue01 + "未有此书";
        }
    }
}
