/*
 * Shows a controller header's status in read-only text boxes. Setting the ControllerHeader
 * property stores the header and, when it is non-null, fills in the controller type, target,
 * actual value, active profile and that profile's control mode. Full-modulation controllers show
 * target and actual as pressures, while other types show two-position state names. Any exception
 * raised while filling is shown in a message box instead of reaching the setter's caller.
 */
using DevExpress.XtraEditors;
using CalvaRo.Extensions;
using CalvaRo.LoggerHeaders;

namespace SymeVia.LoggerConfigurations;

/// <summary>
/// Controller Status User Control
/// </summary>
public partial class ControllerStatusCtrl : UserControl
{
    /// <summary>
    /// Controller Header
    /// </summary>
    private ControllerHeader mControllerHeader;


    /// <summary>
    /// Constructor
    /// </summary>
    public ControllerStatusCtrl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Controller Header
    /// </summary>
    public ControllerHeader ControllerHeader
    {
        get => mControllerHeader;
        set
        {
            // The header is kept even when it is null or when filling fails, so the getter returns
            // the last assigned value; assigning null leaves the boxes showing their earlier text.
            mControllerHeader = value;
            try
            {
                // ------------------------
                // Populate User Interface
                // ------------------------
                if (mControllerHeader != null)
                {
                    PopulateUi();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }

    /// <summary>
    /// Populate User Interface
    /// </summary>
    private void PopulateUi()
    {
        // Controller Type
        mControllerTypeTextEdit.Text = mControllerHeader.GetControllerType().GetName();

        // Target
        if (mControllerHeader.GetControllerType() != ControllerTypes.TypeFullModulation)
        {
            mTargetTextEdit.Text = mControllerHeader.GetTarget2PState().Get2PStateName();
        }

        // Target FM Pressure
        else
        {
            // The raw pressure is divided by 10 as a float, so 1234 shows as 123.4 here, while the
            // actual pressure below is formatted with two decimals, as 123.40.
            var aTargetFlowMeterPressure = (float)mControllerHeader.GetTargetFMPressure() / 10;
            mTargetTextEdit.Text = aTargetFlowMeterPressure.ToString();
        }

        // Actual
        if (mControllerHeader.GetControllerType() != ControllerTypes.TypeFullModulation)
        {
            mActualTextEdit.Text = mControllerHeader.GetPresent2PState().Get2PStateName();
        }

        // Actual FM Pressure
        else
        {
            var aPresentFlowMeterPressure = (float)mControllerHeader.GetPresentFMPressure() / 10;
            mActualTextEdit.Text = aPresentFlowMeterPressure.ToString("0.00");
        }

        // Current Profile
        var aActiveProfile = mControllerHeader.ControllerCoreHeader.ActiveControlProfile;
        // Profile 0 is labelled "Main Profile", and any other number n shows as "Profile n", for
        // example 2 gives "Profile 2".
        mCurrentProfileTextEdit.Text = aActiveProfile == 0 ? "Main Profile" : "Profile " + aActiveProfile;

        // Control Mode
        mCurrentControlModeTextEdit.Text = mControllerHeader.GetProfileControlMode(aActiveProfile).GetName();
    }
}
