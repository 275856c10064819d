/*
 * Runs one level's menus: the start panel, failure and victory panels, pause, and four on-screen
 * spawn buttons. Update polls shared static state (save.life, BaseController.isOver,
 * BaseGuaiWu.sumCount) every frame. It shows the failure panel or runs the one-time reward pass in
 * over(). Panels are shown by moving them to x 0 and hidden by moving them to large x offsets.
 * While save.windowOpen is true, the spawn buttons and the Escape pause are ignored.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class guan066 :MonoBehaviour  {

    public GUISkin customSkin;
    /// <summary>
    /// Guards over() so stars and rewards are granted only once per level load.
    /// </summary>
    bool isover;
    /// <summary>
    /// Latched pause request, set by Escape, ONquit or a focus change and cleared only by ONjixu;
    /// while set, Update re-shows the pause panel every frame.
    /// </summary>
    bool quit;

    public Transform dong1;
    public Transform dong2;
    public Transform dong3;
    public Transform dong4;

    GameObject sound;

    public GameObject renwuban;
    public GameObject Failure;
    public GameObject renwuOK;

    int star;

    public GameObject star01;
    public GameObject star02;
    public GameObject star03;
    public GameObject tili5;
    public GameObject tili2;
    public Texture ROut;
    public Texture LOut;

    public GameObject ZS2;
    public GameObject ZS3;

    public GameObject zanting;


    void Start () {
        sound = GameObject.Find("sound");
        sound.GetComponent<audio00>().beijing.Play();
        save.windowOpen = true;
        // The gold counter is reset to 100 on every level start.
        save.goldcoin = 100;
        renwuban.transform.position = new Vector3(0,0,0);
        isover = false;
    }
    void Update () {
        // Life below 1 pauses and shows the Failure panel; otherwise the panel is kept at x 5000
        // with its y unchanged.
        if(save.life<1)
        {
            save.windowOpen = true;
            UIPublic.zanting = true;
            Failure.transform.position = new Vector3(0,Failure.transform.position.y,0);
        }
        else
        {
            Failure.transform.position = new Vector3(5000,Failure.transform.position.y,0);
        }
        // A win needs the controller finished, no monsters left and life above 0.
        if(BaseController.isOver&&BaseGuaiWu.sumCount==0 && isover==false&&save.life>0)
        {
            over();
            isover=true;
        }


        // GetKey stays true while the key is held, but it only counts when no window is open.
        if(Input.GetKey(KeyCode.Escape) && save.windowOpen==false)
        {
            quit = true;
        }

        if(quit)
        {
            zanting.transform.position = new Vector3(0,0,0);
            UIPublic.zanting = true;
            save.windowOpen = true;
        }
    }
    void over()
    {
        save.windowOpen = true;
        renwuOK.transform.position = new Vector3(0,renwuOK.transform.position.y,0);
        // Thresholds are cumulative, so life 7 passes the first two checks, plays both animations
        // and their sounds, and ends with star 2.
        if(save.life>0)
        {
            star01.animation.Play("star01");
            star = 1;
            StartCoroutine(star01sound());
        }
        if(save.life>4)
        {
            star02.animation.Play("star02");
            star = 2;
            StartCoroutine(star02sound());
        }
        if(save.life>9)
        {
            star03.animation.Play("star03");
            star = 3;
            StartCoroutine(star03sound());
        }

        // Only 2 or 3 stars pay out, and one tier is paid, not both: 2 stars give 2 TiLi plus
        // reward1, and 3 stars give 5 TiLi plus reward2.
        if(star==2)
        {
            tili2.animation.Play("TiLi1");
            ZS2.animation.Play("reward");
            save.TiLi+=2;
            save.zs+=save.reward1;
            PlayerPrefs.SetInt("TiLi",save.TiLi);
            PlayerPrefs.SetInt("zs",save.zs);
        }
        else if(star==3)
        {
            tili5.animation.Play("TiLi1");
            ZS3.animation.Play("reward");
            save.TiLi+=5;
            save.zs+=save.reward2;
            PlayerPrefs.SetInt("zs",save.zs);
            PlayerPrefs.SetInt("TiLi",save.TiLi);
        }

        // Stores the star count only when it beats the recorded best for this level.
        if(CustomStars.s66<star)
        {
            PlayerPrefs.SetInt("s66",star);
            CustomStars.starAll();
        }
    }
    //开始
    public void ONStart()
    {
        // With fewer than 5 TiLi, the game returns to scene 0 instead of starting.
        if(save.TiLi<5)
        {
            Application.LoadLevel(0);
        }
        else
        {
            UIdaoju.daojuok = true;
            save.windowOpen = false;
            renwuban.transform.position = new Vector3(-2000,0,0);
            // The cost is deducted and persisted before the level restarts.
            save.TiLi+=-5;
            PlayerPrefs.SetInt("TiLi",save.TiLi);
            BaseController.restart();
            UIdaoju.POS1 = 1;
            UIdaoju.POS2 = 6;
            UIdaoju.POS3 = 7;
            UIdaoju.POS4 = 8;
            UIdaoju.POS5 = 9;
            UIdaoju.POS6 = 10;
            UIdaoju.POS7 = 1;
        }
    }
    //返回主菜单
    public void ONShangJi()
    {
        save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(0);
    }
    //重玩
    public void ONRePlay()
    {
        save.windowOpen = false;
        sound.GetComponent<audio00>().click.Play();
        // Reloads build index 66, this level; ONNextCustom loads 67.
        Application.LoadLevel(66);
    }
    //下一关
    public void ONNextCustom()
    {
        sound.GetComponent<audio00>().click.Play();
        Application.LoadLevel(67);
    }



    public void ONquit()
    {
        quit = true;
    }

    void OnGUI()
    {
        GUI.skin = customSkin;
        Vector3 _s1 = Camera.main.WorldToScreenPoint(dong1.transform.position);
        // WorldToScreenPoint measures y from the bottom but GUI measures it from the top, so y is
        // flipped; at height 720, a screen y of 200 becomes 520.
        Vector3 _s22 = new Vector3(_s1.x, Screen.height - _s1.y, 0);

        Vector3 _s2 = Camera.main.WorldToScreenPoint(dong2.transform.position);
        Vector3 _s23 = new Vector3(_s2.x, Screen.height - _s2.y, 0);

        Vector3 _s3 = Camera.main.WorldToScreenPoint(dong3.transform.position);
        Vector3 _s24 = new Vector3(_s3.x, Screen.height - _s3.y, 0);

        Vector3 _s4 = Camera.main.WorldToScreenPoint(dong4.transform.position);
        Vector3 _s25 = new Vector3(_s4.x, Screen.height - _s4.y, 0);

        // Any of the four buttons sets isChuguai, which hides all of them until isChuguai is false
        // again. Each button is a square with sides of Screen.width/10, for example 128 px at a
        // width of 1280.
        if (BaseGuaiWu.isChuguai==false && BaseController.isOver == false && save.windowOpen==false && BaseGuaiWu.sumCount<50)
        {
            if (GUI.Button(new Rect(_s22.x , _s22.y, Screen.width / 10f, Screen.width / 10f), LOut))
            {
                BaseGuaiWu.isChuguai = true;
            }
            if (GUI.Button(new Rect(_s23.x , _s23.y , Screen.width / 10f, Screen.width / 10f), ROut))
            {
                BaseGuaiWu.isChuguai = true;
            }
            if (GUI.Button(new Rect(_s24.x , _s24.y , Screen.width / 10f, Screen.width / 10f), LOut))
            {
                BaseGuaiWu.isChuguai = true;
            }
            if (GUI.Button(new Rect(_s25.x , _s25.y, Screen.width / 10f, Screen.width / 10f), ROut))
            {
                BaseGuaiWu.isChuguai = true;
            }
        }
    }

    //返回
    public void ONjixu()
    {
        // Clearing quit first is needed, or Update would reopen the pause panel on the next frame.
        quit = false;
        save.windowOpen = false;
        UIPublic.zanting = false;
        zanting.transform.position = new Vector3(-3000,0,0);
    }

    void OnApplicationFocus(bool focusStatus)
    {
        // Fires both on gaining and on losing focus, and either one pauses an active game.
        if(save.windowOpen==false)
        {
            quit = true;
        }
    }

    IEnumerator star01sound()
    {
        // The 0.5, 1 and 1.5 second delays stagger the sounds to match the three star animations.
        yield return new WaitForSeconds(0.5f);
        sound.GetComponent<audio00>().start.Play();
    }
    IEnumerator star02sound()
    {
        yield return new WaitForSeconds(1f);
        sound.GetComponent<audio00>().start.Play();
    }
    IEnumerator star03sound()
    {
        yield return new WaitForSeconds(1.5f);
        sound.GetComponent<audio00>().start.Play();
    }
}
