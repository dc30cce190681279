/*
 * Uses up one Scence.caipiao102 per click and draws one random payout into Scence.cunkuan02,
 * saving changed counters to PlayerPrefs; the label shows only the latest result after
 * shiyong1101.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static cunkuan;
using static beibao2;

public class shiyong11 : MonoBehaviour
{
    public Text shiyong11text;
    public string shiyong1101;
    public float caipiao01;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        if(Scence.caipiao102 >= 1)
        {
            // The item is consumed before the draw, so it is gone whatever the outcome.
            Scence.caipiao102 -= 1;
            if (Scence.caipiao102 != Beibao2.caipiao101)
            {
                PlayerPrefs.SetInt("caipiao1",Scence.caipiao102);
            }
            // Below 0.05 pays 100000 (5%), 0.05 up to 0.2 pays 1000 (15%), and the rest pays
            // nothing; a draw of 0.1 adds 1000.
            caipiao01 = Random.value;
            if (caipiao01 < 0.05f)
            {
                shiyong11text.text = shiyong1101 + "中奖100000";
                Scence.cunkuan02 += 100000;
                
                if(Scence.cunkuan02 != CunKuan.cunkuan01)
                {
                    PlayerPrefs.SetInt("cunkuan",Scence.cunkuan02);
                }
            }
            else if (caipiao01 < 0.2f)
            {
                shiyong11text.text = shiyong1101 + "中奖1000";
                Scence.cunkuan02 += 1000;
                
                if(Scence.cunkuan02 != CunKuan.cunkuan01)
                {
                    PlayerPrefs.SetInt("cunkuan",Scence.cunkuan02);
                }
            }
            else if (caipiao01 <= 1.0f)
            {
                shiyong11text.text = shiyong1101 + "未中奖";
            }
        }
        else
        {
            shiyong11text.text = shiyong1101 + "未有此物品";
        }
    }
}
