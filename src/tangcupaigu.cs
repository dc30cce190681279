/*
 * Buy button for 糖醋排骨 at 20, which checks Scence.cunkuan02 first so this purchase never takes the
 * balance below zero. It then deducts 20, increments Scence.tangcupaigu02 and saves each value
 * that differs from its CunKuan or Beibao2 counterpart.
 */
using UnityEngine;
using UnityEngine.UI;
using static cunkuan;
using static scence;
using static beibao2;
public class tangcupaigu : MonoBehaviour {
	public Text tangcupaiguText;
	public string tangcupaigu01;
	// Start is called before the first frame update
	public void Start ()
	{
		PlayerPrefs.Save ();
	}
	public void OnClock ()
	{
		if (Scence.cunkuan02 >= 20)
		{
			tangcupaiguText.text = tangcupaigu01 + "购买了一份糖醋排骨";
			Scence.cunkuan02 -= 20;
			if (Scence.cunkuan02 != CunKuan.cunkuan01)
			{
				PlayerPrefs.SetInt ("cunkuan", Scence.cunkuan02);
			}
			Scence.tangcupaigu02 ++;
			if (Scence.tangcupaigu02 != Beibao2.tangcupaigu01)
			{
				PlayerPrefs.SetInt ("tangcupaigu", Scence.tangcupaigu02);
			}
		} else
		{
			tangcupaiguText.text = tangcupaigu01 + "存款不足";
		}
	}
}
