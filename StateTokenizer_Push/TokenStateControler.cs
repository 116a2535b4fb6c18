/*
 * Drives the tokenizer one token at a time. Start resets to the start state, Next pushes
 * characters one by one, and once IsEndOfToken is true GetToken returns the result. Start must be
 * called again before the next token, because the end state throws on further input.
 */
namespace StateTokenizer_Push
{
    public class TokenStateControler
    {
        TokenState state;

        public TokenStateControler()
        {
            // Resets the static line counter, which every controller instance shares.
            TokenState.linienr = 1;
        }

        public void Start()
        {
            state = new TokenState_Start();
        }

        public void Next(char tegn)
        {
            state = state.Next(tegn);
        }

        public bool IsEndOfToken()
        {
            return state is TokenState_Slut;
        }

        public TokenLibrary.Token GetToken()
        {
            if (!(state is TokenState_Slut)) return null;
            TokenState_Slut slut = state as TokenState_Slut;
            return slut.GetToken();
        }
    }
}
