// Stand-in for the tweening add-on (DG.Tweening), which cannot be had here: scale tweens with
// their easing, and sequences that play appended tweens one after another and a joined one
// alongside the one before it. The engine's frames move them as game time passes.
using System;
using System.Collections.Generic;
using Stubs;
using UnityEngine;

namespace DG.Tweening
{
	public enum Ease
	{
		Linear,
		InBack,
		OutBack,
		OutBounce
	}

	public abstract class Tween
	{
		internal Ease ease = Ease.Linear;

		/// <summary>Moves the tween on by one frame; true once it is complete.</summary>
		internal abstract bool Advance(float deltaTime);
	}

	public sealed class Tweener : Tween
	{
		readonly Transform target;
		readonly float endValue;
		readonly float duration;
		Vector3 startValue;
		float elapsed = -1;

		internal Tweener(Transform target, float endValue, float duration)
		{
			this.target = target;
			this.endValue = endValue;
			this.duration = duration;
		}

		internal override bool Advance(float deltaTime)
		{
			if (elapsed < 0)
			{
				// The tween moves from the scale that its target has when it starts.
				startValue = target.localScale;
				elapsed = 0;
			}
			elapsed = Math.Min(duration, elapsed + deltaTime);
			float k = Evaluate(duration > 0 ? elapsed / duration : 1);
			target.localScale = new Vector3(startValue.x + (endValue - startValue.x) * k, startValue.y + (endValue - startValue.y) * k, startValue.z + (endValue - startValue.z) * k);
			return elapsed >= duration;
		}

		float Evaluate(float t)
		{
			const float overshoot = 1.70158f;
			switch (ease)
			{
				case Ease.InBack:
					return t * t * ((overshoot + 1) * t - overshoot);
				case Ease.OutBack:
					t -= 1;
					return t * t * ((overshoot + 1) * t + overshoot) + 1;
				case Ease.OutBounce:
					if (t < 1 / 2.75f)
					{
						return 7.5625f * t * t;
					}
					if (t < 2 / 2.75f)
					{
						t -= 1.5f / 2.75f;
						return 7.5625f * t * t + 0.75f;
					}
					if (t < 2.5f / 2.75f)
					{
						t -= 2.25f / 2.75f;
						return 7.5625f * t * t + 0.9375f;
					}
					t -= 2.625f / 2.75f;
					return 7.5625f * t * t + 0.984375f;
				default:
					return t;
			}
		}
	}

	public sealed class Sequence : Tween
	{
		readonly List<List<Tween>> steps = new List<List<Tween>>();
		int currentStep;

		public Sequence Append(Tween tween)
		{
			Engine.tweens.Remove(tween);
			steps.Add(new List<Tween> { tween });
			return this;
		}

		public Sequence Join(Tween tween)
		{
			Engine.tweens.Remove(tween);
			steps[steps.Count - 1].Add(tween);
			return this;
		}

		internal override bool Advance(float deltaTime)
		{
			if (currentStep < steps.Count)
			{
				List<Tween> step = steps[currentStep];
				step.RemoveAll(tween => tween.Advance(deltaTime));
				if (step.Count == 0)
				{
					currentStep++;
				}
			}
			return currentStep >= steps.Count;
		}
	}

	public static class DOTween
	{
		public static Sequence Sequence()
		{
			Sequence sequence = new Sequence();
			Engine.tweens.Add(sequence);
			return sequence;
		}
	}

	public static class ShortcutExtensions
	{
		public static Tweener DOScale(this Transform target, float endValue, float duration)
		{
			Tweener tweener = new Tweener(target, endValue, duration);
			Engine.tweens.Add(tweener);
			return tweener;
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T SetEase<T>(this T tween, Ease ease) where T : Tween
		{
			tween.ease = ease;
			return tween;
		}
	}
}
