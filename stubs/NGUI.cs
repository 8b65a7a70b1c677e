// NGUI の代わり (stand-in for NGUI): UISprite の spriteName と、PlayForward で alpha を変える TweenAlpha。
using System;
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName;
}

/// <summary>有効な間、duration 秒かけて alpha を from から to へ動かし、終わったら無効になる。</summary>
public class TweenAlpha : MonoBehaviour
{
	public float from = 0f;
	public float to = 1f;
	public float duration = 1f;
	public float value;
	float factor;

	public void PlayForward()
	{
		enabled = true;
	}

	void Update()
	{
		factor = Math.Min(1f, factor + Engine.FrameTime / duration);
		value = from + (to - from) * factor;
		if (factor >= 1f) enabled = false;
	}
}
