/*
 * Button handler that trades 500 of the shared cunkuan02 for one techan02, saving whichever value
 * differs from its display mirror.
 */
using UnityEngine;
using UnityEngine.UI;

public class techan : MonoBehaviour
{
    public Text techanText;
    public string techan01;
    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void Onclock()
    {
        // At 500 the purchase succeeds and leaves 0; at 499 only the failure text appears.
        if(scence.Scence.cunkuan02 >= 500)
        {
            techanText.text = techan01 + "购买了一份特产";
            scence.Scence.cunkuan02 -= 500;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            scence.Scence.techan02 += 1;
            // Reads the beibao1 mirror, so beibao1.Beibao must have been assigned by a woken
            // beibao1.
            if (scence.Scence.techan02 != beibao1.Beibao.techan01)
            {
                PlayerPrefs.SetInt("techan", scence.Scence.techan02);
            }
        }
        else
        {
            techanText.text = techan01 + "存款不足";
        }
    }
}
