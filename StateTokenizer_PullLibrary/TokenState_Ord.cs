/*
 * Collects consecutive letters into a word and, at the first non-letter, which it leaves
 * unconsumed, emits a Junior, Senior or Navn token.
 */
using TokenLibrary;

namespace StateTokenizer_PullLibrary
{
    class TokenState_Ord : TokenState
    {
        private string ord ;
        public TokenState_Ord(char tegn)
        {
            ord = tegn.ToString();
        }
        public override TokenState Next()
        {
             char tegn = input.FirstChar();
             if (Tegn.IsLetter(tegn))
             {
                 input.NextChar();
                 ord += tegn;
                 return this;
             }
             // The match is case-sensitive, so "Junior" becomes a Navn token; Junior and Senior
             // tokens carry an empty value.
             if (ord == "junior") return new TokenState_Slut(new Token(Token.Tokentype.Junior, "", linienr));
             if (ord == "senior") return new TokenState_Slut(new Token(Token.Tokentype.Senior, "", linienr));
             return new TokenState_Slut(new Token(Token.Tokentype.Navn, ord,linienr));
        }

    }
}
