/*
 * Consumes one Scence.wuli02 to add 1 to Scence.xues02 per click, and saves each changed counter
 * to PlayerPrefs under the keys wuli and xues.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static xues;
using static xuex;

public class xuewuli : MonoBehaviour
{
    public Text xuewuliText;
    public string xuewuli01;

    public void Start()
    {
        PlayerPrefs.Save();
    }
    
    public void Onclock()
    {
        if(Scence.wuli02 >= 1)
        {
            xuewuliText.text = xuewuli01 + "阅读一本物理图书，学识加1";
            Scence.wuli02 -= 1;
            if(Scence.wuli02 != Xuex.wuli01)
            {
                PlayerPrefs.SetInt("wuli",Scence.wuli02);
            }
            Scence.xues02 += 1;
            // Key xues is written only when the raised value differs from XueS.xues01.
            if(Scence.xues02 != XueS.xues01)
            {
                PlayerPrefs.SetInt("xues",Scence.xues02);
            }
        }
        else
        {
            xuewuliText.text = xuewuli01 + "未有此书";
        }
    }
}
