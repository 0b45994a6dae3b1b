/*
 * Plays clips from Effects, found by name, through one AudioSource, once or looped; Awake stores
 * the controller in the static Instance.
 */
using UnityEngine;

public class MusicController : MonoBehaviour
{
    public static MusicController Instance;
    public AudioSource Source;
    public AudioClip[] Effects;

    void Awake()
    {
        Instance = this;
    }

    public void PlayEffectByName(string name)
    {
        Play(name, false);
    }

    public void PlayEffectByNameLooped(string name)
    {
        Play(name, true);
    }

    public void StopPlaying()
    {
        Source.Stop();
    }

    void Play(string name, bool loop)
    {
        // Array.Find gives null when no clip has that name, so the source is then given no clip.
        Source.clip = System.Array.Find(Effects, effect => effect.name == name);
        Source.loop = loop;
        Source.Play();
    }
}
