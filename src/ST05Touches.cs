/*
 * Maps a tap to a message on the object named Lights by this object's name. Toub001 to Toub004
 * send btntouch01 to btntouch04, lower-case toub001 to toub004 send toub0001 to toub0004, and
 * doormen01 sends doorTouch. TapDown sets TouchHandler.RRTap to 1, and TapUp acts only while it is
 * 1.
 */
using UnityEngine;

[AddComponentMenu("TapuScript/ST05Touches")]
public class ST05Touches : TapBehaviour
{
    public override void TapDown(ref RaycastHit hit)
    {
		TouchHandler.RRTap = 1;
    }
    
    public override void TapUp( ref RaycastHit hit )
    {
		if(TouchHandler.RRTap == 1){
        string str = this.gameObject.name;
		
		// Case matters here: Toub001 and toub001 go to different handlers.
		switch ( str ) { 
		case "Toub001": 
			GameObject.Find ("Lights").SendMessage("btntouch01");
			break;
		case "Toub002": 
			GameObject.Find ("Lights").SendMessage("btntouch02");
			break;
		case "Toub003": 
			GameObject.Find ("Lights").SendMessage("btntouch03");
			break;
		case "Toub004": 
			GameObject.Find ("Lights").SendMessage("btntouch04");
			break;
			
		case "toub001": 
			GameObject.Find ("Lights").SendMessage("toub0001");
			break;
		case "toub002": 
			GameObject.Find ("Lights").SendMessage("toub0002");
			break;
		case "toub003": 
			GameObject.Find ("Lights").SendMessage("toub0003");
			break;
		case "toub004": 
			GameObject.Find ("Lights").SendMessage("toub0004");
			break;
			
		case "doormen01": 
			GameObject.Find ("Lights").SendMessage("doorTouch");
			break;		default: 
			break;
		} 
		}
    }
}
