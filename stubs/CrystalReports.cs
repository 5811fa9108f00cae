// Stand-in for the Crystal Reports runtime (report engine and viewer), which cannot be had here.
// The engine is not rebuilt: a ReportDocument keeps what the program gives it (file name, record
// selection formula, formula field texts, sort field and direction, logon info), and the viewer
// shows those as plain text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }

    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public bool IntegratedSecurity { get; set; }
    }

    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; set; }
    }

    public enum SortDirection
    {
        AscendingOrder,
        DescendingOrder
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
    }

    public class CachedReportConstants
    {
        public static TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(1);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    public class ReportDocument : Component
    {
        public string FileName { get; set; }
        public string RecordSelectionFormula { get; set; }
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public Database Database { get; } = new Database();
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        /// <summary>
        /// What the program gave the report, one item a line.
        /// </summary>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("Report: " + FileName);
            text.AppendLine("Selection: " + RecordSelectionFormula);
            foreach (KeyValuePair<string, FormulaFieldDefinition> formula in DataDefinition.FormulaFields.fields)
                if (formula.Value.Text != null)
                    text.AppendLine("Formula " + formula.Key + ": " + formula.Value.Text);
            SortField sort = DataDefinition.SortFields[0];
            if (sort.Field != null)
                text.AppendLine("Sort: " + sort.Field.Name + " " + sort.SortDirection);
            foreach (Table table in Database.Tables)
                if (table.LogOnInfo.ConnectionInfo != null)
                    text.AppendLine("Server: " + table.LogOnInfo.ConnectionInfo.ServerName + ", database: " + table.LogOnInfo.ConnectionInfo.DatabaseName);
            return text.ToString();
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class Sections
    {
        private readonly Dictionary<int, Section> sections = new Dictionary<int, Section>();

        public Section this[int index]
        {
            get
            {
                if (!sections.ContainsKey(index))
                    sections[index] = new Section();
                return sections[index];
            }
        }
    }

    public class Section
    {
    }

    public class DataDefinition
    {
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
        public SortFields SortFields { get; } = new SortFields();
    }

    public class FieldDefinition
    {
        public string Name { get; set; }
    }

    public class FormulaFieldDefinition : FieldDefinition
    {
        public string Text { get; set; }
    }

    public class DatabaseFieldDefinition : FieldDefinition
    {
    }

    /// <summary>
    /// Formula fields by name, made when first asked for, in the order they were asked for.
    /// </summary>
    public class FormulaFieldDefinitions
    {
        internal readonly List<KeyValuePair<string, FormulaFieldDefinition>> fields = new List<KeyValuePair<string, FormulaFieldDefinition>>();

        public FormulaFieldDefinition this[string name]
        {
            get
            {
                foreach (KeyValuePair<string, FormulaFieldDefinition> field in fields)
                    if (string.Equals(field.Key, name, StringComparison.OrdinalIgnoreCase))
                        return field.Value;
                FormulaFieldDefinition made = new FormulaFieldDefinition { Name = "{@" + name + "}" };
                fields.Add(new KeyValuePair<string, FormulaFieldDefinition>(name, made));
                return made;
            }
        }
    }

    public class SortFields
    {
        private readonly Dictionary<int, SortField> sorts = new Dictionary<int, SortField>();

        public SortField this[int index]
        {
            get
            {
                // Any index gives a sort field here, made empty on first use; Crystal fails on an
                // index past the report's sort fields.
                if (!sorts.ContainsKey(index))
                    sorts[index] = new SortField();
                return sorts[index];
            }
        }
    }

    public class SortField
    {
        public FieldDefinition Field { get; set; }
        public SortDirection SortDirection { get; set; }
    }

    public class Database
    {
        public Tables Tables { get; } = new Tables();
    }

    /// <summary>
    /// The report's tables: one, as the report files cannot be read here.
    /// </summary>
    public class Tables : IEnumerable
    {
        private readonly Table[] tables = { new Table() };

        public Table this[int index]
        {
            get { return tables[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return tables.GetEnumerator();
        }
    }

    public class Table
    {
        public TableLogOnInfo LogOnInfo { get; private set; } = new TableLogOnInfo();
        public DatabaseFieldDefinitions Fields { get; } = new DatabaseFieldDefinitions();

        /// <summary>
        /// Only keeps the info so it can be shown; Crystal also sets the table's connection from
        /// it.
        /// </summary>
        public void ApplyLogOnInfo(TableLogOnInfo logOnInfo)
        {
            LogOnInfo = logOnInfo;
        }
    }

    public class DatabaseFieldDefinitions
    {
        public DatabaseFieldDefinition this[string name]
        {
            // Every call gives a new field named from the argument; Crystal returns the table's
            // own field.
            get { return new DatabaseFieldDefinition { Name = "{" + name + "}" }; }
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    public class PageView : Control
    {
    }

    /// <summary>
    /// Shows the report document it is given as plain text on one page.
    /// </summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both };
        private object reportSource;

        public CrystalReportViewer()
        {
            PageView pageView = new PageView { Dock = DockStyle.Fill };
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            TabPage tab = new TabPage("Report");
            tab.Controls.Add(page);
            tabs.TabPages.Add(tab);
            pageView.Controls.Add(tabs);
            Controls.Add(pageView);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; ShowReport(); }
        }

        /// <summary>
        /// These are kept but have no effect: this viewer has no toolbar, group tree or edge, and
        /// it applies neither selection formula. Crystal's viewer uses them.
        /// </summary>
        public bool ShowRefreshButton { get; set; }
        public int ActiveViewIndex { get; set; }
        public bool DisplayBackgroundEdge { get; set; }
        public bool DisplayGroupTree { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        protected override void OnVisibleChanged(EventArgs e)
        {
            ShowReport();
            base.OnVisibleChanged(e);
        }

        private void ShowReport()
        {
            page.Text = reportSource == null ? "" : string.Join("\r\n", reportSource.ToString().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
