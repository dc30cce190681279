using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the second group of inventory counts. The bandage purchase reads its mirrored fields
/// through Beibao2, so it must exist where bandages are bought.
/// </summary>
public class beibao2 : MonoBehaviour
{
    public static beibao2 Beibao2;
    public Text tangcupaigu;
    public Text qingzhenyu;
    public Text feiping;
    public Text caipiao1;
    public Text caipiao2;
    public Text bongdai;
    public Text yeguo;
    public int tangcupaigu01;
    public int qingzhenyu01;
    public int feiping01;
    public int caipiao101;
    public int caipiao201;
    public int bongdai01;
    public int yeguo01;
    public void Start()
    {
        PlayerPrefs.Save();
    }
    private void Awake()
    {
        Beibao2 = this;
    }
    // Update is called once per frame
    void Update()
    {
        tangcupaigu01 = scence.Scence.tangcupaigu02;
        tangcupaigu.text = tangcupaigu01.ToString();
        qingzhenyu01 = scence.Scence.qingzhenyu02;
        qingzhenyu.text = qingzhenyu01.ToString();
        feiping01 = scence.Scence.feiping02;
        feiping.text = feiping01.ToString();
        caipiao101 = scence.Scence.caipiao102;
        caipiao1.text = caipiao101.ToString();
        caipiao201 = scence.Scence.caipiao202;
        caipiao2.text = caipiao201.ToString();
        bongdai01 = scence.Scence.bongdai02;
        bongdai.text = bongdai01.ToString();
        yeguo01 = scence.Scence.yeguo02;
        yeguo.text = yeguo01.ToString();
    }
}
