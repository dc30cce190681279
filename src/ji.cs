/*
 * Copies three shared counts into strings and shows them in its own Text fields every frame. It
 * registers no static instance, so the purchase handlers compare against beibao1 and beibao2
 * instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class ji : MonoBehaviour
{
    public Text feipingText1;
    public Text yeguoText1;
    public Text techanText1;
    public string feiping03;
    public string yeguo03;
    public string techan03;

    private void Start()
    {
        PlayerPrefs.Save();
    }
    // Update is called once per frame
    void Update()
    {
        feiping03 =  scence.Scence.feiping02.ToString();
        feipingText1.text = feiping03;
        yeguo03 =  scence.Scence.yeguo02.ToString();
        yeguoText1.text = yeguo03;
        techan03 = scence.Scence.techan02.ToString();
        techanText1.text = techan03;
    }
}
