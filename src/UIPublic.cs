/*
 * Copies the static counters on save into the Text labels every frame and shows the wave label as
 * index/count. It applies Time.timeScale 2 or 1 from the kuaibo flag only while neither
 * save.windowOpen nor zanting is set, and swaps which of kuaiboOn and kuaiboOff is visible. The
 * button handlers only flip static flags, so their timeScale effect appears on the next Update.
 * The shop handlers move the shop object and toggle save.windowOpen, which holds timeScale at its
 * last value while the shop is open.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class UIPublic : MonoBehaviour {
    public Texture2D imgTexture;
	public GUISkin customSkin;
    private GUIStyle style=new GUIStyle();
    private bool capture;
    /// <summary>
    /// Static fields keep their value across scene loads, so Start resets both flags each time this
    /// component starts.
    /// </summary>
    public static bool zanting;
    public static bool kuaibo = false;
    public Text jinbi;
    public Text ZS;
    public Text life;
    public Text  boci;
    public Button kuaiboOn;
    public Button kuaiboOff;
	public Button zantingON;
    public Button play;
    public GameObject shop;
    void Start () {
        save.windowOpen = true;
		zanting = false;
		kuaibo = false;
    }
    void Update() {
        life.text = save.life.ToString();
        jinbi.text = save.goldcoin.ToString();
        ZS.text = save.zs.ToString();
        // With boCiIndex 2 and boCiCount 10 this shows "3/10波" while either flag is set and
        // "2/10波" otherwise.
        if (BaseGuaiWu.isChuguai||BaseController.isOver)
        {
            boci.text = (BaseController.boCiIndex+1) + "/" + BaseController.boCiCount+"波";
        }
        else
        {
            boci.text = BaseController.boCiIndex + "/" + BaseController.boCiCount+ "波";
        }
        // When a window is open or zanting is set, neither branch runs and Time.timeScale keeps
        // whatever value it already had.
        if (kuaibo&&!save.windowOpen && !zanting)
        {
            Time.timeScale = 2;
            kuaiboOn.enabled = false;
            kuaiboOn.image.enabled = false;
            kuaiboOff.enabled = true;
            kuaiboOff.image.enabled = true;
        }
        if (kuaibo==false && !save.windowOpen && !zanting)
        {
            Time.timeScale =1;
            kuaiboOn.enabled = true;
            kuaiboOn.image.enabled = true;
            kuaiboOff.enabled = false;
            kuaiboOff.image.enabled = false;
        }
    }
    /// <summary>
    /// Only sets the flag; Update performs the speed change and button swap.
    /// </summary>
    public void ONkuaibo()
    {
        kuaibo = true;
    }
    public void ONkuaiboOff()
    {
        kuaibo = false;
    }
	/// <summary>
	/// Does not write Time.timeScale; it only stops Update from writing it.
	/// </summary>
	public void ONzanting()
    {
        zanting = true;
		zantingON.enabled = false;
		zantingON.image.enabled = false;
		play.enabled = true;
		play.image.enabled = true;
    }
	public void ONplay()
    {
        zanting = false;
		zantingON.enabled = true;
		zantingON.image.enabled = true;
		play.enabled = false;
		play.image.enabled = false;

    }

    public void ONclose()
    {
        Application.LoadLevel(0);
        save.windowOpen = false;
    }
    public void ONShopOpen()
    {
        shop.transform.position= new Vector3(0,0,0);
        UIdaoju.daojuok = false;
        save.windowOpen = true;
    }
    public void BuyZS ()
    {
        save.zs+=30;
        PlayerPrefs.SetInt("zs",save.zs);
    }
    public void ONShopClose()
    {
        // iTween slides the panel 3000 units right over 0.3 seconds, whereas ONShopOpen snaps it
        // straight to the origin.
        iTween.MoveTo(shop,shop.transform.position+new Vector3(3000,0,0),0.3f);
        UIdaoju.daojuok = true;
        save.windowOpen = false;
    }
    void OnGUI()
    {
        // Font size follows screen height, for example 1080 px gives 30.
        style.fontSize =Screen.height/36;
        style.normal.textColor = new Color(1, 0.9f, 0.1f, 0.9f);
        style.fontStyle = FontStyle.Italic;
        GUI.skin = customSkin;
    }

    IEnumerator CaptureImage()
    {
        Application.CaptureScreenshot("Screenshot.jpg");
        yield return null;
        StartCoroutine(gettimego());
    }
    IEnumerator gettimego()
    {
        yield return new WaitForSeconds(1f);
    }
    /// <summary>
    /// The texture is stored and capture set only when the request finished without an error.
    /// </summary>
    IEnumerator GetTexture(string url)
    {
        WWW www = new WWW(url);
        yield return www;
        if (www.isDone && www.error == null)
        {
            imgTexture = www.texture;
            capture = true;
        }
    }
}
