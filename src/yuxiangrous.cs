/*
 * Buy button for 鱼香肉丝 at 15: with enough Scence.cunkuan02, it deducts 15 and increments
 * Scence.xuexiangrous02. Each is saved to PlayerPrefs when it differs from CunKuan.cunkuan01 or
 * Beibao.xuexiangrous01.
 */
using UnityEngine;
using UnityEngine.UI;
using static cunkuan;
using static beibao1;
using static scence;
public class yuxiangrous : MonoBehaviour {
	public Text yuxiangrousText;
	public string yuxiangrous01;
	// Start is called before the first frame update
	public void Start ()
	{
		PlayerPrefs.Save ();
	}
	public void OnClock ()
	{
		if (Scence.cunkuan02 >= 15)
		{
			yuxiangrousText.text = yuxiangrous01 + "购买了一份鱼香肉丝";
			Scence.cunkuan02 -= 15;
			if (Scence.cunkuan02 != CunKuan.cunkuan01)
			{
				PlayerPrefs.SetInt ("cunkuan", Scence.cunkuan02);
			}
			Scence.xuexiangrous02 ++;
			// The count is stored under the "xuexiangrous" key, which is the key jixuyouxi reads
			// back.
			if (Scence.xuexiangrous02 != Beibao.xuexiangrous01)
			{
				PlayerPrefs.SetInt ("xuexiangrous", Scence.xuexiangrous02);
			}
		} else
		{
			yuxiangrousText.text = yuxiangrous01 + "存款不足";
		}
	}
}
