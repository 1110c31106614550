/*
 * Plays three short sound effects through one persistent AudioSource. It is kept alive across
 * scenes as a single shared instance, which Common's sound helpers call.
 */
using UnityEngine;
using GoogleMobileAds.Api;


[RequireComponent(typeof(AudioSource))]
public class AudioPlay : MonoBehaviour
{
    public static AudioPlay instance;
    [SerializeField] private AudioClip clickClip;
    [SerializeField] private AudioClip touchClip;
    [SerializeField] private AudioClip foundClip;
    public AudioSource audio;

    void Awake()
    {
        if(instance == null)
        {
            instance = this;
            DontDestroyOnLoad(this.gameObject);
        }
        else if(instance != this)
        {
            DestroyObject(this.gameObject);
        }
    }

    void Start()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            DestroyObject(this.gameObject);
        }
        // The source is fetched here, so the Play methods work only after Start; RequireComponent
        // ensures one exists on the object.
        audio = GetComponent<AudioSource>();
    }


    public void PlayClick()
    {
        // PlayOneShot lets clips overlap instead of cutting off a sound that is still playing.
        audio.PlayOneShot(clickClip);
    }
    public void PlayTouch()
    {
        audio.PlayOneShot(touchClip);
    }
    public void PlayFound()
    {
        audio.PlayOneShot(foundClip);
    }
}
