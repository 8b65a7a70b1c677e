/*
 * Tracks two items in the PlayerPrefs keys Item01 and Item02 as small integer states. itemget01
 * moves Item01 from 0 to 1. itemget02 sets Item02 to 1, but only when Item01 is 2. doorTouch opens
 * the door only when Item02 is 2, then sets it to 3 and swaps its button sprite. Each pickup also
 * destroys the tapped object and one other scene object.
 */
using UnityEngine;

public class ST02base : MonoBehaviour {

	private	bool	dooropenhen = false;
	
	// Use this for initialization
	void Start () {
		
		Physics.gravity = new Vector3(0, -9.81f, 0);
		
		
		GameObject.Find ("MwnuTouch").SendMessage("Itemsyokika");
		
		        int sts = PlayerPrefs.GetInt("Stages");
		        if(sts < 2){
		            PlayerPrefs.SetInt("Stages",2);	//ステージ初期化	
		        }
	}
	
	void doorTouch () {
		
		if(dooropenhen == false){
			
			int items02 = PlayerPrefs.GetInt("Item02");
			// Any other value, including the 1 written right after pickup, plays SE_doorakanai
			// instead.
			if(items02 == 2){
				PlayerPrefs.SetInt("Item02",3);
				dooropenhen = true;
				var logo = GameObject.Find("Itembtn02").GetComponent<UISprite>();
				logo.spriteName = "item02sumi";
				
				GameObject.Find ("SoundManegers").SendMessage("SE_kacya");
				
				GameObject go = GameObject.Find("doorrotete");
				iTween.RotateTo(go, iTween.Hash("y",110,"time",0.5f));		
				
			}else{
				GameObject.Find ("SoundManegers").SendMessage("SE_doorakanai");

			}
		}
	}
	
	void itemget01 () {
		

		int str = PlayerPrefs.GetInt("Item01");
		if(str == 0){
		PlayerPrefs.SetInt("Item01",1);
		var logo = GameObject.Find("Itembtn01").GetComponent<UISprite>();
		logo.spriteName = "item01";
		
		GameObject.Find ("SoundManegers").SendMessage("SE_itemget");
		
		
		GameObject go01 = GameObject.Find ("toub01");
		Destroy(go01);
		
		GameObject go02 = GameObject.Find ("torepipe");
		Destroy(go02);
		
		}
	}
	
	void itemget02 () {

		int str = PlayerPrefs.GetInt("Item01");
		if(str == 2){
		PlayerPrefs.SetInt("Item02",1);
		var logo = GameObject.Find("Itembtn02").GetComponent<UISprite>();
		logo.spriteName = "item02";
		
		GameObject.Find ("SoundManegers").SendMessage("SE_itemget");
		
		
		GameObject go01 = GameObject.Find ("toub02");
		Destroy(go01);
		
		GameObject go02 = GameObject.Find ("st02fbx01");
		Destroy(go02);
		}
	}
}
