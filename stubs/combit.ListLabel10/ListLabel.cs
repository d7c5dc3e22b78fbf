// Stand-in for the commercial report engine combit List & Label 10: Print raises DefineVariables
// once and DefineFields once per record until the caller marks the last record, and writes what was
// defined (variables, then each record's fields) to a plain text file instead of printing a layout.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;

namespace combit.ListLabel10
{
    public enum LlDebug { Disabled = 0, Enabled = 1 }
    public enum LlProject { List = 2 }
    public enum LlPrintMode { Normal = 0 }
    public enum LlBoxType { EmptyWait = 2 }
    public enum LlFieldType { Text = 1, Boolean = 3, Drawing = 4 }
    public enum LlPrinterIndex { }

    public delegate void DefineFieldsHandler(object sender, DefineElementsEventArgs e);
    public delegate void DefineVariablesHandler(object sender, DefineElementsEventArgs e);

    public class DefineElementsEventArgs : EventArgs
    {
        public bool IsDesignMode { get; internal set; }
        public int ProgressPercent { get; set; }
        public bool IsLastRecord { get; set; }
    }

    /// <summary>Name and text of defined variables or fields, in the order they were added.</summary>
    public class ElementCollection
    {
        internal readonly List<KeyValuePair<string, string>> m_items = new List<KeyValuePair<string, string>>();

        public void Add(string name, string value, LlFieldType type) { m_items.Add(new KeyValuePair<string, string>(name, value)); }
        public void Add(string name, string value) { Add(name, value, LlFieldType.Text); }
        public void Add(string name, bool value) { Add(name, value ? "True" : "False", LlFieldType.Boolean); }
        public void Add(string name, Bitmap value) { Add(name, value == null ? "" : "<image " + value.Width + "x" + value.Height + ">", LlFieldType.Drawing); }

        /// <summary>Every column of the row as a field "table.column".</summary>
        public void AddFromDataRecord(string tableName, DataRow row)
        {
            foreach (DataColumn column in row.Table.Columns) Add(tableName + "." + column.ColumnName, Convert.ToString(row[column]));
        }
    }

    public class LlCore
    {
        internal string m_tempPath;

        public void LlSetDebug(LlDebug debug) { }
        public void LlSetPrinterDefaultsDir(string path) { }
        public void LlPreviewSetTempPath(string path) { m_tempPath = path; }
        public void LlSetPrinterInPrinterFile(LlProject project, string projectFile, LlPrinterIndex index, string printerName) { }
        public string LlExprError() { return ""; }
        public void LlPrintEnd() { }
    }

    public class ListLabel : IDisposable
    {
        /// <summary>The text file of the last print (for the user and for tests).</summary>
        public static string LastOutputFile { get; private set; }

        public ListLabel()
        {
            Core = new LlCore();
            Variables = new ElementCollection();
            Fields = new ElementCollection();
        }

        public event DefineFieldsHandler DefineFields;
        public event DefineVariablesHandler DefineVariables;

        public LlCore Core { get; private set; }
        public ElementCollection Variables { get; private set; }
        public ElementCollection Fields { get; private set; }
        public string LicensingInfo { get; set; }

        /// <summary>Asks for the variables and the records and writes them to &lt;project name&gt;.txt in the preview folder.</summary>
        public void Print(LlProject project, string projectFile, bool showFileSelect, LlPrintMode mode, LlBoxType boxType, string boxTitle, bool showPrintOptions, string tempPath)
        {
            StringBuilder text = new StringBuilder();
            DefineElementsEventArgs args = new DefineElementsEventArgs();
            Variables.m_items.Clear();
            if (DefineVariables != null) DefineVariables(this, args);
            text.AppendLine("Report " + Path.GetFileName(projectFile.Replace('\\', '/')));
            text.AppendLine("[Variables]");
            foreach (KeyValuePair<string, string> item in Variables.m_items) text.AppendLine(item.Key + "=" + item.Value);
            int record = 0;
            while (DefineFields != null && !args.IsLastRecord && record < 100000)
            {
                Fields.m_items.Clear();
                DefineFields(this, args);
                if (Fields.m_items.Count == 0) break;
                text.AppendLine("[Record " + (++record) + "]");
                foreach (KeyValuePair<string, string> item in Fields.m_items) text.AppendLine(item.Key + "=" + item.Value);
            }
            string folder = !string.IsNullOrEmpty(Core.m_tempPath) ? Core.m_tempPath : Path.GetTempPath();
            Directory.CreateDirectory(folder);
            LastOutputFile = Path.Combine(folder, Path.GetFileNameWithoutExtension(projectFile.Replace('\\', '/')) + ".txt");
            File.WriteAllText(LastOutputFile, text.ToString());
            Console.WriteLine("List & Label stand-in wrote " + LastOutputFile);
        }

        public void Dispose() { }
    }
}
