/*
 * Runs the main menu: its buttons load scenes by build index, and a repeating timer cycles the
 * user icon through four frames.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Menu : MonoBehaviour {

    int frame;

    public Sprite[] userIconFrames;
    public Image userIcon;

    int delay;
    // Start is called before the first frame update
    void Start() {
        // timeScale is static and survives scene loads, so leaving a game from the pause screen
        // would otherwise keep it at 0 here.
        Time.timeScale = 1;
        userIcon.sprite = userIconFrames[0];
        InvokeRepeating("iconAnim", 0f, 0.15f);
    }

    // Update is called once per frame
    void Update() {

    }

    public void signIn() {
        ScoreManager.resetScore();
        SceneManager.LoadScene(1);
    }

    public void help() {
        SceneManager.LoadScene(3);
    }

    public void about() {
        SceneManager.LoadScene(4);
    }

    /// <summary>
    /// Runs every 0.15 s. Frames 1 to 3 show for one tick each; on wrapping to 0, delay is set to
    /// 15, so frame 0 holds for 16 ticks, 2.4 s.
    /// </summary>
    void iconAnim() {
        if (delay == 0) {
            this.frame += 1;
            this.frame %= 4;
            userIcon.sprite = userIconFrames[this.frame];

            if (frame == 0) {
                delay = 15;
            }
        } else {
            this.delay -= 1;
        }
    }

    public void exit() {
        Application.Quit();
    }

    public void settings() {
        SceneManager.LoadScene(6);
    }
}
