/*
 * Runs the clear sequence once on a released tap when the door's local y rotation is above 100
 * degrees, then loads bonus03 one second later.
 */
using UnityEngine;
using DG.Tweening;

public class ClearStageB2 : TapBehaviour {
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
				// SendMessage calls a method named SE_clear on whatever object is found as
				// SoundManegers.
				GameObject.Find("SoundManegers").SendMessage("SE_clear");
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
		Application.LoadLevel("bonus03");
	}

}
