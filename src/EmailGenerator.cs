/*
 * Builds the game's stream of emails from text in TextDump. The static constructor parses spam
 * headlines, names, generic emails and a tagged script of interactive emails once, turning
 * questlines into linked chains through Email.next. GetNextEmail returns a fixed welcome email
 * first and then picks at random among spam, generic, action-needed, questline-start and pending
 * follow-up emails. Each pool is read through its own cursor and reshuffled when the cursor wraps.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public static class EmailGenerator
{
    static bool firstEmail = true;
    static Random rng = new Random();
    static List<string> spamHeadlines = new List<string>();
    static int spamHeadlinesIdx = 0;
    static List<string> angelNames = new List<string>();
    static int angelNamesIdx = 0;
    static List<Email> genericEmails = new List<Email>();
    static int genericEmailsIdx = 0;
    static List<Email> actionNeededEmails = new List<Email>();
    static int actionNeededEmailsIdx = 0;
    static List<Email> questlineEmails = new List<Email>();
    static int questlineEmailsIdx = 0;
    /// <summary>
    /// Holds the next link of each chain that has been delivered, in arrival order.
    /// </summary>
    static Queue<Email> pendingQuestlineEmails = new Queue<Email>();

    static EmailGenerator()
    {
        //Parse all static lists
        foreach (string headline in TextDump.rawSpamHeadlines.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None))
        {
            spamHeadlines.Add(headline);
        }
        foreach (string name in TextDump.rawAngelNames.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None))
        {
            angelNames.Add(name);
        }
        // A small state counter: 0 reads the subject, 1 the sender, and 2 or more add body lines
        // until a blank line ends the email. A final email with no blank line after it is never
        // added.
        int genericEmailParse = 0;
        string genericEmailSubject = "";
        string genericEmailSender = "";
        string genericEmailBody = "";
        foreach (string line in TextDump.rawGenericEmails.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None))
        {
            if (genericEmailParse == 0)
            {
                genericEmailSubject = line;
            }
            else if (genericEmailParse == 1)
            {
                genericEmailSender = line;
            }
            else
            {
                if (line.Equals(""))
                {
                    genericEmailParse = -1; //Will be incremented to 0 on the next loop
                    genericEmails.Add(new Email(genericEmailSubject, genericEmailSender, genericEmailBody, new SuccessCondition(), null));
                    genericEmailBody = "";
                }
                else
                {
                    // Each body line is prefixed with a newline, so every generic body begins with
                    // a newline.
                    genericEmailBody = genericEmailBody + "\n" + line;
                }
            }
            genericEmailParse++;
        }
        
        // Build questline emails and action-needed emails as a linked list of Email
        int interactiveEmailsParse = 0;
        string interactiveEmailSubject = "";
        string interactiveEmailSender = "";
        string interactiveEmailBody = "";
        EmailAction interactiveEmailActionType = EmailAction.None;
        string interactiveEmailSuccessCond = "";
        Email linkHead = null;
        Email linkTail = null;
        List<string> localNames = new List<string>();
        foreach (string line in TextDump.rawInteractiveEmails.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None))
        {
            string processedLine = line;
            // Placeholders use the names from the latest NAMES$ line: with names [Ada, Bo], "$2U$"
            // becomes "Bo" and "$2L$" becomes "bo". They are replaced before tags are checked, so
            // tags can use them too.
            for (int i = 0; i < localNames.Count; i++)
            {
                processedLine = processedLine.Replace("$" + (i + 1) + "U$", localNames[i]);
                processedLine = processedLine.Replace("$" + (i + 1) + "L$", localNames[i].ToLower());
            }

            if (processedLine.StartsWith("NAMES$"))
            {
                // int.Parse throws on non-numeric text, and an exception here makes the whole
                // class fail to initialise.
                int numNames = int.Parse(parseAndStrip(processedLine, "NAMES$"));
                localNames = new List<string>();
                for (int i = 0; i < numNames; i++)
                {
                    localNames.Add(getAngelName());
                }
            }
            else if (processedLine.StartsWith("SUBJ$"))
            {
                interactiveEmailSubject = parseAndStrip(processedLine, "SUBJ$");
            }
            else if (processedLine.StartsWith("SEND$"))
            {
                interactiveEmailSender = parseAndStrip(processedLine, "SEND$");
            }
            else if (processedLine.StartsWith("COND$"))
            {
                string convertedCond = parseAndStrip(processedLine, "COND$");
                // Any value other than FWD, REPLY or empty leaves the action type from the
                // previous email.
                if (convertedCond.Equals("FWD"))
                {
                    interactiveEmailActionType = EmailAction.Forward;
                }
                else if (convertedCond.Equals("REPLY"))
                {
                    interactiveEmailActionType = EmailAction.Reply;
                } else if (convertedCond.Equals(""))
                {
                    interactiveEmailActionType = EmailAction.None;
                }
            }
            else if (processedLine.StartsWith("CONDREQ$"))
            {
                // CONDREQ$ reads the current action type, so it must come after COND$; a Reply
                // requirement "yes" becomes the pattern ".*yes.*".
                if (interactiveEmailActionType == EmailAction.Forward)
                {
                    interactiveEmailSuccessCond = parseAndStrip(processedLine, "CONDREQ$");
                } else if (interactiveEmailActionType == EmailAction.Reply)
                {
                    interactiveEmailSuccessCond = ".*" + parseAndStrip(processedLine, "CONDREQ$") + ".*";
                } else if (interactiveEmailActionType == EmailAction.None)
                {
                    interactiveEmailSuccessCond = "";
                }
            }
            else if (processedLine.StartsWith("QUESTLINE$"))
            {
                // Closes one email of a chain: the first becomes the head in questlineEmails and
                // later ones are hung from the tail. Only the body is reset, so subject, sender
                // and condition carry over unless the script sets them again.
                Email email = new Email(interactiveEmailSubject, interactiveEmailSender, interactiveEmailBody, new SuccessCondition(interactiveEmailActionType, interactiveEmailSuccessCond), null);
                if (linkHead == null)
                {
                    questlineEmails.Add(email);
                    linkHead = email;
                }
                else
                {
                    linkTail.next = email;
                }
                linkTail = email;
                interactiveEmailBody = "";
            }
            else if (processedLine.StartsWith("ENDMAIL$"))
            {
                // With no open chain this is a stand-alone action-needed email; otherwise it is
                // the last link. Either way the chain is closed.
                Email email = new Email(interactiveEmailSubject, interactiveEmailSender, interactiveEmailBody, new SuccessCondition(interactiveEmailActionType, interactiveEmailSuccessCond), null);
                if (linkHead == null)
                {
                    actionNeededEmails.Add(email);
                }
                else
                {
                    linkTail.next = email;
                }
                linkHead = null;
                linkTail = null;
                interactiveEmailBody = "";
            }
            else
            {
                // Untagged lines join the body with a trailing newline.
                interactiveEmailBody = interactiveEmailBody + processedLine + "\n";
            }
        }

        // actionNeededEmails is not shuffled here; it is only shuffled when its cursor wraps.
        shuffle(spamHeadlines);
        shuffle(angelNames);
        shuffle(genericEmails);
        shuffle(questlineEmails);
    }

    //orig = "foobar :myString"
    //parseOut = "foobar :"
    //returns "myString"
    static string parseAndStrip(string orig, string parseOut)
    {
        // The prefix is removed by length only, so callers check StartsWith first.
        return orig.Substring(parseOut.Length).Trim();
    }

    static void shuffle<T>(List<T> list)
    {
        // Sorting by fresh random Guids gives a random order, which is copied back in place so the
        // same list object stays in use.
        var shuffled = list.OrderBy(a => Guid.NewGuid()).ToList<T>();
        for (var i = 0; i < list.Count; i++)
        {
            list[i] = shuffled[i];
        }
    }

    public static Email GetNextEmail()
    {
        if (firstEmail) {
            firstEmail = false;
            return new Email("Getting Started", "michael@airmail.com",
                "Michael here. I’ll be your supervisor!\r" +
                "\nYour role is to manage incoming mail from earthly and heavenly residents.." +
                " It's a bit of a cybernetic mess, but make sure you deal with emails appropriately, so you don't lose hearts." +
                " If the system storage meter on the right fills up, your computer will crash. " +
                "\r\nIf necessary, you can forward emails on your screen to the contacts automatically added to your list." +
                "\r\nOur security sucks. Avoid opening suspicious mail as it clogs the system." +
                "\r\nFor customer complaints you can’t deal with, send them to me." +
                "\r\n" +
                "\r\nThanks, and welcome to Airmail!" +
                "\r\nMichael",
                new SuccessCondition(), null);
        }

        // 25% chance to pull from pending questline emails - a question or multiple might "flood" into the inbox
        Email outEmail = null;
        // A random number is drawn even when the queue is empty. With items waiting, 25% of calls
        // take one; otherwise the roll picks the category, and a roll of 0.6 gives an
        // action-needed email.
        if (rng.NextDouble() < 0.25 && pendingQuestlineEmails.Count != 0) {
            outEmail = pendingQuestlineEmails.Dequeue();
        } else {
            //35% chance for spam
            //20% chance for a generic email
            //25% chance for an action needed email
            //20% chance for a questline start
            double roll = rng.NextDouble();
            if (roll < 0.35)
            {
                outEmail = getSpamEmail();
            }
            else if (roll < 0.55)
            {
                outEmail = getGenericEmail();
            }
            else if (roll < 0.80)
            {
                outEmail = getActionNeededEmail();
            }
            else
            {
                outEmail = getQuestlineStartingEmail();
            }
        }
        // Every delivered email with a follow-up queues it, so a chain A→B→C advances one step per
        // delivery: A queues B, and B, once dequeued, queues C.
        if (outEmail.next != null) {
            pendingQuestlineEmails.Enqueue(outEmail.next);
        }
        return outEmail;
    }

    static string getAngelName()
    {
        // The cursor moves before the read, so the entry at index 0 is skipped on the first pass.
        // With 3 names the calls give indexes 1 and 2, then wrap to 0 after a reshuffle. An empty
        // list throws ArgumentOutOfRangeException.
        angelNamesIdx++;

        if (angelNamesIdx >= angelNames.Count)
        {
            angelNamesIdx = 0;
            shuffle(angelNames);
        }

        return angelNames[angelNamesIdx];
    }

    static string getSpamHeadline()
    {
        spamHeadlinesIdx++;

        if (spamHeadlinesIdx >= spamHeadlines.Count)
        {
            spamHeadlinesIdx = 0;
            shuffle(spamHeadlines);
        }

        return spamHeadlines[spamHeadlinesIdx];
    }

    /// <summary>
    /// The same Email objects are handed out again on later cycles, not copied.
    /// </summary>
    static Email getGenericEmail()
    {
        genericEmailsIdx++;

        if (genericEmailsIdx >= genericEmails.Count)
        {
            genericEmailsIdx = 0;
            shuffle(genericEmails);
        }

        return genericEmails[genericEmailsIdx];
    }

    static Email getSpamEmail()
    {
        // The empty sender makes this a popup ad, and it has no success condition.
        return new Email(getSpamHeadline(), "", "", null, null);
    }

    static Email getActionNeededEmail()
    {
        actionNeededEmailsIdx++;

        if (actionNeededEmailsIdx >= actionNeededEmails.Count)
        {
            actionNeededEmailsIdx = 0;
            shuffle(actionNeededEmails);
        }

        return actionNeededEmails[actionNeededEmailsIdx];
    }

    static Email getQuestlineStartingEmail()
    {
        //Each questline email has a pointer to the next email in the chain.
        //The questline emails returned here are the head ones.

        questlineEmailsIdx++;

        if (questlineEmailsIdx >= questlineEmails.Count)
        {
            questlineEmailsIdx = 0;
            shuffle(questlineEmails);
        }
        
        // A head delivered again on a later cycle queues its follow-up again, so the same chain
        // can be in progress twice.
        return questlineEmails[questlineEmailsIdx];
    }
}
