/*
 * Gives a Button a click sound: Start adds an AudioSource, loads the clips into it and hooks
 * PlayClickSound to the button's onClick event.
 */
using UnityEngine;
using UnityEngine.UI;
[RequireComponent(typeof(Button))]
public class UIsounds : MonoBehaviour {
    public AudioClip clicksound, entersound;
    /// <summary>
    /// These properties look the component up on every access instead of keeping a reference.
    /// </summary>
    Button button { get { return GetComponent<Button>(); } }
    AudioSource source { get { return GetComponent<AudioSource>(); } }
    AudioSource source2 { get { return GetComponent<AudioSource>(); } }
    void Start()
    {
        // Added here so the GetComponent lookups below find an AudioSource.
        gameObject.AddComponent<AudioSource>();
        source.clip = clicksound;
        source.playOnAwake = false;

        source2.clip = entersound;
        source2.playOnAwake = false;
        button.onClick.AddListener(() => { PlayClickSound(); });
    }

    void PlayClickSound()
    {
        source.PlayOneShot(clicksound);
    }

	void PlayEnterSound () {
        source2.PlayOneShot(entersound);
	}
}
