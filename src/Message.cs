/*
 * Shows an opened mail and settles it. Reply checks the typed text against the success condition.
 * Forward opens a contacts picker that is given this Message, and doneForeward scores the chosen
 * name. Delete applies the same penalty rule as the envelope. Reply and Forward can first go
 * through a captcha dialog, decided once per window. The settling paths end in doDelete, which
 * removes this window and deletes the linked envelope, so setEmailData and linkMail must both be
 * called before any button is used.
 */
using UnityEngine;
using UnityEngine.UI;

public class Message : MonoBehaviour {
    public Text Subject;
    public Text Sender;
    public Text Body;

    GameObject sourceMail;

    public InputField input;

    Email emailData;

    public GameObject Contacts;
    public GameObject ContactsPrefab;

    public GameObject CaptchaDialog;

    public Button replyBtn;
    public Button forwardBtn;
    public Button deleteBtn;
    public Button closeBtn;

    bool displayCaptcha;

    // Start is called before the first frame update
    void Start() {

        // Roughly one window in four puts Reply and Forward behind a captcha; the roll is made
        // once, so repeated clicks on the same window get the same result.
        this.displayCaptcha = Random.Range(0f, 1f) < 0.25;
    }

    // Update is called once per frame
    void Update() {

    }

    public void setEmailData(Email emailData) {
        this.emailData = emailData;
        this.Subject.text = emailData.subject;
        this.Sender.text = "from: " + emailData.sender;
        this.Body.text = emailData.body;
        // Each opened mail adds its sender to the shared Contacts, and forward targets are later
        // copied from there.
        Contacts.GetComponent<Contacts>().addContact(emailData.sender);
    }

    public void linkMail(GameObject mail) {
        this.sourceMail = mail;
    }

    public void destroySelf() {
        Destroy(this.gameObject, 0.1f);
    }

    public void doClose() {
        this.destroySelf();
    }

    public void disableAllButtons() {
        replyBtn.interactable = false;
        forwardBtn.interactable = false;
        closeBtn.interactable = false;
        deleteBtn.interactable = false;
    }

    public void enableAllButtons() {
        replyBtn.interactable = true;
        forwardBtn.interactable = true;
        closeBtn.interactable = true;
        deleteBtn.interactable = true;

    }

    /// <summary>
    /// Returns true when the captcha takes over: the dialog gets the chosen action and this
    /// Message, and all buttons are locked so the action does not also run directly.
    /// </summary>
    public bool captchaLayer(EmailAction ea) {
        if (this.displayCaptcha) {
            GameObject captcha = Instantiate(this.CaptchaDialog, new Vector3(Random.Range(50f, 800f), Random.Range(50f, 800f), ZIndexGenerator.getForOpenedMail()), Quaternion.identity);
            captcha.GetComponent<CaptchaDialog>().link(ea, this);
            disableAllButtons();
            return true;
        } else {
            return false;
        }
    }
    public void doReply() {
        if (!this.captchaLayer(EmailAction.Reply)) {
            this.doReplyForRealThisTime();
        }

    }

    /// <summary>
    /// A reply that passes the check earns 20 points and one that fails costs a heart; in both
    /// cases the mail is then removed.
    /// </summary>
    public void doReplyForRealThisTime() {
        if (this.emailData.successCondition.validateReply(this.input.text)) {
            GameObject.Find("Feedback").GetComponent<PlayerFeedback>().triggerPositiveFeedback();
            Debug.Log("Input passed check");
            ScoreManager.incrementScore(20);
        } else {
            GameObject.Find("Feedback").GetComponent<PlayerFeedback>().triggerNegativeFeedback();
            GameObject.Find("LifeManager").GetComponent<LifeManager>().damage();
            Debug.Log("Input failed check");
        }
        this.doDelete();
    }

    public void doStar() {

    }

    public void doForward() {
        if (!this.captchaLayer(EmailAction.Forward)) {
            this.doForwardForRealThisTime();
        }
    }

    public void doForwardForRealThisTime() {
        GameObject contacts = Instantiate(this.ContactsPrefab, new Vector3(0, 0, 0), Quaternion.identity);
        // The picker is parented to the envelope's MessageCanvas, reached through sourceMail, and
        // placed at a fixed spot with z -99.
        contacts.transform.SetParent(this.sourceMail.GetComponent<Envelope>().MessageCanvas.transform);
        contacts.transform.position = new Vector3(850, 450, -99);
        contacts.GetComponent<Contacts>().forwarding = true;
        contacts.GetComponent<Contacts>().message = this;
        // The picker gets its own copy of the shared contacts list and a reference back to this
        // Message; the buttons here stay locked in the meantime.
        contacts.GetComponent<Contacts>().copyOverContacts(this.Contacts.GetComponent<Contacts>().contactsList);
        this.disableAllButtons();
    }

    /// <summary>
    /// A correct forward target is worth 30 points and a wrong one costs a heart; the mail is then
    /// removed.
    /// </summary>
    public void doneForeward(string name) {
        Debug.Log("foreward to " + name);
        if (this.emailData.successCondition.validateForward(name)) {
            GameObject.Find("Feedback").GetComponent<PlayerFeedback>().triggerPositiveFeedback();
            Debug.Log("Forward passed check");
            ScoreManager.incrementScore(30);
        } else {
            GameObject.Find("Feedback").GetComponent<PlayerFeedback>().triggerNegativeFeedback();
            GameObject.Find("LifeManager").GetComponent<LifeManager>().damage();
            Debug.Log("Forward failed check");
        }
        this.doDelete();
    }

    /// <summary>
    /// The window is destroyed 0.1 s later, while the envelope's delete frees its storage and runs
    /// its own fade.
    /// </summary>
    public void doDelete() {
        this.destroySelf();
        this.sourceMail.GetComponent<Envelope>().delete();
    }

    /// <summary>
    /// Like Envelope.buttonDelete for ordinary mail: throwing away reply or forward mail costs a
    /// heart, and no score is given.
    /// </summary>
    public void doDeleteButton() {
        if (this.emailData.successCondition.action == EmailAction.Reply || this.emailData.successCondition.action == EmailAction.Forward) {
            GameObject.Find("Feedback").GetComponent<PlayerFeedback>().triggerNegativeFeedback();
            GameObject.Find("LifeManager").GetComponent<LifeManager>().damage();
        }
        this.doDelete();
    }
}
