/*
 * Final state holding the finished token; stepping past it with Next throws.
 */
using System;
using TokenLibrary;

namespace StateTokenizer_PullLibrary
{
    class TokenState_Slut : TokenState
    {
        private Token token;

        public TokenState_Slut(Token token)
        {
            this.token = token;
        }
        public override TokenState Next()
        {
            throw new Exception("State fejl - for meget input");
        }
        public Token GetToken()
        {
            return token;
        }
    }
}
