/*
 * Consumes one Scence.kaochang02 to add 1 to Scence.jieer02 per click and saves each changed
 * counter to PlayerPrefs; shiyong301 is never changed, so only the latest message shows.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static beibao1;
using static jieer;

public class shiyong3 : MonoBehaviour
{
    public Text shiyong3text;
    public string shiyong301;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        if(Scence.kaochang02 >= 1)
        {
            shiyong3text.text = shiyong301 + "食用一根烤肠,加1饥饿";
            Scence.jieer02 ++;
            if (Scence.jieer02 != JieER.jieer01)
            {
                PlayerPrefs.SetInt("jieer",Scence.jieer02);
            }
            Scence.kaochang02 -= 1;
            // Key kaochang is written only when the new count differs from Beibao.kaochang01.
            if (Scence.kaochang02 != Beibao.kaochang01)
            {
                PlayerPrefs.SetInt("kaochang",Scence.kaochang02);
            }
        }
        else
        {
            shiyong3text.text = shiyong301 + "未有此物品";
        }
    }
}
