/*
 * Bounces this object up on tap with a DOTween sequence, and uphen blocks new taps until the
 * sequence ends.
 */
using UnityEngine;

using DG.Tweening;

[AddComponentMenu("TapuScript/ST03UpDown")]
public class ST03UpDown : TapBehaviour
{

	private	bool	uphen = true;
    
    public override void TapDown(ref RaycastHit hit)
    {
		TouchHandler.RRTap = 1;
    }
    
    public override void TapUp( ref RaycastHit hit )
    {
		if(TouchHandler.RRTap == 1 && uphen == true){
			uphen = false;
			GameObject.Find ("SoundManegers").SendMessage("SE_fultu");
			
			
			Sequence seq = DOTween.Sequence();
			seq.Append(this.transform.DOLocalMoveY(1.3f, 0.2f));
			// Rises to local y 1.3, then drops back to 1.05, taking 0.2 s for each step.
			// OnComplete resets uphen after 0.4 s.
			seq.Append(this.transform.DOLocalMoveY(1.05f, 0.2f))
				.OnComplete(hogeCallback);
			
		}
    }
	
	void hogeCallback() {
		uphen = true;
	}
}
