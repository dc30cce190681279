using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class xueliang : MonoBehaviour
{
    public static xueliang XueLiang;
    public Text xueliangText;
    public int xueliang01 = 100;
    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.Save();
    }
    private void Awake()
    {
        XueLiang = this;
    }
    // Update is called once per frame
    void Update()
    {
        xueliang01 = scence.Scence.xueliang02;
        xueliangText.text = xueliang01.ToString();
        if(scence.Scence.xueliang02 <= 0)
        {
            SceneManager.LoadScene("gameover");
        }
    }
}
