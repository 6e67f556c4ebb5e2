/*
 * Builds a typed DataSet by hand: the constructor creates the single Templates table and adds it
 * to Tables, and the table defines three string columns. Through NewRowFromBuilder, every row the
 * table makes is a TemplatesRow, whose properties read and write those columns. A caller gets a
 * detached row from NewTemplatesRow, fills it, and must pass it to AddTemplatesRow before it
 * appears in the table.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace SpeechExec.Recognition.SpeechKit.UI.Data
{
    /// <summary>
    /// Typed data set of the template files that the apply-template dialog lists: table Templates with the columns
    /// FileName (without extension), FilePath (the folder) and FullFileSpec (the whole path).
    /// </summary>
    [DesignerCategory("code")]
    public class DSTemplate : DataSet
    {
        public DSTemplate()
        {
            DataSetName = "DSTemplate";
            Templates = new TemplatesDataTable();
            Tables.Add(Templates);
        }

        public TemplatesDataTable Templates { get; private set; }

        public class TemplatesDataTable : DataTable
        {
            public TemplatesDataTable()
                : base("Templates")
            {
                FileNameColumn = Columns.Add("FileName", typeof(string));
                FilePathColumn = Columns.Add("FilePath", typeof(string));
                FullFileSpecColumn = Columns.Add("FullFileSpec", typeof(string));
            }

            public DataColumn FileNameColumn { get; private set; }

            public DataColumn FilePathColumn { get; private set; }

            public DataColumn FullFileSpecColumn { get; private set; }

            public TemplatesRow NewTemplatesRow()
            {
                // NewRow goes through NewRowFromBuilder, so this cast holds; the row stays
                // detached until AddTemplatesRow adds it.
                return (TemplatesRow)NewRow();
            }

            public void AddTemplatesRow(TemplatesRow row)
            {
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TemplatesRow(builder);
            }

            /// <summary>
            /// Tells DataTable which row type it creates, matching NewRowFromBuilder.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TemplatesRow);
            }
        }

        public class TemplatesRow : DataRow
        {
            private readonly TemplatesDataTable _table;

            internal TemplatesRow(DataRowBuilder builder)
                : base(builder)
            {
                // The typed table is kept so each property reaches its column object directly
                // instead of looking it up by name.
                _table = (TemplatesDataTable)Table;
            }

            public string FileName
            {
                // A column that was never set holds DBNull, and this cast then throws
                // InvalidCastException, so set all three columns before reading them.
                get { return (string)this[_table.FileNameColumn]; }
                set { this[_table.FileNameColumn] = value; }
            }

            public string FilePath
            {
                get { return (string)this[_table.FilePathColumn]; }
                set { this[_table.FilePathColumn] = value; }
            }

            public string FullFileSpec
            {
                get { return (string)this[_table.FullFileSpecColumn]; }
                set { this[_table.FullFileSpecColumn] = value; }
            }
        }
    }
}
