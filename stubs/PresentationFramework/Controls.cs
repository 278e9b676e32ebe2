// Stand-in for the controls of WPF's PresentationFramework (System.Windows.Controls) that the
// tests of 034 WandView and 023 PrisaNix reach under Mono, which has no WPF: bare classes so that
// their views and windows (and the Xceed stand-in grid deriving from DataGrid) load, with the
// values their code reads. They draw nothing.
namespace System.Windows.Controls
{
    public class ContentControl
    {
        public object Content { get; set; }
    }

    public class UserControl : ContentControl { }

    public class DataGrid { }

    // The named controls of 023's dialogs (MastroWindow, PagamentiDocumentoWindow,
    // PagamentoDocumentoWindow), so that a test can open them through the dialog hook.
    public class Label : ContentControl { }

    public class TextBox { }

    public class ComboBox { }

    public class DatePicker { }

    // The named controls of 034's final statement window and repair checklist (ConsuntivoWindow,
    // PraticaRepair), so that a test can run the checklist button through the dialog hook.
    public class TextBlock { }

    public class CheckBox { }

    public class DataGridTextColumn { }

    public class DataGridTemplateColumn { }
}
