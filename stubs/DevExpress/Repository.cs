// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms suite, not served): the
// Properties objects of the editors; each hands its settings to the control it belongs to.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        protected readonly Control Owner;
        private bool autoHeight = true;
        private BorderStyles borderStyle;

        internal RepositoryItem(Control owner)
        {
            Owner = owner;
            Appearance = new AppearanceObject(owner);
        }

        public AppearanceObject Appearance { get; }

        /// <summary>False lets an edit box take the height it is given.</summary>
        public bool AutoHeight
        {
            get { return autoHeight; }
            set { autoHeight = value; if (Owner is TextBoxBase) Owner.AutoSize = value; }
        }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                var box = Owner as TextBoxBase;
                if (box != null)
                    box.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal RepositoryItemTextEdit(TextBox owner) : base(owner) { }

        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }

        public char PasswordChar
        {
            get { return ((TextBox)Owner).PasswordChar; }
            set { ((TextBox)Owner).PasswordChar = value; }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal RepositoryItemCheckEdit(CheckBox owner) : base(owner) { }

        public string Caption
        {
            get { return Owner.Text; }
            set { Owner.Text = value; }
        }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        internal RepositoryItemMarqueeProgressBar(ProgressBar owner) : base(owner) { }

        /// <summary>
        /// ShowTitle is only stored in this stub and nothing reads it, unlike DevExpress, where a
        /// true value draws the bar's EditValue as a title over the marquee.
        /// </summary>
        public bool ShowTitle { get; set; }
    }
}
