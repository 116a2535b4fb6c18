/*
 * Tests the token library's tokenizers on short texts of names, birth years and semicolons. Each
 * test compares the tokens as one joined string built by Vis. Text from a file is read through the
 * pull analyzer's queue, while strings go through the push analyzer's ToTokens and the pull
 * analyzer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TokenLibrary;
using Xunit;

namespace Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Trim drops the trailing space when a token has an empty lexeme, so a semicolon shows as
        /// just "Semikolon".
        /// </summary>
        static string Vis(IEnumerable<Token> tokens)
        {
            return string.Join(", ", tokens.Select(t => (t.Typen + " " + t.Leksem).Trim()));
        }

        [Fact]
        public void TokenizerInputFile_ThroughPullLexAnalyzerQueue_ReadsEveryToken()
        {
            string fil = Path.Combine(Directory.CreateTempSubdirectory().FullName, "navne.txt");
            File.WriteAllText(fil, "Ib 1975 senior;\nBo 1970 junior;\n");
            List<Token> læst = new List<Token>();
            using (TokenizerInputFile input = new TokenizerInputFile(fil))
            {
                ITokenReader reader = new TokenReaderQueue(new LexAnalyzer_Pull_FraStateTokenizerLibrary.LexAnalyzer(input).GetTokenQueue());
                // Each pass takes FirstToken and then NextToken moves on; a null FirstToken ends
                // the loop.
                for (Token t = reader.FirstToken(); t != null; reader.NextToken(), t = reader.FirstToken())
                    læst.Add(t);
            }
            // The file text has no terminating '\0', and no Slut token is expected at its end.
            Assert.Equal("Navn Ib, Fødselsår 1975, Senior, Semikolon, Navn Bo, Fødselsår 1970, Junior, Semikolon", Vis(læst));
        }

        /// <summary>
        /// Both texts end in '\0', and each expected list ends with Slut. The second case expects
        /// an error token for '#' and then tokenizing to resume with b.
        /// </summary>
        [Theory]
        [InlineData("Kim 1985 senior;\nLis 2001 junior;\0", "Navn Kim, Fødselsår 1985, Senior, Semikolon, Navn Lis, Fødselsår 2001, Junior, Semikolon, Slut")]
        [InlineData("a #b\0", "Navn a, Andet Fejl i start tegn <#>, Navn b, Slut")]
        public async Task PushToTokens_GoesOnAfterLineBreakAndBadCharacter(string tekst, string forventet)
        {
            // en kørsel der ikke stopper giver TimeoutException i stedet for at hænge
            Queue<Token> tokens = await Task.Run(() => LexAnalyzer_Push.LexAnalyzer.ToTokens(tekst, false)).WaitAsync(TimeSpan.FromSeconds(10));
            Assert.Equal(forventet, Vis(tokens));
        }

        [Fact]
        public void SecondText_StartsOnLineOneAgain_InBothTokenizers()
        {
            string tekst = "Ib 1975;\nBo 1970;\0";
            // Running twice checks that line numbering starts at 1 for each new text and does not
            // carry on from the previous run.
            for (int gang = 0; gang < 2; gang++)
            {
                Assert.Equal(1, LexAnalyzer_Push.LexAnalyzer.ToTokens(tekst, false).Peek().Linienr);
                Assert.Equal(1, new LexAnalyzer_Pull_FraStateTokenizerLibrary.LexAnalyzer(new TokenizerInputString(tekst)).GetTokenList()[0].Linienr);
            }
        }
    }
}
