/*
 * Manages the scrolling contact list and the forward-target picker. A list that is not forwarding
 * starts with one fixed contact, and addContact adds a button for each new address. While
 * forwarding is true, the confirm and back buttons show. Clicks from Contact buttons keep a single
 * selected address, which okClicked hands to message.doneForeward before the list destroys itself.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Contacts : MonoBehaviour
{
    public GameObject ScrollViewContent;
    public GameObject ContactButton;
    public bool forwarding = false;
    private string selected;
    public GameObject confirmButton;
    public GameObject backButton;
    public Message message;
    public List<string> contactsList = new List<string>();
    private GameObject selectedButton;

    // Start is called before the first frame update
    void Start()
    {
        // Only a non-forwarding list seeds the default contact; a forwarding copy gets its entries
        // through copyOverContacts.
        if (forwarding == false)
        {
            backButton.SetActive(false);
            confirmButton.SetActive(false);
            GameObject michael = Instantiate(ContactButton, ScrollViewContent.transform);
            michael.GetComponent<Contact>().email = "michael@airmail.com";
            michael.GetComponent<Contact>().contactList = this;
            contactsList.Add("michael@airmail.com");

        }
    }

    // Update is called once per frame
    void Update()
    {
        // Button visibility is reset from forwarding every frame, so changing forwarding after
        // Start still shows or hides them.
        if (forwarding)
        {
            backButton.SetActive(true);
            confirmButton.SetActive(true);
        }
        else {
            backButton.SetActive(false);
            confirmButton.SetActive(false);
        }
    }

    public void addContact(string email)
    {
        // An address already in contactsList is skipped, so each address gets at most one button.
        if (!contactsList.Contains(email)){
            GameObject contact = Instantiate(ContactButton, ScrollViewContent.transform);
            contact.GetComponent<Contact>().email = email;
            contact.GetComponent<Contact>().contactList = this;
            contactsList.Add(email);
        }
    }

    /**
     * Callback for when the DONE button is pressed to finish forwarding a message
     */
    public void okClicked()
    {
        // Confirm does nothing until a contact is selected.
        if (selected != null)
        {
            forwarding = false;
            message.doneForeward(selected);
            Destroy(gameObject);
        }
    }

    public void backClicked()
    {
        forwarding = false;
        message.enableAllButtons();
        Destroy(gameObject);
    }

    public void contactClicked(string email)
    {
        // If an address was already selected, every other child button is cleared so only one
        // looks selected. Clicking the selected address again clears selected. For example,
        // selecting A and then B clears A and stores B, and a second click on B sets selected to
        // null.
        if (selected != null)
        {
            Contact[] contacts = gameObject.GetComponentsInChildren<Contact>();
            foreach(Contact contact in contacts)
            {
                if (contact.email != email)
                {
                    contact.unClick();
                }
            }
        }
        if (selected == email)
        {
            selected = null;
        }
        else
        {
            selected = email;
        }
    }

    /**
     * Initializes from a previously-instantiated contacts display's contacts
     */
    public void copyOverContacts(List<string> parentContacts) {
        // Each address goes through addContact, so addresses already present are skipped.
        foreach(string str in parentContacts) {
            addContact(str);
        }
    }
}
