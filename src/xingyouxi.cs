/*
 * New-game flow. xinyouxi sends the player to the "确定" scene when a save marked by "cunkuan"
 * exists, or straight to "game" otherwise. queding overwrites every save key with starting values,
 * then loads "game".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using static tili;
using static xueliang;
using static jieer;
using static cunkuan;
using static xues;
using static caipiao1;
using static caipiao2;
using static techan;
using static wuli;
using static shuxue;
using static yingyu;
using static huaxue;
using static yuewen;
using static shengwu;
using static bianc;
using static scence;
public class queding : MonoBehaviour {
	// Start is called before the first frame update
	public void Start ()
	{
		PlayerPrefs.Save ();
	}
	
	public void Onclock ()
	{
		// Health, stamina and hunger restart at 100, while money and every item and subject count
		// restart at 0.
		PlayerPrefs.SetInt ("xueliang", 100);
		PlayerPrefs.SetInt ("tili", 100);
		PlayerPrefs.SetInt ("jieer", 100);
		// Once "cunkuan" is written, the HasKey checks in jixuyouxi and xinyouxi see a save.
		PlayerPrefs.SetInt ("cunkuan", 0);
		PlayerPrefs.SetInt ("xues", 0);

		PlayerPrefs.SetInt ("tangcupaigu", 0);
		PlayerPrefs.SetInt ("qingzhenyu", 0);
		PlayerPrefs.SetInt ("feiping", 0);

		PlayerPrefs.SetInt ("caipiao1", 0);
		PlayerPrefs.SetInt ("caipiao2", 0);

		PlayerPrefs.SetInt ("bongdai", 0);
		PlayerPrefs.SetInt ("yeguo", 0);
		PlayerPrefs.SetInt ("mianbao", 0);
		PlayerPrefs.SetInt ("niunai", 0);
		PlayerPrefs.SetInt ("kaochang", 0);
		PlayerPrefs.SetInt ("hanbao", 0);
		PlayerPrefs.SetInt ("techan", 0);
		PlayerPrefs.SetInt ("xuexiangrous", 0);
		PlayerPrefs.SetInt ("hongshaorou", 0);

		PlayerPrefs.SetInt ("wuli", 0);
		PlayerPrefs.SetInt ("shuxue", 0);
		PlayerPrefs.SetInt ("yingyu", 0);
		PlayerPrefs.SetInt ("huaxue", 0);
		PlayerPrefs.SetInt ("yuewen", 0);
		PlayerPrefs.SetInt ("shengwu", 0);
		PlayerPrefs.SetInt ("bianc", 0);

		SceneManager.LoadScene ("game");
	}
}
public class xinyouxi : MonoBehaviour {
	public void Onclock ()
	{
		if (PlayerPrefs.HasKey ("cunkuan"))  
		{
			// An existing save leads to the "确定" scene rather than straight into a new game.
			SceneManager.LoadScene ("确定");
		} else 
		{
			SceneManager.LoadScene ("game");
		}
		
	}
}
