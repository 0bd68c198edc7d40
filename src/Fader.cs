using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Screen fader: each call queues a step and returns the fader, so the calls chain; the steps run
/// one after another on a black full-screen overlay that is kept across scene loads.
/// </summary>
public class Fader : MonoBehaviour {

	private static Fader instance;
	public static Fader Instance {
		get {
			if (instance == null) {
				instance = FindObjectOfType<Fader>();
			}
			if (instance == null) {
				instance = new GameObject("Fader").AddComponent<Fader>();
			}
			return instance;
		}
	}

	Image overlay;
	Queue<IEnumerator> steps = new Queue<IEnumerator>();
	/// <summary>
	/// 0 while idle, 1 while the queued steps run.
	/// </summary>
	int pCondition;

	void Awake () {
		DontDestroyOnLoad(gameObject);
		gameObject.AddComponent<Canvas>();
		overlay = gameObject.AddComponent<Image>();
		overlay.color = new Color(0, 0, 0, 0);
	}

	/// <summary>
	/// Darkens the screen to black over the given seconds.
	/// </summary>
	public Fader FadeIn (float seconds) {
		return Queue(Fade(0f, 1f, seconds));
	}

	public Fader LoadLevel (string name) {
		return Queue(Load(name));
	}

	/// <summary>
	/// Clears the screen over the given seconds.
	/// </summary>
	public Fader FadeOut (float seconds) {
		return Queue(Fade(1f, 0f, seconds));
	}

	Fader Queue (IEnumerator step) {
		steps.Enqueue(step);
		if(pCondition == 0)
		{
			pCondition = 1;
			StartCoroutine(RunSteps());
		}
		return this;
	}

	IEnumerator RunSteps () {
		while(steps.Count > 0)
		{
			IEnumerator step = steps.Dequeue();
			while(step.MoveNext())
				yield return step.Current;
		}
		pCondition = 0;
	}

	IEnumerator Fade (float from, float to, float seconds) {
		float time = 0f;
		while(time < seconds)
		{
			time += Time.deltaTime;
			overlay.color = new Color(0, 0, 0, Mathf.Lerp(from, to, time / seconds));
			yield return null;
		}
	}

	IEnumerator Load (string name) {
		SceneManager.LoadScene(name);
		yield return null;
	}
}
