/*
 * Key codes shared with the native keyboard event; they are cast to and from int when a key is
 * set, read or tested. Printable keys equal their unshifted character code, so (Keys)'a' is A,
 * (Keys)'0' is NUMBER_0 and (Keys)';' is SEMICOLON. Keys with no printable character, such as
 * BACKSPACE, F1 or the arrows, use values from 65288 upward. ANY is 0, which is also
 * default(Keys), so an unset Keys field reads as ANY.
 */
namespace CYNOVIA.Inventor.Events
{
    public partial class SoKeyboardEvent : SoButtonEvent
    {
        #region  [ Enum Keys ]

        public enum Keys
        {
            T = 116,

            GRAVE = 96,

            BRACKETRIGHT = 93,

            BACKSLASH = 92,

            BRACKETLEFT = 91,

            EQUAL = 61,

            SEMICOLON = 59,

            SLASH = 47,

            PERIOD = 46,

            MINUS = 45,

            COMMA = 44,

            APOSTROPHE = 39,

            SPACE = 32,

            SHIFT_LOCK = 65510,

            CAPS_LOCK = 65509,

            NUM_LOCK = 65407,

            PRINT = 65377,

            KEY_DELETE = 65535,

            ESCAPE = 65307,

            SCROLL_LOCK = 65300,

            PAUSE = 65299,

            ENTER = 65293,

            /// <summary>
            /// ENTER and RETURN share 65293, so a key read back with GetKey equals both and
            /// ToString may print either name; compare values, not names.
            /// </summary>
            RETURN = 65293,

            TAB = 65289,

            BACKSPACE = 65288,

            F12 = 65481,

            F11 = 65480,

            F10 = 65479,

            F9 = 65478,

            F8 = 65477,

            F7 = 65476,

            F6 = 65475,

            F5 = 65474,

            F4 = 65473,

            F3 = 65472,

            F2 = 65471,

            /// <summary>
            /// F1 to F12 run consecutively from 65470 to 65481, so F1 + (n - 1) gives Fn; for
            /// example F1 + 4 is 65474, which is F5.
            /// </summary>
            F1 = 65470,

            PAD_PERIOD = 65439,

            PAD_DELETE = 65439,

            PAD_INSERT = 65438,

            PAD_TAB = 65417,

            PAD_SPACE = 65421,

            PAD_DIVIDE = 65455,

            PAD_MULTIPLY = 65450,

            PAD_SUBTRACT = 65453,

            PAD_ADD = 65451,

            PAD_9 = 65434,

            PAD_8 = 65431,

            PAD_7 = 65429,

            PAD_6 = 65432,

            PAD_5 = 65437,

            PAD_4 = 65430,

            PAD_3 = 65435,

            PAD_2 = 65433,

            PAD_1 = 65436,

            /// <summary>
            /// The keypad digits are not in order, with PAD_0 at 65438, PAD_1 at 65436 and PAD_5 at
            /// 65437, so arithmetic on PAD_0 does not give PAD_n. PAD_0 also equals PAD_INSERT.
            /// </summary>
            PAD_0 = 65438,

            PAD_F4 = 65428,

            PAD_F3 = 65427,

            PAD_F2 = 65426,

            PAD_F1 = 65425,

            /// <summary>
            /// PAD_ENTER equals PAD_SPACE, PAD_DELETE equals PAD_PERIOD, PAGE_DOWN equals NEXT and
            /// PAGE_UP equals PRIOR. A C# switch can't list both members of such a pair as cases,
            /// because duplicate constant labels do not compile.
            /// </summary>
            PAD_ENTER = 65421,

            END = 65367,

            NEXT = 65366,

            PRIOR = 65365,

            PAGE_DOWN = 65366,

            PAGE_UP = 65365,

            DOWN_ARROW = 65364,

            RIGHT_ARROW = 65363,

            UP_ARROW = 65362,

            LEFT_ARROW = 65361,

            HOME = 65360,

            W = 119,

            V = 118,

            S = 115,

            R = 114,

            P = 112,

            O = 111,

            M = 109,

            L = 108,

            K = 107,

            J = 106,

            I = 105,

            H = 104,

            G = 103,

            F = 102,

            E = 101,

            D = 100,

            C = 99,

            B = 98,

            A = 97,

            NUMBER_9 = 57,

            NUMBER_8 = 56,

            NUMBER_7 = 55,

            NUMBER_6 = 54,

            NUMBER_5 = 53,

            NUMBER_4 = 52,

            NUMBER_3 = 51,

            NUMBER_2 = 50,

            NUMBER_1 = 49,

            NUMBER_0 = 48,

            RIGHT_ALT = 65514,

            LEFT_ALT = 65513,

            RIGHT_CONTROL = 65508,

            LEFT_CONTROL = 65507,

            RIGHT_SHIFT = 65506,

            LEFT_SHIFT = 65505,

            ANY = 0,

            Y = 121,

            X = 120,

            U = 117,

            Q = 113,

            N = 110,

            INSERT = 65379,

            Z = 122,
        }

        #endregion [ Enum Keys ]
    }
}
