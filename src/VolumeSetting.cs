/*
 * Keeps an AudioSource and two toggle buttons in line with the static GameManager.MusicOnOff:
 * Start applies the flag on load, onmusic mutes, pauses and clears it, and offmusic unmutes, plays
 * and sets it. Each toggle also sends an AppsFlyer event.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class VolumeSetting : MonoBehaviour
{

    public GameObject musicoff;
    public GameObject musicon;

        AudioSource source;
    // Use this for initialization
    void Start()
    {
        // Needs an AudioSource on this GameObject; both toggles use source.
        source = GetComponent<AudioSource>();

        if (GameManager.MusicOnOff)
        {
            source.mute = false;
            source.Play();
            // While playing, musicoff is the visible button, and while muted, musicon; the toggles
            // keep the same pairing.
            musicoff.gameObject.SetActive(true);
            musicon.gameObject.SetActive(false);
        }
        else
        {
            source.mute = true;
            source.Pause();
            musicoff.gameObject.SetActive(false);
            musicon.gameObject.SetActive(true);

        }
    }


    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// The flag, the two buttons, the analytics event and source change here;
    /// Start also applies the flag to source.
    /// </summary>
    public void onmusic()
    {
        Dictionary<string, string> eventValue6 = new Dictionary<string, string>();
        eventValue6.Add("af_togglesound", "success");
        AppsFlyer.trackRichEvent("af_togglesoundon", eventValue6);
        musicoff.gameObject.SetActive(false);
        musicon.gameObject.SetActive(true);
        source.mute = true;
        source.Pause();
        GameManager.MusicOnOff = false; ;
    }

    public void offmusic()
    {
        Dictionary<string, string> eventValue6 = new Dictionary<string, string>();
        eventValue6.Add("af_togglesoundoff", "success");
        AppsFlyer.trackRichEvent("af_togglesoundonoff", eventValue6);
        musicoff.gameObject.SetActive(true);
        musicon.gameObject.SetActive(false);
        source.mute = false;
        source.Play();
        // The flag is static, so the next Start applies this choice on load.
        GameManager.MusicOnOff = true;
    }
}
