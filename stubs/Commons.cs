// 広告サービスの代わり (stand-in for the ad service on the object "commons"): 広告を頼まれたと書くだけで、
// 広告ネットワークにはつながない。
using UnityEngine;

public class Commons : MonoBehaviour
{
	void RequestBannerINTLOAD() => Engine.Print("ad RequestBannerINTLOAD");
	void RequestBannerINTSHOW() => Engine.Print("ad RequestBannerINTSHOW");
	void ChartboostView() => Engine.Print("ad ChartboostView");
}
