/*
 * Consumes one Scence.yingyu02 to add 1 to Scence.xues02 per click, and saves each changed counter
 * to PlayerPrefs under the keys yingyu and xues.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static xues;
using static xuex;

public class xueyingyu : MonoBehaviour
{
    public Text xueyingyuText;
    public string xueyingyu01;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        // Nothing changes when yingyu02 is 0; xueyingyu01 stays fixed, so each click replaces the
        // label text.
        if(Scence.yingyu02 >= 1)
        {
            xueyingyuText.text = xueyingyu01 + "阅读一本英语图书，学识加1";
            Scence.yingyu02 -= 1;
            if(Scence.yingyu02 != Xuex.yingyu01)
            {
                PlayerPrefs.SetInt("yingyu",Scence.yingyu02);
            }
            Scence.xues02 += 1;
            if(Scence.xues02 != XueS.xues01 )
            {
                PlayerPrefs.SetInt("xues",Scence.xues02);
            }
        }
        else
        {
            xueyingyuText.text = xueyingyu01 + "未有此书";
        }
    }
}
