/*
 * Serves a panel as both a tap target and a texture display. When a tap is released with
 * TouchHandler.RRTap still 1, objects named Toub001 to Toub004 send btntouch01 to btntouch04 to
 * the Lights object. ChangeT00 to ChangeT09 messages set this renderer's main texture to the
 * St07Texture field with the same number, so a sender picks the texture by number.
 */
using UnityEngine;

public class ST07Suujipanerl : TapBehaviour
{

    /// <summary>
    /// Ten textures, paired by number with ChangeT00 to ChangeT09.
    /// </summary>
    public Texture St07Texture00;
    public Texture St07Texture01;
    public Texture St07Texture02;
    public Texture St07Texture03;
    public Texture St07Texture04;
    public Texture St07Texture05;
    public Texture St07Texture06;
    public Texture St07Texture07;
    public Texture St07Texture08;
    public Texture St07Texture09;


    public override void TapDown(ref RaycastHit hit)
    {
        // RRTap is static, so every script that reads TouchHandler sees this mark.
        TouchHandler.RRTap = 1;
    }

    public override void TapUp(ref RaycastHit hit)
    {
        if (TouchHandler.RRTap == 1)
        {

            string btnname = this.gameObject.name;

            // Any other name sends nothing.
            if (btnname == "Toub001")
            {
                GameObject.Find("Lights").SendMessage("btntouch01");
            }
            else if (btnname == "Toub002")
            {
                GameObject.Find("Lights").SendMessage("btntouch02");
            }
            else if (btnname == "Toub003")
            {
                GameObject.Find("Lights").SendMessage("btntouch03");
            }
            else if (btnname == "Toub004")
            {
                GameObject.Find("Lights").SendMessage("btntouch04");
            }
        }
    }

    private void ChangeT00()
    {
        // Renderer.material gives this renderer its own material copy, so only this panel's
        // texture changes.
        GetComponent<Renderer>().material.mainTexture = St07Texture00;
    }

    private void ChangeT01()
    {
        GetComponent<Renderer>().material.mainTexture = St07Texture01;
    }
    private void ChangeT02()
    {
        GetComponent<Renderer>().material.mainTexture = St07Texture02;
    }
    private void ChangeT03()
    {
        GetComponent<Renderer>().material.mainTexture = St07Texture03;
    }
    private void ChangeT04()
    {
        GetComponent<Renderer>().material.mainTexture = St07Texture04;
    }
    private void ChangeT05()
    {
        GetComponent<Renderer>().material.mainTexture = St07Texture05;
    }
    private void ChangeT06()
    {
        GetComponent<Renderer>().material.mainTexture = St07Texture06;
    }
    private void ChangeT07()
    {
        GetComponent<Renderer>().material.mainTexture = St07Texture07;
    }
    private void ChangeT08()
    {
        GetComponent<Renderer>().material.mainTexture = St07Texture08;
    }
    private void ChangeT09()
    {
        GetComponent<Renderer>().material.mainTexture = St07Texture09;
    }
}
