/*
 * Feeds a test string character by character into TokenStateControler and prints each finished
 * token's line number, type and lexeme, stopping after a token of type Slut.
 */
using System;
using StateTokenizer_Push;
using TokenLibrary;

namespace StateTokenizer_Push_Test {
    class Program {
        static void Main(string[] args) {
            string Indata = "abc\r\n 1990 34 def;hij\r junior\n 56" + '\0' + '\0'; 

            TokenStateControler TK = new TokenStateControler();

            Token T = null;
            int Pekare = 0;
            do {
                TK.Start();
                do { 
                    TK.Next(Indata[Pekare++]);
                } while (!TK.IsEndOfToken());
                // Steps Pekare back one, so the character that ended this token is passed to Next
                // again as the first character of the next token.
                Pekare--;
                T = TK.GetToken();
                Console.WriteLine("linienr=" +T.Linienr + ": Token type=" + T.TypenText() + " value=" + T.Leksem);
            } while (T.Typen != Token.Tokentype.Slut);
            Console.ReadLine();
        }
    }
}
