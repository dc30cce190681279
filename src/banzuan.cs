/*
 * Trades 10 of Scence.tili02 and 5 of Scence.jieer02 for 100 added to Scence.cunkuan02 on each
 * click, saves each changed counter to PlayerPrefs and keeps a running log in banzuanxianshiText.
 */
using UnityEngine;
using UnityEngine.UI;
using static tili;
using static jieer;
using static cunkuan;
using static scence;

public class banzuan : MonoBehaviour
{
    public Text banzuanxianshiText;
    public string banzuanxianshi01;

    public void Start()
    {
        // Writes any pending PlayerPrefs changes to disk when this component starts.
        PlayerPrefs.Save();
    }

    public void OnClock()
    {
        if(Scence.tili02 >= 10 && Scence.jieer02 >= 5)
        {
            // The chained assignment stores the appended line back into banzuanxianshi01, so
            // successes accumulate, while the failure message below is shown once and lost on the
            // next success.
            banzuanxianshiText.text = banzuanxianshi01 = banzuanxianshi01 + "\n体力-10 饥饿-5 存款+100";
            Scence.tili02 -= 10;

            if (Scence.tili02 != TiLi.tili01)
            {
                PlayerPrefs.SetInt("tili",Scence.tili02);
            }

            Scence.jieer02 -= 5;

            if (Scence.jieer02 != JieER.jieer01)
            {
                PlayerPrefs.SetInt("jieer",Scence.jieer02);
            }

            Scence.cunkuan02 += 100;

            if (Scence.cunkuan02 != CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan",Scence.cunkuan02);
            }
        }
        else
        {
            banzuanxianshiText.text = banzuanxianshi01 + "\n体力或饥饿不足";
        }
    }
}
