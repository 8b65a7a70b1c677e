using UnityEngine;

/// <summary>
/// 信号ランプ (Signal01-03, Signalten01-02)。Changegreen と Changered で色を変える。
/// </summary>
public class Signal : MonoBehaviour {
	
	void Changegreen () {
		GetComponent<Renderer>().material.color = Color.green;
	}
	
	void Changered () {
		GetComponent<Renderer>().material.color = Color.red;
	}
}
