/*
 * Runs a captcha popup tied to one message and one action. Start moves the dialog under
 * PopupCanvas and picks a random challenge. The caller must call link before the close or submit
 * buttons are used. A correct answer adds 10 points and finishes a pending reply or forward on the
 * message. Every path re-enables the message's buttons and then destroys the dialog.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class CaptchaDialog : MonoBehaviour
{
    public Sprite[] captchaImages;
    
    public Image activeCaptchaImage;
    public InputField input;

    private EmailAction emailAction;
    private Message originMessage;

    /// <summary>
    /// One index selects both the shown image and the expected answer, so captchaImages must list
    /// its sprites in the same order as captchaAnswers and hold at least as many entries.
    /// </summary>
    private int captchaIdx;

    private string[] captchaAnswers = new string[] {
        "egg in a basket",
        "houdini",
        "X Æ A-12",
        "beongo98",
        "amen",
        "divine",
        "eden",
        "testament",
        "paradise",
        "sacred",
        "ascend",
        "rebirth",
        "crucify",
        "faith",
        "easter",
        "atone",
        "bible",
        "devotion",
        "grace",
        "gospel",
        "prayer"
        };

    // Start is called before the first frame update
    void Start()
    {
        gameObject.transform.parent = GameObject.Find("PopupCanvas").transform;

        captchaIdx = new System.Random().Next(0, captchaAnswers.Length);

        activeCaptchaImage.sprite = captchaImages[captchaIdx];
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Without this call, originMessage stays null and doClose and doSubmit fail when they
    /// re-enable its buttons.
    /// </summary>
    public void link(EmailAction ea, Message message)
    {
        emailAction = ea;
        originMessage = message;
    }

    public void doClose()
    {
        originMessage.enableAllButtons();
        destroySelf();
    }

    public void doSubmit()
    {
        // The buttons are re-enabled before the answer is checked, so they come back on both a
        // pass and a fail.
        originMessage.enableAllButtons();

        // Equals is exact and case-sensitive, so extra spaces or different capitals count as a
        // fail.
        if (input.text.Equals(captchaAnswers[captchaIdx]))
        {
            Debug.Log("Captcha passed");
            ScoreManager.incrementScore(10);
            success();
        }
        else
        {
            Debug.Log("Captcha failed");
            failure();
        }
    }

    void success()
    {
        // Only Reply and Forward continue the message's action; any other value just closes the
        // dialog, though the score was still added.
        switch (emailAction)
        {
            case EmailAction.Reply:
                originMessage.doReplyForRealThisTime();
                break;
            case EmailAction.Forward:
                originMessage.doForwardForRealThisTime();
                break;
            default:
                break;
        }

        destroySelf();
    }

    void failure()
    {
        destroySelf();
    }

    public void destroySelf()
    {
        // The GameObject is removed after a 0.1 second delay, not at once.
        Destroy(gameObject, 0.1f);
    }

}
