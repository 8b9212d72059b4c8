/*
 * Plays the game's scenes through Play's helpers. Host.load picks a scene by build index,
 * Host.frame and Host.wait advance time, and press clicks a named object or a component's button
 * and then runs one frame. The tests share static state, such as ScoreManager.score and the
 * generator's fixed roll set by nextMails or newGame, so each test sets what it reads before it
 * loads a scene, and the assembly runs its tests one at a time. The assertions go by sprite names,
 * object names found in the scene and counts of live components.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;
using static Play;

/// <summary>
/// One test a job of ../shared/JOBS.md (but the mail job), through the host's scenes.
/// </summary>
public class JobTests
{
    [Fact]
    public void menuAnimatesItsIconAndLeadsToEachScene()
    {
        Host.load(0);
        Menu menu = one<Menu>();
        // The icon's sprite name is read before each frame advances, giving one sample per frame
        // for 150 frames.
        var shown = Enumerable.Range(0, 150).Select(i => { string name = menu.userIcon.sprite.name; Host.frame(); return name; }).ToList();
        // Keeping index 0 and every entry that differs from the one before collapses runs, e.g.
        // [a, a, b, b, a] becomes [a, b, a], so this checks the order of the icon's frames, not
        // how long each lasts.
        Assert.Equal(new[] { "user icon 1", "user icon 2", "user icon 3", "user icon 0", "user icon 1" }, shown.Where((s, i) => i == 0 || shown[i - 1] != s));
        // Icon 0 is the resting frame: it must hold for roughly 120 of the 150 frames, and the
        // other frames of the cycle share the rest.
        Assert.InRange(shown.Count(s => s == "user icon 0"), 115, 125);

        // The score is set to a nonzero value first, so reading 0 afterwards proves that Sign in
        // reset it.
        ScoreManager.score = 50;
        press("Sign in");
        Assert.Equal(0, ScoreManager.score);
        Assert.NotNull(GameObject.Find("MainCanvas"));
        foreach (string page in new[] { "Help", "About", "Settings" })
        {
            // Each page is reached from a freshly loaded menu, because pressing a page button
            // leaves the menu scene.
            Host.load(0);
            press(page);
            Assert.Equal(page, GameObject.Find("Title").GetComponent<UnityEngine.UI.Text>().text);
        }
        Host.load(0);
        bool quit = false;
        // The handler only flips a local, so the assertion shows that Exit raised
        // Application.quitting.
        Application.quitting += () => quit = true;
        press("Exit");
        Assert.True(quit);
    }

    [Fact]
    public void menuPagesGoBack()
    {
        foreach (int page in new[] { 3, 4, 6 })
        {
            // Scenes are loaded directly by build index, and each one must have a Back object that
            // returns to the scene holding Menu.
            Host.load(page);
            press("Back");
            Assert.NotNull(GameObject.Find("Menu"));
        }
    }

    [Fact]
    public void inboxFillsStorageUntilTheGameEnds()
    {
        // first: true puts the welcome mail first, and every later draw is fixed to a generic
        // mail.
        nextMails(Generic, first: true);
        Host.load(1);
        Assert.Equal("Getting Started", one<Envelope>().Subject.text);
        Assert.Contains("michael@airmail.com", one<Contacts>().contactsList);
        Storage storage = one<Storage>();
        // Five seconds in, only the welcome envelope is expected, and each further 10-second wait
        // must add exactly one more.
        Host.wait(5);
        for (int n = 1; n < 15; n++)
        {
            Assert.Equal(n, all<Envelope>().Count);
            Assert.Same(GameObject.Find("EnvelopeCanvas").transform, all<Envelope>().Last().transform.parent);
            Vector3 p = all<Envelope>().Last().transform.position;
            Assert.True(p.x >= 100 && p.x <= 924 && p.y >= 100 && p.y <= 668);
            // Each envelope adds 0.07 to the storage bar, so after n envelopes it reads 0.07 × n
            // to three places, e.g. 0.98 at n = 14.
            Assert.Equal(0.07f * n, storage.storageBar.fillAmount, 3);
            // The space left, 100 − 7n, picks the one track that may play: n up to 7 keeps the
            // normal music, n = 8 to 10 (30 left at n = 10) the fast music, and n = 11 to 14 (23
            // left at n = 11) the fastest.
            AudioSource track = 100 - 7 * n >= 50 ? storage.normalMusic : 100 - 7 * n >= 25 ? storage.fastMusic : storage.fastestMusic;
            Assert.Equal(new[] { track }, new[] { storage.normalMusic, storage.fastMusic, storage.fastestMusic }.Where(a => a.isPlaying));
            Host.wait(10);
        }
        // The wait after the fourteenth envelope, when a fifteenth would bring storage to 105,
        // must end the game and load the scene holding ScoreBox.
        Assert.NotNull(GameObject.Find("ScoreBox"));
    }

    [Fact]
    public void openingAMailShowsItAndAddsTheSender()
    {
        newGame(Generic);
        Envelope envelope = one<Envelope>();
        // Without a mail argument the message keeps what its envelope carried, so the two subjects
        // must match.
        Message message = open();
        Assert.Equal(envelope.Subject.text, message.Subject.text);
        // The sender line is prefixed "from: ", which is stripped here before the address is
        // looked up in the raw generic text.
        string sender = message.Sender.text.Replace("from: ", "");
        Assert.Contains(sender, TextDump.rawGenericEmails);
        Assert.NotEmpty(message.Body.text);
        Assert.Contains(sender, all<Contact>().Select(c => c.nameDisplay.text));

        var image = envelope.GetComponent<UnityEngine.UI.Image>();
        // Distinct keeps first-seen order, so within 50 frames the opening must show frames 0 to 3
        // in order and nothing else.
        var frames = Enumerable.Range(0, 50).Select(i => { Host.frame(); return image.sprite.name; }).Distinct();
        Assert.Equal(new[] { "envelope open 0", "envelope open 1", "envelope open 2", "envelope open 3" }, frames);
        // The wings must have faded to an alpha below 0.05 by the end of the opening.
        Assert.True(envelope.Wings.GetComponent<UnityEngine.UI.Image>().color.a < 0.05f);
    }

    [Fact]
    public void openingSpamRaisesAnAd()
    {
        newGame(Spam);
        Envelope envelope = one<Envelope>();
        // Opening spam shows no message: it raises an ad on AdCanvas, counts as a bad choice and
        // plays the negative music.
        press(envelope.OpenButton);
        Ad ad = one<Ad>();
        Assert.Same(GameObject.Find("AdCanvas").transform, ad.transform.parent);
        // Storage still holds only the one mail, 0.07.
        Assert.Equal(0.07f, one<Storage>().storageBar.fillAmount, 3);
        Assert.StartsWith("feedback bad", feedback());
        Assert.True(one<PlayerFeedback>().negativeMusic.isPlaying);
        Assert.Empty(all<Message>());
        // Deleting spam that was already opened earns nothing and frees no storage at once, and
        // the envelope is gone only after about a second.
        press(envelope.DeleteButton);
        Assert.Equal(0, ScoreManager.score);
        Assert.Equal(0.07f, one<Storage>().storageBar.fillAmount, 3);
        Host.wait(1.1f);
        // Assert.False relies on the object's bool conversion, which must be false once the
        // envelope is destroyed.
        Assert.False(envelope);
    }

    [Fact]
    public void deletingFromTheInboxJudgesTheMail()
    {
        newGame(Spam);
        // One heart is taken first, so a full third heart after the delete shows that a correct
        // delete heals.
        one<LifeManager>().damage();
        press(one<Envelope>().DeleteButton);
        // The envelope stays to play its dissolve frames, while score, heart, feedback and storage
        // already reflect the delete.
        Assert.StartsWith("envelope dissolve", one<Envelope>().GetComponent<UnityEngine.UI.Image>().sprite.name);
        Assert.Equal(10, ScoreManager.score);
        Assert.Equal("heart full", hearts()[2]);
        Assert.StartsWith("feedback good", feedback());
        Assert.Equal(0f, one<Storage>().storageBar.fillAmount, 3);

        // Deleting a mail that needs an action is judged wrong and costs the rightmost heart.
        nextMails(ActionNeeded);
        Host.wait(10);
        press(all<Envelope>().Last().DeleteButton);
        Assert.Equal("heart empty", hearts()[2]);
        Assert.StartsWith("feedback bad", feedback());

        // Deleting a generic mail neither heals, damages nor scores, so the hearts and the score
        // of 10 stay as they were.
        nextMails(Generic);
        Host.wait(10);
        Envelope generic = all<Envelope>().Last();
        press(generic.DeleteButton);
        Assert.Equal(new[] { "heart full", "heart full", "heart empty" }, hearts());
        Assert.Equal(10, ScoreManager.score);
        Host.wait(1.1f);
        Assert.Empty(all<Envelope>());
        Assert.Equal(0f, one<Storage>().storageBar.fillAmount, 3);
    }

    [Fact]
    public void replyingChecksTheTypedText()
    {
        newGame(Generic);
        // The generic mail is replaced by a reply mail whose condition is a lowercase pattern,
        // while the typed text is in capitals, so the match must ignore case.
        Message message = open(mail(EmailAction.Reply, ".*amen.*"));
        Envelope envelope = one<Envelope>();
        message.input.text = "Well, AMEN to that";
        Host.wait(0.6f);
        press(message.replyBtn);
        // A correct reply scores 20, against 10 for a correct delete.
        Assert.Equal(20, ScoreManager.score);
        Assert.StartsWith("feedback good", feedback());
        // 0.8 seconds after the reply the envelope shows dissolve frame 1, and 0.3 seconds later
        // the message and the envelope are both gone.
        Host.wait(0.8f);
        Assert.Equal("envelope dissolve 1", envelope.GetComponent<UnityEngine.UI.Image>().sprite.name);
        Host.wait(0.3f);
        Assert.Empty(all<Message>());
        Assert.Empty(all<Envelope>());

        // Ten seconds bring a new envelope, and a reply that fails the pattern costs a heart and
        // leaves the score at 20.
        Host.wait(10);
        message = open(mail(EmailAction.Reply, ".*amen.*"));
        message.input.text = "no";
        press(message.replyBtn);
        Assert.Equal("heart empty", hearts()[2]);
        Assert.Equal(20, ScoreManager.score);
    }

    [Fact]
    public void forwardingPicksOneContact()
    {
        newGame(Generic);
        Message message = open(mail(EmailAction.Forward, "michael@airmail.com"));
        press(message.forwardBtn);
        Contacts picker = forwardPicker();
        // While the picker is open all four message buttons are disabled, so their distinct states
        // collapse to a single false.
        Assert.Equal(new[] { false }, buttons(message));
        Contact[] contacts = picker.gameObject.GetComponentsInChildren<Contact>();
        // The picker lists the same addresses, in the same order, as the ordinary contacts list.
        Assert.Equal(all<Contacts>().Single(c => !c.forwarding).contactsList, contacts.Select(c => c.email));
        Contact michael = contacts.Single(c => c.email == "michael@airmail.com"), uriel = contacts.Single(c => c.email == "uriel@airmail.com");
        string sprites() => string.Join(",", new[] { michael, uriel }.Select(c => c.GetComponent<UnityEngine.UI.Image>().sprite.name.Replace("contact ", "")));

        // Pressing a selected contact deselects it, and selecting another clears the previous one,
        // so at most one contact is selected at a time.
        press(michael);
        Assert.Equal("selected,unselected", sprites());
        press(michael);
        Assert.Equal("unselected,unselected", sprites());
        press(uriel);
        press(michael);
        Assert.Equal("selected,unselected", sprites());
        // Confirming the required target scores 30 and closes the picker, and about a second later
        // the message and envelope are removed.
        press(picker.confirmButton);
        Assert.Equal(30, ScoreManager.score);
        Assert.False(picker);
        Host.wait(1.1f);
        Assert.Empty(all<Message>());
        Assert.Empty(all<Envelope>());
    }

    [Fact]
    public void forwardingWaitsForAChoiceGoesBackAndJudgesTheTarget()
    {
        newGame(Generic);
        Message message = open(mail(EmailAction.Forward, "michael@airmail.com"));
        press(message.forwardBtn);
        Contacts picker = forwardPicker();
        // Confirming with nothing selected keeps the picker open; Back closes it and enables the
        // message's buttons again.
        press(picker.confirmButton);
        Assert.True(picker);
        press(picker.backButton);
        Assert.False(picker);
        Assert.Equal(new[] { true }, buttons(message));

        press(message.forwardBtn);
        picker = forwardPicker();
        // Confirming a contact other than the required one costs a heart and scores nothing.
        press(picker.gameObject.GetComponentsInChildren<Contact>().Single(c => c.email == "uriel@airmail.com"));
        press(picker.confirmButton);
        Assert.Equal("heart empty", hearts()[2]);
        Assert.Equal(0, ScoreManager.score);
    }

    [Fact]
    public void aCaptchaStandsBeforeTheReply()
    {
        newGame(Generic);
        // captcha: true sets the message's private displayCaptcha flag, so the reply first raises
        // a dialog on PopupCanvas and disables the reply button.
        Message message = open(mail(EmailAction.Reply, ".*amen.*"), captcha: true);
        message.input.text = "amen";
        press(message.replyBtn);
        CaptchaDialog captcha = one<CaptchaDialog>();
        Assert.Same(GameObject.Find("PopupCanvas").transform, captcha.transform.parent);
        Assert.False(message.replyBtn.interactable);
        // The expected answer is taken from the shown image's sprite name, after its ": "
        // separator.
        captcha.input.text = captcha.activeCaptchaImage.sprite.name.Split(": ")[1];
        press(child(captcha, "Submit"));
        // A reply that passes the captcha scores 30 here, against 20 for the same reply without
        // one, and the reply button is enabled again.
        Assert.Equal(30, ScoreManager.score);
        Assert.True(message.replyBtn.interactable);
        Host.wait(1.1f);
        Assert.Empty(all<CaptchaDialog>());
        Assert.Empty(all<Message>());
    }

    [Fact]
    public void aWrongOrClosedCaptchaOnlyCloses()
    {
        newGame(Generic);
        // An empty forward condition accepts any target, so only the captcha decides what happens
        // here.
        Message message = open(mail(EmailAction.Forward, ""), captcha: true);
        foreach (string button in new[] { "Submit", "Close" })
        {
            // A wrong answer and Close are tried in turn, and each must only remove the dialog and
            // enable the forward button, without opening the picker.
            press(message.forwardBtn);
            CaptchaDialog captcha = one<CaptchaDialog>();
            captcha.input.text = "not the answer";
            press(child(captcha, button));
            Host.wait(0.2f);
            Assert.Empty(all<CaptchaDialog>());
            Assert.True(message.forwardBtn.interactable);
            Assert.DoesNotContain(all<Contacts>(), c => c.forwarding);
        }
        // Neither path scores, costs a heart or closes the message.
        Assert.Equal(0, ScoreManager.score);
        Assert.Equal("heart full", hearts()[2]);
        Assert.Single(all<Message>());
    }

    [Fact]
    public void messageDeleteAndClose()
    {
        newGame(Generic);
        // Close removes the message but keeps its envelope and costs nothing.
        press(open(mail(EmailAction.Reply, ".*amen.*")).closeBtn);
        Host.wait(0.2f);
        Assert.Empty(all<Message>());
        Assert.Single(all<Envelope>());
        Assert.Equal("heart full", hearts()[2]);

        // Deleting a mail that needs a reply costs a heart, and the message and envelope go after
        // about a second.
        press(open(mail(EmailAction.Reply, ".*amen.*")).deleteBtn);
        Assert.Equal("heart empty", hearts()[2]);
        Host.wait(1.1f);
        Assert.Empty(all<Message>());
        Assert.Empty(all<Envelope>());
    }

    [Fact]
    public void heartsEmptyFromTheRightAndHealAsLifeManagerSays()
    {
        Host.load(1);
        LifeManager lives = one<LifeManager>();
        // Healing at full lives leaves all three hearts full, and damage empties hearts from the
        // right.
        lives.heal();
        Assert.Equal(new[] { "heart full", "heart full", "heart full" }, hearts());
        lives.damage();
        lives.damage();
        Assert.Equal(new[] { "heart full", "heart empty", "heart empty" }, hearts());
        lives.heal();
        Assert.Equal(new[] { "heart full", "heart full", "heart empty" }, hearts());
        // With one heart left the game goes on, and losing that heart loads the game-over scene
        // after a frame.
        lives.damage();
        Host.frame();
        Assert.NotNull(GameObject.Find("MainCanvas"));
        lives.damage();
        Host.frame();
        Assert.NotNull(GameObject.Find("ScoreBox"));
    }

    [Fact]
    public void pauseStopsTheGame()
    {
        Host.load(1);
        // Pausing hides EnvelopeCanvas and sets the time scale to 0, so 20 seconds of waiting add
        // no envelope.
        press("Pause");
        Assert.Null(GameObject.Find("EnvelopeCanvas"));
        Assert.Equal(0f, Time.timeScale);
        Host.wait(20);
        Assert.Single(all<Envelope>());

        Storage storage = one<Storage>();
        // The music is paused by hand, so its playing after Resume shows that Resume restarts it.
        storage.normalMusic.Pause();
        press("Resume");
        Assert.NotNull(GameObject.Find("EnvelopeCanvas"));
        Assert.Null(GameObject.Find("Resume"));
        Assert.True(storage.normalMusic.isPlaying);
        Host.wait(10);
        Assert.Equal(2, all<Envelope>().Count);

        press("Pause");
        press("Quit");
        Assert.NotNull(GameObject.Find("Menu"));
    }

    [Fact]
    public void scoreFollowsEveryChange()
    {
        Host.load(1);
        // The score is reset and then raised by 30, and the label is read one frame later.
        ScoreManager.resetScore();
        ScoreManager.incrementScore(30);
        Host.frame();
        Assert.Equal("Score: 30", GameObject.Find("Score").GetComponent<UnityEngine.UI.Text>().text);
    }

    [Fact]
    public void feedbackAppearsAtThePointerAndFades()
    {
        Host.load(1);
        PlayerFeedback feedback = one<PlayerFeedback>();
        // Triggering the feedback moves its image to the pointer position.
        Input.mousePosition = new Vector3(300, 200, 0);
        feedback.triggerPositiveFeedback();
        Assert.True(feedback.positiveMusic.isPlaying);
        Assert.Equal((300f, 200f), (feedback.transform.position.x, feedback.transform.position.y));
        // The fade is about half done after 2 seconds and complete after 4.1, and then the image
        // is moved off screen to x = −1000.
        Host.wait(2);
        Assert.InRange(feedback.feedbackImage.color.a, 0.45f, 0.55f);
        Host.wait(2.1f);
        Assert.True(feedback.feedbackImage.color.a <= 0);
        Assert.Equal(-1000f, feedback.transform.position.x);

        // A second trigger 2 seconds into a fade restarts it at the new pointer: 2.1 seconds
        // later, past where the first fade would have ended, the image is still at x = 500.
        feedback.triggerPositiveFeedback();
        Host.wait(2);
        Input.mousePosition = new Vector3(500, 100, 0);
        feedback.triggerNegativeFeedback();
        Host.wait(2.1f);
        Assert.Equal(500f, feedback.transform.position.x);
    }

    [Fact]
    public void gameOverShowsTheScoreThenPlaysMusic()
    {
        // The score is set before scene 2 loads, and the game-over screen shows it as bare digits.
        ScoreManager.score = 70;
        Host.load(2);
        GameOver gameOver = one<GameOver>();
        Assert.Equal("70", gameOver.ScoreBox.GetComponent<UnityEngine.UI.Text>().text);
        // The sound effect plays at once, and the background music joins only after about 5
        // seconds.
        Assert.True(gameOver.sfx.isPlaying);
        Assert.False(gameOver.bgm.isPlaying);
        Host.wait(5);
        Assert.True(gameOver.bgm.isPlaying);
        // Restart resets the score and loads the game scene, and Menu returns to the menu.
        press("Restart");
        Assert.Equal(0, ScoreManager.score);
        Assert.NotNull(GameObject.Find("MainCanvas"));
        Host.load(2);
        press("Menu");
        Assert.NotNull(GameObject.Find("Menu"));
    }

    [Fact]
    public void draggingMovesWindowsAdsAndEnvelopes()
    {
        // A spam envelope is opened to put an ad on screen, and then a generic envelope arrives to
        // be dragged.
        newGame(Spam);
        press(one<Envelope>().OpenButton);
        nextMails(Generic);
        Host.wait(10);
        Envelope envelope = all<Envelope>().Last();
        // While an envelope is being dragged, pressing its open button opens no message.
        envelope.gameObject.SendMessage("OnBeginDrag", new PointerEventData());
        press(envelope.OpenButton);
        Assert.Empty(all<Message>());
        envelope.gameObject.SendMessage("OnEndDrag", new PointerEventData());
        // An ad, an envelope and an opened message must each move by exactly the drag offset.
        foreach (GameObject target in new[] { one<Ad>().gameObject, envelope.gameObject, open().gameObject })
        {
            Vector3 before = target.transform.position;
            Host.drag(target, 30, -20);
            Assert.Equal((before.x + 30, before.y - 20), (target.transform.position.x, target.transform.position.y));
        }
    }
}
