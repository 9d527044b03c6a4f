/*
 * On load, fills one drop-down per kind of unit from that enum's values and selects the current
 * unit. Only the OK handler writes the selections back into the object, then saves it to the
 * registry. Cancel closes through its DialogResult alone and runs no code of this class.
 */
#region

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalvaRo.Units;
using SymeVia.RegistryManagement;

#endregion

namespace SymeVia;

/// <summary>
/// Dialog that edits the units of UnitsConfiguration in place. OK keeps them in the registry and
/// closes with DialogResult.OK; Cancel leaves them as they were.
/// </summary>
public class UnitsConfigurationView : Form
{
    #region Private State

    private TableLayoutPanel mTableLayoutPanel;
    private ComboBox mFlowComboBox;
    private ComboBox mPressureComboBox;
    private ComboBox mVolumeComboBox;
    private ComboBox mFrequencyComboBox;
    private ComboBox mTimeComboBox;
    private ComboBox mCountComboBox;
    private Button mOkButton;
    private Button mCancelButton;

    #endregion

    #region Construction

    public UnitsConfigurationView()
    {
        InitializeComponent();

        Load += OnUnitsConfigurationViewLoad;
        mOkButton.Click += OnOkButtonClick;
    }

    /// <summary>
    /// Must be assigned before the dialog is shown.
    /// </summary>
    public UnitsConfiguration UnitsConfiguration { get; set; }

    #endregion

    #region GUI Events

    private void OnUnitsConfigurationViewLoad(object sender, EventArgs e)
    {
        // The unit enums count up from zero, so an item's index is its enum value.
        Fill(mFlowComboBox, UnitConverter.GetName, UnitsConfiguration.FlowUnit);
        Fill(mPressureComboBox, UnitConverter.GetName, UnitsConfiguration.PressureUnit);
        Fill(mVolumeComboBox, UnitConverter.GetName, UnitsConfiguration.VolumeUnit);
        Fill(mFrequencyComboBox, UnitConverter.GetName, UnitsConfiguration.FrequencyUnit);
        Fill(mTimeComboBox, UnitConverter.GetName, UnitsConfiguration.TimeUnit);
        Fill(mCountComboBox, UnitConverter.GetName, UnitsConfiguration.CountUnit);
    }

    private void OnOkButtonClick(object sender, EventArgs e)
    {
        // The cast turns an item index straight into an enum value, which relies on Fill adding
        // items in value order. Since Load always selects an item and DropDownList allows no free
        // text, SelectedIndex is never -1 here.
        UnitsConfiguration.FlowUnit = (FlowUnitType)mFlowComboBox.SelectedIndex;
        UnitsConfiguration.PressureUnit = (PressureUnitType)mPressureComboBox.SelectedIndex;
        UnitsConfiguration.VolumeUnit = (VolumeUnitType)mVolumeComboBox.SelectedIndex;
        UnitsConfiguration.FrequencyUnit = (FrequencyUnitType)mFrequencyComboBox.SelectedIndex;
        UnitsConfiguration.TimeUnit = (TimeUnitType)mTimeComboBox.SelectedIndex;
        UnitsConfiguration.CountUnit = (CountUnitType)mCountComboBox.SelectedIndex;
        RegistryUtility.SetUnitsConfiguration(UnitsConfiguration);
        // Setting DialogResult closes the dialog when it was shown with ShowDialog.
        DialogResult = DialogResult.OK;
    }

    private static void Fill<T>(ComboBox comboBox, Func<T, string> getName, T selected) where T : Enum
    {
        comboBox.Items.Clear();
        // Enum.GetValues lists the values in ascending order and getName turns each into its
        // display text, so the item at index n is the unit with value n.
        comboBox.Items.AddRange(Enum.GetValues(typeof(T)).Cast<T>().Select(getName).ToArray<object>());
        // Convert.ToInt32 gives the enum's number, used as an index; a stored value with no
        // matching item throws ArgumentOutOfRangeException from SelectedIndex.
        comboBox.SelectedIndex = Convert.ToInt32(selected);
    }

    #endregion

    #region Form Components

    /// <summary>
    /// The table has two columns and the controls are added in pairs, so each label and its
    /// drop-down fill one row in the order of the rows array, with OK and Cancel on the last row.
    /// </summary>
    private void InitializeComponent()
    {
        mTableLayoutPanel = new TableLayoutPanel();
        mFlowComboBox = new ComboBox();
        mPressureComboBox = new ComboBox();
        mVolumeComboBox = new ComboBox();
        mFrequencyComboBox = new ComboBox();
        mTimeComboBox = new ComboBox();
        mCountComboBox = new ComboBox();
        mOkButton = new Button();
        mCancelButton = new Button();
        mTableLayoutPanel.SuspendLayout();
        SuspendLayout();

        mTableLayoutPanel.ColumnCount = 2;
        mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        mTableLayoutPanel.Dock = DockStyle.Fill;
        mTableLayoutPanel.Padding = new Padding(10);
        mTableLayoutPanel.Name = "mTableLayoutPanel";

        var rows = new (string Text, ComboBox ComboBox)[]
        {
            ("Flow", mFlowComboBox), ("Pressure", mPressureComboBox), ("Volume", mVolumeComboBox),
            ("Frequency", mFrequencyComboBox), ("Time", mTimeComboBox), ("Count", mCountComboBox)
        };
        foreach (var (text, comboBox) in rows)
        {
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Dock = DockStyle.Fill;
            comboBox.Name = "m" + text + "ComboBox";
            mTableLayoutPanel.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left });
            mTableLayoutPanel.Controls.Add(comboBox);
        }

        mOkButton.Name = "mOkButton";
        mOkButton.Text = "OK";
        mOkButton.Anchor = AnchorStyles.Right;
        mCancelButton.Name = "mCancelButton";
        mCancelButton.Text = "Cancel";
        mCancelButton.DialogResult = DialogResult.Cancel;
        mTableLayoutPanel.Controls.Add(mOkButton);
        mTableLayoutPanel.Controls.Add(mCancelButton);

        AcceptButton = mOkButton;
        CancelButton = mCancelButton;
        ClientSize = new Size(360, 280);
        Controls.Add(mTableLayoutPanel);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "UnitsConfigurationView";
        ShowIcon = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Units Configuration";
        mTableLayoutPanel.ResumeLayout(false);
        mTableLayoutPanel.PerformLayout();
        ResumeLayout(false);
    }

    #endregion
}
