/*
 * Accumulates a run of digits, consuming each one, and at the first non-digit emits a token while
 * leaving that character unconsumed.
 */
using TokenLibrary;

namespace StateTokenizer_PullLibrary
{
    class TokenState_Heltal : TokenState
    {
        private string tal;
        public TokenState_Heltal(char tegn)
        {
            tal = tegn.ToString();
        }
        public override TokenState Next()
        {
            char tegn = input.FirstChar();

            if (Tegn.IsDigit(tegn))
            {
                tal += tegn;
                input.NextChar();
                return this;
            }
            // Exactly four digits, e.g. "1987", give Fødselsår; "42" or "12345" give Andet with
            // the digits as the value.
            if ( tal.Length == 4)  return new TokenState_Slut(new Token(Token.Tokentype.Fødselsår, tal, linienr));
            return new TokenState_Slut(new Token(Token.Tokentype.Andet, tal, linienr));
        }
    }
}
