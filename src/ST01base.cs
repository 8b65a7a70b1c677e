/*
 * Runs a door puzzle with three toggles. door02Touch, door03Touch and door04Touch each flip one
 * toggle, swing a small door open or shut, and turn a signal green or red. door01Touch opens the
 * main door only when all three toggles are on. ST01Touches sends these method names by
 * SendMessage to the object named Lights. Once the main door is open it stays open, and later
 * toggles no longer turn signals red.
 */
using UnityEngine;

public class ST01base : MonoBehaviour {
	
	/// <summary>
	/// Each flag is set by the handler one number higher: door01s by door02Touch, door02s by
	/// door03Touch, door03s by door04Touch.
	/// </summary>
	private	bool	door01s = false;
	private	bool	door02s = false;
	private	bool	door03s = false;
	
	/// <summary>
	/// Becomes true when the main door opens, and nothing here sets it back to false.
	/// </summary>
	private	bool	dooropenhen = false;
	
	// Use this for initialization
	void Start () {
		
		Physics.gravity = new Vector3(0, -9.81f, 0);
		
			GameObject.Find ("MwnuTouch").SendMessage("Itemsyokika");
		
		
		// Stages only grows here: a saved 3 stays 3, while a missing or 0 value becomes 1.
		int sts = PlayerPrefs.GetInt("Stages");
		if(sts < 1){
			PlayerPrefs.SetInt("Stages",1);	//ステージ初期化	
		}
	}
	
	
	void door01Touch () {
		
		if(dooropenhen == false){
			if(door01s == true && door02s == true && door03s == true){
				dooropenhen = true;
				
				GameObject.Find ("SoundManegers").SendMessage("SE_kacya");
				
				GameObject go = GameObject.Find("doorrotete01");
				iTween.RotateTo(go, iTween.Hash("y",110,"time",0.5f));
				
			}else{
				GameObject.Find ("SoundManegers").SendMessage("SE_doorakanai");
				
			}
		}
	}
	
	void door02Touch () {
		
		
		if(door01s == false){
			door01s = true;
			
			GameObject.Find ("Signal01").SendMessage("Changegreen");
			
			GameObject.Find ("SoundManegers").SendMessage("SE_kacya");
			
			GameObject go = GameObject.Find("doorrotete02");
			iTween.RotateTo(go, iTween.Hash("y",110,"time",0.5f));
			
		}else{
			door01s = false;
			// After the main door opens, the signal keeps its green state even though the small
			// door still swings back.
			if(dooropenhen == false){
				GameObject.Find ("Signal01").SendMessage("Changered");
			}
			
			GameObject.Find ("SoundManegers").SendMessage("SE_fultu");
			GameObject go = GameObject.Find("doorrotete02");
			iTween.RotateTo(go, iTween.Hash("y",0,"time",0.8f));
			
			
		}
	}
	
	void door03Touch () {
		
		
		if(door02s == false){
			door02s = true;
			
			GameObject.Find ("Signal03").SendMessage("Changegreen");
			
			GameObject.Find ("SoundManegers").SendMessage("SE_kacya");
			
			GameObject go = GameObject.Find("doorrotete03");
			iTween.RotateTo(go, iTween.Hash("y",110,"time",0.5f));
		}else{
			door02s = false;
			if(dooropenhen == false){
				GameObject.Find ("Signal03").SendMessage("Changered");
			}
			
			GameObject.Find ("SoundManegers").SendMessage("SE_fultu");
			GameObject go = GameObject.Find("doorrotete03");
			iTween.RotateTo(go, iTween.Hash("y",0,"time",0.8f));
			
			
		}
	}
	
	void door04Touch () {
		
		
		if(door03s == false){
			door03s = true;
			
			GameObject.Find ("Signal02").SendMessage("Changegreen");
			
			GameObject.Find ("SoundManegers").SendMessage("SE_kacya");
			
			GameObject go = GameObject.Find("doorrotete04");
			iTween.RotateTo(go, iTween.Hash("y",110,"time",0.5f));
		}else{
			
			
			door03s = false;
			if(dooropenhen == false){
				GameObject.Find ("Signal02").SendMessage("Changered");
			}
			
			
			GameObject.Find ("SoundManegers").SendMessage("SE_fultu");
			GameObject go = GameObject.Find("doorrotete04");
			iTween.RotateTo(go, iTween.Hash("y",0,"time",0.8f));
			
			
		}
		
		
		
	}
}
