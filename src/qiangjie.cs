/*
 * Spends 10 of Scence.tili02 and 5 of Scence.jieer02 per click, then one Random.value draw picks
 * among five equally wide outcomes: 1000, 50 or 100 added to Scence.cunkuan02, nothing, or 20
 * taken from Scence.xueliang02. Changed counters go to PlayerPrefs only when they differ from the
 * matching TiLi, JieER, CunKuan or XueLiang field, and the results accumulate in the qiangjie01
 * log.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static cunkuan;
using static xueliang;

public class qiangjie : MonoBehaviour
{
    public Text qiangjieText;
    public string qiangjie01;
    public float qiangjie02;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        // Both costs are required; with tili02 at 10 and jieer02 at 5 the click succeeds and
        // leaves both at 0.
        if(Scence.tili02 >= 10 && Scence.jieer02 >= 5)
        {
            Scence.tili02 -= 10;
            if (Scence.tili02 != tili.TiLi.tili01)
            {
                PlayerPrefs.SetInt("tili",Scence.tili02);
            }
            Scence.jieer02 -= 5;
            if (Scence.jieer02 != jieer.JieER.jieer01)
            {
                PlayerPrefs.SetInt("jieer",Scence.jieer02);
            }
            // Each band is 0.2 wide; 0.45 fails the 0.2 and 0.4 tests and adds 100.
            qiangjie02 = Random.value;
            if (qiangjie02 < 0.2f)
            {
                qiangjieText.text = qiangjie01 = qiangjie01 + "\n抢到1000元";
                Scence.cunkuan02 += 1000;
                if (Scence.cunkuan02 != CunKuan.cunkuan01)
                {
                    PlayerPrefs.SetInt("cunkuan",Scence.cunkuan02);
                }
            }
            else if (qiangjie02 < 0.4f)
            {
                qiangjieText.text = qiangjie01 = qiangjie01 + "\n抢到50元";
                Scence.cunkuan02 += 50;
                if (Scence.cunkuan02 != CunKuan.cunkuan01)
                {
                    PlayerPrefs.SetInt("cunkuan",Scence.cunkuan02);
                }
            }
            else if (qiangjie02 < 0.6f)
            {
                qiangjieText.text = qiangjie01 = qiangjie01 + "\n抢到100元";
                Scence.cunkuan02 += 100;
                if (Scence.cunkuan02 != CunKuan.cunkuan01)
                {
                    PlayerPrefs.SetInt("cunkuan",Scence.cunkuan02);
                }
            }
            else if (qiangjie02 < 0.8f)
            {
                qiangjieText.text = qiangjie01 = qiangjie01 + "\n什么也没抢到";
            }
            else if (qiangjie02 <= 1.0f)
            {
                qiangjieText.text = qiangjie01 = qiangjie01 + "\n被叫人打了一顿";
                Scence.xueliang02 -= 20;
                if (Scence.xueliang02 != XueLiang.xueliang01)
                {
                    PlayerPrefs.SetInt("xueliang",Scence.xueliang02);
                }
            }
        }
        else
        {
            qiangjieText.text = qiangjie01 + "\n体力或饥饿不足";
        }

    }    
}
