/*
 * Runs the example programs the way a user would, by invoking each assembly's entry point with
 * empty console input. The tests then pick the printed tokens out of the captured output with a
 * regex and compare them to a sample list. Console input and output are global, so test
 * parallelization is switched off for the whole assembly.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Each entry is line number, type and lexeme, as Tokens formats the printed lines.
        /// </summary>
        const string Prøvetekst = "1 Navn abc, 2 Fødselsår 1990, 2 Andet 34, 2 Navn def, 2 Semikolon, 2 Navn hij, 3 Junior, 4 Andet 56, 4 Slut";

        // Kører programmet som brugeren gør: Enter er tom input, og det skrevne returneres
        static string Kør(string program)
        {
            StringWriter ud = new StringWriter();
            Console.SetIn(new StringReader(""));
            Console.SetOut(ud);
            // Assembly.Load takes the assembly name, and the entry point gets an empty argument
            // array.
            Assembly.Load(program).EntryPoint.Invoke(null, new object[] { new string[0] });
            return ud.ToString();
        }

        static string Tokens(string ud)
        {
            // The groups capture the line number, the type and the text after value= or lexem=.
            // Trim removes the trailing space when that text is empty, as for "4 Slut".
            return string.Join(", ", Regex.Matches(ud, @"linienr=(\d+): Token type=(\S+) (?:value|lexem)=(.*)")
                .Select(m => (m.Groups[1] + " " + m.Groups[2] + " " + m.Groups[3]).Trim()));
        }

        [Theory]
        [InlineData("StateTokenizer_Pull_Test")]
        [InlineData("StateTokenizer_Push_Test")]
        public void StateTokenizerProgram_PrintsTokensOfSampleText(string program)
        {
            Assert.Equal(Prøvetekst, Tokens(Kør(program)));
        }

        [Fact]
        public void LexAnalyzerPushProgram_PrintsTokensThenEmptiesQueue()
        {
            string ud = Kør("LexAnalyzer_Push_Test");
            // The output before the marker is the first printing of the tokens, and the output
            // after it comes from emptying the queue. Both parts must hold the same sample tokens.
            int tøm = ud.IndexOf("Tøm Queue med Tokens");
            Assert.Equal(Prøvetekst, Tokens(ud.Substring(0, tøm)));
            Assert.Equal(Prøvetekst, Tokens(ud.Substring(tøm)));
        }

        [Fact]
        public void LexAnalyzerPullProgram_PrintsTokenListFromFirstToken()
        {
            string[] tokens = Kør("LexAnalyzer_Pull_TestApplication").Split('\n').Where(l => l.StartsWith("Type=")).ToArray();
            // Only lines starting with "Type=" are counted.
            Assert.Equal(19, tokens.Length);
            Assert.StartsWith("Type=Navn leksem=Ole ", tokens[0]);
        }
    }
}
