// Stand-in for the engine's player loop, the host part that the start and the tests drive: it
// steps frames with a fixed time step over simulated game time, resumes coroutines (null: next
// frame; WaitForSeconds: after that much game time; WWW: once it is done), moves tweens, and
// can run frames until nothing waits. Downloads are real.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using DG.Tweening;
using UnityEngine;

namespace Stubs
{
	public static class Engine
	{
		const float TimeStep = 1f / 60;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Tween> tweens = new List<Tween>();
		static readonly List<Routine> routines = new List<Routine>();

		class Routine
		{
			public IEnumerator enumerator;
			public double resumeAt;
			public WWW www;
		}

		/// <summary>Game time in seconds since the start.</summary>
		public static double Time { get; private set; }

		/// <summary>
		/// Unloads the scene (every object is disabled and dropped, coroutines and tweens stop) and
		/// points the persistent data folder, and the saved PlayerPrefs with it, at the given folder.
		/// </summary>
		public static void Reset(string persistentDataPath)
		{
			foreach (GameObject gameObject in objects.ToArray())
			{
				UnityEngine.Object.Destroy(gameObject);
			}
			routines.Clear();
			tweens.Clear();
			Application.persistentDataPath = persistentDataPath;
			PlayerPrefs.Forget();
		}

		internal static void StartCoroutine(IEnumerator enumerator)
		{
			Resume(new Routine { enumerator = enumerator });
		}

		static void Resume(Routine routine)
		{
			bool running;
			try
			{
				running = routine.enumerator.MoveNext();
			}
			catch (Exception e)
			{
				// As in the engine, a failing coroutine is logged and stops; the frame goes on.
				Debug.LogException(e);
				running = false;
			}
			if (!running)
			{
				routines.Remove(routine);
				return;
			}
			object current = routine.enumerator.Current;
			WaitForSeconds wait = current as WaitForSeconds;
			routine.www = current as WWW;
			routine.resumeAt = Time + (wait != null ? wait.seconds : 0);
			if (!routines.Contains(routine))
			{
				routines.Add(routine);
			}
		}

		static bool IsIdle
		{
			get { return routines.Count == 0 && tweens.Count == 0; }
		}

		public static void Step()
		{
			if (routines.Exists(routine => routine.www != null && !routine.www.isDone))
			{
				// A download runs in real time: give it a moment between frames.
				Thread.Sleep(1);
			}
			Time += TimeStep;
			foreach (Routine routine in routines.ToArray())
			{
				if (routine.www != null ? routine.www.isDone : Time >= routine.resumeAt - 1e-6)
				{
					Resume(routine);
				}
			}
			foreach (Tween tween in tweens.ToArray())
			{
				if (tween.Advance(TimeStep))
				{
					tweens.Remove(tween);
				}
			}
		}

		/// <summary>Runs frames for the given game time.</summary>
		public static void Run(float seconds)
		{
			double end = Time + seconds;
			while (Time < end - 1e-6)
			{
				Step();
			}
		}

		/// <summary>Runs frames until no coroutine or tween waits, or the bound is reached.</summary>
		public static bool RunUntilIdle(int maxFrames = 100000)
		{
			for (int frame = 0; frame < maxFrames && !IsIdle; frame++)
			{
				Step();
			}
			return IsIdle;
		}
	}
}
