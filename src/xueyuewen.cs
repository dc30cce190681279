/*
 * Consumes one Scence.yuewen02 to add 1 to Scence.xues02 per click, and saves each changed counter
 * to PlayerPrefs under the keys yuewen and xues.
 */
using UnityEngine;
using UnityEngine.UI;
using static xues;
using static xuex;
using static scence;

public class xueyuewen : MonoBehaviour
{
    public Text xueyuewenText;
    public string xueyuewen01;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        // Both counters change only inside this check, so this handler never takes yuewen02 below
        // 0.
        if(Scence.yuewen02 >= 1)
        {
            xueyuewenText.text = xueyuewen01 + "阅读一本语文图书，学识加1";
            Scence.yuewen02 -= 1;
            if(Scence.yuewen02 != Xuex.yuewen01)
            {
                PlayerPrefs.SetInt("yuewen",Scence.yuewen02);
            }
            Scence.xues02 += 1;
            if(Scence.xues02 != XueS.xues01)
            {
                PlayerPrefs.SetInt("xues",Scence.xues02);
            }
        }
        else
        {
            xueyuewenText.text = xueyuewen01 + "未有此书";
        }
    }
}
