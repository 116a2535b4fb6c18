/*
 * Turns an input string into a queue of tokens by feeding its characters one at a time to a
 * TokenStateControler, restarting it for each token and stopping after the Slut token is queued.
 */
using System;
using System.Collections.Generic;
using TokenLibrary;
using StateTokenizer_Push;

namespace LexAnalyzer_Push
{
    public class LexAnalyzer
    {
        public static Queue<Token> ToTokens(string udtryk, bool vis)
        /*
         * Vis=true betyder, at der skrives tekst på Console
         */
        {
            Queue<Token> queue = new Queue<Token>();

            if (vis) Console.WriteLine("Indlæsning med Basis tokens, der i specificeres og i et vist omfang testes");

            TokenStateControler state= new TokenStateControler();
            Token tk = null;
            int i = 0;

            do
            {
                state.Start();
                do
                {
                    state.Next(udtryk[i]); i++;
                } while (!state.IsEndOfToken());
                // The character that ended the token was already consumed, so stepping back one
                // position lets that character begin the next token.
                i--;
                tk = state.GetToken();
                queue.Enqueue(tk);
                if (vis) Console.WriteLine("linienr=" + tk.Linienr + ": Token type=" + tk.TypenText() +" value=" + tk.Leksem);

            } while (Token.Tokentype.Slut != tk.Typen);

            return queue;
        }

    }

 }
