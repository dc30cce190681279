/*
 * Spends stats held in the shared Scence fields and picks one reward or penalty through a chain of
 * random thresholds. Each changed value goes to PlayerPrefs unless it equals the matching field on
 * TiLi, JieER, CunKuan, XueLiang or Beibao2.
 */
using UnityEngine;
using UnityEngine.UI;
using static scence;
using static xueliang;
using static tili;
using static jieer;
using static cunkuan;
using static beibao2;
using static beibao1;
/// <summary>
/// Explore button: costs 10 tili and 5 jieer, then rolls one outcome from Random.value in [0, 1].
/// </summary>
public class tansuo : MonoBehaviour {
	public Text tansuoText;
	public string tansuo01;		
	public float tans;
	// Start is called before the first frame update
	public void Start ()
	{
		PlayerPrefs.Save ();
	}
	
	public void Onclock ()
	{
		// Both costs must be covered: with 10 tili but 4 jieer, nothing is spent and the shortage
		// message appears.
		if (Scence.tili02 >= 10 && Scence.jieer02 >= 5) 
		{
			Scence.tili02 -= 10;
			if (Scence.tili02 != TiLi.tili01) 
			{
				PlayerPrefs.SetInt ("tili", Scence.tili02);
			}
			Scence.jieer02 -= 5;
			if (Scence.jieer02 != JieER.jieer01)
			{
				PlayerPrefs.SetInt ("jieer", Scence.jieer02);
			}
			
			tans = Random.value;
			// Under 0.1 (10%) gives 1000; the ranges 0.1–0.3, 0.3–0.5 and 0.5–0.7 get 20% each;
			// the remaining 30% gives 100. Random.value can return exactly 1, which the final <=
			// 1f test still catches.
			if (tans < 0.1f) 
			{
				// The += appends to tansuo01 itself, so result lines pile up across clicks,
				// whereas the shortage branch uses + and leaves tansuo01 as it was.
				tansuoText.text = tansuo01 += "\n" + "找到了1000元";
				Scence.cunkuan02 += 1000;
				if (Scence.cunkuan02 != CunKuan.cunkuan01) 
				{
					PlayerPrefs.SetInt ("cunkuan", Scence.cunkuan02);
				}
			} else if (tans < 0.3f) 
			{
				tansuoText.text = tansuo01 += "\n被毒腾刮伤";
				Scence.xueliang02 -= 5;
				if (Scence.xueliang02 != XueLiang.xueliang01) 
				{
					PlayerPrefs.SetInt ("xueliang", Scence.xueliang02);
				}
			} else if (tans < 0.5f) 
			{
				tansuoText.text = tansuo01 += "\n" + "找到了野果";
				Scence.yeguo02++;
				if (Scence.yeguo02 != Beibao2.yeguo01) 
				{
					PlayerPrefs.SetInt ("yeguo", Scence.yeguo02);
				}
			} else if (tans < 0.7f) 
			{
				tansuoText.text = tansuo01 += "\n" + "找到了废品";
				Scence.feiping02++;
				if (Scence.feiping02 != Beibao2.feiping01) 
				{
					PlayerPrefs.SetInt ("feiping", Scence.feiping02);
				}
			} else if (tans <= 1f) 
			{
				tansuoText.text = tansuo01 += "\n" + "找到了100元";
				Scence.cunkuan02 += 100;
				if (Scence.cunkuan02 != CunKuan.cunkuan01) 
				{
					PlayerPrefs.SetInt ("cunkuan", Scence.cunkuan02);
				}
			}
		} else 
		{
			tansuoText.text = tansuo01 + "\n" + "体力或饥饿不足";
		}
	}
}
