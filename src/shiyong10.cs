/*
 * Reports whether Scence.feiping02 is at least 1 on a click, shows one of two fixed messages after
 * shiyong1001, and changes no counter.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static beibao2;

public class shiyong10 : MonoBehaviour
{
    public Text shiyong10text;
    public string shiyong1001;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        if(Scence.feiping02 >= 1)
        {
            shiyong10text.text = shiyong1001 + "无法使用";
        }
        else
        {
            shiyong10text.text = shiyong1001 + "未有此物品";
        }
    }
}
