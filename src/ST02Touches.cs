/*
 * Turns a tap on this object into a message for the object named Lights, chosen by this object's
 * name. TapDown sets the shared TouchHandler.RRTap to 1, and TapUp acts only while it is 1.
 */
using UnityEngine;

[AddComponentMenu("TapuScript/ST02Touches")]
public class ST02Touches : TapBehaviour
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
			case "toub01": 
				GameObject.Find ("Lights").SendMessage("itemget01");
				break;
			case "toub02": 
				GameObject.Find ("Lights").SendMessage("itemget02");
				break;
			case "doormen01": 
				GameObject.Find ("Lights").SendMessage("doorTouch");
				break;
			default: 
				break;
			} 
		}
    }
}
