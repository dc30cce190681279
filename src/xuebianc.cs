/*
 * Consumes one Scence.bianc02 to add 3 to Scence.xues02 per click, writing each changed counter to
 * PlayerPrefs when it differs from Xuex.bianc01 or XueS.xues01.
 */
using UnityEngine;
using UnityEngine.UI;
using static xues;
using static xuex;
using static scence;

public class xuebianc : MonoBehaviour
{
    public Text xuebiancText;
    public string xuebianc01;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        // At bianc02 0 nothing changes; xuebianc01 is never updated, so the label shows only the
        // newest message.
        if(Scence.bianc02 >= 1)
        {
            xuebiancText.text = xuebianc01 + "阅读一本编程图书，学识加3";
            Scence.bianc02 -= 1;
            if(Scence.bianc02 != Xuex.bianc01)
            {
                PlayerPrefs.SetInt("bianc",Scence.bianc02);
            }
            Scence.xues02 += 3;
            if(Scence.xues02 != XueS.xues01)
            {
                PlayerPrefs.SetInt("xues",Scence.xues02);
            }
        }
        else
        {
            xuebiancText.text = xuebianc01 + "未有此书";
        }
    }
}
