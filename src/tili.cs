using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class tili : MonoBehaviour
{
    public static tili TiLi;
    public Text tiliText;
    public int tili01 = 100;

    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.Save();
    }
    private void Awake()
    {
        TiLi = this;
    }
    // Update is called once per frame
    void Update()
    {
        tili01 = scence.Scence.tili02;
        tiliText.text = tili01.ToString();

    }
}
