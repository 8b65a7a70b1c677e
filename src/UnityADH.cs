using UnityEngine;

/// <summary>
/// On iPhone only, asks the "commons" object to load an interstitial at start; ADshow asks it to
/// show one.
/// </summary>
public class UnityADH : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if(Application.platform == RuntimePlatform.IPhonePlayer){
			GameObject.Find("commons").SendMessage("RequestBannerINTLOAD");
          }
	}

	
	// Update is called once per frame
	void Update () {
		
	}

	void ADshow(){

		if(Application.platform == RuntimePlatform.IPhonePlayer){
			GameObject.Find("commons").SendMessage("RequestBannerINTSHOW");
		}
	}
}
