/*
 * Consumes one Scence.hongshaorou02 to add 10 to Scence.jieer02 per click and saves each changed
 * counter to PlayerPrefs; the label shows only the newest message after shiyong701.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static jieer;
using static beibao1;

public class shiyong7 : MonoBehaviour
{
    public Text shiyong7text;
    public string shiyong701;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        // Nothing changes unless at least one hongshaorou02 is held, so this handler never takes
        // it below 0.
        if(Scence.hongshaorou02 >= 1)
        {
            shiyong7text.text = shiyong701 + "食用一份红烧肉,加10饥饿";
            Scence.jieer02 += 10;
            if (Scence.jieer02 != JieER.jieer01)
            {
                PlayerPrefs.SetInt("jieer",Scence.jieer02);
            }
            Scence.hongshaorou02 -= 1;
            if (Scence.hongshaorou02 != Beibao.hongshaorou01)
            {
                PlayerPrefs.SetInt("hongshaorou",Scence.hongshaorou02);
            }
        }
        else
        {
            shiyong7text.text = shiyong701 + "未有此物品";
        }
    }
}
