/*
 * Counts a line break and swallows the second half of a "\r\n" or "\n\r" pair, so each pair raises
 * linienr once. It emits no token and hands control back to TokenState_Start.
 */
using TokenLibrary;

namespace StateTokenizer_PullLibrary
{
    class TokenState_NewLine : TokenState
    {
        private string nl;

        public TokenState_NewLine(char tegn)
        {
            this.nl = tegn.ToString();
            // The count rises as soon as the first break character is read.
            TokenState.linienr++;
        }
        public override TokenState Next()
        {
            char tegn = input.FirstChar();

            if (nl == "\r" && tegn == '\n')
            {
                nl += tegn;
                input.NextChar();
                return this;
            }
            if (nl == "\n" && tegn == '\r')
            {
                nl += tegn;
                input.NextChar();
                return this;
            }
            // Once nl holds two characters neither test matches, so "\r\r" counts as two lines.
            return new TokenState_Start();
        }
    }
}
