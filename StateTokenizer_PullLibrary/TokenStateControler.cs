/*
 * Drives the state machine. The constructor binds the shared input and resets the line counter.
 * NextToken restarts at TokenState_Start and steps until a TokenState_Slut state is reached, and
 * GetToken then returns that state's token.
 */
using TokenLibrary;

namespace StateTokenizer_PullLibrary
{
    public class TokenStateControler
    {
        private TokenState state;

        public TokenStateControler(ITokenizerInput tokenInput)
        {
            TokenState.input = tokenInput;
            TokenState.linienr = 1;
        }
        public void Start()
        {
            state = new TokenState_Start();
        }
        public void Next()
        {
            state = state.Next();
        }
        public bool IsEndOfToken()
        {
            return state is TokenState_Slut;
        }
        public Token GetToken()
        {
            // Returns null while a token is unfinished, e.g. after Start and only some Next calls.
            if (!(state is TokenState_Slut)) return null;
            TokenState_Slut slut = state as TokenState_Slut;
            return slut.GetToken();
        }
        public void NextToken()
        {
            Start();
            do
            {
                Next();
            }
            while (!IsEndOfToken());
        }
    }
}
