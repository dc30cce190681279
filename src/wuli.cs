using UnityEngine;
using UnityEngine.UI;

public class wuli : MonoBehaviour
{
    public Text wuliText;
    public string wuli03;

    public void Start()
    {
        PlayerPrefs.Save();
    }
    /// <summary>
    /// Costs 98; on a short balance, only the message changes.
    /// </summary>
    public void OnClock()
    {
        if (scence.Scence.cunkuan02 >= 98)
        {
            wuliText.text = wuli03 + "购买了一本物理图书";
            scence.Scence.cunkuan02 -= 98;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            scence.Scence.wuli02 += 1;
            // Only writes when the new count differs from the displayed value.
            if (scence.Scence.wuli02 != xuex.Xuex.wuli01)
            {
                PlayerPrefs.SetInt("wuli", scence.Scence.wuli02);
            }
        }
        else
        {
            wuliText.text = wuli03 + "存款不足";
        }
    }
}
