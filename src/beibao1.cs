/*
 * Mirrors seven counters from the shared scence state into UI Text fields every frame. Awake
 * publishes the instance through the static Beibao, and the purchase handlers for those items
 * compare their new totals against its int fields to decide whether to write PlayerPrefs. A
 * beibao1 must therefore have woken in any scene where those items are bought.
 */
using UnityEngine;
using UnityEngine.UI;

public class beibao1 : MonoBehaviour
{
    public static beibao1 Beibao;
    public Text mianbao;
    public Text niunai;
    public Text kaochang;
    public Text hanbao;
    public Text techan;
    public Text xuexiangrous;
    public Text hongshaorou;
    public int mianbao01;
    public int niunai01;
    public int kaochang01;
    public int hanbao01;
    public int techan01;
    public int xuexiangrous01;
    public int hongshaorou01;

    
    // Start is called before the first frame update
    public void Start()
    {
        PlayerPrefs.Save();
    }
    private void Awake()
    {
        Beibao = this;
    }

    // Update is called once per frame
    void Update()
    {
        // Each int field keeps the value from the last frame, so a handler that just changed the
        // shared count sees a different number here and saves it.
        mianbao01 = scence.Scence.mianbao02;
        mianbao.text = mianbao01.ToString();
        niunai01 = scence.Scence.niunai02;
        niunai.text = niunai01.ToString();
        kaochang01 = scence.Scence.kaochang02;
        kaochang.text = kaochang01.ToString();
        hanbao01 = scence.Scence.hanbao02;
        hanbao.text = hanbao01.ToString();
        techan01 = scence.Scence.techan02;
        techan.text = techan01.ToString();
        xuexiangrous01 = scence.Scence.xuexiangrous02;
        xuexiangrous.text = xuexiangrous01.ToString();
        hongshaorou01 = scence.Scence.hongshaorou02;
        hongshaorou.text = hongshaorou01.ToString();
    }
}
