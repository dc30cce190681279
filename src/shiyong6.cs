/*
 * Consumes one Scence.xuexiangrous02 to add 7 to Scence.jieer02 per click, and saves each changed
 * counter to PlayerPrefs under the keys jieer and xuexiangrous.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static jieer;
using static beibao1;

public class shiyong6 : MonoBehaviour
{
    public Text shiyong6text;
    public string shiyong601;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        if(Scence.xuexiangrous02 >= 1)
        {
            shiyong6text.text = shiyong601 + "食用一份鱼香肉丝,加7饥饿";
            Scence.jieer02 += 7;
            // Writes key jieer only when the raised value differs from JieER.jieer01; 3 plus 7
            // gives 10, which is skipped if that field holds 10.
            if (Scence.jieer02 != JieER.jieer01)
            {
                PlayerPrefs.SetInt("jieer",Scence.jieer02);
            }
            Scence.xuexiangrous02 -= 1;
            if (Scence.xuexiangrous02 != Beibao.xuexiangrous01)
            {
                PlayerPrefs.SetInt("xuexiangrous",Scence.xuexiangrous02);
            }
        }
        else
        {
            shiyong6text.text = shiyong601 + "未有此物品";
        }
    }
}
