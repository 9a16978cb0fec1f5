/*
 * Holds cells row by row in memory and writes them as comma separated text, and SplitRow reads one
 * written line back into fields. AddColumnData appends to the last row and NextRow starts a new
 * one. SaveToFile skips empty rows, so a trailing NextRow adds no blank line.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace FSSEWinSimple
{
    /// <summary>
    /// Collects rows in memory and writes them as comma separated text in one go.
    /// </summary>
    class CSV
    {
        /// <summary>
        /// Starts with one empty row so AddColumnData has a row to fill before any NextRow call.
        /// </summary>
        private List<List<string>> _rows = new List<List<string>>() { new List<string>() };

        public void AddColumnData(string value)
        {
            _rows[_rows.Count - 1].Add(value ?? string.Empty);
        }

        public void NextRow()
        {
            _rows.Add(new List<string>());
        }

        public void SaveToFile(string path, bool overwrite)
        {
            StringBuilder text = new StringBuilder();
            foreach (var row in _rows.Where(r => r.Count > 0))
            {
                text.Append(string.Join(",", row.Select(Quote))).Append("\r\n");
            }

            // Without overwrite, FileMode.CreateNew throws if the file already exists.
            using (var writer = new StreamWriter(new FileStream(path, overwrite ? FileMode.Create : FileMode.CreateNew), Encoding.UTF8))
            {
                writer.Write(text.ToString());
            }
        }

        /// <summary>
        /// The fields of one line as SaveToFile writes it.
        /// </summary>
        public static List<string> SplitRow(string line)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                if (quoted && line[i] == '"')
                {
                    // Inside quotes, a doubled quote is a literal quote and a lone quote ends
                    // quoting, so "a""b" gives a"b.
                    quoted = i + 1 < line.Length && line[i + 1] == '"';
                    if (quoted)
                    {
                        field.Append('"');
                        i++;
                    }
                }
                else if (!quoted && line[i] == '"')
                {
                    quoted = true;
                }
                else if (!quoted && line[i] == ',')
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(line[i]);
                }
            }
            // The last field is added after the loop, so an empty line gives one empty field and
            // "a," gives two.
            fields.Add(field.ToString());
            return fields;
        }

        private static string Quote(string value)
        {
            // For example, a,b becomes "a,b" and say "hi" becomes "say ""hi""".
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
            {
                return value;
            }

            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
