using UnityEngine;

/// <summary>
/// Empty behaviour with no effect on play.
/// </summary>
public class Main : MonoBehaviour {

    // Start is called before the first frame update
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }
}
