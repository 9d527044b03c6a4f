/*
 * Hosts the controller settings editor: a group box with one tab control holding a common page, a
 * main-profile page and four numbered profile pages, each filled by its own child control. Set
 * pushes the same headers and units into every child. SaveFromUi collects their values into one
 * upload command in tab order. Any child's change notification is relayed through this control's
 * Updatable event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;

namespace SymeVia.LoggerConfigurations;

public partial class ControllerConfigurationCtrl : UserControl
{
    /// <summary>
    /// Profile controls in tab order; array index i becomes profile number i + 1 in Set, so
    /// reordering this array renumbers the profiles.
    /// </summary>
    private readonly ControllerProfileCtrl[] mProfileCtrls;

    public ControllerConfigurationCtrl()
    {
        InitializeComponent();
        // Must follow InitializeComponent, because the profile fields are null until it has run.
        mProfileCtrls = new ControllerProfileCtrl[] { mProfile1Ctrl, mProfile2Ctrl, mProfile3Ctrl, mProfile4Ctrl };

        // Each child calls this delegate when its inputs change, and all of them share the one
        // relay into Updatable.
        mPRVCommonCtrl.RaiseUpdatableEvent = RaiseUpdatableEvent;
        mMainProfileCtrl.RaiseUpdatableEvent = RaiseUpdatableEvent;

        foreach (var controllerProfileCtrl in mProfileCtrls)
        {
            controllerProfileCtrl.RaiseUpdatableEvent = RaiseUpdatableEvent;
        }
    }

    /// <summary>
    /// Detaches every child callback so no child keeps a delegate pointing back at this control.
    /// </summary>
    ~ControllerConfigurationCtrl()
    {
        mPRVCommonCtrl.RaiseUpdatableEvent = null;
        mMainProfileCtrl.RaiseUpdatableEvent = null;

        foreach (var controllerProfileCtrl in mProfileCtrls)
        {
            controllerProfileCtrl.RaiseUpdatableEvent = null;
        }
    }

    public void Set(LoggerHeader loggerHeader, ControllerHeader controllerHeader, UnitsConfiguration unitsConfiguration)
    {
        mPRVCommonCtrl.Set(loggerHeader, controllerHeader);
        mMainProfileCtrl.Set(loggerHeader, controllerHeader, unitsConfiguration);

        for (var i = 0; i < mProfileCtrls.Length; i++)
        {
            mProfileCtrls[i].Set(loggerHeader, controllerHeader, i + 1, unitsConfiguration);
        }
    }

    /// <summary>
    /// Saves the common page, then the main profile, then profiles 1 to 4, all into the same
    /// command; the first child that sets error stops the rest from being saved. Returns true if
    /// any child that ran reported a change, even when error ends up true. The non-short-circuiting
    /// |= lets later children save even after an earlier change.
    /// </summary>
    public bool SaveFromUi(BinaryUploadCommand command, ref bool error)
    {
        var somethingChanged = mPRVCommonCtrl.SaveFromUi(command, ref error);

        if (!error)
        {
            somethingChanged |= mMainProfileCtrl.SaveFromUi(command, ref error);

            if (!error)
            {
                foreach (var profileCtrl in mProfileCtrls)
                {
                    somethingChanged |= profileCtrl.SaveFromUi(command, ref error);

                    if (error)
                    {
                        break;
                    }
                }
            }
        }

        return somethingChanged;
    }

    public event EventHandler Updatable;

    private void RaiseUpdatableEvent()
    {
        Updatable?.Invoke(this, EventArgs.Empty);
    }

    #region Component Designer

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        mGroupControl = new DevExpress.XtraEditors.GroupControl();
        mXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
        mPRVCommonXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
        mPRVCommonCtrl = new ControllerPRVCommonCtrl();
        mMainProfileXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
        mMainProfileCtrl = new ControllerMainProfileCtrl();
        mProfile1XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
        mProfile1Ctrl = new ControllerProfileCtrl();
        mProfile2XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
        mProfile2Ctrl = new ControllerProfileCtrl();
        mProfile3XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
        mProfile3Ctrl = new ControllerProfileCtrl();
        mProfile4XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
        mProfile4Ctrl = new ControllerProfileCtrl();
        ((ISupportInitialize)mGroupControl).BeginInit();
        mGroupControl.SuspendLayout();
        ((ISupportInitialize)mXtraTabControl).BeginInit();
        mXtraTabControl.SuspendLayout();
        mPRVCommonXtraTabPage.SuspendLayout();
        mMainProfileXtraTabPage.SuspendLayout();
        mProfile1XtraTabPage.SuspendLayout();
        mProfile2XtraTabPage.SuspendLayout();
        mProfile3XtraTabPage.SuspendLayout();
        mProfile4XtraTabPage.SuspendLayout();
        SuspendLayout();
        // 
        // mGroupControl
        // 
        mGroupControl.Controls.Add(mXtraTabControl);
        mGroupControl.Dock = DockStyle.Fill;
        mGroupControl.Location = new System.Drawing.Point(0, 0);
        mGroupControl.Name = "mGroupControl";
        mGroupControl.Size = new System.Drawing.Size(897, 574);
        mGroupControl.TabIndex = 0;
        mGroupControl.Text = " Controller Configuration ";
        // 
        // mXtraTabControl
        // 
        mXtraTabControl.Dock = DockStyle.Fill;
        mXtraTabControl.Location = new System.Drawing.Point(2, 23);
        mXtraTabControl.Name = "mXtraTabControl";
        mXtraTabControl.SelectedTabPage = mPRVCommonXtraTabPage;
        mXtraTabControl.Size = new System.Drawing.Size(893, 549);
        mXtraTabControl.TabIndex = 0;
        mXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { mPRVCommonXtraTabPage, mMainProfileXtraTabPage, mProfile1XtraTabPage, mProfile2XtraTabPage, mProfile3XtraTabPage, mProfile4XtraTabPage });
        // 
        // mPRVCommonXtraTabPage
        // 
        mPRVCommonXtraTabPage.Controls.Add(mPRVCommonCtrl);
        mPRVCommonXtraTabPage.Name = "mPRVCommonXtraTabPage";
        mPRVCommonXtraTabPage.Size = new System.Drawing.Size(891, 397);
        mPRVCommonXtraTabPage.Text = "PRV Common";
        // 
        // mPRVCommonCtrl
        // 
        mPRVCommonCtrl.Dock = DockStyle.Fill;
        mPRVCommonCtrl.Location = new System.Drawing.Point(0, 0);
        mPRVCommonCtrl.Name = "mPRVCommonCtrl";
        mPRVCommonCtrl.Size = new System.Drawing.Size(891, 397);
        mPRVCommonCtrl.TabIndex = 0;
        // 
        // mMainProfileXtraTabPage
        // 
        mMainProfileXtraTabPage.Controls.Add(mMainProfileCtrl);
        mMainProfileXtraTabPage.Name = "mMainProfileXtraTabPage";
        mMainProfileXtraTabPage.Size = new System.Drawing.Size(891, 524);
        mMainProfileXtraTabPage.Text = "Main Profile";
        // 
        // mMainProfileCtrl
        // 
        mMainProfileCtrl.Dock = DockStyle.Fill;
        mMainProfileCtrl.Location = new System.Drawing.Point(0, 0);
        mMainProfileCtrl.Name = "mMainProfileCtrl";
        mMainProfileCtrl.Size = new System.Drawing.Size(891, 524);
        mMainProfileCtrl.TabIndex = 0;
        // 
        // mProfile1XtraTabPage
        // 
        mProfile1XtraTabPage.Controls.Add(mProfile1Ctrl);
        mProfile1XtraTabPage.Name = "mProfile1XtraTabPage";
        mProfile1XtraTabPage.Size = new System.Drawing.Size(891, 397);
        mProfile1XtraTabPage.Text = "Profile 1";
        // 
        // mProfile1Ctrl
        // 
        mProfile1Ctrl.Dock = DockStyle.Fill;
        mProfile1Ctrl.Location = new System.Drawing.Point(0, 0);
        mProfile1Ctrl.Name = "mProfile1Ctrl";
        mProfile1Ctrl.Size = new System.Drawing.Size(891, 397);
        mProfile1Ctrl.TabIndex = 0;
        // 
        // mProfile2XtraTabPage
        // 
        mProfile2XtraTabPage.Controls.Add(mProfile2Ctrl);
        mProfile2XtraTabPage.Name = "mProfile2XtraTabPage";
        mProfile2XtraTabPage.Size = new System.Drawing.Size(891, 397);
        mProfile2XtraTabPage.Text = "Profile 2";
        // 
        // mProfile2Ctrl
        // 
        mProfile2Ctrl.Dock = DockStyle.Fill;
        mProfile2Ctrl.Location = new System.Drawing.Point(0, 0);
        mProfile2Ctrl.Name = "mProfile2Ctrl";
        mProfile2Ctrl.Size = new System.Drawing.Size(891, 397);
        mProfile2Ctrl.TabIndex = 0;
        // 
        // mProfile3XtraTabPage
        // 
        mProfile3XtraTabPage.Controls.Add(mProfile3Ctrl);
        mProfile3XtraTabPage.Name = "mProfile3XtraTabPage";
        mProfile3XtraTabPage.Size = new System.Drawing.Size(891, 397);
        mProfile3XtraTabPage.Text = "Profile 3";
        // 
        // mProfile3Ctrl
        // 
        mProfile3Ctrl.Dock = DockStyle.Fill;
        mProfile3Ctrl.Location = new System.Drawing.Point(0, 0);
        mProfile3Ctrl.Name = "mProfile3Ctrl";
        mProfile3Ctrl.Size = new System.Drawing.Size(891, 397);
        mProfile3Ctrl.TabIndex = 0;
        // 
        // mProfile4XtraTabPage
        // 
        mProfile4XtraTabPage.Controls.Add(mProfile4Ctrl);
        mProfile4XtraTabPage.Name = "mProfile4XtraTabPage";
        mProfile4XtraTabPage.Size = new System.Drawing.Size(891, 397);
        mProfile4XtraTabPage.Text = "Profile 4";
        // 
        // mProfile4Ctrl
        // 
        mProfile4Ctrl.Dock = DockStyle.Fill;
        mProfile4Ctrl.Location = new System.Drawing.Point(0, 0);
        mProfile4Ctrl.Name = "mProfile4Ctrl";
        mProfile4Ctrl.Size = new System.Drawing.Size(891, 397);
        mProfile4Ctrl.TabIndex = 0;
        // 
        // ControllerConfigurationCtrl
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(mGroupControl);
        Name = "ControllerConfigurationCtrl";
        Size = new System.Drawing.Size(897, 574);
        ((ISupportInitialize)mGroupControl).EndInit();
        mGroupControl.ResumeLayout(false);
        ((ISupportInitialize)mXtraTabControl).EndInit();
        mXtraTabControl.ResumeLayout(false);
        mPRVCommonXtraTabPage.ResumeLayout(false);
        mMainProfileXtraTabPage.ResumeLayout(false);
        mProfile1XtraTabPage.ResumeLayout(false);
        mProfile2XtraTabPage.ResumeLayout(false);
        mProfile3XtraTabPage.ResumeLayout(false);
        mProfile4XtraTabPage.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    private IContainer components;
    private DevExpress.XtraEditors.GroupControl mGroupControl;
    private DevExpress.XtraTab.XtraTabControl mXtraTabControl;
    private DevExpress.XtraTab.XtraTabPage mPRVCommonXtraTabPage;
    private DevExpress.XtraTab.XtraTabPage mMainProfileXtraTabPage;
    private ControllerPRVCommonCtrl mPRVCommonCtrl;
    private ControllerMainProfileCtrl mMainProfileCtrl;
    private DevExpress.XtraTab.XtraTabPage mProfile1XtraTabPage;
    private DevExpress.XtraTab.XtraTabPage mProfile2XtraTabPage;
    private DevExpress.XtraTab.XtraTabPage mProfile3XtraTabPage;
    private DevExpress.XtraTab.XtraTabPage mProfile4XtraTabPage;
    private ControllerProfileCtrl mProfile1Ctrl;
    private ControllerProfileCtrl mProfile2Ctrl;
    private ControllerProfileCtrl mProfile3Ctrl;
    private ControllerProfileCtrl mProfile4Ctrl;
}
