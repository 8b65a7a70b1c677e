/*
 * Runs a tilt stage: every frame, the device's sideways acceleration is doubled and used as
 * horizontal gravity. Two trigger hits, reported as SignalC1 and SignalC2, each add one to
 * signalss. At 2, Signal01 turns green and doorTouch can open the door.
 */
using UnityEngine;

public class ST03base : MonoBehaviour {
	
	private int signalss = 0;
	private	bool	dooropenhen = false;
	
	private	float	acx;
	
	void Start () {
		
		Physics.gravity = new Vector3(0, -9.81f, 0);
		
		
		GameObject.Find ("MwnuTouch").SendMessage("Itemsyokika");
		
		
		// Item01 is set to 1 on every start.
		PlayerPrefs.SetInt("Item01",1);	//スパナ装備
		int sts = PlayerPrefs.GetInt("Stages");
		if(sts < 3){
			PlayerPrefs.SetInt("Stages",3);	//ステージ初期化	
		}
	}
	
	void Update () {
		acx = Input.acceleration.x;
		// With acceleration.x at 0.5, gravity becomes (1, -9.81, 0).
		Physics.gravity = new Vector3(acx*2, -9.81f, 0);

	}
	
	void SignalC1 () {
		
		GameObject.Find ("Signalten01").SendMessage("Changegreen");
		signalss = signalss + 1;
		hanbetsu();
		
	}
	
	void SignalC2 () {
		
		GameObject.Find ("Signalten02").SendMessage("Changegreen");
		signalss = signalss + 1;
		hanbetsu();
		
	}
	
	void hanbetsu () {
		if(signalss == 2){
			
			GameObject.Find ("Signal01").SendMessage("Changegreen");
		}
	}
	
	void doorTouch () {
		
		if(dooropenhen == false){
			if(signalss == 2){
				dooropenhen = true;
				
				GameObject.Find ("SoundManegers").SendMessage("SE_kacya");
				
				GameObject go = GameObject.Find("doorrotete");
				iTween.RotateTo(go, iTween.Hash("y",110,"time",0.5f));
				
			}else{
				GameObject.Find ("SoundManegers").SendMessage("SE_doorakanai");
				
			}
		}
	}
}
