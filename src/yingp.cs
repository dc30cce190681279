/*
 * Button handler that only reports whether xues02 is at least 40; it stores nothing, and gongzuo
 * repeats the same check itself.
 */
using UnityEngine;
using UnityEngine.UI;
public class yingp : MonoBehaviour
{
    public Text yinpText;
    public string yingp01;

    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void OnClock()
    {
        if (scence.Scence.xues02>= 40)
        {
            yinpText.text = yingp01 + "应聘成功";
        }
        else
        {
            yinpText.text = yingp01 + "学识不足";
        }
    }
}
