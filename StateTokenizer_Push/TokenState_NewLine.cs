/*
 * Consumes a line break and counts one line per break. A \r\n or \n\r pair counts as one break.
 * This state produces no token of its own.
 */
using TokenLibrary;

namespace StateTokenizer_Push
{
    class TokenState_NewLine : TokenState
    {
        string nl;


        public TokenState_NewLine(char tegn)
        {
            nl = tegn.ToString();
            linienr++;
        }

 

        public override TokenState Next(char tegn)
        {
            if (nl == "\r" && tegn == '\n')
            {
                
                nl = nl + tegn;
                return this;
            }
            if (nl == "\n" && tegn == '\r')
            {
                
                nl = nl + tegn;
                return this;
            }
            
            // The character after the break goes to a fresh start state, whose result is returned.
            // So "\r\n\r" counts two lines, because the third character starts a new
            // TokenState_NewLine.
            return new TokenState_Start().Next(tegn);
        }
    }
}
