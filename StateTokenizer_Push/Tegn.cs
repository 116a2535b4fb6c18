/*
 * Static character classification that the tokenizer states use to decide which state a character
 * starts or continues. Each test is either a plain range comparison or a lookup in one of the
 * public strings below.
 */
using System;

namespace StateTokenizer_Push
{
    public class Tegn
    {
        public static bool IsWhiteSpace(char tegn)
        {
            return whiteSpaces.IndexOf(tegn) >= 0;
        }


        public static bool IsDigit(char tegn)
        {
            return '0' <= tegn && tegn <= '9';
        }
        public static bool IsLetter(char tegn)
        {
            if ('a' <= tegn && tegn <= 'z') return true;
            if ('A' <= tegn && tegn <= 'Z') return true;
            switch (tegn)
            {
                case 'Å':
                case 'Æ':
                case 'Ø':
                case 'Ö':
                case 'å':
                case 'æ':
                case 'ø':
                case 'ö':
                    return true;
            }
            return false;
        }

        public static bool IsEndOfInput(char tegn)
        {
            return tegn == '\0';
        }

        /// <summary>
        /// IsWhiteSpace and IsSeperator read these lists. They are public and mutable, so editing
        /// them changes how every state classifies characters. TokenState_Start tests whitespace
        /// before newline, so adding '\n' here would stop lines from being counted.
        /// </summary>
        public static String whiteSpaces = " \t";
        public static String seperators = ";";
        public static bool IsSeperator(char tegn)
        {
            return seperators.IndexOf(tegn) >= 0;
        }

        public static bool IsNewLine(char tegn)
        {
            return tegn== '\r' || tegn == '\n';
        }
    }
}
