/*
 * Tracks free mail space as a number counting down from 100. Each envelope takes 7 and returns 7
 * when deleted, and ads use the same amount through their own overloads. The bar shows used space
 * as 1 - left/100, and Update switches among three music tracks as free space drops.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Storage : MonoBehaviour {
    float emailSize = 7f;
    float adSize = 7f;

    float storageLeft;
    public Image storageBar;

    public AudioSource normalMusic;
    public AudioSource fastMusic;
    public AudioSource fastestMusic;

    private AudioSource[] music;

    private int musicChoice;

    // Start is called before the first frame update
    void Start() {
        this.music = new AudioSource[] { normalMusic, fastMusic, fastestMusic};
        this.storageLeft = 100f;
        storageBar.fillAmount = 0f;
        this.music[musicChoice].GetComponent<AudioSource>().Play(0);
    }

    // Update is called once per frame
    void Update() {
        int old = this.musicChoice;
        // 50 or more plays normal music, 25 to under 50 the fast track and below 25 the fastest;
        // for example 8 stored envelopes leave 44 and switch to fast, and 11 leave 23 and switch
        // to fastest.
        if (this.storageLeft >= 50f) {
            this.musicChoice = 0;
        } else if (this.storageLeft >= 25f) {
            this.musicChoice = 1;
        } else {
            this.musicChoice = 2;
        }


        // The old track is paused and the new one started only when the choice changes, so the
        // music isn't restarted every frame.
        if (old != this.musicChoice) {
            this.music[old].GetComponent<AudioSource>().Pause();
            this.music[this.musicChoice].GetComponent<AudioSource>().Play(0);
        }
    }

    public void onUnPause() {
        this.music[this.musicChoice].GetComponent<AudioSource>().Play(0);
    }

    public void freeStorage(Envelope env) {
        this.storageLeft += this.emailSize;
        this.storageBar.fillAmount = 1f - (storageLeft / 100f);
    }
    public void takeStorage(Envelope env) {
        this.storageLeft -= this.emailSize;

        // Zero or less loads scene 2: at 7 per mail, the 15th envelope kept without deleting takes
        // free space from 2 to -5.
        if (this.storageLeft <= 0) {
            storageBar.fillAmount = 1f;
            SceneManager.LoadScene(2);
        } else {
            this.storageBar.fillAmount = 1f - (storageLeft / 100f);
        }

    }

    public void freeStorage(Ad ad) {
        this.storageLeft += this.adSize;
        this.storageBar.fillAmount = 1f - (storageLeft / 100f);
    }
    public void takeStorage(Ad ad) {
        this.storageLeft -= this.adSize;
        if (this.storageLeft <= 0) {
            storageBar.fillAmount = 1f;
            SceneManager.LoadScene(2);
        } else {
            this.storageBar.fillAmount = 1f - (storageLeft / 100f);
        }

    }
}
