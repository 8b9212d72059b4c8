/// <summary>
/// Holds the program's text content as four public static strings, each a verbatim literal whose
/// line breaks separate entries: ordinary inbox messages, spam subject lines, a pool of names, and
/// scripted messages that carry conditions and follow-ups. The class does no splitting or parsing
/// itself. Each string has its own line-based layout, described on its field, which a reader must
/// split and interpret. Because the literals are verbatim, the stored line breaks are the source
/// file's own, and a doubled quote, as in one horoscope body, stands for a single quote character.
/// </summary>
public static class TextDump
{
    /// <summary>
    /// Seven entries separated by single blank lines. In each entry the first line is a subject,
    /// the second a sender address, and every further line up to the next blank line is body, so a
    /// body can span several lines; the last entry's body runs to five lines. The closing quote
    /// sits on its own line, so the string ends with a line break. Splitting on line breaks
    /// therefore yields a trailing empty element after the final body line, and splitting on blank
    /// lines leaves a last chunk that still ends in a line break.
    /// </summary>
    public static string rawGenericEmails = @"Welcome to the team!
AIRMAIL@airmail.com
Welcome to the airmail team, Remiel! We’re glad to have you with us.
If you require assistance, please review the logs from your training session.
Have a wonderful shift!

Juicy gossip!!
uriel@airmail.com
OMG hey Remiel, did you hear the news about Gab? LMAO I hear he’s freaking out rn. I’ll tell u more about it later. Hope ur doing well at ur new job love u lots <33

How are you honey?
we-support-remiel@airmail.com
SO proud our little baby is doing great at this AMAZING new job!! Mom and dad love you! Don’t forget to eat the lunch we packed and drink lots of water!

[NOTICE] Server Maintenance
granbluefantasy@airmail.com
Our servers will be undergoing maintenance from 7AM-12PM next monday. Please ensure all important documents have been saved. We apologize for any inconvenience this may cause.

The Heavenly Star
thestar@airmail.com
Your weekend briefing: sunshines and rainbows projected for the days ahead, just like every other day. Don't forget to compliment Sariel on their stylin new do!

Summer newsletter
thestar@airmail.com
The sun is shining in heaven and things couldn’t be better (of course)! Be sure to enjoy this summer paradise to the fullest. Keep an eye out for concerts, celebrations, and festivals to come.

Computer checkup
sans-sin@airmail.com
Your PC is being slowed by:
341 broken registry items
8GB of system junk
5 programs slowing down your PC
Consider cleaning your computer soon.
";

    /// <summary>
    /// One spam headline per line, 47 in all, with no blank lines between them. The closing quote
    /// follows the last headline directly, so splitting on line breaks yields exactly 47 elements
    /// and no trailing empty one. Headlines mix case freely, contain currency amounts, digits and
    /// curly apostrophes, and one line ends with a space that is part of its text. Nothing marks
    /// subject versus sender here, unlike the generic messages, so each line stands alone as a
    /// complete entry.
    /// </summary>
    public static string rawSpamHeadlines = @"Get Rich Fast With This One Simple Tip
Get Free Money Now!
Therapies to Enlarge your Brain
Congratulations! You’ve been entered in a draw for a $500 Gift Card!
DVD rentals delivered to Your Door!
50% OFF your next order with GateDash!
Win $10000000 CASH!
Meet hot singles in your area
Hot sale - buy now!
You Won’t Believe These 10 Life Changing Tips!
Winner! Get Your Prize Now!
Your Computer Has Encountered An ERROR, click now to resolve
Something Big Is About To Happen To You!
Congratulations, You Have One (1) Reward Ready to Claim!
Get Your Risk-Free Gift
Your Time of Struggle Has Come To An End
Your Magical Transformation Comes in 3 Days
URGENT BUSINESS PROPOSAL!!!!!
Your computer is not protected
GOOD NEWS FROM INTERNATIONAL MONETARY FUND .
$750,000.00 Grant donated to you
Claim Your $100 McDevil's Gift Card
Essential oils have helped millions - try-it-free-today
Enter to Win a $500 Gift Card
Someone may have accessed your account?!
Hurry up to buy drugs cheap!
YOU HAVE RECEIVED FREE $1000 AND 25 CHANCES TO BECOME A MILLIONNAIRE
LIMITED TIME ONLY - 25 FREE SPINS
You’re lucky Today .confirm Your Gift
This website contains Explicit Pictures
we suggest you to updating you’re information
You have 8 messages from girls
Hi , We have a surprise for you Click here 
Efficient service Speedy delivery
Welcome to the shopping
You will get $ 300 For Every Task
$1.50 earning opportunity for Beer Drinker
Are You Over 18?
You Win!!! 10 000 Millions
THIS IS NOT A JOKE!!!! YOU ARE THE 100000TH VISITOR!
Full Year Just $6.99
Your Computer Will Blow Up In 10 Seconds!!!
Answer Now and get a FREE $50 Gift Card!
Wing Wax For Cheap!
We Are Fucking Under Attack
Make Sure You Are Alone When Playing This Game!
Hottest game Of All Time!! Play NOW!";

    /// <summary>
    /// One name per line, 66 in all, ending without a trailing line break, so a split on line
    /// breaks gives 66 elements with no empty one. Four lines end with a space, and that space is
    /// part of their text, so those four are not equal to the bare name unless trimmed. One entry
    /// contains internal spaces, a hyphen, digits and a non-ASCII letter, so a name here is not
    /// always a single ASCII word.
    /// </summary>
    public static string rawAngelNames = @"Raphael
Gabriel
Anael
Samael
Sachiel
Cassiel
Raguel
Uriel
Zerachiel
Ezekiel 
A Æ X-12
Agathangelos
Aingeru
Hanael
Angelo
Bahram
Chamuel
Engelbert
Evangelos
Gotzon
Jophiel
Malachi
Mihangel
Orifiel
Reuel
Saraph
Sariel
Vangelis
Yerachmiel
Zachariel
Zadkiel
Angela
Angelica
Evangeline 
Melek
Parisa
Malach
Ariel
Abathar
Ananiel 
Armaros
Barachiel 
Bezaliel
Camael
Daniel
Eleleth
Hadraniel
Hanibal
Hofniel
Israfel
Jehoel
Lailah
Maalik
Muriel
Nithael
Ophaniel
Pravuil
Raziel
Sarathiel
Sandalphon
Selaphiel
Sidriel
Uziel
Yomiel
Zaphkiel
Zephon";

    /// <summary>
    /// Scripted mail chains. Each chain ends with an ENDMAIL$ line, and QUESTLINE$ lines separate
    /// its follow-up messages. Each message has SUBJ$, SEND$, COND$ (FWD, REPLY or empty) and
    /// CONDREQ$ lines, with the marker's value after the dollar sign, then body lines up to the
    /// next separator. Most chains open with NAMES$ and a count of 1 to 3. Within such a chain,
    /// tokens like $2L$ and $2U$ fill address local parts and bodies, and chains without NAMES$ use
    /// none. Dollar signs also occur in plain body text as prices, and some marker lines carry
    /// trailing spaces.
    /// </summary>
    public static string rawInteractiveEmails = @"NAMES$1
SUBJ$Fwd: IMPORTANT!
SEND$$1L$@airmail.com
COND$FWD
CONDREQ$
Warning!
If you don’t forward this email to someone in the next hour,you will get a visitor tomorrow night…..
.
.
.
.

BLOODY MARY will come to your home!!! The only way to protect yourself is by FORWARDING this to a contact!!

Don’t make the same mistake Sally did…
ENDMAIL$
NAMES$1
SUBJ$Weekly check-in
SEND$michael@airmail.com
COND$REPLY
CONDREQ$remiel
Hi Remiel, 
Just wanted to check in with you and make sure everything is going smoothly. It’s fine if you’re too busy to reply right now, just sign your name on this form whenever you can.

Best,
Your Supervisor (Michael)
QUESTLINE$
SUBJ$Check-in required
SEND$$1L$@airmail.com
COND$FWD
CONDREQ$michael@airmail.com
Hi Remiel,
Could you forward this email to Michael? I’ve attached something I need to check with him but his email is bouncing back for some reason.
Thanks,
$1U$
ENDMAIL$
NAMES$1 
SUBJ$Customer service complaint
SEND$$1L$@airmail.com
COND$FWD
CONDREQ$michael@airmail.com
Hey, I have a complaint to make about your services. You really think you can get away with treating your customers like this? Please get me in contact with your supervisor. >:(
ENDMAIL$
NAMES$1 
SUBJ$Where’s my entry permit?
SEND$$1L$@airmail.com
COND$FWD
CONDREQ$michael@airmail.com
Hey??? So I’ve been stuck in this shithole you guys call earth for like a MILLENIA now and I still haven’t heard back about my entry permit? Also please give me back my magic privileges. You guys suck. I want to speak to whoever’s in charge RIGHT NOW.
ENDMAIL$
NAMES$1 
SUBJ$Cloudscaping services
SEND$cloudscaping@airmail.com
COND$FWD
CONDREQ$$1L$@airmail.com
Have a problem with the lay of the land? Come to us! Enjoy this digital flyer and get it fixed ASAP. 
QUESTLINE$ 
SUBJ$Umm… clouds broken?
SEND$$1L$@airmail.com
COND$
CONDREQ$
Hey,
So it seems the clouds around the main plaza are broken? I saw someone literally fall through earlier… I really hope they’re okay. If you see any good places that can fix this send me their information!!

Thx,
$1U$
ENDMAIL$
NAMES$2 
SUBJ$Prophetic Plumbing services
SEND$pplumbing@airmail.com
COND$
CONDREQ$
We’re having a discount on our services for the next two weeks! We’ll fix anything from pipes to showers to sinks. Give us a call at 1-800-999-333, or email us. We have the best service around - we guarantee it!
QUESTLINE$ 
SUBJ$Toilet Trouble
SEND$$1L$@airmail.com
COND$FWD
CONDREQ$pplumbing@airmail.com
OMG….don’t ask but...I need a plumber ASAP! 

Don’t tell anyone...just find someone to help me!!!
QUESTLINE$ 
SUBJ$Broken sink
SEND$$2L$@airmail.com
COND$FWD
CONDREQ$pplumbing@airmail.com
Heyyy Rem! So I kinda got a problem… my sink is flooding and I really need some help. Can you forward this to anyone who can fix this? I’m counting on you!
ENDMAIL$
NAMES$2
SUBJ$Found something cool, check it out
SEND$$1L$@airmail.com
COND$FWD
CONDREQ$$2L$@airmail.com
i saw this interesting thing and i thought you and $2U$ would be interested! I forgot their email tho so if u could forward it to them that’d be great :) 
QUESTLINE$ 
SUBJ$How's it going?
SEND$$2L$@airmail.com
COND$
CONDREQ$
Hi Remmy! It's been a while, I hope you're having fun at your new job! Let me know it it goes sometime!
$2U$
ENDMAIL$
NAMES$1 
SUBJ$Techament Inc. Technology services
SEND$techament@airmail.com
COND$FWD
CONDREQ$$1L$@airmail.com
Having technological issues? Worry not, we are here to help. Save us in your “Bookmarks” and “hit us up” for quick tech support. Thanks youths!
QUESTLINE$ 
SUBJ$TECH SERVICES REQUIRED (PLS HELP)
SEND$$1L$@airmail.com
COND$
CONDREQ$
MYCOMPUTER IS BORKEN IDK WAT2 DO CAN YOU GET SOMEONE TO HELPMEI CAN’TMAKE MY TEXT THE SMALLERCASE. TX
ENDMAIL$
NAMES$2
SUBJ$Saintly Salon
SEND$ssalon@airmail.com
COND$
CONDREQ$
Get your hair in the freshest ‘dos! We always have the hottest trends in mind at our sparkling salon. We do manicures and pedicures too. Satisfaction and gorgeous hair guaranteed!
QUESTLINE$ 
SUBJ$Looking for recommendations?
SEND$$1L$@airmail.com
COND$FWD
CONDREQ$ssalon@airmail.com
Hi, I’m SO SICK of my current hairdo rn LOL and I’m rly looking for good recommendations for stylists!!! if u know any good ones send me to em luv : * thx
$1L$
QUESTLINE$ 
SUBJ$Nail Broke
SEND$$2L$@airmail.com
COND$FWD
CONDREQ$ssalon@airmail.com
What kind of angel doesn’t have sickening talons? Rectify this situation immediately please.
$2U$
ENDMAIL$
NAMES$1
SUBJ$Weekly Style Forecast
SEND$style@airmail.com
COND$
CONDREQ$
This week is all about animal print (faux, of course, we aren’t monsters). Cheetah boots, snakeskin bags, and zebra stripes are ALL THE RAGE! We aren’t sinners, but don’t you want to look like one? 
QUESTLINE$
SUBJ$Fashion Help!
SEND$$1L$@airmail.com
COND$REPLY
CONDREQ$cheetah
OK so…. I have some extra ca$$$h from my paycheck and I was eyeing these two boots… One is this divine pump with like this sheer black organza cuff... the other one has a lower heel and it’s got like cheetah print. It’s fuzzy too. What do u think? Black or cheetah?
ENDMAIL$
NAMES$1
SUBJ$Weekly Style Forecast
SEND$style@airmail.com
COND$
CONDREQ$
Old is new again, then old, then new, then old, then new. Sometimes it can become confusing which cycle we are on. Thats why we’re here to tell you what to wear!! And we’re here to tell you that bell-bottoms are in. Just remember our rule of thumb: The wider the legs, the better.
QUESTLINE$
SUBJ$First date >_<
SEND$$1L$@airmail.com
COND$REPLY
CONDREQ$bell-bottoms
OMG….I haven’t dated in literally 100 years and I need to make an impression!!! Do you think I should go with skinny jeans or bell-bottoms??
ENDMAIL$
NAMES$1
SUBJ$Weekly Style Forecast
SEND$style@airmail.com
COND$
CONDREQ$
Hi, turns out we were wrong. Bell-bottoms were a flop (we take no responsibility with two isolated cases wherein angels have tripped over themselves due to their wide, wide pant legs.) Please note that miniskirts are in instead. thanks 
QUESTLINE$
SUBJ$Work Attire
SEND$$1L$@airmail.com
COND$REPLY
CONDREQ$miniskirt
Yo, my interview is tomorrow and I really really want to wear a miniskirt but I’m afraid that’ll be too ~unprofesh~ or whatever. My friends are all telling me to just go for slacks instead but blahhh I want to make a statement! I want to stand out! But now I’m scared… what do you think? Miniskirt of slacks?
ENDMAIL$
NAMES$1 
SUBJ$Divinedr - Find Your Match
SEND$divinedr@airmail.com
COND$FWD
CONDREQ$$1L$@airmail.com
You or a friend having no luck finding a soulmate? Sign up for Divinedr today!
QUESTLINE$ 
SUBJ$Help me find The One?
SEND$$1L$@airmail.com
COND$
CONDREQ$
Hey um… so this is kinda awkward… but I really want to find somewhere out there for me? Do you know any apps or something I could use to maybe meet up with someone?
Thanks… sorry if this is a bother…
ENDMAIL$
NAMES$1 
SUBJ$Triolingo
SEND$triolingo@airmail.com
COND$
CONDREQ$
Learn the tongue of men in mere weeks! Grab a friend and take a quick lesson! Let us know if you hear of anyone requesting our services!
QUESTLINE$ 
SUBJ$Communication help?
SEND$$1L$@airmail.com
COND$FWD
CONDREQ$triolingo@airmail.com
Hey, so I’m trying to figure out how to communicate with some humans but we just can’t seem to understand each other. Do u know anyone who can help me close this heatbreaking divide? :’(
QUESTLINE$ 
NAMES$1
SUBJ$Relationship Advice
SEND$$1L$@airmail.com
COND$FWD
CONDREQ$triolingo@airmail.com
So, I met the perfect girl. She’s sweet, she’s smart, she’s loyal, she’s goth. Only problem is -- She’s a human!! I think her accent is sooo sexy but I can’t understand what she’s saying. The human language is so mysterious, it’s kinda sexy, but I’m at that point in the relationship where I actually want to listen to her speak. Do you know anyone who might be able to help me understand her? </3
ENDMAIL$
NAMES$1 
SUBJ$Happy Halos
SEND$happyhalos@airmail.com
COND$FWD
CONDREQ$$1L$@airmail.com
Ensuring your gorgeous rings stay shiny and in golden condition. We do polishing, repairs, and more!
QUESTLINE$ 
SUBJ$OMG! PLEASE HELP (URGENT)
SEND$$1L$@airmail.com
COND$
CONDREQ$
My halo cracked and idk what to do! Please help me find someone who can help… I’m crying rn….
ENDMAIL$
NAMES$2
SUBJ$Help!!! Looking for someone
SEND$$1L$@airmail.com
COND$FWD
CONDREQ$$2L$@airmail.com
Hi X! I’m looking for someone called $2U$ at your company? I’d totally contact them myself but… I totally dropped their contact info off the clouds haha! If you could get me in contact with them that would be amazing!
$1U$
QUESTLINE$ 
SUBJ$Life in the office
SEND$$2L$@airmail.com
COND$ 
CONDREQ$
Hi Remiel, $2U$ here. Hopefully you're getting acquainted with all the tools. It can get pretty overwhelming at times, I know, but I know you'll do great!
See you around,
$2U$
ENDMAIL$
NAMES$3
SUBJ$Recruiting services
SEND$recruiting@airmail.com
COND$
CONDREQ$$
Hello, it’s Angie from recruiting services.

Recently it has come to my attention that folks are getting unsolicited emails regarding hiring.
Please forward anything regarding hiring or employee management to me, and sorry for the confusion. 

Thanks,
Angie
Talent Acquisition HQ
QUESTLINE$ 
SUBJ$Resume submission
SEND$$1L$@airmail.com
COND$FWD
CONDREQ$recruiting@airmail.com
To whom it may concern,
I’m emailing regarding a job application with your organization.
I’ve attached my resume with this email.
Looking forward to hearing back from you!
$1U$
QUESTLINE$
SUBJ$Job openings?
SEND$$2L$@airmail.com
COND$FWD
CONDREQ$recruiting@airmail.com
Hey are you guys hiring??? O: or can you like fwd this to whoever does the hiring around here pls I need those sweet sweet heaven moneys.
QUESTLINE$
SUBJ$Question regarding promotion?
SEND$$3L$@airmail.com
COND$FWD
CONDREQ$recruiting@airmail.com
Hi, I’m a current airmail employee emailing regarding the promotion I was promised last month. I wasn’t sure where to send this so could I please be connected to whoever manages hiring?
Thank you.
$3U$
ENDMAIL$
NAMES$2
SUBJ$Heaven entry application 
SEND$$1L$@airmail.com
COND$FWD
CONDREQ$$2L$@airmail.com
Hi,,, this may be a bit of a long shot but could my application to enter Heaven be reconsidered? I’ve changed my ways a lot over the past few years and well… I think I’ve repented enough. If this is the wrong place to send this email could I be forwarded to $2U$? They’re the one I talked to last time about this. 
Thanks,
$1U$
QUESTLINE$ 
SUBJ$Nice to meet you!
SEND$$2L$@airmail.com
COND$ 
CONDREQ$
Hey Remiel! Welcome to the team!
It's pretty chaotic around here but you'll get used to it soon.
Just letting you know the coffee machine breaks a lot so don't get too excited when you see it.
Cheers!
$2U$
ENDMAIL$
SUBJ$Make some Wishes
SEND$mswishes@airmail.com
COND$
CONDREQ$
Making miracles happen since the beginning of time. Ever witnessed an act that deserved charity? Our organization can make it a reality, in Heaven or down below. Send us their contact information and we’ll see what we can do!
QUESTLINE$ 
SUBJ$Hi god it’s me I have something to ask
SEND$maggie@earth.com
COND$FWD
CONDREQ$mswishes@airmail.com
Hiya god!! I’m Maggie!! I’m 9 years old and I was wondering if you could give my mommy something good for Christmas? She’s really sick and I want her to be happy.
Thank you god!
QUESTLINE$ 
SUBJ$Please God, if you’re out there...
SEND$rob@earth.com
COND$FWD
CONDREQ$mswishes@airmail.com
My lord, please listen to my prayers. Our family has fallen upon hard times and we are struggling to eat. If you truly exist, please help us in these trying times. Amen.
ENDMAIL$
SUBJ$Hellaway Services
SEND$hellaway@airmail.com
COND$
CONDREQ$
Unruly humans who need to repent? Strike their souls down and send their info to us so their filthy souls get a taste of their own medicine!
QUESTLINE$ 
SUBJ$I have a request.
SEND$killa@earth.com
COND$FWD
CONDREQ$hellaway@airmail.com
God, I’m on the run from the police right now. I know I killed a lot of people but it was just for funsies!! Surely I can be forgiven, right? I mean that’s what Jesus died for or something. LOL!
QUESTLINE$ 
SUBJ$Listen to this story!! (NOT CLICKBAIT)
SEND$scamma@earth.com
COND$FWD
CONDREQ$hellaway@airmail.com
Haha get a load of this, God.  so I just had the GREATEST time scamming these idiots from the retirement home. Made soooo much bank off em. Who knew they had so much sweet sweet retirement money?
QUESTLINE$ 
SUBJ$Owo?
SEND$weeeeeb@earth.com
COND$FWD
CONDREQ$hellaway@airmail.com
OwO? Wat’s this? *pounces on ur inbox* Have watashi found kami-sama’s email mayhaps? hehe x3 watashi is so arigatou-ful .///.
ENDMAIL$
NAMES$1 
SUBJ$Urban Heaven
SEND$urbanheaven@airmail.com
COND$FWD
CONDREQ$$1L$@airmail.com
Cutest new robes for the summer season! 50% off with code HOTHOLYHEAVEN - free shipping if you order within the next 24 hours!
QUESTLINE$ 
SUBJ$Seeking Input - Style Forecast
SEND$$1L$@airmail.com
COND$
CONDREQ$
Hey fashionista,
We’re is on the prowl for some new stores to do partnerships with. If you know of any cute and bargain stores, forward their details to us.
ENDMAIL$
NAMES$1 
SUBJ$Sans-sin-security
SEND$sanssins@airmail.com
COND$FWD
CONDREQ$$1L$@airmail.com
Worried about your computer being infected? Worry not, for our software will remove any of hell's sneaky little bugs from your device. Works 100% of the time, 50% of the time!
QUESTLINE$ 
SUBJ$Computer help?
SEND$$1L$@airmail.com
COND$
CONDREQ$
So umm I think something is wrong with my computer… I visited a site and then uh... pictures of um… naked girls... started popping up on my screen... I don’t want to be labeled a sinner please, anyone, help me...
ENDMAIL$
SUBJ$Daily Horoscope
SEND$horoscope@airmail.com
COND$
CONDREQ$
Thanks for signing up for our periodical digest. You won’t regret it -- Find out what the stars have in store for you today! ; ) 
QUESTLINE$ 
SUBJ$What’s in the Stars?
SEND$horoscope@airmail.com
COND$
CONDREQ$
It’s the season of Aries. This means trusting your intuition and diving headstrong into what you think is right. A strong intution is sometimes more powerful than a logical mind.
QUESTLINE$ 
SUBJ$In the Stars Today
SEND$horoscope@airmail.com
COND$
CONDREQ$
Today we sense the aura of a thoughtful piscean. Tune into your deepest creative energies today. Draw a picture, keep a dream diary! The results might surprise you.
QUESTLINE$ 
SUBJ$The Planets Align
SEND$horoscope@airmail.com
COND$
CONDREQ$
Is there anything more valuable in life than the good judgement of a Libra? Tiptoeing the balance between your emotional and rational world is a difficult feat, but it’s a lifechanging investment.
QUESTLINE$ 
SUBJ$Shifting Galaxies
SEND$horoscope@airmail.com
COND$
CONDREQ$
Chaos reigns when a Gemini is around. Sometimes we need chaos to access parts of us we never even knew existed. Give yourself a good jostle today, see what happens.
QUESTLINE$ 
SUBJ$Life Advice
SEND$horoscope@airmail.com
COND$
CONDREQ$
It’s the season of Sagitarrius! Sagitarrians are brutally honest and that’s what makes them loyal friends. They won’t BS you. A famous sagitarrian once said: ""You a stupid h-, you a you a stupid h- / You a stupid h-, you a you a stupid h- / You a stupid h-, you a you a stupid h- / You a stupid h-, you a you a stupid h- / You a stupid h-, you a you a stupid h- / You a stupid h-, you a you a stupid h- / You a stupid h-, you a you a stupid h- / You a stupid h-, you a you a stupid h- / You a stupid h-, you a you a stupid h- / You a stupid h-, you a you a stupid h-.""
QUESTLINE$ 
SUBJ$Let’s Listen to the Moon
SEND$horoscope@airmail.com
COND$
CONDREQ$
If you’re feeling sad today, you’re in luck. Cancerians are experts at making warm nests out of sad feelings. Get in touch with your inner cancerian and cry productively today.
QUESTLINE$ 
SUBJ$Changing Constellations
SEND$horoscope@airmail.com
COND$
CONDREQ$
Taurus is a bull. Isn’t that neat?
But really, Tauruses are creatures of habit. If you’re stuck in old habits, good or bad, maybe it’s time to ask yourself why and how you can shed or maintain them. 
QUESTLINE$
SUBJ$The Planets Have Spoken
SEND$horoscope@airmail.com
COND$
CONDREQ$
Taurus is a bull. Isn’t that neat?
Are you in a strange mood today? Cracking more jokes than usual? That could be because it’s Aquarius season. Face the biggest issues in your life with good humour and it’ll all just be water off your back.
QUESTLINE$ 
SUBJ$The Universe Works in Mysterious Ways
SEND$horoscope@airmail.com
COND$
CONDREQ$
Maybe it’s time to take a leaf out of Leo’s page and learn how to roar. Stand up for yourself! Sometimes it’s a good thing to put your needs first -- self-advocacy isn’t a talent, it’s a learned skill.
QUESTLINE$ 
SUBJ$You’ll Land Among the Stars
SEND$horoscope@airmail.com
COND$
CONDREQ$
Think of the constant in your life. Never at the center of attention, but seemingly omni-present. That’s a Capricorn for you. It’s time to spotlight the people in life who are always there for us and reliable when no-one else is.
QUESTLINE$ 
SUBJ$Hello, Shooting Stars
SEND$horoscope@airmail.com
COND$
CONDREQ$
Have you been thinking about love and passion lately? How about death and destruction? Perhaps both at the same time? That’s most likely some Scorpionic influence making its way into your life. It’s time to stir up some healthy drama and debauchery.
QUESTLINE$ 
SUBJ$A Little Astrology Update
SEND$horoscope@airmail.com
COND$
CONDREQ$
There is perhaps no sign as observant as a Virgo. They seem to be up-to-date and in tune with every detail of the world. Let’s pay attention to the things we care about in life, be it big or small.
ENDMAIL$
NAMES$1 
SUBJ$GoodBibles
SEND$goodbibles@airmail.com
COND$FWD
CONDREQ$$1L$@airmail.com
Don’t miss out on the hottest books of the summer - we have action, mystery, ~romance~, and much much more for all your literature cravings!
QUESTLINE$ 
SUBJ$SOOO BORED!
SEND$$1L$@airmail.com
COND$
CONDREQ$
Ughhh I wish I had something to DO!! After you die there really isn’t anything fun in heaven huh… wish I had a steamy romance novel or something like they had back on Earth //// any recommendations on where I can get something like that?
$1U$
ENDMAIL$
NAMES$2
SUBJ$Broken inbox
SEND$$1L$@airmail.com
COND$
CONDREQ$
I've been waiting from an email from $2U$ the entire day... I think something might be wrong with the system? Could you connect them to me if you get the chance?
Thanks!
$1U$
QUESTLINE$
SUBJ$Quick task
SEND$$2L$@airmail.com
COND$FWD
CONDREQ$$1L$@airmail.com
OMG, I’m trying to reach Z but their email is bouncing back like crazy. Can you try forwarding them this email?

Thanks a bill!

$2U$
ENDMAIL$
NAMES$1
SUBJ$Help with next newsletter
SEND$$1L$@airmail.com
COND$
CONDREQ$
Hey Remiel, I’m not getting company newsletters for some reason? Could you forward the upcoming one to me? Thanks so much, I’ll be calling tech support in the meantime.
$1U$
QUESTLINE$
SUBJ$May Newsletter
SEND$hq@airmail.com
COND$FWD
CONDREQ$$1L$@airmail.com
Updates: Office closure June 12-19
Last day to submit tickets May 20th
End of fiscal year approaching soon
Brunch: Yay or nay?

Have a great month everybody.
ENDMAIL$
NAMES$1
SUBJ$In case you were wondering...
SEND$michael@airmail.com
COND$
CONDREQ$
“Islands in the Stream” is my favourite song. Just thought I should let you know.
Michael
QUESTLINE$
SUBJ$MCing for company karaoke
SEND$$1L$@airmail.com
COND$REPLY
CONDREQ$Islands in the Stream
Hey Remiel, 
We are doing Karaoke next tuesday since it’s Michael’s birthday. We were wondering if you had any song suggestions for him to celebrate his big day!
ENDMAIL$
NAMES$1
SUBJ$Be Aware: New Report
SEND$news@airmail.com
COND$
CONDREQ$
Just in: Studies are showing that the best way to make your employees happy is by buying new chairs. Soft, comfortable, fluffy chairs are worth splurging on. Any other decision would be a TERRIBLE MISTAKE. Take it from me, the host of Airmail News -- I’m an expert!
QUESTLINE$
SUBJ$Suggestions for office gift?
SEND$$1L$@airmail.com
COND$REPLY
CONDREQ$chairs
Hey Remiel,

Do you have any suggestions for where to spend the rest of the office budget? We were thinking of getting something for the department.
ENDMAIL$
NAMES$1 
SUBJ$Think about a place far, far away…
SEND$travel@airmail.com
COND$
CONDREQ$
Have you ever considered going on vacation? We know what you’re about to say-- “Vacation?! On the place better than any actual place ever?!?!” It’s crazy but it’s true! Get away to Cloud Nine in our heaven-exclusive resorts. Email us or call to book now.
QUESTLINE$ 
SUBJ$Sooooo tired....
SEND$$1L$@airmail.com
COND$FWD
CONDREQ$travel@airmail.com
U ever wanna just get away from work for a few days? >_< I wannna take a break… you said you got a flyer for a resort agency before right? Would u mind sending my contact info to them?
ENDMAIL$
NAMES$1
SUBJ$Be Aware: New Report
SEND$news@airmail.com
COND$
CONDREQ$
Just in: Scientists today are telling us the lucky number is 2873182. We can’t explain why, it’s just science, pure science. 
QUESTLINE$
SUBJ$Opinion on new budget?
SEND$$1L$@airmail.com
COND$REPLY
CONDREQ$2873182
Hi Remiel,

Just mailing in to ask your opinion on the breakdown for the most recent budget. You’re always good at picking the right number. How much should we allot? 
ENDMAIL$
SUBJ$Program form
SEND$carol@airmail.com
COND$REPLY
CONDREQ$remiel
Hi Remiel, I drafted a program form for upcoming events. Would you mind quickly looking over and signing off the application forms for me? Thanks! 
Carol
HR Manager

Form type: Programming 
Name: 
Date: 
Role: 
Budget:
Program plan:
ENDMAIL$
NAMES$1
SUBJ$Program form
SEND$$1L$@airmail.com
COND$REPLY
CONDREQ$remiel
Hey Remiel! I just wrote a programming request to submit to the boss, could you confirm it for me before I send it?
$1U$

Form type: Programming 
Name: $1U$
Date: May XX XXXX
Role: Programming head
Budget: $5000
Program plan: Angel choir - Concert performance by the popular band, Heaven’s Devils. Refreshments will be provided.
ENDMAIL$
NAMES$1
SUBJ$Program form
SEND$$1L$@airmail.com
COND$REPLY
CONDREQ$remiel
Hi Remiel,
The summer festival is almost upon us and I just need you to sign off on some documents. 
Please get back to me ASAP.
Thanks!
$1U$
Document: Summer festival stand proposal
Description: Roasted Lamb Skewer Stand 
Budget: $2000
ENDMAIL$
SUBJ$Account verification
SEND$NOREPLY@airmail.com
COND$
CONDREQ$
Your verification code is ANG31. Please enter this in the followup email to secure your account.
QUESTLINE$
SUBJ$Enter verification code
SEND$NOREPLY@airmail.com
COND$REPLY
CONDREQ$ANG31
Please enter the verification code sent previously to secure your account.
ENDMAIL$
SUBJ$Confirmation of attendance
SEND$galahost@airmail.com
COND$REPLY
CONDREQ$remiel
Hi, thanks for your interest in the Godly Gala. Please RSVP concerning your attendance at the event this weekend. by signing this email with your name.
See you soon!
ENDMAIL$
SUBJ$System Test
SEND$AIRMAIL@airmail.com
COND$REPLY
CONDREQ$
Hi, 
We are testing our servers for issues. Please take a moment to respond to this email. 
Thank you for your time.
ENDMAIL$
NAMES$1
SUBJ$Petition - SAVE THE HUMANS
SEND$$1L$@airmail.com
COND$REPLY
CONDREQ$remiel
The Abuse Happening To The Humans Must Stop! Get God To Listen To Our Words For Once! Please Sign This Petition To Join The Cause!
ENDMAIL$
NAMES$1
SUBJ$Quick Signature
SEND$$1L$@airmail.com
COND$REPLY
CONDREQ$remiel
Hey, are you working today? We just needed someone to sign off on these forms. Do you mind giving me a hand?
ENDMAIL$
NAMES$1
SUBJ$Cheque Authorizations
SEND$$1L$@airmail.com
COND$REPLY
CONDREQ$remiel
Ack, we’re behind on paying employees? Can you authorize these money transfers for me??? Just a signature is fine, thanks!
ENDMAIL$";
}
