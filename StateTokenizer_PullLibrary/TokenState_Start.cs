/*
 * Reads and consumes one character, stays in this state on whitespace, and otherwise picks the
 * state for the token that character begins.
 */
using System;
using TokenLibrary;

namespace StateTokenizer_PullLibrary
{
    class TokenState_Start : TokenState
    {
        public TokenState_Start()
        {
        }
        public override TokenState Next()
        {
            char tegn = input.FirstChar();

            // Consuming before classifying means the word, number, separator and newline states
            // receive this character through their constructors.
            input.NextChar();

            if (Tegn.IsWhiteSpace(tegn)) return this;
            if (Tegn.IsLetter(tegn)) return new TokenState_Ord(tegn);
            if (Tegn.IsDigit(tegn)) return new TokenState_Heltal(tegn);
            if (Tegn.IsSeperator(tegn)) return new TokenState_Seperator(tegn);
            if (Tegn.IsNewLine(tegn)) return new TokenState_NewLine(tegn);
            if (Tegn.IsEndOfInput(tegn))  return new TokenState_Slut(new Token(Token.Tokentype.Slut,"", linienr));

            // Any other character becomes an Andet token with error text, e.g. '#' gives "Fejl i
            // start tegn <#>".
            return new TokenState_Slut(new Token(Token.Tokentype.Andet,  "Fejl i start tegn <"+tegn+">", linienr));
        }
    }
}
