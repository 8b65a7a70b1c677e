/*
 * Sends doorTouch01 or doorTouch02 to the Lights object when a tap on doormen01 or doormen02 is
 * released with TouchHandler.RRTap still at the 1 that TapDown set.
 */
using UnityEngine;

public class ST07Touches : TapBehaviour {

    public override void TapDown(ref RaycastHit hit)
    {
        TouchHandler.RRTap = 1;
    }

    public override void TapUp(ref RaycastHit hit)
    {
        if (TouchHandler.RRTap == 1)
        {

            string btnname = this.gameObject.name;

            if (btnname == "doormen01")
            {
                GameObject.Find("Lights").SendMessage("doorTouch01");
            }
            else if (btnname == "doormen02")
            {
                GameObject.Find("Lights").SendMessage("doorTouch02");
            }
        }
    }
}
