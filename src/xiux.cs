/*
 * Button handler that restores tili02 to 100, costs 20 jieer02, removes one Text component and
 * shows a result message.
 */
using UnityEngine;
using UnityEngine.UI;

public class xiux : MonoBehaviour
{
    public Text xiuxText;
    public Text xiaohuiText;
    public string xiux01;
    public void Onclock()
    {
        scence.Scence.tili02 = 100;
            // If tili02 was already 100, the mirror matches and nothing is written.
            if (scence.Scence.tili02 != tili.TiLi.tili01)
            {
                PlayerPrefs.SetInt("tili", scence.Scence.tili02);
            }
        // There is no lower bound: 15 becomes -5, which jieer's Start later turns into a 5-point
        // xueliang02 loss.
        scence.Scence.jieer02 -= 20;
        if (scence.Scence.jieer02 != jieer.JieER.jieer01)
        {
            PlayerPrefs.SetInt("jieer", scence.Scence.jieer02);
        }
        // Destroys only the Text component, not its GameObject.
        Destroy(xiaohuiText);
        xiuxText.text = xiux01 + "休息好了";

    }

}
