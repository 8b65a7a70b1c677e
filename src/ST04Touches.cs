/*
 * Maps a tap to a message on Lights by this object's name. FCylinder01 to FCylinder04 send
 * btntouch01 to btntouch04, doormen01 sends doorTouch, and Toub01 sends lightss. TapDown sets
 * TouchHandler.RRTap to 1, and TapUp acts only while it is 1.
 */
using UnityEngine;

[AddComponentMenu("TapuScript/ST04Touches")]
public class ST04Touches : TapBehaviour
{
    public override void TapDown(ref RaycastHit hit)
    {
		TouchHandler.RRTap = 1;
    }
    
    public override void TapUp( ref RaycastHit hit )
    {
		if(TouchHandler.RRTap == 1){
        string str = this.gameObject.name;
		
		// Switch文を使用する。
		switch ( str ) { 
		case "FCylinder01": 
			GameObject.Find ("Lights").SendMessage("btntouch01");
			break;
		case "FCylinder02": 
			GameObject.Find ("Lights").SendMessage("btntouch02");
			break;
		case "FCylinder03": 
			GameObject.Find ("Lights").SendMessage("btntouch03");
			break;
		case "FCylinder04": 
			GameObject.Find ("Lights").SendMessage("btntouch04");
			break;
		case "doormen01": 
			GameObject.Find ("Lights").SendMessage("doorTouch");
			break;
        case "Toub01":
                GameObject.Find("Lights").SendMessage("lightss");
                break;
		default: 
			break;
		} 
		}
		
    }
}
