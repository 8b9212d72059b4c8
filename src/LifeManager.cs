/*
 * Tracks three hearts as booleans mirrored by the Heart objects in lives. damage empties the
 * highest live heart and heal refills one; losing the last heart loads scene 2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LifeManager : MonoBehaviour {
    public GameObject[] lives;

    /// <summary>
    /// Index i matches lives[i]; hearts are lost from index 2 downward and regained upward.
    /// </summary>
    bool[] state = new bool[] { true, true, true };
    // Start is called before the first frame update
    void Start() {

    }


    public void damage() {
        Debug.Log("Damaging");
        if (this.state[2]) {
            this.state[2] = false;
            this.lives[2].GetComponent<Heart>().kill();
        } else if (this.state[1]) {
            this.state[1] = false;
            this.lives[1].GetComponent<Heart>().kill();
        } else if (this.state[0]) {
            this.state[0] = false;
            this.lives[0].GetComponent<Heart>().kill();

            SceneManager.LoadScene(2);
        }

    }

    public void heal() {
        Debug.Log("Healing");
        // Refills the next slot up: {true,false,false} becomes {true,true,false}, then
        // {true,true,true}; a full set stays full.
        if (this.state[1]) {
            this.state[2] = true;
            this.lives[2].GetComponent<Heart>().revive();
        } else if (this.state[0] ) {
            this.state[1] = true;
            this.lives[1].GetComponent<Heart>().revive();
        }
    }

    // Update is called once per frame
    void Update() {

    }


}
