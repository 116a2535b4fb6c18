/*
 * Holds tokens (type, lexeme, line number) and hands them out one at a time, either from a list or
 * a queue, and does the same for characters from a string or a file. Callers read the current item
 * with FirstToken or FirstChar and move on with NextToken or NextChar. An exhausted source yields
 * null for tokens or '\0' for characters. The token readers and the file source load their first
 * item in the constructor, while the string source peeks its queue on each call.
 */
using System.Collections.Generic;
using System;

namespace TokenLibrary
{
    public class Token
    {
        public enum Tokentype { Navn, Fødselsår, Junior, Senior, Semikolon, Slut, Andet };

        public Token.Tokentype Typen;
        public string Leksem;
        public int Linienr;

        public Token(Token.Tokentype typen, string leksem, int linienr)
        {
            Typen = typen;
            Leksem = leksem;
            Linienr = linienr;
        }

        /// <summary>
        /// The default branch is reached only for an integer cast to Tokentype outside the declared
        /// values.
        /// </summary>
        public string TypenText()
        {
            switch (this.Typen)
            {
                case Tokentype.Navn: { return "Navn"; }
                case Tokentype.Fødselsår: { return "Fødselsår"; }
                case Tokentype.Junior: { return "Junior"; }
                case Tokentype.Senior: { return "Senior"; }
                case Tokentype.Semikolon: { return "Semikolon"; }
                case Tokentype.Slut: { return "Slut"; }
                case Tokentype.Andet: { return "Andet"; }
                default: { return "Kan ikke ske"; }
            }
        }
        public override string ToString()
        {
            return "Type=" + Typen + " leksem=" + Leksem + " linienr=" + Linienr;
        }
    }

    public interface ITokenReader
    {
        Token FirstToken();

        void NextToken();
    }
    public class TokenReaderList : ITokenReader
    {
        public List<Token> input;
        private Token firstToken = null;
        private int position = 0;

        public TokenReaderList(List<Token> tokenList)
        {
            input = tokenList;
            // Loads the first token, so FirstToken gives input[0] straight after construction, or
            // null for an empty list, and position then indexes the next unread token.
            NextToken();
        }
        public Token FirstToken()
        {
            return firstToken;
        }
        public void NextToken()
        {
            // With two tokens, the constructor leaves token 0 current and position 1. One call
            // gives token 1 and position 2, and every later call gives null.
            if (position < input.Count) firstToken = input[position++];
            else firstToken = null;
        }
    }
    public class TokenReaderQueue : ITokenReader
    {
        public Queue<Token> input;
        private Token firstToken = null;

        public TokenReaderQueue(Queue<Token> tokenQueue)
        {
            input = tokenQueue;
            NextToken();
        }
        public Token FirstToken()
        {
            return firstToken;
        }
        public void NextToken()
        {
            // Dequeue empties the caller's own queue, since input refers to the same object that
            // was passed in.
            if (input.Count > 0) firstToken = input.Dequeue();
            else firstToken = null;
        }
    }

    public interface ITokenizerInput
    {
        char FirstChar();
        void NextChar();
    }

    public class TokenizerInputString : ITokenizerInput
    {
        private Queue<char> q;

        public TokenizerInputString(string input)
        {
            q = new Queue<char>(input);
        }
        public char FirstChar()
        {
            // A '\0' inside the string cannot be told apart from the end of input.
            if (q.Count == 0) return '\0';
            else return q.Peek();
        }
        public void NextChar()
        {
            if (q.Count > 0) q.Dequeue();
        }
    }
    public class TokenizerInputFile : ITokenizerInput, IDisposable
    {
        private System.IO.StreamReader streamReader;
        /// <summary>
        /// Defaults to UTF-8 when no encoding is given.
        /// </summary>
        public TokenizerInputFile(string inputFilename) : this(inputFilename, System.Text.Encoding.UTF8) { }
        private char firstChar = '\0';

        public TokenizerInputFile(string inputFilename, System.Text.Encoding encoding)
        {
            streamReader = new System.IO.StreamReader(inputFilename, encoding);
            NextChar();
        }

        public char FirstChar()
        {
            return firstChar;
        }

        public void NextChar()
        {
            // After end of stream the reader is closed and nulled, so later calls keep returning
            // '\0'.
            if (streamReader == null)
                firstChar = '\0';
            else
                if (streamReader.EndOfStream)
                {
                    firstChar = '\0';
                    streamReader.Close();
                    streamReader = null;
                }
                else
                    firstChar = (char)streamReader.Read();
        }
        public void Dispose()
        {
            // Closes the stream only if the end was not yet reached; any exception from Close is
            // ignored.
            try
            {
                if (streamReader != null) streamReader.Close();
            }
            catch
            {
            }
        }
    }
}
