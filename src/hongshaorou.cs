/*
 * Buy button for one portion of 红烧肉: when Scence.cunkuan02 holds at least 20, it deducts 20, adds
 * one to Scence.hongshaorou02 and saves each to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using static cunkuan;
using static scence;
using static beibao1;
public class hongshaorou : MonoBehaviour {
	public Text hongshaorouText;
	public string hongshaorou01;
	// Start is called before the first frame update
	public void Start ()
	{
		PlayerPrefs.Save ();
	}
	
	public void OnClock ()
	{
		// For example, 25 leaves 5, while 19 only shows the shortage message.
		if (Scence.cunkuan02 >= 20)
		{
			hongshaorouText.text = hongshaorou01 + "购买了一份红烧肉";
			Scence.cunkuan02 -= 20;
			// The key is written only when the new balance differs from CunKuan.cunkuan01.
			if (Scence.cunkuan02 != CunKuan.cunkuan01)
			{
				PlayerPrefs.SetInt ("cunkuan", Scence.cunkuan02);
			}
			Scence.hongshaorou02 ++;
			if (Scence.hongshaorou02 != Beibao.hongshaorou01)
			{
				PlayerPrefs.SetInt ("hongshaorou", Scence.hongshaorou02);
			}
		} else
		{
			hongshaorouText.text = hongshaorou01 + "存款不足";
		}
	}
}
