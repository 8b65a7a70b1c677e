// DOTween の代わり (stand-in for DOTween, namespace DG.Tweening): スクリプトが呼ぶ Sequence, Append, OnComplete と
// Transform の動き。どのトゥイーンもエンジンのフレームでその時間をかけて値を動かす (直線)。
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	public class Tween
	{
		internal TweenCallback onComplete;
		internal bool inSequence;
		internal Func<float, bool> step;

		/// <summary>一フレーム進め、終わったら OnComplete を呼んで true を返す。</summary>
		internal virtual bool Update(float dt)
		{
			if (!step(dt)) return false;
			onComplete?.Invoke();
			return true;
		}
	}

	public class Tweener : Tween { }

	/// <summary>Append したトゥイーンを順に一つずつ動かす。</summary>
	public class Sequence : Tween
	{
		readonly Queue<Tween> tweens = new Queue<Tween>();

		public Sequence Append(Tween t)
		{
			t.inSequence = true;
			tweens.Enqueue(t);
			return this;
		}

		internal override bool Update(float dt)
		{
			while (tweens.Count > 0 && tweens.Peek().Update(dt))
			{
				tweens.Dequeue();
				dt = 0;
			}
			if (tweens.Count > 0) return false;
			onComplete?.Invoke();
			return true;
		}
	}

	public static class DOTween
	{
		/// <summary>作ったフレームのトゥイーンの番から動く。Sequence に入ったものはその Sequence が動かす。</summary>
		internal static T Play<T>(T t) where T : Tween
		{
			Engine.Animate(dt => t.inSequence || t.Update(dt));
			return t;
		}

		public static Sequence Sequence() => Play(new Sequence());

		/// <summary>
		/// Every tween here moves linearly over its duration, while real DOTween eases by default
		/// with OutQuad.
		/// </summary>
		internal static Tweener To(float duration, Func<Action<float>> begin) => Play(new Tweener { step = Engine.Timed(duration, begin) });
	}

	public static class TweenSettingsExtensions
	{
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			t.onComplete = action;
			return t;
		}
	}

	public static class ShortcutExtensions
	{
		public static Tweener DOMoveY(this Transform target, float endValue, float duration) => DOLocalMoveY(target, endValue, duration);

		public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration) => DOTween.To(duration, () =>
		{
			float start = target.localPosition.y;
			return p => target.position.y = start + (endValue - start) * p;
		});

		public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration) => DOTween.To(duration, () =>
		{
			Vector3 start = target.localEulerAngles;
			return p => target.localEulerAngles = Vector3.Lerp(start, endValue, p);
		});
	}
}
