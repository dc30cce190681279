/*
 * Spends 2 of Scence.tili02 and 1 of Scence.jieer02 per click, then one random draw may add to an
 * item counter or add 100 to Scence.cunkuan02. Each changed counter goes to PlayerPrefs only when
 * it differs from its matching TiLi, JieER, Beibao, Beibao2 or CunKuan field, and each result line
 * is appended to the lajitong01 log.
 */
using UnityEngine;
using UnityEngine.UI;
using static tili;
using static jieer;
using static beibao1;
using static beibao2;
using static scence;
using static cunkuan;

public class lajitong : MonoBehaviour
{
    public Text lajitongText;
    public string lajitong01;
    /// <summary>
    /// Holds the value last drawn from Random.value, kept between clicks.
    /// </summary>
    public float gailu;
    
    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        // Both costs are checked together and deducted before the draw, so a draw that finds
        // nothing still uses them.
        if(Scence.tili02 >= 2 && Scence.jieer02 >= 1)
        {
            Scence.tili02 -= 2;
            if (Scence.tili02 != TiLi.tili01)
            {
                PlayerPrefs.SetInt("tili",Scence.tili02);
            }
            Scence.jieer02 -= 1;
            if (Scence.jieer02 != JieER.jieer01)
            {
                PlayerPrefs.SetInt("jieer",Scence.jieer02);
            }            
            // Random.value lies in 0 to 1 inclusive, and the bands below give 10% mianbao02, 10%
            // niunai02, 30% feiping02, 10% cash and 40% nothing; for 0.35 the first two tests fail
            // and feiping02 rises.
            gailu = Random.value;
            if (gailu < 0.1f)
            {
                lajitongText.text = lajitong01 = lajitong01 + "\n找到了面包";
                Scence.mianbao02 += 1;
                if (Scence.mianbao02 !=  Beibao.mianbao01)
                {
                    PlayerPrefs.SetInt("mianbao",Scence.mianbao02);
                }
            }
            else if (gailu < 0.2f)
            {
                lajitongText.text = lajitong01 = lajitong01 + "\n找到了牛奶";
                Scence.niunai02 += 1;
                if (Scence.niunai02 !=  Beibao.niunai01)
                {
                    PlayerPrefs.SetInt("niunai",Scence.niunai02);
                }    
            }
            else if (gailu < 0.5f)
            {
                lajitongText.text = lajitong01 = lajitong01 + "\n找到了废品";
                Scence.feiping02 += 1;
                if (Scence.feiping02 !=  Beibao2.feiping01)
                {
                    PlayerPrefs.SetInt("feiping",Scence.feiping02);
                }
            }
            else if (gailu < 0.6f)
            {
                lajitongText.text = lajitong01 = lajitong01 + "\n找到了100元";
                Scence.cunkuan02 += 100;
                if (Scence.cunkuan02 !=  CunKuan.cunkuan01)
                {
                    PlayerPrefs.SetInt("cunkuan",Scence.cunkuan02);
                }
            }
            else if (gailu <= 1.0f)
            {
                lajitongText.text = lajitong01 = lajitong01 + "\n什么也没找到";
            }
        }
        else
        {
            lajitongText.text = lajitong01 + "\n体力或饥饿不足";
        }
    }

}
