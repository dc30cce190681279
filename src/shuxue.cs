/*
 * Button handler that spends 98 of the shared cunkuan02 on one shuxue02 and saves each changed
 * value to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class shuxue : MonoBehaviour
{
    public Text shuxueText;
    public string shuxue03;

    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void OnClock()
    {
        // With 150 the purchase leaves 52; with 50 only the failure message is shown.
        if (scence.Scence.cunkuan02 >= 98)
        {
            shuxueText.text = shuxue03 + "购买了一本数学图书";
            scence.Scence.cunkuan02 -= 98;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            scence.Scence.shuxue02 += 1;
            // Compared with the xuex mirror from the last frame, so Xuex must be assigned.
            if (scence.Scence.shuxue02 != xuex.Xuex.shuxue01)
            {
                PlayerPrefs.SetInt("shuxue", scence.Scence.shuxue02);
            }
        }
        else
        {
            shuxueText.text = shuxue03 + "存款不足";
        }
    }
}
