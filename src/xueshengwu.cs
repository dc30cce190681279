/*
 * Consumes one Scence.shengwu02 to add 1 to Scence.xues02 per click, and saves each changed
 * counter to PlayerPrefs under the keys shengwu and xues.
 */
using UnityEngine;
using UnityEngine.UI;
using static xues;
using static xuex;
using static scence;

public class xueshengwu : MonoBehaviour
{
    public Text xueshengwuText;
    public string xueshengwu01;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        // The count is lowered before xues02 is raised, and both happen only when at least one
        // shengwu02 is held.
        if(Scence.shengwu02 >= 1)
        {
            xueshengwuText.text = xueshengwu01 + "阅读一本生物图书，学识加1";
            Scence.shengwu02 -= 1;
            if(Scence.shengwu02 != Xuex.shengwu01)
            {
                PlayerPrefs.SetInt("shengwu",Scence.shengwu02);
            }
            Scence.xues02 += 1;
            if(Scence.xues02 != XueS.xues01)
            {
                PlayerPrefs.SetInt("xues",Scence.xues02);
            }
        }
        else
        {
            xueshengwuText.text = xueshengwu01 + "未有此书";
        }
    }
}
