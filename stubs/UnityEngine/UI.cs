// Stand-in for the Unity engine's UnityEngine.UI: Image, Text, InputField and Button, holding what
// they show; nothing is drawn.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
        public Color color = Color.white;
        public float fillAmount = 1f;

        public void SetNativeSize()
        {
            ((RectTransform)this.transform).sizeDelta = this.sprite.bounds.size;
        }
    }

    public class Text : Component
    {
        public string text = "";
        public Color color = Color.white;
    }

    public class InputField : Component
    {
        public string text = "";
    }

    /// <summary>
    /// Its On Click entry is one behaviour and the name of the method to call on it.
    /// </summary>
    public class Button : Component
    {
        public bool interactable = true;
        public MonoBehaviour target;
        public string method;

        public Image image => this.GetComponent<Image>();

        /// <summary>
        /// Calls the wired method when the button is active and interactable.
        /// </summary>
        public void Press()
        {
            if (this.interactable && this.gameObject.activeInHierarchy)
            {
                this.target.call(this.method);
            }
        }
    }
}
