/*
 * Continue button that treats the "cunkuan" key as the sign that a save exists. When it does, it
 * copies every saved stat and item count from PlayerPrefs into the static Scence fields, then
 * opens the "game" scene. The keys read here are the same ones queding writes when a new game
 * starts. Without a save, it removes xingyouxi01Text and reports that there is no save.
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
public class jixuyouxi : MonoBehaviour {
	public Text jixuyouxiText;
	public string jixu;
	public Text xingyouxi01Text;
	// Start is called before the first frame update
	public void Start ()
	{
		// Flushes any PlayerPrefs writes still pending when this object starts.
		PlayerPrefs.Save ();
	}
	
	public void Onclock ()
	{
		// Only "cunkuan" is checked; any other key absent from the save falls back to the defaults
		// passed below.
		if (PlayerPrefs.HasKey ("cunkuan")) {
			// Each GetInt passes the field's current value as its default, so a missing key leaves
			// that field unchanged instead of zeroing it.
			Scence.xueliang02 = PlayerPrefs.GetInt ("xueliang", Scence.xueliang02);
			Scence.tili02 = PlayerPrefs.GetInt ("tili", Scence.tili02);
			Scence.jieer02 = PlayerPrefs.GetInt ("jieer", Scence.jieer02);
			Scence.cunkuan02 = PlayerPrefs.GetInt ("cunkuan", Scence.cunkuan02);
			Scence.xues02 = PlayerPrefs.GetInt ("xues", Scence.xues02);
			Scence.tangcupaigu02 = PlayerPrefs.GetInt ("tangcupaigu", Scence.tangcupaigu02);
			Scence.qingzhenyu02 = PlayerPrefs.GetInt ("qingzhenyu", Scence.qingzhenyu02);
			Scence.feiping02 = PlayerPrefs.GetInt ("feiping", Scence.feiping02);
			Scence.caipiao102 = PlayerPrefs.GetInt ("caipiao1", Scence.caipiao102);
			Scence.caipiao202 = PlayerPrefs.GetInt ("caipiao2", Scence.caipiao202);
			Scence.bongdai02 = PlayerPrefs.GetInt ("bongdai", Scence.bongdai02);
			Scence.yeguo02 = PlayerPrefs.GetInt ("yeguo", Scence.yeguo02);
			Scence.mianbao02 = PlayerPrefs.GetInt ("mianbao", Scence.mianbao02);
			Scence.niunai02 = PlayerPrefs.GetInt ("niunai", Scence.niunai02);
			Scence.kaochang02 = PlayerPrefs.GetInt ("kaochang", Scence.kaochang02);
			Scence.hanbao02 = PlayerPrefs.GetInt ("hanbao", Scence.hanbao02);
			Scence.techan02 = PlayerPrefs.GetInt ("techan", Scence.techan02);
			Scence.xuexiangrous02 = PlayerPrefs.GetInt ("xuexiangrous", Scence.xuexiangrous02);
			Scence.hongshaorou02 = PlayerPrefs.GetInt ("hongshaorou", Scence.hongshaorou02);
			Scence.wuli02 = PlayerPrefs.GetInt ("wuli", Scence.wuli02);
			Scence.shuxue02 = PlayerPrefs.GetInt ("shuxue", Scence.shuxue02);
			Scence.yingyu02 = PlayerPrefs.GetInt ("yingyu", Scence.yingyu02);
			Scence.huaxue02 = PlayerPrefs.GetInt ("huaxue", Scence.huaxue02);
			Scence.yuewen02 = PlayerPrefs.GetInt ("yuewen", Scence.yuewen02);
			Scence.shengwu02 = PlayerPrefs.GetInt ("shengwu", Scence.shengwu02);
			Scence.bianc02 = PlayerPrefs.GetInt ("bianc", Scence.bianc02);
			// The scene change comes only after every field has been filled.
			SceneManager.LoadScene ("game");
		} else {
			// Destroy removes only the Text component, not its GameObject.
			Destroy (xingyouxi01Text);
			jixuyouxiText.text = jixu + "暂无存档";
		}
	}
}
