/*
 * Collects a run of digits into a number token, and a number of exactly four digits counts as a
 * birth year.
 */
using TokenLibrary;

namespace StateTokenizer_Push
{
    class TokenState_Heltal : TokenState
    {
        string tal;

        public TokenState_Heltal(char tegn)
        {
            tal = tegn.ToString();
        }

 

        public override TokenState Next(char tegn)
        {
            if (Tegn.IsDigit(tegn))
            {
                tal = tal + tegn;
                return this;
            }
            // The first non-digit ends the token. "1987" gives Fødselsår, while "42" or "12345"
            // gives Andet with the digits as its text.
            if(tal.Length == 4)
              return new TokenState_Slut(new Token(Token.Tokentype.Fødselsår, tal, linienr));
            return new TokenState_Slut(new Token(Token.Tokentype.Andet, tal, linienr));
        }
    }
}
