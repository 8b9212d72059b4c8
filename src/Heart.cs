using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One life icon that switches between full and empty sprites.
/// </summary>
public class Heart : MonoBehaviour {

    public Sprite full;
    public Sprite empty;

    public Image heart;
    // Start is called before the first frame update
    void Start() {

    }

    public void kill() {
        this.heart.sprite = this.empty;
    }

    public void revive() {
        this.heart.sprite = this.full;
    }

    // Update is called once per frame
    void Update() {

    }
}
