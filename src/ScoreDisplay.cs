using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Either text field may be left empty; each assigned one shows the score every frame.
/// </summary>
public class ScoreDisplay : MonoBehaviour {

    public Text text;
    public Text scoreText;

    // Start is called before the first frame update
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        if (this.text != null) {
            this.text.text = "" + ScoreManager.score;
        }
        if (this.scoreText != null) {
            this.scoreText.text = "Score: " + ScoreManager.score;
        }
        
    }
}
