// The host's part of the scene files: the scene list, built in code from the game's own components,
// with blank placeholder sprites named for what they show and sources with no sound.
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// Each entry builds a scene's objects when the engine loop carries out a pending load of that
    /// index; the three pages share one builder with different titles.
    /// </summary>
    public static void register()
    {
        SceneManager.scenes[0] = menu;
        SceneManager.scenes[1] = game;
        SceneManager.scenes[2] = gameOver;
        SceneManager.scenes[3] = () => page("Help");
        SceneManager.scenes[4] = () => page("About");
        SceneManager.scenes[6] = () => page("Settings");
    }

    static void menu()
    {
        GameObject root = make("Menu", null, 512, 384);
        // AddComponent runs Awake at once, but Start waits for the frame loop, so fields assigned
        // after it, as here, are set before Start and unset during Awake.
        Menu menu = root.AddComponent<Menu>();
        menu.userIcon = make<Image>("User icon", root, 0, 200);
        menu.userIconFrames = sprites("user icon", 4);
        string[] names = { "Sign in", "Help", "About", "Settings", "Exit" };
        // The two arrays pair by index, so the i-th button calls the i-th method; the names are
        // plain strings the compiler does not check.
        string[] methods = { "signIn", "help", "about", "settings", "exit" };
        for (int i = 0; i < names.Length; i++)
        {
            // Buttons step down by 50 from local y 100: Sign in sits at world (512, 484) and Exit
            // at (512, 284).
            button(names[i], root, menu, methods[i], 0, 100 - 50 * i);
        }
    }

    static void page(string title)
    {
        GameObject root = make(title, null, 512, 384);
        MenuPage page = root.AddComponent<MenuPage>();
        make<Text>("Title", root, 0, 300).text = title;
        button("Back", root, page, "goBack", 0, -300);
    }

    static void game()
    {
        // Order matters: index 0 becomes MainCanvas.EnvelopeCanvas and index 1 MessageCanvas, and
        // all four go to Pause as the objects it pauses.
        GameObject[] canvases = { make("EnvelopeCanvas"), make("MessageCanvas"), make("AdCanvas"), make("PopupCanvas") };

        Storage storage = make<Storage>("Storage", null, 1000, 384);
        storage.storageBar = make<Image>("Storage bar", storage.gameObject);
        storage.storageBar.sprite = sprite("storage bar");
        storage.normalMusic = make<AudioSource>("Normal music", storage.gameObject);
        storage.fastMusic = make<AudioSource>("Fast music", storage.gameObject);
        storage.fastestMusic = make<AudioSource>("Fastest music", storage.gameObject);

        // The contact button is made first as a prefab, so the in-scene Contacts list and the
        // message's picker both use it.
        GameObject contactButton = contact();
        Contacts contacts = contactList("Contacts", contactButton);

        LifeManager lifeManager = make<LifeManager>("LifeManager", null, 40, 740);
        lifeManager.lives = new GameObject[3];
        // Hearts sit 40 apart under the manager at (40, 740): world x 40, 80 and 120.
        for (int i = 0; i < 3; i++)
        {
            Heart heart = make<Heart>("Heart " + (i + 1), lifeManager.gameObject, 40 * i, 0);
            heart.heart = heart.gameObject.AddComponent<Image>();
            // The image starts on the very sprite held as full.
            heart.full = heart.heart.sprite = sprite("heart full");
            heart.empty = sprite("heart empty");
            lifeManager.lives[i] = heart.gameObject;
        }

        PlayerFeedback feedback = make<PlayerFeedback>("Feedback", null);
        feedback.feedbackImage = feedback.gameObject.AddComponent<Image>();
        feedback.positiveSprites = sprites("feedback good", 3);
        feedback.negativeSprites = sprites("feedback bad", 3);
        feedback.positiveMusic = make<AudioSource>("Good sound", feedback.gameObject);
        feedback.negativeMusic = make<AudioSource>("Bad sound", feedback.gameObject);

        Text score = make<Text>("Score", null, 512, 740);
        score.gameObject.AddComponent<ScoreDisplay>().scoreText = score;

        Pause pause = make<Pause>("Pause", null, 980, 740);
        wire(pause.gameObject, pause, "pause");
        pause.pausableObjects = canvases;
        pause.pauseScreen = make("Pause screen", null, 512, 384);
        button("Resume", pause.pauseScreen, pause, "unPause", 0, 25);
        button("Quit", pause.pauseScreen, pause, "quit", 0, -25);
        pause.Storage = storage.gameObject;

        MainCanvas main = make<MainCanvas>("MainCanvas", null);
        // The envelope is a prefab outside the scene; its behaviours never start or update, only
        // copies made from it do.
        main.Envelope = envelope(contactButton);
        main.EnvelopeCanvas = canvases[0];
        main.MessageCanvas = canvases[1];
        main.Storage = storage.gameObject;
        main.Contacts = contacts.gameObject;
    }

    /// <summary>
    /// Message and Ad are separate prefabs held by reference, not children of this root, so copying
    /// the envelope does not copy them.
    /// </summary>
    static GameObject envelope(GameObject contactButton)
    {
        GameObject root = make("Envelope");
        Image image = root.AddComponent<Image>();
        Envelope envelope = root.AddComponent<Envelope>();
        EnvelopeAnimation animation = root.AddComponent<EnvelopeAnimation>();
        animation.EnvelopeImage = image;
        animation.openAnimation = sprites("envelope open", 4);
        animation.dissolveAnimation = sprites("envelope dissolve", 11);
        root.AddComponent<Drag>();
        root.AddComponent<BoxCollider2D>();
        envelope.Subject = make<Text>("Subject", root, 0, -30);
        WingsAnimation wings = make<WingsAnimation>("Wings", root, 0, 30);
        wings.WingsImage = wings.gameObject.AddComponent<Image>();
        wings.sprites = sprites("wings", 3);
        envelope.Wings = wings.gameObject;
        envelope.OpenButton = button("Open", root, envelope, "openContents", -40, -55).gameObject;
        envelope.DeleteButton = button("Delete", root, envelope, "buttonDelete", 0, -55).gameObject;
        envelope.StarButton = button("Star", root, envelope, "star", 40, -55).gameObject;
        envelope.Message = message(contactButton);
        envelope.Ad = ad();
        return prefab(root);
    }

    static GameObject message(GameObject contactButton)
    {
        GameObject root = make("Message");
        Message message = root.AddComponent<Message>();
        root.AddComponent<Drag>();
        root.AddComponent<BoxCollider2D>();
        message.Subject = make<Text>("Subject", root, 0, 150);
        message.Sender = make<Text>("Sender", root, 0, 120);
        message.Body = make<Text>("Body", root, 0, 40);
        message.input = make<InputField>("Reply text", root, 0, -80);
        message.replyBtn = button("Reply", root, message, "doReply", -150, -150);
        message.forwardBtn = button("Forward", root, message, "doForward", -50, -150);
        message.deleteBtn = button("Delete", root, message, "doDeleteButton", 50, -150);
        message.closeBtn = button("Close", root, message, "doClose", 150, -150);
        // The picker is its own prefab, distinct from the in-scene Contacts list that game builds.
        message.ContactsPrefab = prefab(contactList("Contact picker", contactButton).gameObject);
        message.CaptchaDialog = captcha();
        return prefab(root);
    }

    static Contacts contactList(string name, GameObject contactButton)
    {
        // The list is made in the scene at (850, 450); a caller that wants a prefab takes it out
        // with prefab.
        Contacts contacts = make<Contacts>(name, null, 850, 450);
        contacts.ScrollViewContent = make("Content", contacts.gameObject);
        contacts.ContactButton = contactButton;
        contacts.confirmButton = button("Done", contacts.gameObject, contacts, "okClicked", -40, -200).gameObject;
        contacts.backButton = button("Back", contacts.gameObject, contacts, "backClicked", 40, -200).gameObject;
        return contacts;
    }

    static GameObject contact()
    {
        GameObject root = make("Contact");
        root.AddComponent<Image>();
        Contact contact = root.AddComponent<Contact>();
        // The whole contact is a button calling wasClicked, with its name as a child text.
        wire(root, contact, "wasClicked");
        contact.unselectedButton = sprite("contact unselected");
        contact.selectedButton = sprite("contact selected");
        contact.nameDisplay = make<Text>("Name", root);
        return prefab(root);
    }

    /// <summary>
    /// Each image shows its answer, so its placeholder is named for it.
    /// </summary>
    static GameObject captcha()
    {
        GameObject root = make("Captcha");
        CaptchaDialog dialog = root.AddComponent<CaptchaDialog>();
        // Reads CaptchaDialog's private captchaAnswers after AddComponent has built the dialog; if
        // that field is renamed, GetField gives null and this line throws.
        var answers = (string[])typeof(CaptchaDialog).GetField("captchaAnswers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        // Sprite i is named with index i and answer i, so images and answers stay paired by
        // position.
        dialog.captchaImages = answers.Select((answer, i) => sprite("captcha " + i + ": " + answer)).ToArray();
        dialog.activeCaptchaImage = make<Image>("Captcha image", root, 0, 40);
        dialog.input = make<InputField>("Answer", root);
        button("Submit", root, dialog, "doSubmit", -40, -40);
        button("Close", root, dialog, "doClose", 40, -40);
        return prefab(root);
    }

    static GameObject ad()
    {
        GameObject root = make("Ad");
        Ad ad = root.AddComponent<Ad>();
        ad.adImage = root.AddComponent<Image>();
        ((RectTransform)root.transform).sizeDelta = new Vector2(300, 200);
        // Three ads with different proportions: 3 by 2, 2 by 3 and 4 by 1.
        ad.ads = new[] { sprite("ad 0", 3, 2), sprite("ad 1", 2, 3), sprite("ad 2", 4, 1) };
        root.AddComponent<BoxCollider2D>();
        root.AddComponent<Drag>();
        return prefab(root);
    }

    static void gameOver()
    {
        GameObject root = make("Game over", null, 512, 384);
        GameOver gameOver = root.AddComponent<GameOver>();
        gameOver.ScoreBox = make<Text>("ScoreBox", root, 0, 50).gameObject;
        gameOver.bgm = make<AudioSource>("Music", root);
        gameOver.sfx = make<AudioSource>("Sound effect", root);
        button("Restart", root, gameOver, "restart", -50, -50);
        button("Menu", root, gameOver, "menu", 50, -50);
    }

    static GameObject make(string name, GameObject parent = null, float x = 0, float y = 0)
    {
        var obj = new GameObject(name);
        // Without a parent the object is a root, whose local position is its world position; with
        // one, the given x and y are relative to the parent.
        obj.transform.SetParent(parent?.transform, false);
        obj.transform.localPosition = new Vector3(x, y, 0);
        return obj;
    }

    static T make<T>(string name, GameObject parent, float x = 0, float y = 0) where T : Component, new()
    {
        // Awake runs inside AddComponent, before the caller sets any field on the returned
        // component.
        return make(name, parent, x, y).AddComponent<T>();
    }

    static Button button(string name, GameObject parent, MonoBehaviour target, string method, float x, float y)
    {
        return wire(make(name, parent, x, y), target, method);
    }

    static Button wire(GameObject obj, MonoBehaviour target, string method)
    {
        // The button is added to obj itself and stores the target and method name for the press.
        Button button = obj.AddComponent<Button>();
        button.target = target;
        button.method = method;
        return button;
    }

    static Sprite sprite(string name, float width = 1, float height = 1)
    {
        // A blank placeholder: only its name and a bounds box centred at zero, 1 by 1 unless
        // sized.
        return new Sprite { name = name, bounds = new Bounds(Vector3.zero, new Vector3(width, height, 0)) };
    }

    static Sprite[] sprites(string name, int count)
    {
        // Numbered from 0: sprites("wings", 3) gives wings 0, wings 1 and wings 2.
        return Enumerable.Range(0, count).Select(i => sprite(name + " " + i)).ToArray();
    }

    /// <summary>
    /// Takes the hierarchy out of the scene: it is only copied from.
    /// </summary>
    static GameObject prefab(GameObject root)
    {
        // Root and every descendant leave the scene list but keep their parent links, so the frame
        // loop never starts them and show never prints them; Instantiate puts copies back.
        foreach (GameObject obj in root.tree())
        {
            GameObject.scene.Remove(obj);
        }
        return root;
    }
}
