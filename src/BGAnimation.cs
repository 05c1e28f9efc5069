/*
 * Plays the frames array once on the attached SpriteRenderer, showing one sprite every frameRate
 * seconds after a 0.1-second delay and stopping on the last frame.
 */
using UnityEngine;

public class BGAnimation : MonoBehaviour
{
    public Sprite[] frames;
    int currentImage;
    public float frameRate = 0.1f;
    
    void Start()
    {
        currentImage = 0;
        InvokeRepeating("Images", 0.1f, frameRate);
    }

    void Images()
    {
        GetComponent<SpriteRenderer>().sprite = frames[currentImage];
        if (currentImage == (frames.Length - 1))
        {
            CancelInvoke("Images");
        }
        currentImage++;
    }
    }
