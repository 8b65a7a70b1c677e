/*
 * Runs one stage's puzzle state: four buttons each cycle a counter through 1 to 6, a door opens
 * once nejimawa reaches 3, and item pickups are recorded in PlayerPrefs. Each btntouch handler
 * advances its counter, sends the matching saikoro object a ChangeT message naming the new value,
 * and then calls hanbetsu01. Once the counters read 1, 3, 4, 5, hanbetsu01 slides sliderita up and
 * sets awasehen, which freezes all four buttons. toub0002 and toub0003 each add one to nejimawa
 * and call hanbetsu002, which at 2 replaces st05itaz01 and moves toub004 into place; toub0004 then
 * sets nejimawa to 3 so doorTouch can open the door.
 */
using DG.Tweening; //DOTweenつかう。
using UnityEngine;

public class ST05base : MonoBehaviour {

    /// <summary>
    /// Set once the door has opened; after that doorTouch does nothing, so the open sound and
    /// rotation play only once.
    /// </summary>
    bool dooropenhen;

    /// <summary>
    /// Progress toward opening the door: toub0002 and toub0003 each add 1, hanbetsu002 reacts when
    /// it reaches 2, and toub0004 forces it to 3, the only value doorTouch accepts.
    /// </summary>
    int nejimawa = 0;

    /// <summary>
    /// Current values of the four button counters, starting at 1 and kept in 1..6 by the wrap in
    /// each btntouch handler; hanbetsu01 compares all four against the target 1, 3, 4, 5.
    /// </summary>
    int btnhen01 = 1;
    int btnhen02 = 1;
    int btnhen03 = 1;
    int btnhen04 = 1;

    /// <summary>
    /// Set by hanbetsu01 when the combination matches; every btntouch handler checks it first, so
    /// the buttons stop responding and the counters keep their solved values.
    /// </summary>
    bool awasehen;

    // Use this for initialization
    void Start()
    {

        // Gravity is a global physics setting, so it is reset here to the standard downward value
        // in case an earlier scene changed it.
        Physics.gravity = new Vector3(0, -9.81f, 0);

        //アイテム初期化
        GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
        // SendMessage calls the receiver immediately, so the 1 written here is what remains after
        // the Itemsyokika reset has run.
        PlayerPrefs.SetInt("Item01", 1);

        //ステージデータ書き込み
        int getstage = PlayerPrefs.GetInt("Stages");
        // Stages only ever increases here: a saved 3 becomes 5, while a saved 7 is left as it is.
        if (getstage < 5)
        {
            PlayerPrefs.SetInt("Stages", 5);
        }
    }

    // Update is called once per frame
    void Update()
    {
    }

    //ドア
    void doorTouch()
    {
        // Nothing happens once the door is open; before that, the door opens only at nejimawa ==
        // 3, and any other value plays SE_doorakanai on every touch.
        if (dooropenhen==false)
        {
            if (nejimawa == 3)
            {
                dooropenhen = true;
                GameObject.Find("SoundManegers").SendMessage("SE_kacya");
                GameObject dooor01 = GameObject.Find("doorrotete");
                // iTween turns the door object to a y angle of 110 over half a second.
                iTween.RotateTo(dooor01, iTween.Hash("y", 110, "time", 0.5f));
            }
            else {
                GameObject.Find("SoundManegers").SendMessage("SE_doorakanai");
            }
        }
    }

    //アイテム取得
    void toub0001()
    {
        // Item03 == 0 means not yet taken; writing 1 and destroying toub001 and supana make this
        // pickup happen only once.
        int getItem = PlayerPrefs.GetInt("Item03");
        if (getItem == 0)
        {
            PlayerPrefs.SetInt("Item03", 1);
            // The inventory button's sprite is switched so the taken item shows in the UI.
            UISprite item03 = GameObject.Find("Itembtn03").GetComponent<UISprite>();
            item03.spriteName = "item03";
            GameObject.Find("SoundManegers").SendMessage("SE_itemget");
            GameObject toub001 = GameObject.Find("toub001");
            Destroy(toub001);
            GameObject supana = GameObject.Find("supana");
            Destroy(supana);
        }
    }

    void toub0002()
    {
        // Runs only when Item03 is stored as 2, a value this class never writes; toub0001 stores
        // 1, so that pickup alone does not enable this step.
        int getItem = PlayerPrefs.GetInt("Item03");
        if (getItem == 2)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_nathazushi");
            GameObject toub002 = GameObject.Find("toub002");
            Destroy(toub002);
            GameObject nejimimg = GameObject.Find("nejiyamasan001");
            Destroy(nejimimg);
            // Resources.Load returns the prefab asset, which is cast to GameObject and
            // instantiated at the origin in place of the destroyed nejiyamasan001.
            GameObject nobunejimg = (GameObject)Resources.Load("nejiyamasan003");
            GameObject.Instantiate(nobunejimg, new Vector3(0, 0, 0), Quaternion.identity); //回してずらす

            // toub0002 and toub0003 each add one, so after both have run nejimawa is 2 and
            // hanbetsu002 acts; after only one of them it is 1 and nothing changes.
            nejimawa = nejimawa +1;
            hanbetsu002();
        }
    }
    void toub0003()
    {
        // Same rule as toub0002: it needs Item03 == 2 and adds one to nejimawa.
        int getItem = PlayerPrefs.GetInt("Item03");
        if (getItem == 2)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_nathazushi");

            GameObject toub003 = GameObject.Find("toub003");
            Destroy(toub003);
            GameObject nejimimg = GameObject.Find("nejiyamasan002");
            Destroy(nejimimg);
            GameObject nobunejimg = (GameObject)Resources.Load("nejiyamasan004");
            GameObject.Instantiate(nobunejimg, new Vector3(0, 0, 0), Quaternion.identity); //回してずらす

            nejimawa = nejimawa+1;
            hanbetsu002();
        }
    }

    void hanbetsu002()
    {
        // Only the exact value 2 triggers the swap.
        if(nejimawa==2)
        {
            GameObject itaz01 = GameObject.Find("st05itaz01");
            Destroy(itaz01);
            GameObject hikidashiimg = (GameObject)Resources.Load("st05itaz02");
            // The new prefab is placed at a fixed world position instead of at the position of
            // st05itaz01.
            GameObject.Instantiate(hikidashiimg, new Vector3(0f, 0.5f, -2.99f), Quaternion.identity);
            GameObject toub004 = GameObject.Find("toub004");
            // toub004 is moved rather than created, so it must already exist in the scene; it
            // becomes the pickup handled by toub0004.
            toub004.transform.localPosition = new Vector3(0f, 0.27f, -2.7f);
        }
    }
    void toub0004()
    {
        // Item04 == 0 means not yet taken, so this pickup and the change to nejimawa happen only
        // once.
        int getItem = PlayerPrefs.GetInt("Item04");
        if (getItem == 0)
        {
            PlayerPrefs.SetInt("Item04", 1);
            UISprite item04 = GameObject.Find("Itembtn04").GetComponent<UISprite>();
            item04.spriteName = "item04";
            GameObject.Find("SoundManegers").SendMessage("SE_itemget");
            GameObject toub004 = GameObject.Find("toub004");
            Destroy(toub004);

            // The copy made in hanbetsu002 is found by the "(Clone)" suffix Unity adds to
            // instantiated objects.
            GameObject itaz002 = GameObject.Find("st05itaz02(Clone)");
            Destroy(itaz002);

            // Setting 3 directly, rather than adding one, is what lets doorTouch open the door.
            nejimawa = 3; //強制クリア


        }
    }

    void btntouch01()
    {
        // Ignored once the combination is solved.
        if (awasehen==false)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_switch01");
            GameObject lbtn = GameObject.Find("Cylinder001");
            // The button flashes orange, and iTween fades it back to white in 0.2 seconds.
            lbtn.GetComponent<Renderer>().material.color = new Color(1f, 0.5F, 0f);
            iTween.ColorTo(lbtn, Color.white, 0.2f);
            btnhen01 = btnhen01 + 1;
            // The counter wraps from 6 back to 1, so starting at 1, six presses bring it back to
            // 1.
            if (btnhen01 == 7) { btnhen01 = 1; }
            // Sends saikoro01 the ChangeT message whose number equals the counter; for example, a
            // counter of 3 sends ChangeT03.
            if (btnhen01 == 0)
            {
                GameObject.Find("saikoro01").SendMessage("ChangeT00");
            }
            else if (btnhen01 == 1)
            {
                GameObject.Find("saikoro01").SendMessage("ChangeT01");
            }
            else if (btnhen01 == 2)
            {
                GameObject.Find("saikoro01").SendMessage("ChangeT02");
            }
            else if (btnhen01 == 3)
            {
                GameObject.Find("saikoro01").SendMessage("ChangeT03");
            }
            else if (btnhen01 == 4)
            {
                GameObject.Find("saikoro01").SendMessage("ChangeT04");
            }
            else if (btnhen01 == 5)
            {
                GameObject.Find("saikoro01").SendMessage("ChangeT05");
            }
            else if (btnhen01 == 6)
            {
                GameObject.Find("saikoro01").SendMessage("ChangeT06");
            }
            // Checked after every press, so the puzzle solves on the press that completes the
            // pattern.
            hanbetsu01();
        }
    }
    void btntouch02()
    {
        if (awasehen == false)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_switch01");
            GameObject lbtn = GameObject.Find("Cylinder002");
            lbtn.GetComponent<Renderer>().material.color = new Color(1f, 0.5F, 0f);
            iTween.ColorTo(lbtn, Color.white, 0.2f);
            btnhen02 = btnhen02 + 1;
            
            // From the start value 1, two presses reach 3, the value hanbetsu01 needs for this
            // button.
            if (btnhen02 == 7) { btnhen02 = 1; }
            if (btnhen02 == 0)
            {
                GameObject.Find("saikoro02").SendMessage("ChangeT00");
            }
            else if (btnhen02 == 1)
            {
                GameObject.Find("saikoro02").SendMessage("ChangeT01");
            }
            else if (btnhen02 == 2)
            {
                GameObject.Find("saikoro02").SendMessage("ChangeT02");
            }
            else if (btnhen02 == 3)
            {
                GameObject.Find("saikoro02").SendMessage("ChangeT03");
            }
            else if (btnhen02 == 4)
            {
                GameObject.Find("saikoro02").SendMessage("ChangeT04");
            }
            else if (btnhen02 == 5)
            {
                GameObject.Find("saikoro02").SendMessage("ChangeT05");
            }
            else if (btnhen02 == 6)
            {
                GameObject.Find("saikoro02").SendMessage("ChangeT06");
            }
            hanbetsu01();
        }
    }
    void btntouch03()
    {
        if (awasehen == false)
        {

            GameObject.Find("SoundManegers").SendMessage("SE_switch01");
            GameObject lbtn = GameObject.Find("Cylinder003");
            lbtn.GetComponent<Renderer>().material.color = new Color(1f, 0.5F, 0f);
            iTween.ColorTo(lbtn, Color.white, 0.2f);
            btnhen03 = btnhen03 + 1;
            // Three presses from 1 reach the 4 that hanbetsu01 needs.
            if (btnhen03 == 7) { btnhen03 = 1; }
            if (btnhen03 == 0)
            {
                GameObject.Find("saikoro03").SendMessage("ChangeT00");
            }
            else if (btnhen03 == 1)
            {
                GameObject.Find("saikoro03").SendMessage("ChangeT01");
            }
            else if (btnhen03 == 2)
            {
                GameObject.Find("saikoro03").SendMessage("ChangeT02");
            }
            else if (btnhen03 == 3)
            {
                GameObject.Find("saikoro03").SendMessage("ChangeT03");
            }
            else if (btnhen03 == 4)
            {
                GameObject.Find("saikoro03").SendMessage("ChangeT04");
            }
            else if (btnhen03 == 5)
            {
                GameObject.Find("saikoro03").SendMessage("ChangeT05");
            }
            else if (btnhen03 == 6)
            {
                GameObject.Find("saikoro03").SendMessage("ChangeT06");
            }
            hanbetsu01();
        }
    }
    void btntouch04()
    {
        if (awasehen == false)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_switch01");
            GameObject lbtn = GameObject.Find("Cylinder004");
            lbtn.GetComponent<Renderer>().material.color = new Color(1f, 0.5F, 0f);
            iTween.ColorTo(lbtn, Color.white, 0.2f);
            btnhen04 = btnhen04 + 1;
            // Four presses from 1 reach the 5 that hanbetsu01 needs.
            if (btnhen04 == 7) { btnhen04 = 1; }
            if (btnhen04 == 0)
            {
                GameObject.Find("saikoro04").SendMessage("ChangeT00");
            }
            else if (btnhen04 == 1)
            {
                GameObject.Find("saikoro04").SendMessage("ChangeT01");
            }
            else if (btnhen04 == 2)
            {
                GameObject.Find("saikoro04").SendMessage("ChangeT02");
            }
            else if (btnhen04 == 3)
            {
                GameObject.Find("saikoro04").SendMessage("ChangeT03");
            }
            else if (btnhen04 == 4)
            {
                GameObject.Find("saikoro04").SendMessage("ChangeT04");
            }
            else if (btnhen04 == 5)
            {
                GameObject.Find("saikoro04").SendMessage("ChangeT05");
            }
            else if (btnhen04 == 6)
            {
                GameObject.Find("saikoro04").SendMessage("ChangeT06");
            }
            hanbetsu01();
        }

    }

    void hanbetsu01()
    {
        // All four counters must match at the same time; button 1 starts at 1, so it already
        // matches unless pressed, and six presses bring it back.
        if (btnhen01 == 1 && btnhen02 == 3 && btnhen03 == 4 && btnhen04 == 5)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_kacya");

            GameObject itaz01 = GameObject.Find("sliderita");
            // DOTween moves sliderita to world y 2.7 over 0.5 seconds.
            itaz01.transform.DOMoveY(2.7f, 0.5F);

            // Freezes every button handler, so the solved state cannot be undone.
            awasehen = true;
        }
    }
}
