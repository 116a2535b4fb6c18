/*
 * Classifies single characters for the tokenizer states. Whitespace and separators come from
 * public static strings checked with IndexOf, so changing those strings changes what every state
 * accepts. Digits, letters, line breaks and the '\0' end marker use fixed tests.
 */
using System;

namespace StateTokenizer_PullLibrary
{
    public class Tegn
    {
        public static string whiteSpaces = " \t";
        public static string seperators = ";";

        public static bool IsWhiteSpace(char tegn) { return (Tegn.whiteSpaces.IndexOf(tegn) >= 0); }
        public static bool IsDigit(char tegn) { return ('0' <= tegn && tegn <= '9'); }
        /// <summary>
        /// Only ASCII letters plus the eight listed letters count, so a letter such as 'é' falls
        /// through to the error branch in TokenState_Start.
        /// </summary>
        public static bool IsLetter(char tegn) { return ('a' <= tegn && tegn <= 'z' ||
                                                      'A' <= tegn && tegn <= 'Z' ||
                                                      tegn == 'Å' || tegn == 'Ö' ||
                                                      tegn == 'å' || tegn == 'ö' ||
                                                      tegn == 'æ' || tegn == 'Æ' || tegn == 'ø' || tegn == 'Ø'); }
        public static bool IsEndOfInput(char tegn) { return (tegn == '\0'); }
        public static bool IsSeperator(char tegn) { return (Tegn.seperators.IndexOf(tegn) >=0 ); }
        public static bool IsNewLine(char tegn) { return (tegn == '\r' || tegn== '\n'); }
    }
}
