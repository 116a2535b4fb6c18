/*
 * Terminal state that holds the finished token for the controller to read with GetToken.
 */
using TokenLibrary;
using System;

namespace StateTokenizer_Push
{
    class TokenState_Slut : TokenState
    {
        Token token;

        public TokenState_Slut(Token token)
        {
            this.token = token;
        }




        public override TokenState Next(char tegn)
        {
            // Any further character throws, so callers must restart through
            // TokenStateControler.Start before the next token.
            throw new Exception("State fejl - for meget input");
        }

        public Token GetToken()
        {
            return token;
        }
    }
}
