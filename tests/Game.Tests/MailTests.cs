/*
 * Checks the mail generator and SuccessCondition against the raw text in TextDump. nextMails fixes
 * every roll so that draw pulls mails of one kind, and pool reads the generator's private static
 * lists by reflection. withFollowUps then appends each mail's chain of next mails. Because the
 * generator's state is static, the test that depends on the pending follow-up queue clears it
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static Play;

public class MailTests
{
    /// <summary>
    /// Splits on CRLF or LF so the raw text reads the same with either line ending, and keeps empty
    /// entries.
    /// </summary>
    static string[] lines(string raw) => raw.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);

    /// <summary>
    /// The lowercased angel names with the mail domain; a sender in this set passes even when the
    /// interactive text does not spell it out.
    /// </summary>
    static readonly string[] drawnAddresses = lines(TextDump.rawAngelNames).Select(n => n.ToLower() + "@airmail.com").ToArray();

    static List<Email> draw(double roll, int count)
    {
        nextMails(roll);
        return Enumerable.Range(0, count).Select(i => EmailGenerator.GetNextEmail()).ToList();
    }

    static List<Email> pool(string name) => (List<Email>)generatorField(name).GetValue(null);

    /// <summary>
    /// An index loop is used because the list grows while it is walked; each appended follow-up is
    /// reached later, so a chain head → a → b yields [head, a, b].
    /// </summary>
    static List<Email> withFollowUps(IEnumerable<Email> mails)
    {
        var all = mails.ToList();
        for (int i = 0; i < all.Count; i++)
        {
            if (all[i].next != null)
            {
                all.Add(all[i].next);
            }
        }
        return all;
    }

    [Fact]
    public void mailComesFromThePoolsAfterTheWelcome()
    {
        nextMails(Generic, first: true);
        Email welcome = EmailGenerator.GetNextEmail();
        Assert.Equal(("Getting Started", "michael@airmail.com"), (welcome.subject, welcome.sender));

        string[] genericSubjects = Regex.Split(TextDump.rawGenericEmails, @"\r?\n\r?\n").Select(m => lines(m)[0]).ToArray();
        Assert.Equal(7, genericSubjects.Length);
        // Fourteen generic draws, twice the seven subjects, must cover every subject and nothing
        // else.
        Assert.Equal(genericSubjects.OrderBy(s => s), draw(Generic, 14).Select(m => m.subject).Distinct().OrderBy(s => s));

        Assert.All(draw(Spam, 5), m => Assert.True(m.popupAd && lines(TextDump.rawSpamHeadlines).Contains(m.subject)));

        var interactive = withFollowUps(draw(ActionNeeded, 20).Concat(draw(QuestlineHead, 40)));
        Assert.All(interactive, m =>
        {
            Assert.Contains("SUBJ$" + m.subject, TextDump.rawInteractiveEmails);
            // No token of a dollar sign, a digit, U or L and a dollar sign may remain in the
            // subject, sender or body.
            Assert.DoesNotMatch(@"\$\d[UL]\$", m.subject + m.sender + m.body);
            Assert.True(TextDump.rawInteractiveEmails.Contains("SEND$" + m.sender) || drawnAddresses.Contains(m.sender), m.sender);
        });
    }

    [Fact]
    public void aQuestlineFollowUpArrivesOnALaterCall()
    {
        ((Queue<Email>)generatorField("pendingQuestlineEmails").GetValue(null)).Clear();
        Email head = draw(QuestlineHead, 1)[0];
        Assert.NotNull(head.next);
        Assert.Same(head.next, draw(FollowUp, 1)[0]);
    }

    [Fact]
    public void everyNamedForwardTargetSendsMailThatIsNotSpam()
    {
        var interactive = withFollowUps(pool("actionNeededEmails").Concat(pool("questlineEmails")));
        var senders = interactive.Where(m => !m.popupAd).Select(m => m.sender).ToHashSet();
        // Each forward target that is neither empty nor a drawn address must also be the sender of
        // some non-spam mail.
        var targets = interactive.Where(m => m.successCondition.action == EmailAction.Forward).Select(m => m.successCondition.forwardName).Where(t => t != "" && !drawnAddresses.Contains(t)).Distinct().ToList();
        Assert.NotEmpty(targets);
        Assert.All(targets, t => Assert.Contains(t, senders));
    }

    [Fact]
    public void eachQuestlineStepIsItsOwnMailAndTheBudgetTakesTheNumber()
    {
        Assert.All(pool("questlineEmails").Select(head => withFollowUps(new[] { head })), chain =>
        {
            Assert.Equal(chain.Count, chain.Select(m => m.subject).Distinct().Count());
            Assert.Equal(chain.Count, chain.Select(m => m.body).Distinct().Count());
        });
        Email budget = withFollowUps(pool("questlineEmails")).First(m => m.subject == "Opinion on new budget?");
        // The budget mail's reply condition must accept this number.
        Assert.True(budget.successCondition.validateReply("2873182"));
    }

    [Fact]
    public void successConditionsJudgeOnlyTheirOwnAction()
    {
        var reply = new SuccessCondition(EmailAction.Reply, ".*remiel.*");
        Assert.True(reply.validateReply("Yours, REMIEL of the inbox"));
        Assert.False(reply.validateReply("Yours, Michael"));
        Assert.False(reply.validateForward("remiel"));

        var forward = new SuccessCondition(EmailAction.Forward, "michael@airmail.com");
        Assert.True(forward.validateForward("michael@airmail.com"));
        Assert.False(forward.validateForward("uriel@airmail.com"));
        Assert.False(forward.validateReply("michael@airmail.com"));

        // An empty Forward condition accepts any target, while a default condition accepts none.
        Assert.True(new SuccessCondition(EmailAction.Forward, "").validateForward("uriel@airmail.com"));
        Assert.False(new SuccessCondition().validateForward("uriel@airmail.com"));
    }
}
