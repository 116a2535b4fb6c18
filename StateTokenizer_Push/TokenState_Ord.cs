/*
 * Collects a run of letters into a word. When a non-letter arrives, the word becomes a Junior,
 * Senior or Navn token.
 */
using TokenLibrary;

namespace StateTokenizer_Push
{
    class TokenState_Ord : TokenState
    {
        string ord;

        public TokenState_Ord(char tegn)
        {
            ord = tegn.ToString();
        }

    
        public override TokenState Next(char tegn)
        {
            if (Tegn.IsLetter(tegn))
            {
                ord = ord + tegn;
                return this;
            }
            // Matching is exact and case sensitive, so "Junior" becomes a Navn. The keyword tokens
            // carry empty text, while Navn keeps the word.
            if (ord == "junior")
                return new TokenState_Slut(new Token(Token.Tokentype.Junior, "", linienr));
            if (ord == "senior")
                return new TokenState_Slut(new Token(Token.Tokentype.Senior, "", linienr));

            return new TokenState_Slut(new Token(Token.Tokentype.Navn, ord, linienr));

        }
    }
}
