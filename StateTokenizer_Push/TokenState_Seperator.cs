/*
 * Turns a separator character into a Semikolon token, or into an Andet token carrying an error
 * text for any other separator.
 */
using TokenLibrary;
using System;

namespace StateTokenizer_Push
{
    class TokenState_Seperator: TokenState
    {
        String seperator;


        public TokenState_Seperator(char tegn)
        {
            seperator = tegn.ToString();
        }

 

        /// <summary>
        /// The token is produced on the character after the separator, whatever that character is,
        /// so one extra Next call is needed.
        /// </summary>
        public override TokenState Next(char tegn)
        {
            if (seperator == ";")
                return new TokenState_Slut(new Token(Token.Tokentype.Semikolon, "", linienr));
            else return new TokenState_Slut
                (new Token(Token.Tokentype.Andet, "Fejl seperator <" + seperator + ">", linienr));
        }
    }
}
