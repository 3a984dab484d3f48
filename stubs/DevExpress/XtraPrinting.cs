// Stand-in for DevExpress.XtraPrinting (DevExpress WinForms suite, not served): the .xls export
// options that GridViewSet hands to GridView.ExportToXls.
namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }

    public class XlsExportOptions
    {
        /// <summary>Value writes numbers as numbers; Text writes every cell as its shown text.</summary>
        public TextExportMode TextExportMode { get; set; }
    }
}
