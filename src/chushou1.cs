/*
 * Sells one unit of Scence.techan02 for 650 added to Scence.cunkuan02 per click and saves each
 * changed counter to PlayerPrefs; the label shows only the newest message after chukuan10.
 */
using UnityEngine;
using UnityEngine.UI;
using static beibao1;
using static cunkuan;
using static scence;

public class chushou1 : MonoBehaviour
{
    public Text chushou1Text;
    public string chukuan10;
    
    void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        if(Scence.techan02 >= 1)
        {
            chushou1Text.text = chukuan10 + "出售一份特产";
            Scence.techan02 -= 1;
            // Key techan is written only when the new count differs from Beibao.techan01.
            if (Scence.techan02 != Beibao.techan01)
            {
                PlayerPrefs.SetInt("techan",Scence.techan02);
            }
            Scence.cunkuan02 += 650;
            if (Scence.cunkuan02 != CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan",Scence.cunkuan02);
            }
        }
        else
        {
            chushou1Text.text = chukuan10 + "物品不足";
        }
    }
}
