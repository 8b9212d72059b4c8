/*
 * Pauses play by showing the pause screen, disabling the listed objects and setting timeScale to
 * 0. unPause undoes these steps and restarts the current storage track.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Pause : MonoBehaviour {

    public GameObject[] pausableObjects;
    public GameObject pauseScreen;
    public GameObject Storage;

    // Start is called before the first frame update
    void Start() {
        // timeScale is static across scenes, so it is reset on entry in case the previous game was
        // left while paused.
        Time.timeScale = 1;
        this.deactivatePauseScreen();
    }

    // Update is called once per frame
    void Update() {

    }

    public void pause() {
        this.activatePauseScreen();

        foreach (GameObject obj in this.pausableObjects) {
            obj.SetActive(false);
        }
        // With timeScale at 0, WaitForSeconds, Invoke timers and fades driven by Time.deltaTime
        // stop advancing.
        Time.timeScale = 0;

    }

    public void unPause() {
        Time.timeScale = 1;
        foreach (GameObject obj in this.pausableObjects) {
            obj.SetActive(true);
        }

        this.deactivatePauseScreen();
        this.Storage.GetComponent<Storage>().onUnPause();
    }

    public void quit() {
        SceneManager.LoadScene(0);
    }

    void activatePauseScreen() {
        pauseScreen.SetActive(true);
    }

    void deactivatePauseScreen() {
        pauseScreen.SetActive(false);
    }
}
