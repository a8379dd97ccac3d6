/*
 * WriteValue dispatches on the runtime type and recurses through WriteMembers and WriteItems for
 * nested dictionaries and enumerables. All output goes into one StringBuilder, which Json reads
 * back. _depth counts the open containers and sets the indent of each new line. Nothing is ever
 * cleared, so successive WriteValue calls append to the same text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace UIHelper.Json {
    /// <summary>
    /// Writes strings (escaped), numbers, booleans, null, dictionaries and lists as JSON; indented
    /// output puts each member and item on its own line.
    /// </summary>
    public class JsonWriter {
        private readonly StringBuilder _json = new StringBuilder();
        private readonly bool _indent;
        private int _depth;

        public JsonWriter(bool indent) { _indent = indent; }

        public string Json { get { return _json.ToString(); } }

        public void WriteValue(object value) {
            if (value == null) {
                _json.Append("null");
            }
            else if (value is string) {
                WriteString(value.ToString());
            }
            else if (value is bool) {
                _json.Append((bool) value ? "true" : "false");
            }
            else if (value is IDictionary<string, object>) {
                WriteMembers((IDictionary<string, object>) value);
            }
            else if (value is IEnumerable) {
                WriteItems((IEnumerable) value);
            }
            else {
                // Numbers and other values use the invariant culture, so 1.5 is written as 1.5 and
                // never as 1,5. They are not quoted.
                _json.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        private void WriteMembers(IDictionary<string, object> members) {
            _json.Append('{');
            _depth++;
            bool first = true;
            foreach (var member in members) {
                WriteSeparator(first);
                first = false;
                WriteString(member.Key);
                _json.Append(_indent ? ": " : ":");
                WriteValue(member.Value);
            }
            // Depth drops before WriteEnd so the closer lines up with its opener: {"a":1} indented
            // gives "{", a newline, two spaces and "a": 1, then a newline and "}".
            _depth--;
            WriteEnd(first, '}');
        }

        private void WriteItems(IEnumerable items) {
            _json.Append('[');
            _depth++;
            bool first = true;
            foreach (var item in items) {
                WriteSeparator(first);
                first = false;
                WriteValue(item);
            }
            _depth--;
            WriteEnd(first, ']');
        }

        private void WriteSeparator(bool first) {
            if (!first)
                _json.Append(',');
            WriteNewLine();
        }

        private void WriteEnd(bool empty, char end) {
            // An empty container gets no newline, so it is written as {} or [] on one line.
            if (!empty)
                WriteNewLine();
            _json.Append(end);
        }

        private void WriteNewLine() {
            if (_indent)
                _json.Append('\n').Append(' ', _depth * 2);
        }

        private void WriteString(string s) {
            _json.Append('"');
            foreach (char c in s) {
                switch (c) {
                    case '"': _json.Append("\\\""); break;
                    case '\\': _json.Append("\\\\"); break;
                    case '\n': _json.Append("\\n"); break;
                    case '\r': _json.Append("\\r"); break;
                    case '\t': _json.Append("\\t"); break;
                    default:
                        if (c < ' ')
                            _json.Append("\\u").Append(((int) c).ToString("x4"));
                        else
                            _json.Append(c);
                        break;
                }
            }
            _json.Append('"');
        }
    }
}
