/*
 * Only checks whether Scence.techan02 is at least 1 and shows one of two fixed messages after
 * shiyong501, without changing any counter or PlayerPrefs entry.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static beibao2;

public class shiyong5 : MonoBehaviour
{
    public Text shiyong5text;
    public string shiyong501;

    public void Start()
    {
        PlayerPrefs.Save();
    }

    public void Onclock()
    {
        if(Scence.techan02 >= 1)
        {
            shiyong5text.text = shiyong501 + "无法使用";
        }
        else
        {
            shiyong5text.text = shiyong501 + "未有此物品";
        }
    }
}
