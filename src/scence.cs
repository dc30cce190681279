/*
 * Holds the game's shared numbers in public fields that the other components read and change
 * through the static Scence. Awake assigns the static, so the values are reachable from other
 * components' Start and Update methods.
 */
using UnityEngine;
using UnityEngine.UI;

public class scence : MonoBehaviour
{
    public static scence Scence;
    public int cunkuan02;
    public int xues02;
    /// <summary>
    /// The initializers give 100 here and 0 to the unmarked fields, but values set on the instance
    /// in the Inspector take precedence.
    /// </summary>
    public int tili02 = 100;
    public int xueliang02 = 100;
    public int jieer02 = 100;
    public int wuli02;//物理
    public int shuxue02;//数学
    public int yingyu02;//英语
    public int yuewen02;//语文
    public int huaxue02;//化学
    public int shengwu02;//生物图书
    public int bianc02;//编程图书
    public int mianbao02;
    public int niunai02;
    public int kaochang02;
    public int hanbao02;
    public int techan02;
    public int xuexiangrous02;
    public int hongshaorou02;
    public int tangcupaigu02;
    public int qingzhenyu02;
    public int feiping02;
    public int caipiao102;
    public int caipiao202;
    public int bongdai02;
    public int yeguo02;
  
    public void Start()
    {
        PlayerPrefs.Save();
    }
    private void Awake()
    {
        // Each scence that wakes replaces this reference, so later reads and writes go to the
        // newest instance's fields.
        Scence = this;
    }

}
