using System.Collections.Generic;
using StateTokenizer_PullLibrary;
using TokenLibrary;

namespace LexAnalyzer_Pull_FraStateTokenizerLibrary
{

    public class LexAnalyzer : ITokenReader
    {
        private StateTokenizer_PullLibrary.TokenStateControler tsc;
        private TokenLibrary.Token firstToken = null;




        public LexAnalyzer(TokenLibrary.ITokenizerInput tokenizerInput)
        {
            tsc = new StateTokenizer_PullLibrary.TokenStateControler(tokenizerInput);
            // Reads the first token here so FirstToken is valid right after construction; the
            // loops below depend on it.
            NextToken();
        }

        public TokenLibrary.Token FirstToken() { return firstToken; }

        public void NextToken()
        {
            tsc.NextToken();
            firstToken = tsc.GetToken();
        }

        public List<TokenLibrary.Token> GetTokenList()
        {
            List<TokenLibrary.Token> reTokenList = new List<TokenLibrary.Token>();
            // Stops at the Slut token without adding it, so the list ends on the last real token.
            // The analyzer stays on Slut, so a second call returns an empty list.
            for (TokenLibrary.Token t = FirstToken(); (t.Typen != TokenLibrary.Token.Tokentype.Slut); t = FirstToken())
            {

                reTokenList.Add(t);

                NextToken();
            }

            return reTokenList;
        }


        public Queue<TokenLibrary.Token> GetTokenQueue()
        {
            Queue<TokenLibrary.Token> reTokenQueue = new Queue<TokenLibrary.Token>();
            // Same as GetTokenList: Slut is left out of the queue.
            for (TokenLibrary.Token t = FirstToken(); (t.Typen != TokenLibrary.Token.Tokentype.Slut); t = FirstToken())
            {

                reTokenQueue.Enqueue(t);

                NextToken();
            }

            return reTokenQueue;
        }

    }

}
