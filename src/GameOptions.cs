/*
 * Holds a scripted, branching text conversation as static data: one opening sequence and five
 * topic rounds, each an array of Option trees. The static constructor builds all six trees once.
 * Each Option pairs a Number with MessagesToSend and Responses, and in places with nested
 * ResultOptions that continue the same branch, so a branch is followed by taking an Option and
 * stepping into its ResultOptions. Each of the five Subject arrays offers three top-level Options
 * scored -1, 1 and 0 in Points, and only the last array marks its Options as EndingOption. The
 * class only builds this data and has no methods that walk it.
 */
using Assets.Prefab.Models;

/// <summary>
/// Being static, the class cannot be instantiated or inherited, so the six fields below are its
/// whole state and there is one copy of each tree per application domain. The fields are public and
/// not readonly, so any code can replace an array or overwrite an element, and every later reader
/// sees that change.
/// </summary>
public static class GameOptions
{
    /// <summary>
    /// Single-element array. The one top-level Option and every ResultOptions array beneath it each
    /// hold exactly one Option, so this tree is a straight chain five Options deep with no
    /// alternative branches. None of these Options sets Points or EndingOption.
    /// </summary>
    public static Option[] Prologue;
    /// <summary>
    /// Three top-level Options numbered "1", "2" and "3" in array order, with Points -1, 1 and 0.
    /// Every Subject array uses this same Number-to-Points pairing, so a choice's score follows its
    /// Number and not its text. For example, SubjectA[1] has Number "2" and Points 1, and
    /// SubjectA[2] has Number "3" and Points 0.
    /// </summary>
    public static Option[] SubjectA;
    /// <summary>
    /// None of the three Options in this array has ResultOptions, so each branch ends after its own
    /// MessagesToSend and Responses.
    /// </summary>
    public static Option[] SubjectB;
    /// <summary>
    /// Each top-level Option here has exactly one nested ResultOptions entry, and the three nested
    /// entries hold the same two automatic messages.
    /// </summary>
    public static Option[] SubjectC;
    /// <summary>
    /// As in SubjectB, no Option in this array has ResultOptions.
    /// </summary>
    public static Option[] SubjectD;
    /// <summary>
    /// The only array that sets EndingOption. It sets it to true on all three top-level Options,
    /// and their nested ResultOptions entries leave it unset.
    /// </summary>
    public static Option[] SubjectE;

    /// <summary>
    /// A static constructor runs once, before the first access to any static member of GameOptions,
    /// and here it assigns the six fields in the order written. If any initializer below threw, the
    /// type would fail to initialize, and every later access to GameOptions would throw
    /// TypeInitializationException.
    /// </summary>
    static GameOptions()
    {
        // The chain is built inside out by nested object initializers. The top-level Option's
        // ResultOptions holds a level-one Option, whose ResultOptions holds a level-two Option,
        // and so on down to a leaf at level four that has only MessagesToSend.
        Prologue = new Option[]
        {
            new Option
            {
                // Number is a string, not an int. Every nested Option in this file uses "1".
                // Top-level Subject Options use "1" to "3", one more than their array index, so an
                // index can be recovered as int.Parse(Number) - 1. For example, "3" maps to index
                // 2.
                Number = "1",
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // Every message in this array sets Automatic = true, and so does every
                        // MessagesToSend entry in the Prologue tree. The third message's Text ends
                        // in a tab character ("\t"), which is part of the stored string and counts
                        // in its length.
                        Text = "Hey",
                        Automatic = true
                    },
                    new Message
                    {
                        Text = "...",
                        Wait = true,
                        Automatic = true
                    },
                    new Message
                    {
                        Text = "I think… we need to talk…\t",
                        Automatic = true
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // Responses entries never set Automatic anywhere in this file. Here the
                        // list holds two plain messages.
                        Text = "Sure, what's up?",
                    },
                    new Message
                    {
                        Text = "Is everything ok?"
                    }
                },
                ResultOptions = new Option[]
                {
                    new Option
                    {
                        // Level one of the chain. Its MessagesToSend opens with an ellipsis-only
                        // message marked Wait, then six automatic lines.
                        Number = "1",
                        MessagesToSend = new Message[]
                        {
                            new Message
                            {
                                // Every Message in the file that sets Wait = true has Text made
                                // only of an ellipsis. Most use the single character "…", but the
                                // one at the top level uses three periods ("..."). Any comparison
                                // or lookup on Text treats those two forms as different strings.
                                Text = "…",
                                Wait = true,
                                Automatic = true
                            },
                            new Message
                            {
                                Text = "Sorta…",
                                Automatic = true
                            },
                            new Message
                            {
                                Text = "I mean… I know this may seem sudden, but…",
                                Automatic = true
                            },
                            new Message
                            {
                                Text = "It's something that I have been thinking about for a long time.",
                                Automatic = true
                            },
                            new Message
                            {
                                Text = "I'm just not sure this is working any more.",
                                Automatic = true
                            },
                            new Message
                            {
                                Text = "I'm sorry…",
                                Automatic = true
                            },
                            new Message
                            {
                                Text = "I just… I don't know…",
                                Automatic = true
                            }
                        },
                        Responses = new Message[]
                        {
                            new Message
                            {
                                // Four plain responses, none with Wait or Automatic.
                                Text = "Wait… what???"
                            },
                            new Message
                            {
                                Text = "WHAT ARE YOU TALKING ABOUT?!"
                            },
                            new Message
                            {
                                Text = "Are you serious right now?"
                            },
                            new Message
                            {
                                Text = "Is this a joke!?!"
                            }
                        },
                        ResultOptions = new Option[]
                        {
                            new Option
                            {
                                // Level two of the chain. Its MessagesToSend again starts with a
                                // Wait message and is followed by seven automatic lines.
                                Number = "1",
                                MessagesToSend = new Message[]
                                {
                                    new Message
                                    {
                                        // Order matters in this array. The message whose Text is
                                        // only "*better" comes straight after the line containing
                                        // "butter" and reads as a correction of that word, so the
                                        // two must stay adjacent and in this order.
                                        Text = "…",
                                        Wait = true,
                                        Automatic = true
                                    },
                                    new Message
                                    {
                                        Text = "Look… this has been a long time coming.",
                                        Automatic = true
                                    },
                                    new Message
                                    {
                                        Text = "Our lives and our relationship are just stagnant right now.",
                                        Automatic = true
                                    },
                                    new Message
                                    {
                                        Text = "Sometimes I feel like I'm being spread too thin just trying to get through life.",
                                        Automatic = true
                                    },
                                    new Message
                                    {
                                        Text = "It used to be so easy in the beginning.",
                                        Automatic = true
                                    },
                                    new Message
                                    {
                                        Text = "I feel like I have tried to make it work, but I just don't see things getting any butter.",
                                        Automatic = true
                                    },
                                    new Message
                                    {
                                        Text = "*better",
                                        Automatic = true

                                    },
                                    new Message
                                    {
                                        Text = "I just felt so lost in how to improve things… I just felt so stuck.",
                                        Automatic = true
                                    }
                                },
                                Responses = new Message[]
                                {
                                    new Message
                                    {
                                        // The only Responses entry in the file that sets Wait =
                                        // true. Like every other response, it does not set
                                        // Automatic. The eight responses that follow it are plain
                                        // text.
                                        Text = "…",
                                        Wait = true
                                    },
                                    new Message
                                    {
                                        Text = "I didn't even know there was an issue."
                                    },
                                    new Message
                                    {
                                        Text = "I mean, don't you think this is something we can work on?"
                                    },
                                    new Message
                                    {
                                        Text = "We have been together since like… forever…!? "
                                    },
                                    new Message
                                    {
                                        Text = "You were my first true love."
                                    },
                                    new Message
                                    {
                                        Text = "We just go together so perfectly. Everyone says so! We are the perfect pair!"
                                    },
                                    new Message
                                    {
                                        Text = "You're just willing to give up on us so easily??!"
                                    },
                                    new Message
                                    {
                                        Text = "Just like that?? "
                                    }
                                },
                                ResultOptions = new Option[]
                                {
                                    new Option
                                    {
                                        // Level three of the chain. Several of its sent lines
                                        // repeat lines from levels one and two. Here ResultOptions
                                        // is written before Responses. An object initializer
                                        // assigns members in the order written, so this changes
                                        // only the order of the assignments.
                                        Number = "1",
                                        MessagesToSend = new Message[]
                                        {
                                            new Message
                                            {
                                                // Each repeated line is a fresh Message created by
                                                // new. Editing the text at one level does not change
                                                // the matching line at another; each copy has to be
                                                // changed on its own.
                                                Text = "…",
                                                Wait = true,
                                                Automatic = true
                                            },
                                            new Message
                                            {
                                                Text = "Look… this has been a long time coming.",
                                                Automatic = true
                                            },
                                            new Message
                                            {
                                                Text = "I mean… I know this may seem sudden, but…",
                                                Automatic = true
                                            },
                                            new Message
                                            {
                                                Text = "It's something that I have been thinking about for a long time.",
                                                Automatic = true
                                            },
                                            new Message
                                            {
                                                Text = "I'm just not sure this is working any more.",
                                                Automatic = true
                                            },
                                            new Message
                                            {
                                                Text = "I'm sorry…",
                                                Automatic = true
                                            },
                                            new Message
                                            {
                                                Text = "I just… I don't know…",
                                                Automatic = true
                                            }
                                        },
                                        ResultOptions = new Option[]
                                        {
                                            new Option {
                                                // The leaf of the Prologue chain. It sets only
                                                // Number and MessagesToSend. Responses and
                                                // ResultOptions are left at whatever defaults the
                                                // Option type declares, so anything that descends
                                                // the tree has to stop here without assuming either
                                                // list exists.
                                                Number = "1",
                                                MessagesToSend = new Message[]
                                                {
                                                    new Message
                                                    {
                                                        // The single automatic message at the leaf, and the
                                                        // last text in the Prologue tree.
                                                        Text = "I mean… you were my first love too.",
                                                        Automatic = true
                                                    }
                                                }
                                            }
                                        },
                                        Responses = new Message[]
                                        {
                                            new Message
                                            {
                                                // The only response of the level-three Option,
                                                // placed after its ResultOptions in the source.
                                                Text = "You don't event want to try to come together and see if we can make it work?"
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        };

        SubjectA = new Option[]
        {
            new Option
            {
                // The negative choice in this round, worth -1.
                Number = "1",
                Points = -1,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // In every Subject array, the first MessagesToSend entry of a top-level
                        // Option leaves Automatic unset. Any later entries in the same list set it
                        // to true, as the second entry here does. Nested result Options set
                        // Automatic on all their sent messages.
                        Text = "But that might be the problem. We don't even know anything else other than each other."
                    },
                    new Message 
                    {
                        Text = "I know we used to be nuts about each other, but now…",
                        Automatic = true
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // Five plain responses. Only the last one, the shared closing line, is
                        // repeated in the other two branches of this array.
                        Text = "But… all that time… "
                    },
                    new Message
                    {
                        Text = "Don't you want to fight for this? For us? FOR ME??? "
                    },
                    new Message
                    {
                        Text = "Relationships change over time… Let's preserve this."
                    },
                    new Message
                    {
                        Text = "They take WORK. They're not MEANT to be EASY…!?!"
                    },
                    new Message
                    {
                        Text = "I'm willing to try to make this work if you are… "
                    }
                }
            },
            new Option
            {
                Number = "2",
                Points = 1,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // The positive choice, worth 1. It shares its second, automatic message
                        // with the other two Options.
                        Text = "Maybe I am giving up too quickly… I mean, I guess I'm willing to work on things. But… where do we start?"
                    },
                    new Message
                    {
                        Text = "I know we used to be nuts about each other, but now…",
                        Automatic = true
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // Five responses. Apart from the last one, they differ from option 1's
                        // list, but they end on the same closing line.
                        Text = "I mean… we can talk to someone…  "
                    },
                    new Message
                    {
                        Text = "Or just find ways to make time for us. "
                    },
                    new Message
                    {
                        Text = "I don't disagree that things are a little more stale than they used to be. But, I think we can preserve this."
                    },
                    new Message
                    {
                        Text = "It's bound to happen over time. You have to work to keep things fresh."
                    },
                    new Message
                    {
                        Text = "I'm willing to try to make this work if you are…"
                    }
                }
            },
            new Option
            {
                Number = "3",
                Points = 0,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // The neutral choice, worth 0. It is the only Option in this array with
                        // ResultOptions.
                        Text = "It's not like things are bad, but… they're not good. You really feel like we're both happy?"
                    },
                    new Message
                    {
                        Text = "I know we used to be nuts about each other, but now…",
                        Automatic = true
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // A single response. The rest of this branch continues in the nested
                        // Option below.
                        Text = "I mean… I don't disagree that things aren't great… But I don't think our relationship has spoiled yet."
                    }
                },
                ResultOptions = new Option[]
                {
                    new Option
                    {
                        // The nested result Option sets no Points, so the score for this branch
                        // comes only from the 0 on its parent.
                        Number = "1",
                        MessagesToSend = new Message[]
                        {
                            new Message
                            {
                                // The backslash-escaped quotes put literal double-quote characters
                                // into the Text around the words just good enough.
                                Text = "Exactly. And we deserve more than \"just good enough\"…",
                                Automatic = true
                            },
                            new Message
                            {
                                Text = "Don't you think?",
                                Automatic = true
                            }
                        },
                        Responses = new Message[]
                        {
                            new Message
                            {
                                // Two responses. The second is the same closing line that ends
                                // options 1 and 2, so all three branches of SubjectA finish on
                                // identical text.
                                Text = "I think there's a chance to salvage things and make them better. We don't know unless we try… right?"
                            },
                            new Message
                            {
                                Text = "I'm willing to try to make this work if you are…"
                            }
                        }
                    }
                }
            }
        };

        // Three flat choices, each with one plain sent line and no ResultOptions. All three
        // Responses lists end with "What is it that you feel is missing?", so this round closes on
        // the same line whichever Option is taken.
        SubjectB = new Option[]
        {
            new Option
            {
                // Worth -1. It sends one message without Automatic.
                Number = "1",
                Points = -1,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // The only sent message of this Option, plain and not automatic.
                        Text = "I just feel like it's hopeless… Like we have been in a rut for so long, and there's no way to dig ourselves out at this point."
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // Two responses. The second is the closing line shared by all three
                        // Options here.
                        Text = "I guess I just don't see things how you see them. Everything seemed fine to me. "
                    },
                    new Message
                    {
                        Text = "What is it that you feel is missing?"
                    }
                }
            },
            new Option
            {
                Number = "2",
                Points = 1,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // Worth 1. Like the others, it has a single sent line with no Automatic
                        // set.
                        Text = "Yah... Maybe I have just been so in my head. We should try to find that spark we used to have."
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // Two responses that end on the shared closing line.
                        Text = "You know, it can't just come from me. I need you to also give some ideas for how to make this work."
                    },
                    new Message
                    {
                        Text = "What is it that you feel is missing?"
                    }
                }
            },
            new Option
            {
                Number = "3",
                Points = 0,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // Worth 0. This is the third flat choice in the array.
                        Text = "Yah, I mean… I guess I'm open to trying. I am just finding it hard to see how things could change after so long…"
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // Two responses. The last is identical to the closing line of options 1
                        // and 2.
                        Text = "But that's the thing. We HAVE been together for so long. It seems stupid not to at least see if we can make things better."
                    },
                    new Message
                    {
                        Text = "What is it that you feel is missing?"
                    }
                }
            }
        };

        // Three choices, each with one plain sent line, a Responses list ending with "We just both
        // need to make an effort.", and one nested result Option. All three result Options send
        // the same two automatic messages and have no Responses, so every branch of this round
        // ends on the same text.
        SubjectC = new Option[]
        {
            new Option
            {
                // Worth -1. It has the longest response list in this array.
                Number = "1",
                Points = -1,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // A single sent line, not automatic, as for every top-level Option in the
                        // Subject arrays.
                        Text = "Just… the connection we used to have. It's not there any more."
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // Escaped quotes put literal double quotes around connect in the stored
                        // Text. This list has six responses, and the last is the closing line
                        // shared by this array.
                        Text = "Connection…? WTF are you talking about. All we do is \"connect.\""
                    },
                    new Message
                    {
                        Text = "We are with each other EVERYDAY. "
                    },
                    new Message
                    {
                        Text = "We talk together."
                    },
                    new Message
                    {
                        Text = "We eat together. "
                    },
                    new Message
                    {
                        Text = "I don't agree with what you're saying."
                    },
                    new Message
                    {
                        Text = "We just both need to make an effort."
                    }
                },
                ResultOptions = new Option[]
                {
                    new Option
                    {
                        // A result Option with only Number and MessagesToSend. Responses is left
                        // unset, as on the Prologue leaf.
                        Number = "1",
                        MessagesToSend = new Message[]
                        {
                            new Message
                            {
                                // The first of the two automatic messages repeated word for word
                                // in all three result Options of SubjectC. Each copy is a separate
                                // Message object.
                                Text = "You used to be so sweet all the time. I used to be better too.",
                                Automatic = true
                            },
                            new Message
                            {
                                Text = "Maybe relationships just have an expiration date.",
                                Automatic = true
                            }
                        }
                    }
                }
            },
            new Option
            {
                Number = "2",
                Points = 1,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // Worth 1. It sends one plain line.
                        Text = "The fun… It seems like we are just getting through the everyday grind. We need to find that special ingredient again."
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // Four responses, ending on the shared closing line.
                        Text = "Ok, so let's fix that. We can plan out a date night once a week or something."
                    },
                    new Message
                    {
                        Text = "Find new restaurants to try out. "
                    },
                    new Message
                    {
                        Text = "There's a ton of stuff we can do to bring back that flavor in our lives."
                    },
                    new Message
                    {
                        Text = "We just both need to make an effort."
                    }
                },
                ResultOptions = new Option[]
                {
                    new Option
                    {
                        // A duplicate of option 1's result Option. It has the same two messages
                        // and no Responses.
                        Number = "1",
                        MessagesToSend = new Message[]
                        {
                            new Message
                            {
                                // This copy is edited separately from the matching lines in the
                                // other two branches.
                                Text = "You used to be so sweet all the time. I used to be better too.",
                                Automatic = true
                            },
                            new Message
                            {
                                Text = "Maybe relationships just have an expiration date.",
                                Automatic = true
                            }
                        }
                    }
                }
            },
            new Option
            {
                Number = "3",
                Points = 0,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // Worth 0. It sends one plain line.
                        Text = "I just don't even know where to start… or how to explain it…"
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // This Text uses three periods, while most lines in the file use the
                        // single "…" character. The next message uses a curly apostrophe (’)
                        // rather than a straight one. String matching on these Texts must allow
                        // for both differences.
                        Text = "Ok..."
                    },
                    new Message
                    {
                        Text = "I don't think we are going to be able to get anywhere if we can’t talk about it…"
                    },
                    new Message
                    {
                        Text = "Maybe things could get better…"
                    },
                    new Message
                    {
                        Text = "We just both need to make an effort."
                    }
                },
                ResultOptions = new Option[]
                {
                    new Option
                    {
                        // The third copy of the same result Option, again without Responses.
                        Number = "1",
                        MessagesToSend = new Message[]
                        {
                            new Message
                            {
                                // Identical to the first line of the other two result Options of
                                // SubjectC.
                                Text = "You used to be so sweet all the time. I used to be better too.",
                                Automatic = true
                            },
                            new Message
                            {
                                Text = "Maybe relationships just have an expiration date.",
                                Automatic = true
                            }
                        }
                    }
                }
            }
        };

        // Three flat choices without ResultOptions. Every Responses list ends with the same long
        // message about two equal halves, so the round closes on identical text whichever Option
        // is taken.
        SubjectD = new Option[]
        {
            new Option
            {
                // Worth -1. It is the only Option in this array that sends two messages.
                Number = "1",
                Points = -1,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // The plain first message. It is followed by an automatic "You know?", the
                        // same pattern SubjectA uses for its second line.
                        Text = "It's like we're just two people that are living our own separate lives… under the same roof… "
                    },
                    new Message
                    {
                        Text = "You know?",
                        Automatic = true
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // Two responses. The second is the shared closing message.
                        Text = "No… I don't know."
                    },
                    new Message
                    {
                        Text = "I don't think it's bad for us to have our own lives. We are like two equal halves, that can come together to make a whole. We can be our own people. But, also be able to do things together."
                    }
                }
            },
            new Option
            {
                Number = "2",
                Points = 1,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // Worth 1. It sends one plain line.
                        Text = "What you're saying is making me wonder though... maybe we should try to find ways to find happiness together again. "
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // Three responses. The last repeats the shared closing message verbatim.
                        Text = "I always hear people talk about making time to be grateful about things. Maybe we should make sure to say something we like about each other everyday."
                    },
                    new Message
                    {
                        Text = "It's not a bad thing to talk about what we could improve on individually… and together."
                    },
                    new Message
                    {
                        Text = "I don't think it's bad for us to have our own lives. We are like two equal halves, that can come together to make a whole. We can be our own people. But, also be able to do things together."
                    }
                }
            },
            new Option
            {
                Number = "3",
                Points = 0,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // Worth 0. It sends one plain line.
                        Text = "I'm not really sure how we can make this work…"
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // Three responses, again ending on the shared closing message.
                        Text = "I need you to be a little more proactive here. Not just throw your hands up in frustration."
                    },
                    new Message
                    {
                        Text = "I wasn't even aware there was a problem. It seemed like we were both fine, doing our own thing."
                    },
                    new Message
                    {
                        Text = "I don't think it's bad for us to have our own lives. We are like two equal halves, that can come together to make a whole. We can be our own people. But, also be able to do things together."
                    }
                }
            }
        };

        // Three choices, all with EndingOption = true. Each has one plain sent line, a Responses
        // list and a single nested result Option that sends one automatic line and has its own
        // Responses. If exactly one top-level Option were taken from each of the five Subject
        // arrays, the Points would sum to a value from -5 (all Number "1") to 5 (all Number "2").
        SubjectE = new Option[]
        {
            new Option
            {
                // Worth -1 and marked as an ending choice.
                Number = "1",
                Points = -1,
                EndingOption = true,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // A single plain sent line.
                        Text = "But… that's the problem. The time we do spend together is not enjoyable or fun. It's the everyday grind. I need more…"
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // One response before the nested result Option.
                        Text = "That's part of a relationship evolving over time! I don't think that means just giving up on things and not putting in the work…"
                    }
                },
                ResultOptions = new Option[]
                {
                    new Option
                    {
                        // This nested result Option sets neither Points nor EndingOption.
                        Number = "1",
                        MessagesToSend = new Message[]
                        {
                            new Message
                            {
                                // The one automatic line in this result Option.
                                Text = "Look… I'm sorry, I just need a fresh start.  We both deserve to be happy, and I don't see it possible with each other.",
                                Automatic = true
                            }
                        },
                        Responses = new Message[]
                        {
                            new Message
                            {
                                // Three responses, and the last text in this branch.
                                Text = "…Wow…"
                            },
                            new Message
                            {
                                Text = "FINE… If you're not willing to try to stick things out, then I'm not going to waste any more time on you."
                            },
                            new Message
                            {
                                Text = "You'll find your stuff spread out on the lawn!"
                            }
                        }
                    }
                }
            },
            new Option
            {
                Number = "2",
                Points = 1,
                EndingOption = true,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // Worth 1 and marked as an ending choice. Its single sent line is plain.
                        Text = "I don't think it's bad either. I mean, we both need to be happy individually, and happy together."
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // Three responses before the nested result Option.
                        Text = "You can't just bottle up these thoughts… You need to break out of your outer shell. You have to talk to me. "
                    },
                    new Message
                    {
                        Text = "We need to work through this as partners. I know we can get out of this jam in a jiffy."
                    },
                    new Message
                    {
                        Text = "As we get older, we take on new roles in our lives. We just need to figure out how that means we need to change our relationship. How to make it all fit."
                    }
                },
                ResultOptions = new Option[]
                {
                    new Option
                    {
                        // The result Option of the positive ending. The trailing comma after it
                        // closes the array and is legal in a C# array initializer; it adds no
                        // element.
                        Number = "1",
                        MessagesToSend = new Message[]
                        {
                            new Message
                            {
                                // A single long automatic message.
                                Text = "I don't know what I was thinking. I should have just come to you from the start. We have so much history. So many memories. I really do want to make this work. Honestly, I love you so much!",
                                Automatic = true
                            }
                        },
                        Responses = new Message[]
                        {
                            new Message
                            {
                                // Four responses, and the last text in this branch.
                                Text = "Really? Are you sure? Because I love you too."
                            },
                            new Message
                            {
                                Text = "I know we can rekindle that spark we used to have. "
                            },
                            new Message
                            {
                                Text = "It just might look different than it used to. "
                            },
                            new Message
                            {
                                Text = "But that's ok. It's just a part of life."
                            }
                        }
                    },
                }
            },
            new Option
            {
                Number = "3",
                Points = 0,
                EndingOption = true,
                MessagesToSend = new Message[]
                {
                    new Message
                    {
                        // Worth 0 and marked as an ending choice. The escaped quotes put literal
                        // double quotes around the word together.
                        Text = "I guess… Do you  think we are really \"together\" when we're together? I'm not so sure about that…"
                    }
                },
                Responses = new Message[]
                {
                    new Message
                    {
                        // Two responses before the nested result Option.
                        Text = "You're not sure… Well, it seems like the only thing you DO seem sure about is that you're not sure of us... "
                    },
                    new Message
                    {
                        Text = "Which makes me question things..."
                    }
                },
                ResultOptions = new Option[]
                {
                    new Option
                    {
                        // The result Option of the neutral ending. It has one automatic line and
                        // three responses.
                        Number = "1",
                        MessagesToSend = new Message[]
                        {
                            new Message
                            {
                                // The only automatic line in this result Option.
                                Text = "I think we just need to talk more to figure out where this really goes from here…",
                                Automatic = true
                            }
                        },
                        Responses = new Message[]
                        {
                            new Message
                            {
                                // Three responses, and the last text in SubjectE and in the whole
                                // file.
                                Text = "Yah… I guess so…"
                            },
                            new Message
                            {
                                Text = "I mean, I'm open to continuing talking through this if you are."
                            },
                            new Message
                            {
                                Text = "But I think I'm done talking for the moment… I just need to digest this…"
                            }
                        }
                    }
                }
            }
        };
    }
}
