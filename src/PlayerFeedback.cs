/*
 * Shows a short reaction image at the mouse pointer together with a sound. Each trigger picks a
 * random sprite from the positive or negative set, plays the matching clip and restarts a single
 * fade coroutine, so triggers in quick succession don't overlap. Between reactions the image is
 * fully transparent and kept off screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PlayerFeedback : MonoBehaviour {
    public Image feedbackImage;

    public Sprite[] positiveSprites;

    public Sprite[] negativeSprites;

    public AudioSource positiveMusic;
    public AudioSource negativeMusic;
    private System.Random rng = new System.Random();

    // Start is called before the first frame update
    void Start() {
        Color c = this.feedbackImage.color;
        c.a = 0;
        this.feedbackImage.color = c;
        

        this.getOut();
    }

    public void triggerPositiveFeedback() {
        this.feedbackImage.sprite = this.randomFrom(this.positiveSprites);
        this.feedbackImage.SetNativeSize();

        positiveMusic.Play();
        // Started by name, so a repeated trigger can stop the fade that is still running.
        StopCoroutine("AppearAndFade");
        StartCoroutine("AppearAndFade");
    }

    public void triggerNegativeFeedback() {
        this.feedbackImage.sprite = this.randomFrom(this.negativeSprites);
        this.feedbackImage.SetNativeSize();

        negativeMusic.Play();
        StopCoroutine("AppearAndFade");
        StartCoroutine("AppearAndFade");
    }

    Sprite randomFrom(Sprite[] arr) {
        // Next excludes its upper bound, so any index from 0 to Length-1 can come up; each array
        // needs at least one sprite.
        return arr[rng.Next(0, arr.Length)];
    }

    void getOut() {
        this.feedbackImage.transform.position = new Vector3(-1000, -1000, -900);
    }

    void getIn() {
        // Input.mousePosition is in screen pixels, so the reaction appears at the pointer.
        Vector3 v = Input.mousePosition;
        this.feedbackImage.transform.position = new Vector3(v.x, v.y, -900);
    }

    IEnumerator AppearAndFade() {
        
        this.getIn();

        // Alpha drops by 0.005 each rendered frame rather than by time: going from 1 to 0 takes
        // about 201 frames, roughly 3.4 s at 60 fps, after which the image moves off screen again.
        float speed = 0.005f;
        float alpha = 1f;
        
        while (alpha >= -speed) {
            Color c = this.feedbackImage.color;
            c.a = alpha;
            this.feedbackImage.color = c;
            alpha -= speed;
            yield return null;
        }
        this.getOut();
    }

    // Update is called once per frame
    void Update() {

    }
}
