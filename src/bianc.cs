/*
 * Button handler that spends 198 of the shared cunkuan02 on one more bianc02 and writes each
 * changed value to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class bianc : MonoBehaviour
{
    public Text biancText;
    public string bianc03;

    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void OnClock()
    {
        // With 200 the purchase runs and leaves 2; with 197 only the failure text appears and
        // nothing changes.
        if(scence.Scence.cunkuan02 >= 198)
        {
            biancText.text = bianc03 + "购买了一本编程图书";
            scence.Scence.cunkuan02 -= 198;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            scence.Scence.bianc02 += 1;
            // Needs xuex.Xuex assigned by a woken xuex, otherwise this comparison throws.
            if (scence.Scence.bianc02 != xuex.Xuex.bianc01)
            {
                PlayerPrefs.SetInt("bianc", scence.Scence.bianc02);
            }
        }
        else
        {
            biancText.text = bianc03 + "存款不足";
        }
    }
}
