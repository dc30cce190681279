/*
 * Button handler that spends 98 of the shared cunkuan02 on one yingyu02 and writes each changed
 * value to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class yingyu : MonoBehaviour
{
    public Text yingyuText;
    public string yingyu03;

    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void OnClock()
    {
        // At 98 the purchase leaves 0; at 97 nothing changes except the message.
        if (scence.Scence.cunkuan02 >= 98)
        {
            yingyuText.text = yingyu03 + "购买了一本英语图书";
            scence.Scence.cunkuan02 -= 98;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            scence.Scence.yingyu02 += 1;
            // Needs xuex.Xuex assigned, because the comparison reads its yingyu01 mirror.
            if (scence.Scence.yingyu02 != xuex.Xuex.yingyu01)
            {
                PlayerPrefs.SetInt("yingyu", scence.Scence.yingyu02);
            }
        }
        else
        {
            yingyuText.text = yingyu03 + "存款不足";
        }
    }
}
