using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Shows the final score, plays the sound effect, then starts the music five seconds later.
/// </summary>
public class GameOver : MonoBehaviour {
    public int score = 666;
    public GameObject ScoreBox;

    public AudioSource bgm;
    public AudioSource sfx;

    // Start is called before the first frame update
    void Start() {
        this.ScoreBox.GetComponent<Text>().text = "" + ScoreManager.score;
        sfx.Play(0);
        bgm.PlayDelayed(5f);
    }

    // Update is called once per frame
    void Update() {

    }

    /// <summary>
    /// Score is static and survives scene loads, so it is reset before the game scene loads again.
    /// </summary>
    public void restart() {
        ScoreManager.resetScore();
        SceneManager.LoadScene(1);
    }

    public void menu() {
        SceneManager.LoadScene(0);
    }
}
