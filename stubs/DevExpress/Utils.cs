// Stand-in for DevExpress.Utils (DevExpress WinForms suite, not served): the appearance objects
// that the forms and GridViewSet set and read. An appearance that belongs to a control sets that
// control's colours and font.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        private readonly Control owner;
        private Color backColor, foreColor;
        private Font font;

        public AppearanceObject() { }

        internal AppearanceObject(Control owner) { this.owner = owner; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public TextOptions TextOptions { get; } = new TextOptions();

        public Color BackColor
        {
            get { return backColor; }
            set
            {
                backColor = value;
                Options.UseBackColor = true;
                // Edit boxes can't show a see-through background; they keep their own.
                if (owner != null && (value.A == 255 || !(owner is TextBoxBase || owner is ListControl || owner is UpDownBase)))
                    owner.BackColor = value;
            }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Options.UseForeColor = true; if (owner != null) owner.ForeColor = value; }
        }

        public Font Font
        {
            get { return font ?? owner?.Font ?? Control.DefaultFont; }
            set { font = value; Options.UseFont = true; if (owner != null) owner.Font = value; }
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>What a row indicator cell shows: the handler of CustomDrawRowIndicator fills it.</summary>
    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; internal set; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
