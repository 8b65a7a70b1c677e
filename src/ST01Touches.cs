/*
 * Forwards a tap on this object to the object named Lights as a door message chosen by this
 * object's name. TapDown sets the shared TouchHandler.RRTap to 1, and TapUp acts only while it is
 * 1.
 */
using UnityEngine;

[AddComponentMenu("TapuScript/ST01Touches")]
public class ST01Touches : TapBehaviour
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
				case "doormen01": 
					GameObject.Find ("Lights").SendMessage("door01Touch");
					break;
				case "doormen02": 
					GameObject.Find ("Lights").SendMessage("door02Touch");
					break;
				case "doormen03": 
					GameObject.Find ("Lights").SendMessage("door03Touch");
					break;
				case "doormen04": 
					GameObject.Find ("Lights").SendMessage("door04Touch");
					break;
				// Any other name sends nothing.
				default: 
					break;
				} 
		}
    }
}
