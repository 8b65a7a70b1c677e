/*
 * Runs a stage where ten toggles must form an alternating pattern before the door opens. Each of
 * btntouch01 to btntouch10 flips its tottehen value between 0 and 1, moves the matching totte
 * object, and calls hantei. hantei turns the signal green and sets dooropenhen2 when the pattern
 * matches, and turns it red otherwise. doorTouch opens the door only while dooropenhen2 is true,
 * then sets dooropenhen, which freezes the toggles; btntouch11 reveals a hint once.
 */
using DG.Tweening; //DOTweenつかう。
using UnityEngine;

public class ST06base : MonoBehaviour
{
    /// <summary>
    /// Set when the door opens; after that, the toggles and doorTouch do nothing.
    /// </summary>
    bool dooropenhen;
    /// <summary>
    /// Records whether the current toggle pattern is correct; hantei rewrites it after every
    /// toggle, so it can become false again.
    /// </summary>
    bool dooropenhen2;
    /// <summary>
    /// Guards the knob animation so that repeated touches on the locked door do not start
    /// overlapping sequences; hogeCallback clears it.
    /// </summary>
    bool nobuhen;
    /// <summary>
    /// Makes btntouch11 run only once.
    /// </summary>
    bool hintdashi;

    /// <summary>
    /// Toggle states, all starting at 0; 0 puts the matching totte object at local y 0.2 and 1 puts
    /// it at local y -0.4.
    /// </summary>
    int tottehen01;
    int tottehen02;
    int tottehen03;
    int tottehen04;
    int tottehen05;
    int tottehen06;
    int tottehen07;
    int tottehen08;
    int tottehen09;
    int tottehen10;

    // Use this for initialization
    void Start()
    {

        // Gravity is global, so it is reset to the standard downward value at stage start.
        Physics.gravity = new Vector3(0, -9.81f, 0);
        //アイテム初期化
        GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
        // Items 01, 03 and 04 are written as 1 after the Itemsyokika message, so those values hold
        // for this stage.
        PlayerPrefs.SetInt("Item01", 1);
        PlayerPrefs.SetInt("Item03", 1);
        PlayerPrefs.SetInt("Item04", 1);

        //ステージデータ書き込み
        int getstage = PlayerPrefs.GetInt("Stages");
        // Stages is raised to 6 but never lowered.
        if (getstage < 6)
        {
            PlayerPrefs.SetInt("Stages", 6);
        }
    }

    // Update is called once per frame
    void Update()
    {
    }

    //ボータン類

    void btntouch01()
    {
        // Toggles are ignored after the door opens, so the solved pattern stays fixed.
        if (dooropenhen == false)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_fultu");
            // Flips the state and animates over 0.2 seconds in local coordinates, so the totte
            // object moves relative to its parent.
            if (tottehen01 == 0) {
                tottehen01 = 1;
                GameObject tottehen01tas = GameObject.Find("totte001");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", -0.4f, "islocal", true, "time", 0.2f));
            }
            else {
                tottehen01 = 0;
                GameObject tottehen01tas = GameObject.Find("totte001");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", 0.2f, "islocal", true, "time", 0.2f));
            }
                
            // hantei runs after every flip, so both solving and breaking the pattern take effect
            // at once.
            hantei();
        }
    }

    void btntouch02()
    {
        if (dooropenhen == false)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_fultu");
            if (tottehen02 == 0)
            {
                tottehen02 = 1;
                GameObject tottehen01tas = GameObject.Find("totte002");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", -0.4f, "islocal", true, "time", 0.2f));
            }
            else
            {
                tottehen02 = 0;
                GameObject tottehen01tas = GameObject.Find("totte002");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", 0.2f, "islocal", true, "time", 0.2f));
            }

            hantei();
        }
    }

    void btntouch03()
    {
        if (dooropenhen == false)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_fultu");
            if (tottehen03 == 0)
            {
                tottehen03 = 1;
                GameObject tottehen01tas = GameObject.Find("totte003");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", -0.4f, "islocal", true, "time", 0.2f));
            }
            else
            {
                tottehen03 = 0;
                GameObject tottehen01tas = GameObject.Find("totte003");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", 0.2f, "islocal", true, "time", 0.2f));
            }

            hantei();
        }
    }

    void btntouch04()
    {
        if (dooropenhen == false)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_fultu");
            if (tottehen04 == 0)
            {
                tottehen04 = 1;
                GameObject tottehen01tas = GameObject.Find("totte004");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", -0.4f, "islocal", true, "time", 0.2f));
            }
            else
            {
                tottehen04 = 0;
                GameObject tottehen01tas = GameObject.Find("totte004");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", 0.2f, "islocal", true, "time", 0.2f));
            }

            hantei();
        }
    }

    void btntouch05()
    {
        if (dooropenhen == false)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_fultu");
            if (tottehen05 == 0)
            {
                tottehen05 = 1;
                GameObject tottehen01tas = GameObject.Find("totte005");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", -0.4f, "islocal", true, "time", 0.2f));
            }
            else
            {
                tottehen05 = 0;
                GameObject tottehen01tas = GameObject.Find("totte005");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", 0.2f, "islocal", true, "time", 0.2f));
            }

            hantei();
        }
    }

    void btntouch06()
    {
        if (dooropenhen == false)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_fultu");
            if (tottehen06 == 0)
            {
                tottehen06 = 1;
                GameObject tottehen01tas = GameObject.Find("totte006");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", -0.4f, "islocal", true, "time", 0.2f));
            }
            else
            {
                tottehen06 = 0;
                GameObject tottehen01tas = GameObject.Find("totte006");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", 0.2f, "islocal", true, "time", 0.2f));
            }

            hantei();
        }
    }

    void btntouch07()
    {
        if (dooropenhen == false)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_fultu");
            if (tottehen07 == 0)
            {
                tottehen07 = 1;
                GameObject tottehen01tas = GameObject.Find("totte007");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", -0.4f, "islocal", true, "time", 0.2f));
            }
            else
            {
                tottehen07 = 0;
                GameObject tottehen01tas = GameObject.Find("totte007");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", 0.2f, "islocal", true, "time", 0.2f));
            }

            hantei();
        }
    }

    void btntouch08()
    {
        if (dooropenhen == false)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_fultu");
            if (tottehen08 == 0)
            {
                tottehen08 = 1;
                GameObject tottehen01tas = GameObject.Find("totte008");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", -0.4f, "islocal", true, "time", 0.2f));
            }
            else
            {
                tottehen08 = 0;
                GameObject tottehen01tas = GameObject.Find("totte008");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", 0.2f, "islocal", true, "time", 0.2f));
            }

            hantei();
        }
    }

    void btntouch09()
    {
        if (dooropenhen == false)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_fultu");
            if (tottehen09 == 0)
            {
                tottehen09 = 1;
                GameObject tottehen01tas = GameObject.Find("totte009");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", -0.4f, "islocal", true, "time", 0.2f));
            }
            else
            {
                tottehen09 = 0;
                GameObject tottehen01tas = GameObject.Find("totte009");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", 0.2f, "islocal", true, "time", 0.2f));
            }

            hantei();
        }
    }

    void btntouch10()
    {
        if (dooropenhen == false)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_fultu");
            if (tottehen10 == 0)
            {
                tottehen10 = 1;
                GameObject tottehen01tas = GameObject.Find("totte010");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", -0.4f, "islocal", true, "time", 0.2f));
            }
            else
            {
                tottehen10 = 0;
                GameObject tottehen01tas = GameObject.Find("totte010");
                iTween.MoveTo(tottehen01tas, iTween.Hash("y", 0.2f, "islocal", true, "time", 0.2f));
            }

            hantei();
        }
    }

    void hantei() {
        // Odd-numbered toggles must be 0 and even-numbered ones 1; from the all-zero start,
        // touching buttons 2, 4, 6, 8 and 10 once each solves it, while also touching button 1
        // makes it fail.
        if (tottehen01 == 0 && tottehen02 == 1 && tottehen03 == 0 && tottehen04 == 1 && tottehen05 == 0 &&
            tottehen06 == 1 && tottehen07 == 0 && tottehen08 == 1 && tottehen09 == 0 && tottehen10 == 1) {     //手前に見えてる間違えやすい奴だ…
            GameObject.Find("SoundManegers").SendMessage("SE_kacya");
            GameObject.Find("Signal01").SendMessage("Changegreen");
            dooropenhen2 = true;
        }
        else
        {
            // Any pattern that does not match turns the signal red and clears the door permission,
            // even if the pattern was correct before.
            GameObject.Find("Signal01").SendMessage("Changered");
            dooropenhen2 = false;
        }
    }
    void btntouch11()
    {
        if (hintdashi == false)
        {
            // Set first, so later touches do nothing.
            hintdashi = true;
            GameObject.Find("SoundManegers").SendMessage("SE_switch02");
            GameObject tochu = GameObject.Find("Toub11");
            Destroy(tochu);
            GameObject hintttt = GameObject.Find("hintterashi");
            // hintterashi is moved to its parent's origin, and Cubebtnn slides to local y -0.26
            // over 0.1 seconds.
            hintttt.transform.localPosition = new Vector3(0, 0, 0);
            GameObject bovbtbv = GameObject.Find("Cubebtnn");
            bovbtbv.transform.DOLocalMoveY(-0.26f, 0.1f);
        }
    }

    //ドア
    void doorTouch()
    {
        if (dooropenhen == false)
        {
            // Opens when the pattern is correct; dooropenhen is set first so that further touches
            // are ignored.
            if (dooropenhen2 == true) {
                dooropenhen = true;
                GameObject.Find("SoundManegers").SendMessage("SE_kacya");
                GameObject dooor01 = GameObject.Find("doorrotete");
                iTween.RotateTo(dooor01, iTween.Hash("y", 110, "time", 0.5f));
                GameObject dooorrr = GameObject.Find("doornob008");

                // The sequence plays the two rotations one after the other, turning the knob to
                // -90 on z and back, for 0.4 seconds in total.
                Sequence seq = DOTween.Sequence();
                seq.Append(dooorrr.transform.DOLocalRotate(new Vector3(0, 0, -90), 0.2f));
                seq.Append(dooorrr.transform.DOLocalRotate(new Vector3(0, 0, 0), 0.2f).OnComplete(hogeCallback));
            }
            else if (nobuhen == false) {
                nobuhen = true;
                GameObject.Find("SoundManegers").SendMessage("SE_nechnechi");

                GameObject dooorrr = GameObject.Find("doornob008");
                Sequence seq = DOTween.Sequence();
                seq.Append(dooorrr.transform.DOLocalRotate(new Vector3(0, 0, -90), 0.2f));
                seq.Append(dooorrr.transform.DOLocalRotate(new Vector3(0, 0, 0), 0.2f).OnComplete(hogeCallback));
            }
        }
    }

    /// <summary>
    /// Runs when the knob has returned to 0, so the next touch on the locked door can animate
    /// again.
    /// </summary>
    void hogeCallback() {
        nobuhen = false;
    }
}
