/*
 * Turns a completed tap on this object into a message to the Lights object, chosen by this
 * GameObject's name. TapDown marks the shared static TouchHandler.RRTap, and TapUp sends the
 * message only if RRTap is still 1 at release.
 */
using UnityEngine;

public class ST06Touches : TapBehaviour
{

    public override void TapDown(ref RaycastHit hit)
    {
        // RRTap is static, so every script that reads TouchHandler sees this value.
        TouchHandler.RRTap = 1;
    }

    public override void TapUp(ref RaycastHit hit)
    {
        // Any release while RRTap is not 1 is ignored.
        if (TouchHandler.RRTap == 1)
        {

            string btnname = this.gameObject.name;

            // Toub01 to Toub11 map to btntouch01 to btntouch11, and doormen01 maps to doorTouch,
            // matching the handler names in ST06base; a name not listed here sends nothing.
            if (btnname == "Toub01")
            {
                GameObject.Find("Lights").SendMessage("btntouch01");
            }
            else if (btnname == "Toub02")
            {
                GameObject.Find("Lights").SendMessage("btntouch02");
            }
            else if (btnname == "Toub03")
            {
                GameObject.Find("Lights").SendMessage("btntouch03");
            }
            else if (btnname == "Toub04")
            {
                GameObject.Find("Lights").SendMessage("btntouch04");
            }
            else if (btnname == "Toub05")
            {
                GameObject.Find("Lights").SendMessage("btntouch05");
            }
            else if (btnname == "Toub06")
            {
                GameObject.Find("Lights").SendMessage("btntouch06");
            }
            else if (btnname == "Toub07")
            {
                GameObject.Find("Lights").SendMessage("btntouch07");
            }
            else if (btnname == "Toub08")
            {
                GameObject.Find("Lights").SendMessage("btntouch08");
            }
            else if (btnname == "Toub09")
            {
                GameObject.Find("Lights").SendMessage("btntouch09");
            }
            else if (btnname == "Toub10")
            {
                GameObject.Find("Lights").SendMessage("btntouch10");
            }
            else if (btnname == "Toub11")
            {
                GameObject.Find("Lights").SendMessage("btntouch11");
            }
            else if (btnname == "doormen01")
            {
                GameObject.Find("Lights").SendMessage("doorTouch");
            }
        }
    }
}
