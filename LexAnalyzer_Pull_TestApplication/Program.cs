/*
 * Console demo that wraps a fixed sample string as tokenizer input, has LexAnalyzer turn all of it
 * into a token list in one call, then prints each token.
 */
using LexAnalyzer_Pull_FraStateTokenizerLibrary;
using System;
using System.Collections.Generic;
using TokenLibrary;

namespace LexAnalyzer_Pull_TestApplication
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Demonstrerer isoleret LexAnalyzer der danner liste af token");
            // Records are separated by semicolons, with zero, one or several spaces after them.
            string testString = "Ole 1996 junior;Søren 1952;    Bo 1970 senior; Svend 1899 senil; Ib 1975 senior;";
            ITokenizerInput inp = new TokenizerInputString(testString);
            LexAnalyzer analyzer = new LexAnalyzer(inp);
            List<Token> returnTokenList = analyzer.GetTokenList();         //Token listen returneres
            Console.WriteLine("\nTokens");
            foreach (Token token in returnTokenList)
            {
                Console.WriteLine(token);
            }
            Console.WriteLine("\n");
            // Waits for Enter so the console window stays open.
            Console.ReadLine();
        }
    }
}
