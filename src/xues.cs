using UnityEngine;
using UnityEngine.UI;

public class xues : MonoBehaviour
{
    public static xues XueS;
    public Text xuesText;
    public int xues01;
    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.Save();
    }

    private void Awake()
    {
        XueS = this;
    }
    /// <summary>
    /// Mirrors the shared knowledge value each frame for display.
    /// </summary>
    void Update()
    {
        xues01 = scence.Scence.xues02;
        xuesText.text = xues01.ToString();
    }
}
