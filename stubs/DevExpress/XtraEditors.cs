// Stand-in for DevExpress.XtraEditors (DevExpress WinForms suite, not served): the forms, editors,
// labels, buttons and panels that the project's forms use, each a System.Windows.Forms control
// underneath. Values that only set looks (borders, line styles, prompts) are kept as given.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public class XtraForm : Form
    {
        public FormBorderEffect FormBorderEffect { get; set; }

        public Image BackgroundImageStore
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public ImageLayout BackgroundImageLayoutStore
        {
            get { return BackgroundImageLayout; }
            set { BackgroundImageLayout = value; }
        }
    }

    public class XtraUserControl : UserControl
    {
    }

    public enum LineLocation { Default, Top, Bottom, Center, Left, Right }

    public enum LabelLineOrientation { Default, Horizontal, Vertical }

    /// <summary>A label that sizes itself to its text and lets its parent show through.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
        public LineLocation LineLocation { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public DashStyle LineStyle { get; set; }
        public bool LineVisible { get; set; }
    }

    public class SimpleButton : Button
    {
        private BorderStyles buttonStyle;

        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }

        public BorderStyles ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                buttonStyle = value;
                FlatStyle = value == BorderStyles.Flat || value == BorderStyles.HotFlat || value == BorderStyles.UltraFlat ? FlatStyle.Flat : FlatStyle.Standard;
            }
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            // EditValue reads back Text, so a value set as the int 5 comes back as the string "5"
            // and null comes back as "", unlike DevExpress, where EditValue returns the object
            // that was set.
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private readonly List<KeyValuePair<Control, Control>> held = new List<KeyValuePair<Control, Control>>();
        private bool initializing;

        public SplitContainerControl()
        {
            Panel1.ControlAdded += Hold;
            Panel2.ControlAdded += Hold;
        }

        /// <summary>Width of Panel1 in pixels.</summary>
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { SplitterDistance = value; }
        }

        // Between BeginInit and EndInit the controls put into the panels are held back and put in
        // at EndInit, once the designer has set the final size, so that anchored ones keep their
        // distances to that size (Mono takes them when a control is added).
        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            foreach (KeyValuePair<Control, Control> pair in held)
                pair.Key.Controls.Add(pair.Value);
            held.Clear();
        }

        private void Hold(object sender, ControlEventArgs e)
        {
            if (!initializing)
                return;
            held.Add(new KeyValuePair<Control, Control>((Control)sender, e.Control));
            ((Control)sender).Controls.Remove(e.Control);
        }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
            Properties = new RepositoryItemMarqueeProgressBar(this);
        }

        public RepositoryItemMarqueeProgressBar Properties { get; }

        /// <summary>The bar's title text.</summary>
        public object EditValue
        {
            // A WinForms ProgressBar does not draw its Text, so this title is kept but never
            // shown, unlike DevExpress, where the title is drawn when ShowTitle is true.
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }
    }

    /// <summary>A list of check boxes whose Items hold CheckedListBoxItem objects with a Value.</summary>
    public class CheckedListBoxControl : CheckedListBox
    {
        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            Items = new CheckedListBoxItemCollection(base.Items);
        }

        public new CheckedListBoxItemCollection Items { get; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return Description ?? (Value == null ? "" : Value.ToString());
        }
    }

    public class CheckedListBoxItemCollection
    {
        private readonly ListBox.ObjectCollection items;

        internal CheckedListBoxItemCollection(ListBox.ObjectCollection items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }

        public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)items[index]; } }

        public int Add(object value, string description)
        {
            return items.Add(new CheckedListBoxItem(value, description));
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, TimeSpan, Custom }

    /// <summary>The edit mask is kept as given; typing is not restricted by it.</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
    }
}
