/*
 * Spawns an envelope every ten seconds, starting at once, at a random spot on the envelope canvas,
 * and gives it the shared canvases, Storage and Contacts.
 */
using UnityEngine;

public class MainCanvas : MonoBehaviour {

    public GameObject Envelope;
    public GameObject EnvelopeCanvas;
    public GameObject MessageCanvas;

    public GameObject Storage;

    public GameObject Contacts;

    // Start is called before the first frame update
    void Start() {
        InvokeRepeating("generateEnvelope", 0f, 10f);
    }

    // Update is called once per frame
    void Update() {

    }
    void generateEnvelope() {

        float x = Random.Range(100f, 924f);
        float y = Random.Range(100f, 668f);
        // getForEnvelope is called twice here, so each spawn uses up two z steps and keeps only
        // the second value.
        GameObject envelope = Instantiate(this.Envelope, new Vector3(0, 0, ZIndexGenerator.getForEnvelope()), Quaternion.identity);
        envelope.transform.SetParent(this.EnvelopeCanvas.transform);
        envelope.transform.position = new Vector3(x, y, ZIndexGenerator.getForEnvelope());
        // These assignments happen before Envelope.Start runs on a later frame, which is what lets
        // Start use Storage.
        envelope.GetComponent<Envelope>().MessageCanvas = this.MessageCanvas;
        envelope.GetComponent<Envelope>().EnvelopeCanvas = this.EnvelopeCanvas;
        envelope.GetComponent<Envelope>().Storage = this.Storage;
        envelope.GetComponent<Envelope>().Contacts = this.Contacts;
    }
}
