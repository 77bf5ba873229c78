// Stands in for the CRM server's storage: reads the JSON of its data file into dictionaries, lists, strings, numbers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace PELDEBEX.ServerCluster.Server
{
    internal sealed class JsonReader
    {
        private readonly string _text;
        private int _position;

        private JsonReader(string text)
        {
            _text = text;
        }

        public static object Parse(string text)
        {
            var reader = new JsonReader(text);
            object value = reader.ReadValue();
            reader.SkipWhiteSpace();
            if (reader._position != text.Length)
            {
                throw reader.Error("end of the text");
            }
            return value;
        }

        private object ReadValue()
        {
            SkipWhiteSpace();
            switch (Peek())
            {
                case '{':
                    return ReadObject();
                case '[':
                    return ReadArray();
                case '"':
                    return ReadString();
                case 't':
                    return ReadLiteral("true", true);
                case 'f':
                    return ReadLiteral("false", false);
                case 'n':
                    return ReadLiteral("null", null);
                default:
                    return ReadNumber();
            }
        }

        private Dictionary<string, object> ReadObject()
        {
            var result = new Dictionary<string, object>(StringComparer.Ordinal);
            Expect('{');
            SkipWhiteSpace();
            if (Peek() == '}')
            {
                _position++;
                return result;
            }
            do
            {
                SkipWhiteSpace();
                string key = ReadString();
                SkipWhiteSpace();
                Expect(':');
                result[key] = ReadValue();
                SkipWhiteSpace();
            }
            while (TryRead(','));
            Expect('}');
            return result;
        }

        private List<object> ReadArray()
        {
            var result = new List<object>();
            Expect('[');
            SkipWhiteSpace();
            if (Peek() == ']')
            {
                _position++;
                return result;
            }
            do
            {
                result.Add(ReadValue());
                SkipWhiteSpace();
            }
            while (TryRead(','));
            Expect(']');
            return result;
        }

        private string ReadString()
        {
            Expect('"');
            var result = new StringBuilder();
            while (true)
            {
                char c = Next();
                if (c == '"')
                {
                    return result.ToString();
                }
                if (c != '\\')
                {
                    result.Append(c);
                    continue;
                }
                char escape = Next();
                switch (escape)
                {
                    case 'b': result.Append('\b'); break;
                    case 'f': result.Append('\f'); break;
                    case 'n': result.Append('\n'); break;
                    case 'r': result.Append('\r'); break;
                    case 't': result.Append('\t'); break;
                    case 'u':
                        result.Append((char)int.Parse(_text.Substring(_position, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                        _position += 4;
                        break;
                    default: result.Append(escape); break;
                }
            }
        }

        private object ReadLiteral(string literal, object value)
        {
            if (string.CompareOrdinal(_text, _position, literal, 0, literal.Length) != 0)
            {
                throw Error(literal);
            }
            _position += literal.Length;
            return value;
        }

        private double ReadNumber()
        {
            int start = _position;
            while (_position < _text.Length && "+-0123456789.eE".IndexOf(_text[_position]) >= 0)
            {
                _position++;
            }
            if (!double.TryParse(_text.Substring(start, _position - start), NumberStyles.Float, CultureInfo.InvariantCulture, out double number))
            {
                throw Error("a value");
            }
            return number;
        }

        private void SkipWhiteSpace()
        {
            while (_position < _text.Length && char.IsWhiteSpace(_text[_position]))
            {
                _position++;
            }
        }

        private char Peek()
        {
            return _position < _text.Length ? _text[_position] : '\0';
        }

        private char Next()
        {
            if (_position >= _text.Length)
            {
                throw Error("more text");
            }
            return _text[_position++];
        }

        private bool TryRead(char c)
        {
            if (Peek() != c)
            {
                return false;
            }
            _position++;
            return true;
        }

        private void Expect(char c)
        {
            if (!TryRead(c))
            {
                throw Error("'" + c + "'");
            }
        }

        private FormatException Error(string expected)
        {
            return new FormatException($"The server's data file is not valid JSON: {expected} expected at character {_position}.");
        }
    }
}
