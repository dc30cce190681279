/*
 * Button handler that, once xues02 reaches 40, trades 10 tili02 and 5 jieer02 for 300 cunkuan02 in
 * the shared state and saves each changed value. It reads the mirrors on tili.TiLi, jieer.JieER
 * and cunkuan.CunKuan, so those displays must have woken in the same scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class gongzuo : MonoBehaviour
{
    public Text gongzuoText;
    public string gongzuo01;
    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void OnClock()
    {
        // The threshold is checked again on every click; yingp tests the same 40 but stores
        // nothing, so clicking it first is not required.
        if (scence.Scence.xues02 >= 40)
        {
            // Both minimums are inclusive: with tili02 at 10 and jieer02 at 5 the work succeeds
            // and leaves both at 0.
            if (scence.Scence.tili02 >= 10 && scence.Scence.jieer02 >= 5)
            {
                gongzuoText.text = gongzuo01 + "\n体力-10 饥饿-5 存款+300";
                scence.Scence.tili02 -= 10;
                if (scence.Scence.tili02 != tili.TiLi.tili01)
                {
                    PlayerPrefs.SetInt("tili", scence.Scence.tili02);
                }
                scence.Scence.jieer02 -= 5;
                if (scence.Scence.jieer02 != jieer.JieER.jieer01)
                {
                    PlayerPrefs.SetInt("jieer", scence.Scence.jieer02);
                }
                scence.Scence.cunkuan02 += 300;
                if(scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
                {
                    PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
                }
            }
            else
            {
                gongzuoText.text = gongzuo01 + "\n体力或饥饿不足";
            }
        }
        else
        {
            gongzuoText.text = gongzuo01 + "\n没被聘用";
        }
    }
}
