/*
 * Pulls tokens from a fixed test string and prints each one's line number, type and lexeme until
 * an end token arrives.
 */
using System;
using TokenLibrary;
using StateTokenizer_PullLibrary;

namespace StateTokenizer_Pull_Test
{
    class Program
    {
        static void Main(string[] args)
        {
            // Line breaks mix CR LF, lone CR and lone LF.
            string linien =   "abc\r\n 1990 34 def;hij\r junior\n 56" + '\0' + '\0';
            TokenStateControler Tokenizer_1 = new TokenStateControler(new TokenizerInputString(linien));
            Token t = null;
            // The end token is printed too, since the type check follows the print.
            do
            {
                // Start, then repeated Next until IsEndOfToken, then GetToken reads one token.
                Tokenizer_1.Start();
                do
                {
                    Tokenizer_1.Next();
                } while (!Tokenizer_1.IsEndOfToken());
                
            
                t = Tokenizer_1.GetToken(); 
                
                Console.WriteLine("linienr=" + t.Linienr + ": Token type=" + t.TypenText() + " value=" + t.Leksem);
            } while (t.Typen != Token.Tokentype.Slut) ;

            Console.ReadLine();
        }
    }
}
