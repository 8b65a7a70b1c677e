using UnityEngine;

/// <summary>
/// タップできるオブジェクトの基本クラス。TouchHandler が押したときに TapDown、離したときに TapUp を呼ぶ。
/// </summary>
public class TapBehaviour : MonoBehaviour {
	
	public virtual void TapDown(ref RaycastHit hit)
	{
	}
	
	public virtual void TapUp(ref RaycastHit hit)
	{
	}
}
