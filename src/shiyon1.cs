/*
 * Consumes one Scence.mianbao02 to add 2 to Scence.jieer02 on each click and saves each changed
 * counter to PlayerPrefs under the keys jieer and mianbao. Unlike the other handlers it defines no
 * Start, so it never calls PlayerPrefs.Save itself.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static jieer;
using static beibao1;

public class shiyon1 : MonoBehaviour
{
    public Text shiyong1text;
    public string shiyong101;

    public void Onclock()
    {
        if(Scence.mianbao02 >= 1)
        {
            shiyong1text.text = shiyong101 + "食用一个面包,加2饥饿";
            Scence.jieer02 += 2;
            if (Scence.jieer02 != JieER.jieer01)
            {
                PlayerPrefs.SetInt("jieer",Scence.jieer02);
            }
            Scence.mianbao02 -= 1;
            if (Scence.mianbao02 != Beibao.mianbao01)
            {
                PlayerPrefs.SetInt("mianbao",Scence.mianbao02);
            }
        }
        else
        {
            shiyong1text.text = shiyong101 + "未有此物品";
        }
    }
}
