/*
 * Base of the tokenizer states. Each Next consumes one character and returns the state to use for
 * the next one.
 */
namespace StateTokenizer_Push
{
    abstract class TokenState
    {
        /// <summary>
        /// One static counter shared by all states and controllers. The controller's constructor
        /// resets it to 1, and TokenState_NewLine increments it.
        /// </summary>
        public static int linienr = 0;
        public abstract TokenState Next(char tegn);
    }
}
