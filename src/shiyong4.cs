/*
 * Consumes one Scence.hanbao02 to add 4 to Scence.jieer02 per click, and saves each changed
 * counter to PlayerPrefs under the keys jieer and hanbao.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static jieer;
using static beibao1;

public class shiyong4 : MonoBehaviour
{
    public Text shiyong4text;
    public string shiyong401;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        // At hanbao02 0 the else branch shows the missing-item text; at 1 the click leaves
        // hanbao02 at 0 and raises jieer02 by 4.
        if(Scence.hanbao02 >= 1)
        {
            shiyong4text.text = shiyong401 + "食用一份汉堡,加4饥饿";
            Scence.jieer02 += 4;
            if (Scence.jieer02 != JieER.jieer01)
            {
                PlayerPrefs.SetInt("jieer",Scence.jieer02);
            }
            Scence.hanbao02 -= 1;
            if (Scence.hanbao02 != Beibao.hanbao01)
            {
                PlayerPrefs.SetInt("hanbao",Scence.hanbao02);
            }
        }
        else
        {
            shiyong4text.text = shiyong401 + "未有此物品";
        }
    }
}
