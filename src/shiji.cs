/*
 * Button handler that charges 200 of the shared cunkuan02 and then loads the "市集" scene; with less
 * it only shows the failure text.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class shiji : MonoBehaviour
{
    public Text shijiText;
    public string shiji01;

    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void Onclock()
    {
        if (scence.Scence.cunkuan02 >= 200)
        {
            shijiText.text = shiji01 + "购买了一张车票";
            scence.Scence.cunkuan02 -= 200;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            // The balance is updated and written before the load starts, so the deduction already
            // holds in the next scene.
            SceneManager.LoadScene("市集");
        }
        else
        {
            shijiText.text = shiji01 + "存款不足";
        }
    }
}
