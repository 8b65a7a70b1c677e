/*
 * Ends the stage on a released tap once the door has turned past 100 degrees of local y rotation:
 * it plays the clear sound, fades in TextureBK03, then loads Stage38 after one second.
 */
using UnityEngine;
using DG.Tweening;

public class ClearStage37 : TapBehaviour {
	private int dooropenhen02;
	public override void TapDown(ref RaycastHit hit)
	{
		TouchHandler.RRTap = 1;
		
	}
	public override void TapUp(ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1){
			GameObject door;
			door=GameObject.Find("doorrotete");
			if(door.transform.localEulerAngles.y>100 && dooropenhen02==0){
				GameObject.Find("SoundManegers").SendMessage("SE_clear");
				// Latching this to 1 makes later taps skip the whole block, so the scene load is
				// scheduled once.
				dooropenhen02=1;
				TweenAlpha TK3=GameObject.Find("TextureBK03").GetComponent<TweenAlpha>();
				TK3.enabled=true;
				TK3.PlayForward();
				BoxCollider BB1=GameObject.Find("TextureBK03").GetComponent<BoxCollider>();
				BB1.enabled=true;
				Invoke("Loading_Next",1.0f);
			}
		}
	}
	
	void Loading_Next()
	{
		Application.LoadLevel("Stage38");
	}

}
