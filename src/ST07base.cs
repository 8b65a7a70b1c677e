using UnityEngine;

/// <summary>
/// Room 7 logic. Four number panels each show a digit 0-9, and the code 3, 1, 4, 1 unlocks both
/// doors.
/// </summary>
public class ST07base : MonoBehaviour
{
    /// <summary>
    /// True only while the panels show the code. Any other state locks again.
    /// </summary>
    bool dooropenhen2;
    bool dooropenhen01;
    bool dooropenhen02;

    /// <summary>
    /// The digits on Toub001 to Toub004, all 0 at the start.
    /// </summary>
    int[] suujihen = new int[4];

    // Use this for initialization
    void Start()
    {

        Physics.gravity = new Vector3(0, -9.81f, 0);
        //アイテム初期化
        GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");

        //ステージデータ書き込み
        int getstage = PlayerPrefs.GetInt("Stages");
        if (getstage < 7)
        {
            PlayerPrefs.SetInt("Stages", 7);
        }
    }

    //ボータン類

    void btntouch01()
    {
        suujiage(0);
    }

    void btntouch02()
    {
        suujiage(1);
    }

    void btntouch03()
    {
        suujiage(2);
    }

    void btntouch04()
    {
        suujiage(3);
    }

    /// <summary>
    /// Raises the digit of panel Toub00N by one, 9 back to 0, shows it through ChangeT0D, then
    /// checks the code.
    /// </summary>
    void suujiage(int no)
    {
        GameObject.Find("SoundManegers").SendMessage("SE_switch01");
        suujihen[no] = (suujihen[no] + 1) % 10;
        GameObject.Find("Toub00" + (no + 1)).SendMessage("ChangeT0" + suujihen[no]);
        hantei();
    }

    void hantei()
    {
        if (suujihen[0] == 3 && suujihen[1] == 1 && suujihen[2] == 4 && suujihen[3] == 1)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_kacya");
            GameObject.Find("Signal01").SendMessage("Changegreen");
            dooropenhen2 = true;
        }
        else
        {
            GameObject.Find("Signal01").SendMessage("Changered");
            dooropenhen2 = false;
        }
    }

    //ドア
    void doorTouch01()
    {
        if (dooropenhen01 == false)
        {
            dooropenhen01 = dooraku("doorrotete01");
        }
    }

    void doorTouch02()
    {
        if (dooropenhen02 == false)
        {
            dooropenhen02 = dooraku("doorrotete02");
        }
    }

    /// <summary>
    /// Opens the door while the code is set and returns true; otherwise plays the locked sound.
    /// </summary>
    bool dooraku(string doorname)
    {
        if (dooropenhen2 == true)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_kacya");
            GameObject dooor01 = GameObject.Find(doorname);
            iTween.RotateTo(dooor01, iTween.Hash("y", 110, "time", 0.5f));
            return true;
        }
        GameObject.Find("SoundManegers").SendMessage("SE_doorakanai");
        return false;
    }
}
