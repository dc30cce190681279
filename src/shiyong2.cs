/*
 * Consumes one Scence.niunai02 to add 1 to Scence.jieer02 per click, and writes each changed
 * counter to PlayerPrefs under the keys jieer and niunai.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static jieer;
using static beibao1;

public class shiyong2 : MonoBehaviour
{
    public Text shiyong2text;
    public string shiyong201;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        if(Scence.niunai02 >= 1)
        {
            shiyong2text.text = shiyong201 + "食用一瓶牛奶,加1饥饿";
            // jieer02 is raised before niunai02 is lowered, and both happen only after the count
            // check above, so this handler never takes niunai02 below 0.
            Scence.jieer02 ++;
            if (Scence.jieer02 != JieER.jieer01)
            {
                PlayerPrefs.SetInt("jieer",Scence.jieer02);
            }
            Scence.niunai02 -= 1;
            if (Scence.niunai02 != Beibao.niunai01)
            {
                PlayerPrefs.SetInt("niunai",Scence.niunai02);
            }
        }
        else
        {
            shiyong2text.text = shiyong201 + "未有此物品";
        }
    }
}
