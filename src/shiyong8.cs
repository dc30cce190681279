/*
 * Consumes one Scence.tangcupaigu02 to add 10 to Scence.jieer02 per click, and saves each changed
 * counter to PlayerPrefs under the keys jieer and tangcupaigu.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static jieer;
using static beibao2;


public class shiyong8 : MonoBehaviour
{
    public Text shiyong8text;
    public string shiyong801;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        if(Scence.tangcupaigu02 >= 1)
        {
            shiyong8text.text = shiyong801 + "食用一份糖醋排骨,加10饥饿";
            Scence.jieer02 += 10;
            if (Scence.jieer02 != JieER.jieer01)
            {
                PlayerPrefs.SetInt("jieer",Scence.jieer02);
            }
            Scence.tangcupaigu02 -= 1;
            // The count is compared against Beibao2, not Beibao, before key tangcupaigu is
            // written; an equal value is not written.
            if (Scence.tangcupaigu02 != Beibao2.tangcupaigu01)
            {
                PlayerPrefs.SetInt("tangcupaigu",Scence.tangcupaigu02);
            }
        }
        else
        {
            shiyong8text.text = shiyong801 + "未有此物品";
        }
    }
}
