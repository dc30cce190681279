/*
 * Spends 1000 of Scence.cunkuan02 per click to add one to Scence.caipiao202, saves each changed
 * counter to PlayerPrefs and shows the outcome after the fixed prefix caipiao201.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static cunkuan;
using static beibao2;
public class caipiao2 : MonoBehaviour
{
    public Text caipiao2Text;
    public string caipiao201;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void OnClock()
    {
        // A balance of exactly 1000 passes and leaves cunkuan02 at 0; 999 shows the shortfall text
        // and changes nothing.
        if(Scence.cunkuan02 >= 1000 )
        {
            caipiao2Text.text = caipiao201 + "购买了二号彩票一张";
            Scence.cunkuan02 -= 1000;
            if (Scence.cunkuan02 != CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan",Scence.cunkuan02);
            }
            Scence.caipiao202 += 1;
            if (Scence.caipiao202 != Beibao2.caipiao201)
            {
                PlayerPrefs.SetInt("caipiao2",Scence.caipiao202);
            }
        }
        else
        {
            caipiao2Text.text = caipiao201 + "存款不够";
        }
    }
}
