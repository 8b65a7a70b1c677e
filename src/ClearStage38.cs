/*
 * Clears the stage on a released tap once the door object's local y position is above 2.9, playing
 * the clear sound, fading in TextureBK03 and loading Stage39 one second later.
 */
using UnityEngine;
using DG.Tweening;

public class ClearStage38 : TapBehaviour {
	private int dooropenhen02;
	public override void TapDown(ref RaycastHit hit)
	{
		// TapUp below acts only while this shared static value is 1.
		TouchHandler.RRTap = 1;
		
	}
	public override void TapUp(ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1){
			GameObject door;
			door=GameObject.Find("doorrotete");
			if(door.transform.localPosition.y>2.9f && dooropenhen02==0){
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
		Application.LoadLevel("Stage39");
	}
	
}
