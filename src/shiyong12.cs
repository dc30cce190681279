/*
 * Consumes one Scence.caipiao202 per click, then one Random.value draw decides a payout into
 * Scence.cunkuan02; each changed counter goes to PlayerPrefs, and shiyong12text shows only the
 * newest result.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static cunkuan;
using static beibao2;
public class shiyong12 : MonoBehaviour
{
    public Text shiyong12text;
    public string shiyong1201;
    public float caipiao02;

    public void Start(){
        PlayerPrefs.Save();
    }
    public void Onclock()
    {
        if(Scence.caipiao202 >= 1)
        {
            // The decrement and save happen before the draw, so a losing draw still uses the item.
            Scence.caipiao202 -= 1;
            if (Scence.caipiao202 != Beibao2.caipiao201)
            {
                PlayerPrefs.SetInt("caipiao2",Scence.caipiao202);
            }
            // Below 0.05 adds 500000 (5%), 0.05 up to 0.2 adds 2000 (15%), and anything else adds
            // nothing; a draw of 0.19 adds 2000.
            caipiao02 = Random.value;
            if (caipiao02 < 0.05f)
            {
                shiyong12text.text = shiyong1201 + "中奖500000";
                Scence.cunkuan02 += 500000;

                if(Scence.cunkuan02 != CunKuan.cunkuan01)
                {
                    PlayerPrefs.SetInt("cunkuan",Scence.cunkuan02);
                }
            }
            else if (caipiao02 < 0.2f)
            {
                shiyong12text.text = shiyong1201 + "中奖2000";
                Scence.cunkuan02 += 2000;
                
                if(Scence.cunkuan02 != CunKuan.cunkuan01)
                {
                    PlayerPrefs.SetInt("cunkuan",Scence.cunkuan02);
                }
            }
            else if (caipiao02 <= 1.0f)
            {
                shiyong12text.text = shiyong1201 + "未中奖";
            }
        }
        else
        {
            shiyong12text.text = shiyong1201 + "未有此物品";
        }
    }
}
