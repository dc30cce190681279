/*
 * Buy button for 清蒸鱼 at 30: with enough Scence.cunkuan02, it deducts the price and increments
 * Scence.qingzhenyu02. Each value is saved to PlayerPrefs when it differs from the matching
 * CunKuan or Beibao2 field.
 */
using UnityEngine;
using UnityEngine.UI;
using static cunkuan;
using static scence;
using static beibao2;
public class qingzhenyu : MonoBehaviour {
	public Text qingzhenyuText;
	public string qingzhenyu01;
	// Start is called before the first frame update
	public void Start ()
	{
		PlayerPrefs.Save ();
	}
	
	public void OnClock ()
	{
		// For example, 45 leaves 15, while 29 only shows the shortage text.
		if (Scence.cunkuan02 >= 30)
		{
			qingzhenyuText.text = qingzhenyu01 + "购买了一份清蒸鱼";
			Scence.cunkuan02 -= 30;
			if (Scence.cunkuan02 != CunKuan.cunkuan01)
			{
				PlayerPrefs.SetInt ("cunkuan", Scence.cunkuan02);
			}
			Scence.qingzhenyu02 ++;
			if (Scence.qingzhenyu02 != Beibao2.qingzhenyu01)
			{
				PlayerPrefs.SetInt ("qingzhenyu", Scence.qingzhenyu02);
			}
		} else
		{
			qingzhenyuText.text = qingzhenyu01 + "存款不足";
		}
	}
}
