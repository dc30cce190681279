/*
 * Turns one Scence.feiping02 into 1 added to Scence.cunkuan02 per click, and saves the changed
 * counters to PlayerPrefs under the keys feiping and cunkuan.
 */
using UnityEngine;
using UnityEngine.UI;
using static beibao2;
using static cunkuan;
using static scence;

public class chushou3 : MonoBehaviour
{
    public Text chushou3Text;
    public string chukuan30;

    void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        if(Scence.feiping02 >= 1)
        {
            chushou3Text.text = chukuan30 + "出售一个废品";
            Scence.feiping02 -= 1;
            if (Scence.feiping02 != Beibao2.feiping01)
            {
                PlayerPrefs.SetInt("feiping",Scence.feiping02);
            }
            Scence.cunkuan02 += 1;
            // Key cunkuan is rewritten only when the new balance differs from CunKuan.cunkuan01;
            // if that field holds 41 and the balance becomes 41, nothing is written.
            if (Scence.cunkuan02 != CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan",Scence.cunkuan02);
            }
        }
        else
        {
            chushou3Text.text = chukuan30 + "物品不足";
        }
    }

}
