/*
 * Button handler that spends 98 of the shared cunkuan02 on one huaxue02 and saves each changed
 * value to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class huaxue : MonoBehaviour
{
    public Text huaxueText;
    public string huaxue03;

    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void OnClock()
    {
        // With 100 the purchase leaves 2; with 97 only the failure text is shown.
        if(scence.Scence.cunkuan02 >= 98)
        {
            huaxueText.text = huaxue03 + "购买了一本化学图书";
            scence.Scence.cunkuan02 -= 98;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            scence.Scence.huaxue02 += 1;
            // Needs xuex.Xuex assigned, since the comparison reads its mirror field.
            if (scence.Scence.huaxue02 != xuex.Xuex.huaxue01)
            {
                PlayerPrefs.SetInt("huaxue", scence.Scence.huaxue02);
            }
        }
        else
        {
            huaxueText.text = huaxue03 + "存款不足";
        }
    }
}
