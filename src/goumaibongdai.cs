/*
 * Button handler that buys one bongdai02 for 200 from the shared cunkuan02 and saves each value
 * that differs from its display mirror.
 */
using UnityEngine;
using UnityEngine.UI;
public class goumaibongdai : MonoBehaviour
{
    public Text goumaibongdaiText;
    public string goumaibongdai01;
    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void OnClock()
    {
        // A balance of exactly 200 is enough and drops to 0.
        if (scence.Scence.cunkuan02 >= 200)
        {
            goumaibongdaiText.text = goumaibongdai01 + "购买了一个绷带";
            scence.Scence.cunkuan02 -= 200;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            scence.Scence.bongdai02 += 1;
            // Compares against beibao2's mirror, so Beibao2 must have been assigned by a beibao2's
            // Awake, otherwise this line throws.
            if (scence.Scence.bongdai02 != beibao2.Beibao2.bongdai01)
            {
                PlayerPrefs.SetInt("bongdai", scence.Scence.bongdai02);
            }
        }
        else
        {
            goumaibongdaiText.text = goumaibongdai01 + "存款不足";
        }
    }
}
