using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Swaps envelope sprites every 0.15 seconds; frame 4 means the open animation has finished.
/// </summary>
public class EnvelopeAnimation : MonoBehaviour {
    public Image EnvelopeImage;
    public Sprite[] openAnimation;
    public Sprite[] dissolveAnimation;
    int frame;
    // Start is called before the first frame update
    void Start() {
        frame = 0;
        EnvelopeImage.sprite = openAnimation[0];
    }

    // Update is called once per frame
    void Update() {

    }

    public void open() {
        StartCoroutine(openAnim());
    }
    public void delete() {
        // All three coroutines share frame and the image, so an unfinished open is stopped, and a
        // fully opened envelope plays the closing frames before the dissolve starts.
        StopAllCoroutines();
        if (frame == 4) {
            StartCoroutine(closeAnim());
        } else {
            StartCoroutine(dissolveAnim());
        }
    }

    IEnumerator openAnim() {
        frame = 0;
        while (true) {
            // Shows openAnimation[0] through [3]; the array needs at least four sprites.
            if (frame < 4) {
                EnvelopeImage.sprite = openAnimation[frame];
                frame += 1;

                yield return new WaitForSeconds(0.15f);
            } else {
                break;
            }
        }
    }

    IEnumerator closeAnim() {
        frame = 4;
        while (true) {
            if (0 < frame) {
                frame -= 1;
                EnvelopeImage.sprite = openAnimation[frame];

                yield return new WaitForSeconds(0.15f);
            } else {
                break;
            }
        }
        StartCoroutine(dissolveAnim());
    }
    IEnumerator dissolveAnim() {
        frame = 0;
        while (true) {
            // Needs at least eleven dissolve sprites.
            if (frame < 11) {
                EnvelopeImage.sprite = dissolveAnimation[frame];
                frame += 1;

                yield return new WaitForSeconds(0.15f);
            } else {
                break;
            }
        }
    }
}
