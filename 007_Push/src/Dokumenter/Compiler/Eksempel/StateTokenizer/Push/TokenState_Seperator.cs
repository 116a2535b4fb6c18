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

 

        public override TokenState Next(char tegn)
        {
            if (seperator == ";")
                return new TokenState_Slut(new Token(Token.Tokentype.seperator, "", linienr));
            else return new TokenState_Slut
                (new Token(Token.Tokentype.error, "Fejl seperator <" + seperator + ">", linienr));
        }
    }
}
