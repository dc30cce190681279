/*
 * Button handler that trades 2 of the shared cunkuan02 for one kaochang02, saving whichever value
 * differs from its display mirror.
 */
using UnityEngine;
using UnityEngine.UI;
public class goumaikaochang : MonoBehaviour
{
    public Text goumaikaochangText;
    public string goumaikaochang01;
    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void OnClock()
    {
        // With 3 the purchase leaves 1; with 1 the counts stay untouched and the failure text is
        // shown.
        if (scence.Scence.cunkuan02 >= 2)
        {
            goumaikaochangText.text = goumaikaochang01 + "购买了一根烤肠";
            scence.Scence.cunkuan02 -= 2;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            scence.Scence.kaochang02 += 1;
            // The beibao1 mirror still holds last frame's count, so after the increment it differs
            // and the new count is saved.
            if (scence.Scence.kaochang02 != beibao1.Beibao.kaochang01)
            {
                PlayerPrefs.SetInt("kaochang", scence.Scence.kaochang02);
            }
        }
        else
        {
            goumaikaochangText.text = goumaikaochang01 + "存款不足";
        }
    }
}
