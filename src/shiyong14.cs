/*
 * Checks only whether Scence.yeguo02 is at least 1 and shows one of two fixed messages after
 * shiyong1401; no counter or PlayerPrefs entry changes.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static beibao2;
public class shiyong14 : MonoBehaviour
{
    public Text shiyong14text;
    public string shiyong1401;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        if(Scence.yeguo02 >= 1)
        {
            shiyong14text.text = shiyong1401 + "无法使用";
        }
        else
        {
            shiyong14text.text = shiyong1401 + "未有此物品";
        }
    }
}
