using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Shared back button for the sub-pages.
/// </summary>
public class MenuPage : MonoBehaviour {

    // Start is called before the first frame update
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }

    public void goBack() {
        SceneManager.LoadScene(0);
    }
}
