/*
 * A single contact button that shows an email address and keeps its own selected flag. Each click
 * flips the flag and reports to the owning Contacts list, and the button sprite is set from the
 * flag every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Contact : MonoBehaviour
{
    public Sprite unselectedButton;
    public Sprite selectedButton;
    public Text nameDisplay;
    public string email;
    public bool selected = false;
    public Contacts contactList;
    // Start is called before the first frame update
    void Start()
    {
        nameDisplay.text = email;
        gameObject.GetComponent<Button>().image.sprite = unselectedButton;
    }

    // Update is called once per frame
    void Update()
    {
        // Because the sprite follows the flag each frame, an unClick from the list shows up on the
        // next frame.
        if (selected)
        {
            gameObject.GetComponent<Button>().image.sprite = selectedButton;
        }
        else
        {
            gameObject.GetComponent<Button>().image.sprite = unselectedButton;
        }
    }

    public void wasClicked()
    {
        // The flag is flipped before the list is told, so the list's own selection tracking runs
        // after this button has changed.
        selected = !selected;
        contactList.contactClicked(email);

    }

    public void unClick()
    {
        selected = false;
    }




}
