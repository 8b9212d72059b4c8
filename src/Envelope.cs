/*
 * Each spawned envelope takes its mail from EmailGenerator in Start, reserves storage, and then
 * ends in one of two ways. Opening either spawns a pop-up ad and discards itself, or spawns a
 * Message window linked back to it. Deleting goes through delete, which returns the storage, plays
 * the closing or dissolve frames, fades the parts and destroys the object after a second.
 * MainCanvas assigns Storage, Contacts and the canvases right after instantiating, and Start runs
 * only after that.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Envelope : MonoBehaviour, IBeginDragHandler, IEndDragHandler {

    public Text Subject;
    private string subject;

    public GameObject Message;
    public GameObject MessageCanvas;

    public GameObject Ad;
    public GameObject EnvelopeCanvas;
    public GameObject AdCanvas;

    string body;
    string sender;

    /// <summary>
    /// openContents ignores every call while this is set between OnBeginDrag and OnEndDrag.
    /// </summary>
    bool dragging = false;

    bool ad = false;

    /// <summary>
    /// Makes delete and buttonDelete run once per envelope, so storage is freed only once even when
    /// both the envelope's button and its Message delete it.
    /// </summary>
    bool deleted = false;

    public GameObject Wings;

    public GameObject OpenButton;
    public GameObject DeleteButton;
    public GameObject StarButton;

    public GameObject Storage;

    public GameObject Contacts;

    Email emailData;
    // Start is called before the first frame update
    void Start() {
        AdCanvas = GameObject.Find("AdCanvas");

        // Must come before setContents, which copies fields out of this mail; emailData is kept
        // for the Message and for the checks in buttonDelete.
        this.emailData = EmailGenerator.GetNextEmail();
        Debug.Log("Spawned envelope with title: " + emailData.subject + " and condition ");
        if (emailData.successCondition != null) {
            Debug.Log(emailData.successCondition.action);
        } else {
            Debug.Log("AD");
        }
        

        this.setContents();
        this.Subject.text = this.subject;
        // The matching freeStorage call is in delete; Storage can load the game-over scene from
        // inside this call when it fills.
        this.Storage.GetComponent<Storage>().takeStorage(this);
    }

    // Update is called once per frame
    void Update() {


    }

    void setContents() {
        this.subject = emailData.subject;
        this.sender = emailData.sender;
        this.body = emailData.body;
        this.ad = emailData.popupAd;
    }

    public void openContents() {

        if (dragging) {
            return;
        }

        // Opening a pop-up ad mail counts as a wrong move: negative feedback, an ad window, and
        // the envelope is removed at once instead of showing a message.
        if (ad) {
            float x = Random.Range(-400f, 400f);
            float y = Random.Range(-200f, 200f);

            this.gameObject.GetComponent<EnvelopeAnimation>().open();
            GameObject ad = Instantiate(this.Ad, new Vector3(0, 0, 0), Quaternion.identity);
            ad.transform.SetParent(this.AdCanvas.transform);
            // Each ad takes a fresh z from the ad band, so later ads get a lower z than earlier
            // ones.
            ad.transform.position = new Vector3(0, 0, ZIndexGenerator.getForAd());
            ad.GetComponent<Ad>().Storage = this.Storage;

            
            
            StartCoroutine(fadeOut(this.Wings));
            // Found by name on each call, so the scene needs an object named Feedback carrying a
            // PlayerFeedback.
            GameObject.Find("Feedback").GetComponent<PlayerFeedback>().triggerNegativeFeedback();
            this.delete();
            return;
        }

        // For ordinary mail the envelope stays. Contacts must be set before setEmailData, which
        // adds the sender to it, and linkMail lets the Message delete this envelope later.
        this.gameObject.GetComponent<EnvelopeAnimation>().open();
        
        GameObject message = Instantiate(this.Message, new Vector3(0, 0, 0), Quaternion.identity);
        message.transform.SetParent(this.MessageCanvas.transform);
        message.transform.position = new Vector3(512, 384, ZIndexGenerator.getForOpenedMail());
        message.GetComponent<Message>().Contacts = this.Contacts;
        message.GetComponent<Message>().setEmailData(emailData);
        message.GetComponent<Message>().linkMail(this.gameObject);
        StartCoroutine(fadeOut(this.Wings));
    }

    public void buttonDelete() {
        if (this.deleted) {
            return;
        }
        // Deleting an unopened ad scores: positive feedback, one heart restored and 10 points.
        if (ad) {
            GameObject.Find("Feedback").GetComponent<PlayerFeedback>().triggerPositiveFeedback();
            GameObject.Find("LifeManager").GetComponent<LifeManager>().heal();
            ScoreManager.incrementScore(10);
        } else if (this.emailData.successCondition.action == EmailAction.Reply || this.emailData.successCondition.action == EmailAction.Forward) {
            GameObject.Find("Feedback").GetComponent<PlayerFeedback>().triggerNegativeFeedback();
            GameObject.Find("LifeManager").GetComponent<LifeManager>().damage();
        }
        this.delete();
    }

    public void delete() {
        if (this.deleted) {
            return;
        }
        this.deleted = true;
        this.Storage.GetComponent<Storage>().freeStorage(this);
        this.gameObject.GetComponent<EnvelopeAnimation>().delete();
        StartCoroutine(fadeOut(this.gameObject));
        StartCoroutine(fadeOut(this.OpenButton));
        StartCoroutine(fadeOut(this.DeleteButton));
        StartCoroutine(fadeOut(this.StarButton));
        StartCoroutine(fadeOut(this.Subject));
        // The one-second delay matches the fades, which step alpha from 1 to 0 by Time.deltaTime
        // and so take about a second.
        Destroy(this.gameObject, 1f);
    }

    public void star() {

    }
    public void OnBeginDrag(PointerEventData eventData) {
        this.dragging = true;
    }
    public void OnEndDrag(PointerEventData eventData) {
        this.dragging = false;
    }

    /// <summary>
    /// Only objects with an Image fade; the colour is reset to white at each step, so any tint is
    /// lost.
    /// </summary>
    IEnumerator fadeOut(GameObject item) {
        Image img = item.GetComponent<Image>();
        if (img) {
            for (float i = 1; i >= 0; i -= Time.deltaTime) {
                img.color = new Color(1, 1, 1, i);
                yield return null;
            }
        }
    }

    IEnumerator fadeOut(Text subject) {
        for (float i = 1; i >= 0; i -= Time.deltaTime) {
            subject.color = new Color(1, 1, 1, i);
            yield return null;
        }
    }
}
