/*
 * Runs a dial puzzle. Each of btntouch01 to btntouch04 turns its arrow a further 45 degrees
 * negative around z, wrapping from -360 to 0, and flashes its button from white to red. hanbetsu
 * then rechecks the combination. doorTouch opens the door only when the four angles are -135,
 * -315, -45 and -270, the same test hanbetsu uses to turn Signal01 green. lightss toggles the two
 * scene lights and moves kakusuyatsu between the local origin and y -50. Once the door opens, the
 * buttons stop responding.
 */
using UnityEngine;

public class ST04base : MonoBehaviour {
	
	private	bool	dooropenhen = false;
	
	/// <summary>
	/// Angles in degrees, each kept to one of the eight steps 0, -45, and so on down to -315.
	/// </summary>
	private int	kaitenhen01 = 0;
	private int	kaitenhen02 = 0;
	private int	kaitenhen03 = 0;
	private int	kaitenhen04 = 0;
	
	/// <summary>
	/// Each is true only while the matching angle is -270.
	/// </summary>
	private	bool	hanteiz1 = false;
	private	bool	hanteiz2 = false;
	private	bool	hanteiz3 = false;
	private	bool	hanteiz4 = false;
	
	/// <summary>
	/// True while the two lights are off.
	/// </summary>
	private	bool	lightSWC = false;
	
	// Use this for initialization
	void Start () {
	
		Physics.gravity = new Vector3(0, -9.81f, 0);
		
		
		GameObject.Find ("MwnuTouch").SendMessage("Itemsyokika");
		
		PlayerPrefs.SetInt("Item01",1);	//スパナ装備
		
		int sts = PlayerPrefs.GetInt("Stages");
		if(sts < 4){
			PlayerPrefs.SetInt("Stages",4);	//ステージ初期化	
		}

		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	void doorTouch () {
		
		if(dooropenhen == false){
			// For example, three presses of btntouch01 give -135, and seven presses of btntouch02
			// give -315.
			if(kaitenhen01 == -135 && kaitenhen02 == -315 && kaitenhen03 == -45 && kaitenhen04 == -270){
				dooropenhen = true;
				
				GameObject.Find ("SoundManegers").SendMessage("SE_kacya");
				
				GameObject go = GameObject.Find("doorrotete");
				iTween.RotateTo(go, iTween.Hash("y",110,"time",0.5f));
				
			}else{
				GameObject.Find ("SoundManegers").SendMessage("SE_doorakanai");
				
			}
		}
	}
	
	void lightss () {
				// The sound plays on every toggle, in both directions.
				GameObject.Find ("SoundManegers").SendMessage("SE_switch02");
        if (lightSWC == false)
        {
            lightSWC = true;
			
			GameObject go1 = GameObject.Find("Directional light");
			GameObject go2 = GameObject.Find("Point light");
			
			// Switching the lights off and moving kakusuyatsu to the local origin happen together,
			// and the else branch undoes both.
			go1.GetComponent<Light>().enabled = false;
			go2.GetComponent<Light>().enabled = false;
			
			
            GameObject go = GameObject.Find("kakusuyatsu");
			Vector3 movePosition = new Vector3(0, 0, 0); 
			 go.transform.localPosition = movePosition; 
        }
        else
        {
            lightSWC = false;
			
			GameObject go1 = GameObject.Find("Directional light");
			GameObject go2 = GameObject.Find("Point light");
			
			go1.GetComponent<Light>().enabled = true;
			go2.GetComponent<Light>().enabled = true;
			
			
            GameObject go = GameObject.Find("kakusuyatsu");
			Vector3 movePosition = new Vector3(0, -50f, 0); 
			go.transform.localPosition = movePosition; 
        }
		
	}
	
	void btntouch01 () {
		
		
		if(dooropenhen == false){
			
			
			GameObject.Find ("SoundManegers").SendMessage("SE_switch01");
			
			
			kaitenhen01 = kaitenhen01 - 45;
			// The seventh press gives -315 and the eighth reaches -360, which is stored as 0, so
			// the value cycles through eight positions.
			if(kaitenhen01 == -360){
				kaitenhen01 = 0;	
			}
			
			if(kaitenhen01 == -270){
				hanteiz1 = true;
			}else{
				hanteiz1 = false;
			}
			
			hanbetsu();
			
			GameObject go = GameObject.Find("yajikaiten01");
			// Linear easing turns each 45-degree step at a constant speed over 0.2 seconds.
			var easetype = iTween.EaseType.linear;
			iTween.RotateTo(go, iTween.Hash("z",kaitenhen01, "time",0.2f, "easetype", easetype));
			
			
            GameObject go2 = GameObject.Find("FCylinder01");
			
			// The colour is reset to white first, so each press replays the fade to red.
			go2.GetComponent<Renderer>().material.color = new Color (1, 1, 1);
			
			
			// Fades from white to red over 0.2 seconds.
			iTween.ColorTo(go2, Color.red, 0.2f);

			
		}
	}
	
	
	
	void btntouch02 () {
		
		
		if(dooropenhen == false){
			
			GameObject.Find ("SoundManegers").SendMessage("SE_switch01");
			
			kaitenhen02 = kaitenhen02 - 45;
			if(kaitenhen02 == -360){
				kaitenhen02 = 0;	
			}
			
			if(kaitenhen02 == -270){
				hanteiz2 = true;
			}else{
				hanteiz2 = false;
			}
			
			hanbetsu();
			
			GameObject go = GameObject.Find("yajikaiten02");
			var easetype = iTween.EaseType.linear;
			iTween.RotateTo(go, iTween.Hash("z",kaitenhen02, "time",0.2f, "easetype", easetype));
			
            GameObject go2 = GameObject.Find("FCylinder02");
            go2.GetComponent<Renderer>().material.color = new Color (1, 1, 1);
            iTween.ColorTo(go2, Color.red, 0.2f);
			
		}
		
	}
	
	
	void btntouch03 () {
		
		
		if(dooropenhen == false){
			
			GameObject.Find ("SoundManegers").SendMessage("SE_switch01");
			
			
			kaitenhen03 = kaitenhen03 - 45;
			if(kaitenhen03 == -360){
				kaitenhen03 = 0;	
			}
			
			if(kaitenhen03 == -270){
				hanteiz3 = true;
			}else{
				hanteiz3 = false;
			}
			
			hanbetsu();
			
			GameObject go = GameObject.Find("yajikaiten03");
			var easetype = iTween.EaseType.linear;
			iTween.RotateTo(go, iTween.Hash("z",kaitenhen03, "time",0.2f, "easetype", easetype));
			
			
			GameObject go2 = GameObject.Find("FCylinder03");
			
			go2.GetComponent<Renderer>().material.color = new Color (1, 1, 1);
			
			iTween.ColorTo(go2, Color.red, 0.2f);
			
		}
		
	}
	
	
	void btntouch04 () {
		
		
		
		if(dooropenhen == false){
			
			GameObject.Find ("SoundManegers").SendMessage("SE_switch01");
			
			
			kaitenhen04 = kaitenhen04 - 45;
			if(kaitenhen04 == -360){
				kaitenhen04 = 0;	
			}
			if(kaitenhen04 == -270){
				hanteiz4 = true;
			}else{
				hanteiz4 = false;
			}
			
			hanbetsu();
			
			GameObject go = GameObject.Find("yajikaiten04");
			var easetype = iTween.EaseType.linear;
			iTween.RotateTo(go, iTween.Hash("z",kaitenhen04, "time",0.2f, "easetype", easetype));
			
			
			GameObject go2 = GameObject.Find("FCylinder04");
			
			go2.GetComponent<Renderer>().material.color = new Color (1, 1, 1);
			
			iTween.ColorTo(go2, Color.red, 0.2f);
			
		}
		
	}
	
	void hanbetsu () {
		if(kaitenhen01 == -135 && kaitenhen02 == -315 && kaitenhen03 == -45 && kaitenhen04 == -270)
		{
			
			// SE_kacya plays on every press that lands on the solution, before the door is opened.
			GameObject.Find ("SoundManegers").SendMessage("SE_kacya");
			GameObject.Find ("Signal01").SendMessage("Changegreen");
			
		} else{
			if(dooropenhen == false){
				GameObject.Find ("Signal01").SendMessage("Changered");
				
			}
		}
	}
	
}
