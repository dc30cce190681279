/*
 * Button handler that buys one hanbao02 for 8 from the shared cunkuan02 and writes changed values
 * to PlayerPrefs; it has no Start of its own.
 */
using UnityEngine;
using UnityEngine.UI;
public class goumaihanbao : MonoBehaviour
{
    public Text goumaihanbaoText;
    public string goumaihanbao01;
    public void OnClock()
    {
        // At 8 the purchase succeeds and leaves 0; at 7 only the failure text is shown.
        if (scence.Scence.cunkuan02 >= 8)
        {
            goumaihanbaoText.text = goumaihanbao01 + "购买了一个汉堡";
            scence.Scence.cunkuan02 -= 8;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            scence.Scence.hanbao02 += 1;
            // Relies on beibao1.Beibao having been assigned.
            if (scence.Scence.hanbao02 != beibao1.Beibao.hanbao01)
            {
                PlayerPrefs.SetInt("hanbao", scence.Scence.hanbao02);
            }
        }
        else
        {
            goumaihanbaoText.text = goumaihanbao01 + "存款不足";
        }
    }
}
