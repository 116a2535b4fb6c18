/*
 * Base state whose static input and line counter all state instances share.
 */
using TokenLibrary;

namespace StateTokenizer_PullLibrary
{
    abstract class TokenState
    {
       public static int linienr = 1;
       public static ITokenizerInput input;
       public abstract TokenState Next();
    }
}
