/*
 * Buys one more Scence.caipiao102 for 500 taken from the shared Scence.cunkuan02 on each click,
 * and saves both changed counters to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static cunkuan;
using static beibao2;

public class caipiao1 : MonoBehaviour
{
    public Text caipiao1Text;
    public string caipiao101;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void OnClock()
    {
        if(Scence.cunkuan02 >= 500)
        {
            caipiao1Text.text = caipiao101 + "购买了一号彩票一张";
            Scence.cunkuan02 -= 500;
            if (Scence.cunkuan02 != CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan",Scence.cunkuan02);
            }
            Scence.caipiao102 += 1;
            // The count is written under key caipiao1 only when it differs from
            // Beibao2.caipiao101; an equal value leaves the stored entry as it was.
            if (Scence.caipiao102 != Beibao2.caipiao101)
            {
                PlayerPrefs.SetInt("caipiao1",Scence.caipiao102);
            }
        }
        else
        {
            caipiao1Text.text = caipiao101 + "存款不够";
        }
    }
}
