/*
 * State for a bad start character; the next step ends with an error token.
 */
using TokenLibrary;

namespace StateTokenizer_Push
{
    class TokenState_Fejl : TokenState
    {
        char fejl;


        public TokenState_Fejl(char tegn)
        {
            fejl = tegn;
        }



        public override TokenState Next(char tegn)
        {
            // The argument is ignored.
            return new TokenState_Slut(new Token(Token.Tokentype.Andet, $"Fejl i start tegn <{fejl}>", linienr));
        }
    }
}
