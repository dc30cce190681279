/*
 * Consumes one Scence.shuxue02 to add 1 to Scence.xues02 per click, and saves each changed counter
 * to PlayerPrefs under the keys shuxue and xues.
 */
using UnityEngine;
using UnityEngine.UI;
using static xues;
using static xuex;
using static scence;

public class xueshuxue : MonoBehaviour
{
    public Text xueshuxueText;
    public string xueshuxue01;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        // With shuxue02 at 1 a click leaves 0 and raises xues02 by 1; a second click only shows
        // the missing-item text.
        if(Scence.shuxue02 >= 1)
        {
            xueshuxueText.text = xueshuxue01 + "阅读一本数学图书，学识加1";
            Scence.shuxue02 -= 1;
            if(Scence.shuxue02 != Xuex.shuxue01)
            {
                PlayerPrefs.SetInt("shuxue",Scence.shuxue02);
            }
            Scence.xues02 += 1;
            if(Scence.xues02 != XueS.xues01)
            {
                PlayerPrefs.SetInt("xues",Scence.xues02);
            }
        }
        else
        {
            xueshuxueText.text = xueshuxue01 + "未有此书";
        }
    }
}
