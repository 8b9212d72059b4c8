using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Loops three wing sprites every 0.25 seconds.
/// </summary>
public class WingsAnimation : MonoBehaviour {
    public Image WingsImage;
    public Sprite[] sprites;
    int frame;
    // Start is called before the first frame update
    void Start() {
        frame = 0;
        WingsImage.sprite = this.sprites[0];
        InvokeRepeating("wingsAnim", 0f, 0.25f);
    }

    // Update is called once per frame
    void Update() {

    }

    void wingsAnim() {
        this.frame += 1;
        this.frame %= 3;
        WingsImage.sprite = this.sprites[this.frame];
    }

}
