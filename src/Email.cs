/*
 * Describes one email and what counts as handling it correctly. SuccessCondition holds an action
 * type plus a case-insensitive reply pattern or a forward target. Its validate methods return
 * false whenever the asked-for action is not the stored one. Email chains to a follow-up through
 * next and marks itself as a popup ad when it has no sender.
 */
using System.Text.RegularExpressions;

public class SuccessCondition
{
    public EmailAction action;
    public Regex replyRegex;
    public string forwardName;
    public SuccessCondition()
    {
        action = EmailAction.None;
    }
    public SuccessCondition(EmailAction type)
    {
        action = type;
    }
    public SuccessCondition(EmailAction type, string cond)
    {
        action = type;
        switch (type)
        {
            case EmailAction.Reply:
                // Reply conditions become a compiled regex that ignores case; Forward conditions
                // keep the text as the target name.
                replyRegex = new Regex(cond, RegexOptions.Compiled | RegexOptions.IgnoreCase);
                break;
            case EmailAction.Forward:
                forwardName = cond;
                break;
        }
    }

    public bool validateReply(string reply)
    {
        if (action != EmailAction.Reply) {
            return false;
        }
        // IsMatch looks for the pattern anywhere in the reply, not only as a whole-string match.
        return replyRegex.IsMatch(reply);
    }

    public bool validateForward(string target)
    {
        if (action != EmailAction.Forward)
        {
            return false;
        }
        //forwardName is empty - we don't care about the target
        return forwardName.Equals("") || forwardName.Equals(target);
    }
}

public class Email
{
    public Email next;
    public string subject;
    public string sender;
    public string body;
    public bool popupAd;
    public SuccessCondition successCondition;

    public Email(string subject, string sender, string body, SuccessCondition sc, Email next)
    {
        this.subject = subject;
        this.sender = sender;
        this.body = body;
        this.next = next;
        // sc can be null; spam emails from EmailGenerator pass null here.
        successCondition = sc;

        // An empty sender is the only thing that marks an email as a popup ad.
        if (sender.Equals(""))
        {
            popupAd = true;
        }
        else
        {
            popupAd = false;
        }
    }
}
