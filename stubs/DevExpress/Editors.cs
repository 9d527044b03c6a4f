// Stands in for DevExpress's WinForms controls, which no registry here serves.
// DevExpress.XtraEditors: label, text and memo edits, group box and button, on the Windows Forms ones.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of a TextEdit; ReadOnly goes straight to the edit box.</summary>
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        readonly TextBox mOwner;
        internal RepositoryItemTextEdit(TextBox owner) { mOwner = owner; }
        public bool ReadOnly { get => mOwner.ReadOnly; set => mOwner.ReadOnly = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemMemoEdit(TextBox owner) : base(owner) { }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Default sizes the label to its text; None keeps the set size; Vertical wraps at the set width.</summary>
    public enum LabelAutoSizeMode { Default, None, Vertical }

    public class LabelControl : Label
    {
        LabelAutoSizeMode mAutoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => mAutoSizeMode;
            set
            {
                mAutoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default;
            }
        }

        void ApplyAppearance()
        {
            BackColor = Appearance.Options.UseBackColor ? Appearance.BackColor : Color.Empty;
            ForeColor = Appearance.Options.UseForeColor ? Appearance.ForeColor : Color.Empty;
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = CreateProperties(); }

        public RepositoryItemTextEdit Properties { get; }

        internal virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit(this);
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            AcceptsReturn = true;
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit(this);
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
    }
}
