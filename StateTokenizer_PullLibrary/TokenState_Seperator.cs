/*
 * Turns the separator character already consumed by TokenState_Start into a token in one step,
 * without reading input.
 */
using TokenLibrary;

namespace StateTokenizer_PullLibrary
{
    class TokenState_Seperator : TokenState
    {
        private string seperator;
        public TokenState_Seperator(char tegn)
        {
            seperator = tegn.ToString();
        }
        public override TokenState Next()
        {
            if (seperator == ";") return new TokenState_Slut(new Token(Token.Tokentype.Semikolon, "", linienr));
            // Reached only if Tegn.seperators gains characters other than ';'; the value then
            // names that character.
            return new TokenState_Slut(new Token(Token.Tokentype.Andet, "Fejl seperator <" + seperator + ">", linienr));
        }
    }
}
