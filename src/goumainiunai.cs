/*
 * Button handler that spends 2 of the shared cunkuan02 on one niunai02 and writes each changed
 * value to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class goumainiunai : MonoBehaviour
{
    public Text goumaiText;
    public string goumai01;

    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void OnClock()
    {
        // At 2 the purchase leaves 0; at 1 nothing changes except the message.
        if (scence.Scence.cunkuan02 >= 2)
        {
            goumaiText.text = goumai01 + "购买了一瓶牛奶";
            scence.Scence.cunkuan02 -= 2;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            scence.Scence.niunai02 += 1;
            // Compared with the beibao1 mirror from the last frame, so Beibao must have been
            // assigned.
            if (scence.Scence.niunai02 != beibao1.Beibao.niunai01)
            {
                PlayerPrefs.SetInt("niunai", scence.Scence.niunai02);
            }
        }
        else
        {
            goumaiText.text = goumai01 + "存款不足";
        }
    }
}
