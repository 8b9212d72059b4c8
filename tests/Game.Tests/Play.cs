using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the host's scenes as the console does, and fixes the generator's draws where a test needs
/// a kind of mail.
/// </summary>
static class Play
{
    public const double Spam = 0.3, Generic = 0.4, ActionNeeded = 0.6, QuestlineHead = 0.9, FollowUp = 0.1;

    class FixedRoll : System.Random
    {
        readonly double roll;

        public FixedRoll(double roll)
        {
            this.roll = roll;
        }

        public override double NextDouble() => this.roll;
    }

    /// <summary>
    /// Every later roll of the generator gives this value; first says whether the welcome mail is
    /// still to come.
    /// </summary>
    public static void nextMails(double roll, bool first = false)
    {
        generatorField("firstEmail").SetValue(null, first);
        generatorField("rng").SetValue(null, new FixedRoll(roll));
    }

    public static FieldInfo generatorField(string name) => typeof(EmailGenerator).GetField(name, BindingFlags.NonPublic | BindingFlags.Static);

    public static void newGame(double roll)
    {
        nextMails(roll);
        Host.load(1);
        ScoreManager.score = 0;
    }

    public static Contacts forwardPicker() => all<Contacts>().Single(c => c.forwarding);

    /// <summary>
    /// The distinct states of the message's four buttons.
    /// </summary>
    public static bool[] buttons(Message m) => new[] { m.replyBtn, m.forwardBtn, m.deleteBtn, m.closeBtn }.Select(b => b.interactable).Distinct().ToArray();

    public static List<T> all<T>() => GameObject.scene.SelectMany(o => o.components.OfType<T>()).ToList();

    public static T one<T>() => all<T>().Single();

    public static void press(Component component) => press(component.gameObject);

    public static void press(GameObject obj)
    {
        Host.click(obj.GetComponent<Button>());
        Host.frame();
    }

    public static void press(string name) => press(GameObject.Find(name));

    public static GameObject child(Component component, string name) => component.gameObject.tree().First(o => o.name == name);

    /// <summary>
    /// Opens the newest envelope, settles whether its message shows a captcha, and hands the message
    /// the given mail, if any.
    /// </summary>
    public static Message open(Email mail = null, bool captcha = false)
    {
        press(all<Envelope>().Last().OpenButton);
        Message message = all<Message>().Last();
        typeof(Message).GetField("displayCaptcha", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(message, captcha);
        if (mail != null)
        {
            message.setEmailData(mail);
        }
        return message;
    }

    public static Email mail(EmailAction action, string condition, string sender = "uriel@airmail.com")
    {
        return new Email("Test mail", sender, "body", new SuccessCondition(action, condition), null);
    }

    public static string[] hearts() => one<LifeManager>().lives.Select(h => h.GetComponent<Image>().sprite.name).ToArray();

    public static string feedback() => one<PlayerFeedback>().feedbackImage.sprite.name;
}
