/*
 * On any trigger entry, plays a sound, destroys this object and reports it to Lights.
 */
using UnityEngine;

public class ST03Shoutotsu : MonoBehaviour {
	
	void OnTriggerEnter (Collider other) {
		GameObject.Find ("SoundManegers").SendMessage("SE_kacya");
		Destroy(gameObject);
		// Destroy takes effect after the current frame, so the name can still be read here.
		string str = this.gameObject.name;
		
		// Switch文を使用する。
		switch ( str ) { 
		case "toub01": 
			GameObject.Find ("Lights").SendMessage("SignalC1");
			
			break;
		case "toub02": 
			GameObject.Find ("Lights").SendMessage("SignalC2");
			
			break;
		default: 
			break;
		} 
		
	}
	
	
}
