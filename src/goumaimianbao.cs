/*
 * Button handler that spends 4 of the shared cunkuan02 on one mianbao02 and saves each changed
 * value to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
public class goumaimianbao : MonoBehaviour
{
    public Text goumaiText;
    public string goumai01;

    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void OnClock()
    {
        // At 4 the purchase runs and leaves 0; at 3 only the failure message appears.
        if (scence.Scence.cunkuan02 >= 4)
        {
            goumaiText.text = goumai01 + "购买了一个面包";
            scence.Scence.cunkuan02 -= 4;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            scence.Scence.mianbao02 += 1;
            // Needs beibao1.Beibao assigned; its mirror holds the pre-purchase count, so the write
            // happens.
            if (scence.Scence.mianbao02 != beibao1.Beibao.mianbao01)
            {
                PlayerPrefs.SetInt("mianbao", scence.Scence.mianbao02);
            }
        }
        else
        {
            goumaiText.text = goumai01 + "存款不足";
        }
    }
}
