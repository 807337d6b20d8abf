// Stands in for DevExpress: the little expression evaluator and text layout behind the report listing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Internal
{
    // The row a band prints for, the rows of its group and all rows of the report.
    internal sealed class ReportScope
    {
        public ReportScope(object row, IList<object> group, IList<object> all)
        {
            Row = row;
            Group = group;
            All = all;
        }

        public object Row { get; }

        public IList<object> Group { get; }

        public IList<object> All { get; }

        public static object Field(object row, string name)
        {
            if (row == null)
            {
                return null;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(name, true);
            return property?.GetValue(row);
        }
    }

    // Only the shapes the reports use: [Field], 'text', a + b, Lower(x) and sumSum(x).
    internal static class ReportExpression
    {
        private delegate object Node(object row, IList<object> summaryRows);

        private static readonly Dictionary<string, Node> Parsed = new Dictionary<string, Node>();

        public static object Evaluate(string expression, object row, IList<object> summaryRows)
        {
            Node node;
            lock (Parsed)
            {
                if (!Parsed.TryGetValue(expression, out node))
                {
                    // An expression outside these shapes throws NotSupportedException on first
                    // use, while DevExpress's criteria language also has functions such as Upper
                    // and operators such as minus.
                    node = new Parser(expression).ParseAll();
                    Parsed[expression] = node;
                }
            }
            return node(row, summaryRows);
        }

        private static object Add(object a, object b)
        {
            if (IsNumber(a) && IsNumber(b))
            {
                return Convert.ToDecimal(a) + Convert.ToDecimal(b);
            }
            return Convert.ToString(a, CultureInfo.CurrentCulture) + Convert.ToString(b, CultureInfo.CurrentCulture);
        }

        private static bool IsNumber(object value)
        {
            return value is decimal || value is double || value is float || value is int || value is long || value is short || value is byte;
        }

        private sealed class Parser
        {
            private readonly string text;
            private int pos;

            public Parser(string text)
            {
                this.text = text ?? "";
            }

            public Node ParseAll()
            {
                Node node = ParseSum();
                SkipSpaces();
                if (pos < text.Length)
                {
                    throw Unsupported();
                }
                return node;
            }

            private Node ParseSum()
            {
                Node left = ParseTerm();
                while (TryTake('+'))
                {
                    Node a = left;
                    Node b = ParseTerm();
                    left = (row, rows) => Add(a(row, rows), b(row, rows));
                }
                return left;
            }

            private Node ParseTerm()
            {
                SkipSpaces();
                if (TryTake('['))
                {
                    int end = text.IndexOf(']', pos);
                    if (end < 0)
                    {
                        throw Unsupported();
                    }
                    string field = text.Substring(pos, end - pos);
                    pos = end + 1;
                    return (row, rows) => ReportScope.Field(row, field);
                }
                if (TryTake('\''))
                {
                    var literal = new StringBuilder();
                    while (true)
                    {
                        if (pos >= text.Length)
                        {
                            throw Unsupported();
                        }
                        char c = text[pos++];
                        if (c == '\'')
                        {
                            if (pos < text.Length && text[pos] == '\'')
                            {
                                pos++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        literal.Append(c);
                    }
                    string value = literal.ToString();
                    return (row, rows) => value;
                }
                int start = pos;
                while (pos < text.Length && char.IsLetter(text[pos]))
                {
                    pos++;
                }
                string function = text.Substring(start, pos - start);
                if (function.Length == 0 || !TryTake('('))
                {
                    throw Unsupported();
                }
                Node argument = ParseSum();
                if (!TryTake(')'))
                {
                    throw Unsupported();
                }
                switch (function.ToLowerInvariant())
                {
                    case "lower":
                        return (row, rows) => Convert.ToString(argument(row, rows), CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture);
                    case "sumsum":
                        // Summed over the summary's rows (its group or the whole report); blanks are skipped.
                        return (row, rows) => rows
                            .Select(r => argument(r, rows))
                            .Where(v => v != null && v != DBNull.Value)
                            .Sum(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture));
                    default:
                        throw Unsupported();
                }
            }

            private bool TryTake(char c)
            {
                SkipSpaces();
                if (pos < text.Length && text[pos] == c)
                {
                    pos++;
                    return true;
                }
                return false;
            }

            private void SkipSpaces()
            {
                while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                {
                    pos++;
                }
            }

            private Exception Unsupported()
            {
                return new NotSupportedException("The report expression \"" + text + "\" is not supported by this stand-in.");
            }
        }
    }

    // Lays the printed texts of one band out as text lines: controls at about the same height share
    // a line, each placed at its column (X / 6 report units) and aligned within its width.
    internal static class TextLayout
    {
        private const float UnitsPerColumn = 6f;
        private const float SameLine = 4f;

        public struct Cell
        {
            public float X;
            public float Y;
            public float Width;
            public float PadLeft;
            public float PadRight;
            public int Align; // -1 left, 0 centre, 1 right
            public string Text;
        }

        public static IEnumerable<string> Lines(IEnumerable<Cell> cells)
        {
            List<Cell> sorted = cells.OrderBy(c => c.Y).ThenBy(c => c.X).ToList();
            int i = 0;
            while (i < sorted.Count)
            {
                float top = sorted[i].Y;
                var rows = new List<StringBuilder>();
                foreach (Cell cell in sorted.Skip(i).TakeWhile(c => c.Y - top < SameLine).OrderBy(c => c.X))
                {
                    string[] parts = cell.Text.Replace("\r", "").Split('\n');
                    for (int k = 0; k < parts.Length; k++)
                    {
                        if (rows.Count <= k)
                        {
                            rows.Add(new StringBuilder());
                        }
                        Place(rows[k], cell, parts[k]);
                    }
                    i++;
                }
                foreach (StringBuilder row in rows)
                {
                    yield return row.ToString().TrimEnd();
                }
            }
        }

        private static void Place(StringBuilder row, Cell cell, string text)
        {
            float column;
            if (cell.Align < 0)
            {
                column = (cell.X + cell.PadLeft) / UnitsPerColumn;
            }
            else if (cell.Align > 0)
            {
                column = (cell.X + cell.Width - cell.PadRight) / UnitsPerColumn - text.Length;
            }
            else
            {
                column = (cell.X + cell.Width / 2) / UnitsPerColumn - text.Length / 2f;
            }
            // Never overwrite: a text that would overlap its left neighbour moves right.
            int start = Math.Max((int)Math.Round(column), row.Length == 0 ? 0 : row.Length + 1);
            row.Append(' ', start - row.Length);
            row.Append(text);
        }
    }
}
