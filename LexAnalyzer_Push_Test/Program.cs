/*
 * Runs the lexer over a fixed sample string with mixed line endings and two trailing NUL
 * characters, then dequeues and prints each token's line number, type text and lexeme.
 */
using System;
using System.Collections.Generic;
using LexAnalyzer_Push;
using TokenLibrary;

namespace LexAnalyzer_Push_Test
{
    class Program
    {
        static void Main(string[] args)
        {
            string txt = "abc\r\n 1990 34 def;hij\r junior\n 56" + "\0\0";
            Queue<Token> toks = LexAnalyzer.ToTokens(txt, true);
            Console.WriteLine("\nTøm Queue med Tokens");
            while (toks.Count > 0)
            {
                Token tok = toks.Dequeue();
                Console.WriteLine("linienr=" + tok.Linienr + ": Token type=" + tok.TypenText() + " lexem=" + tok.Leksem);
            }
            // Waits for Enter so the output stays visible.
            Console.ReadLine();
        }
    }
}
