/*
 * Button handler that spends 98 of the shared cunkuan02 on one yuewen02 and saves each changed
 * value to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class yuewen : MonoBehaviour
{
    public Text yuewenText;
    public string yuewen03;

    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void OnClock()
    {
        // With 196 two purchases are possible, leaving 0; a third click shows the failure text.
        if (scence.Scence.cunkuan02 >= 98)
        {
            yuewenText.text = yuewen03 + "购买了一本语文图书";
            scence.Scence.cunkuan02 -= 98;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            scence.Scence.yuewen02 += 1;
            // Reads the xuex mirror, so Xuex must have been assigned.
            if (scence.Scence.yuewen02 != xuex.Xuex.yuewen01)
            {
                PlayerPrefs.SetInt("yuewen", scence.Scence.yuewen02);
            }
        }
        else
        {
            yuewenText.text = yuewen03 + "存款不足";
        }
    }
}
