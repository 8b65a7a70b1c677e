using UnityEngine;

/// <summary>
/// 各シーンに一つ。マウス (指も同じ) を読み、押した点の TapBehaviour に TapDown、離した点の TapBehaviour に TapUp を送る。
/// </summary>
public class TouchHandler : MonoBehaviour {
	
	/// <summary>
	/// TapDown が 1 にする。押したとき、押したまま動いたときに 0 に戻すので、TapUp はそのときは何もしない。
	/// </summary>
	public static int RRTap;
	
	private	Vector3	lastpos;
	
	void Update () {
		if(Input.GetMouseButtonDown(0)){
			RRTap = 0;
			lastpos = Input.mousePosition;
			RaycastHit hit;
			TapBehaviour tb = Hitobj(out hit);
			if(tb != null){
				tb.TapDown(ref hit);
			}
		}else if(Input.GetMouseButton(0)){
			//ドラッグはタップにしない
			if(Input.mousePosition != lastpos){
				RRTap = 0;
			}
			lastpos = Input.mousePosition;
		}else if(Input.GetMouseButtonUp(0)){
			RaycastHit hit;
			TapBehaviour tb = Hitobj(out hit);
			if(tb != null){
				tb.TapUp(ref hit);
			}
		}
	}
	
	/// <summary>
	/// 画面の点からレイを飛ばし、最初に当たったものの TapBehaviour を返す。手前のカバーに当たればそれで止まる。
	/// </summary>
	TapBehaviour Hitobj (out RaycastHit hit) {
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray, out hit)){
			return hit.collider.GetComponent<TapBehaviour>();
		}
		return null;
	}
}
