// Stands in for DevExpress's WinForms controls, which no registry here serves.
// DevExpress.Utils: the tri-state boolean and the appearance settings of LabelControl.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    /// <summary>Colours a control may take over; each applies only while its Use flag is set.</summary>
    public class AppearanceObject
    {
        Color mBackColor = Color.Empty, mForeColor = Color.Empty;

        public AppearanceObject() { Options = new AppearanceOptions(this); }

        public AppearanceOptions Options { get; }
        public Color BackColor { get => mBackColor; set { mBackColor = value; OnChanged(); } }
        public Color ForeColor { get => mForeColor; set { mForeColor = value; OnChanged(); } }

        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class AppearanceOptions
    {
        readonly AppearanceObject mOwner;
        bool mUseBackColor, mUseForeColor;

        internal AppearanceOptions(AppearanceObject owner) { mOwner = owner; }

        public bool UseBackColor { get => mUseBackColor; set { mUseBackColor = value; mOwner.OnChanged(); } }
        public bool UseForeColor { get => mUseForeColor; set { mUseForeColor = value; mOwner.OnChanged(); } }
    }
}
