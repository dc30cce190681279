/*
 * Shows the shared cunkuan02 every frame and publishes itself as CunKuan for the handlers' save
 * checks. It also switches scene once the value reaches a threshold.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class cunkuan : MonoBehaviour
{
    public static cunkuan CunKuan;
    public Text cunkuanText;
    public int cunkuan01;
    void Start()
    {
        PlayerPrefs.Save();
    }
    private void Awake()
    {
        CunKuan = this;
    }
    // Update is called once per frame
    void Update()
    {
        cunkuan01 = scence.Scence.cunkuan02;
        cunkuanText.text = cunkuan01.ToString();
        // The check runs every frame, so the load fires on the first frame after any handler
        // pushes the value to 1000000 or more.
        if (scence.Scence.cunkuan02 >= 1000000)
        {
            SceneManager.LoadScene("胜利");
        }
    }
} 
