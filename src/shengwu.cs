/*
 * Button handler that spends 98 of the shared cunkuan02 on one shengwu02 and writes each changed
 * value to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class shengwu : MonoBehaviour
{
    public Text shengwuText;
    public string shengwu03;

    public void Start()
    {
        PlayerPrefs.Save();
    }
    public void OnClock()
    {
        // A balance of 98 is enough and drops to 0; 97 leaves everything as it was.
        if (scence.Scence.cunkuan02 >= 98)
        {
            shengwuText.text = shengwu03 + "购买了一本生物图书";
            scence.Scence.cunkuan02 -= 98;
            if (scence.Scence.cunkuan02 != cunkuan.CunKuan.cunkuan01)
            {
                PlayerPrefs.SetInt("cunkuan", scence.Scence.cunkuan02);
            }
            scence.Scence.shengwu02 += 1;
            // Reads the xuex mirror, so xuex.Xuex must have been assigned by a woken xuex.
            if (scence.Scence.shengwu02 != xuex.Xuex.shengwu01)
            {
                PlayerPrefs.SetInt("shengwu", scence.Scence.shengwu02);
            }
        }
        else
        {
            shengwuText.text = shengwu03 + "存款不足";
        }
    }
}
