/*
 * Mirrors the seven counters that the book purchase handlers raise into UI Text every frame and
 * publishes the instance as Xuex. Those handlers compare their new counts against its int fields,
 * so a xuex must have woken in any scene where books are bought. All seven Text references must be
 * assigned, otherwise Update throws.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class xuex : MonoBehaviour
{
    public Text wuliText;
    public Text shuxueText;
    public Text yingyuText;
    public Text yuwenText;
    public Text huaxueText;
    public Text shengwuText;
    public Text biancText;
    public static xuex Xuex;
    public int wuli01;
    public int shuxue01;
    public int yingyu01;
    public int yuewen01;
    public int huaxue01;
    public int shengwu01;
    public int bianc01;

    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.Save();
    }
    private void Awake()
    {
        Xuex = this;
    }
    // Update is called once per frame
    void Update()
    {
        // The copy runs once per frame, so between updates the fields hold the previous count;
        // that gap is what lets a handler's comparison see its own change.
        wuli01 = scence.Scence.wuli02;
        wuliText.text = wuli01.ToString();
        shuxue01 = scence.Scence.shuxue02;
        shuxueText.text = shuxue01.ToString();
        yingyu01 = scence.Scence.yingyu02;
        yingyuText.text = yingyu01.ToString();
        yuewen01 = scence.Scence.yuewen02;
        yuwenText.text = yuewen01.ToString();
        huaxue01 = scence.Scence.huaxue02;
        huaxueText.text = huaxue01.ToString();
        shengwu01 = scence.Scence.shengwu02;
        shengwuText.text = shengwu01.ToString();
        bianc01 = scence.Scence.bianc02;
        biancText.text = bianc01.ToString();
    }
}
