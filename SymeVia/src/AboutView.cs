/*
 * Shows an about dialog with the running assembly's version, and hides rather than closes when the
 * user dismisses it, so one instance can be shown again.
 */
using System.Reflection;

namespace SymeVia;

public partial class AboutView : Form
{
    public AboutView()
    {
        InitializeComponent();
        mVersionLabel.Text = "Version: " + Assembly.GetExecutingAssembly().GetName().Version;
        FormClosing += OnAboutViewFormClosing;
        mOkButton.Click += OnOkButtonClick;
    }
    ~AboutView()
    {
        FormClosing -= OnAboutViewFormClosing;
        mOkButton.Click -= OnOkButtonClick;
    }

    private void OnAboutViewFormClosing(object? sender, FormClosingEventArgs e)
    {
        // Only closes the user starts are cancelled; other close reasons, such as application
        // exit, let the form close normally.
        if (e.CloseReason == CloseReason.UserClosing)
        {
            Visible = false;
            e.Cancel = true;
        }
    }

    private void OnOkButtonClick(object? sender, EventArgs e)
    {
        Visible = false;
    }
}
