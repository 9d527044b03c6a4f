/*
 * Shows the hardware channels of a logger header in eight rows, each with a read-only channel-type
 * text and a drop-down of display units. Assigning LoggerHeader runs PopulateUi, which picks each
 * channel's unit list from its hardware type and sensor, preselects the stored unit and hides rows
 * beyond the header's channel count. A user change in any drop-down marks the control updatable,
 * appends " *" to the title and calls RaiseUpdatableEvent. SaveFromUi then writes each visible
 * channel's chosen unit value and sensor into an upload command. mIgnoreEvent keeps the change
 * handler quiet while PopulateUi sets selections itself.
 */
using System;
using System.Windows.Forms;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.Units;

namespace SymeVia.LoggerConfigurations
{
    public partial class LoggerDisplayUnitsCtrl : UserControl
    {
        private const string OriginalTitle = " Logger Display Units";
        private LoggerHeader mLoggerHeader;
        private readonly Label[] mChannelLabels;
        private readonly TextBox[] mChannelStatusTexts;
        private readonly ComboBox[] mChannelCombos;
        /// <summary>
        /// Unit list shown in each channel's combo; a combo's SelectedIndex indexes this array, so
        /// PopulateUi fills both together and SaveFromUi reads them together.
        /// </summary>
        private readonly Unit[][] mChannelUnits;
        /// <summary>
        /// Set by a user selection change and cleared by PopulateUi; SaveFromUi writes nothing
        /// while it is false.
        /// </summary>
        private bool mUpdatable;
        /// <summary>
        /// True only while PopulateUi is filling the combos, so programmatic SelectedIndex changes
        /// are not taken as user edits.
        /// </summary>
        private bool mIgnoreEvent;

        public RaiseUpdatableEventDelegate RaiseUpdatableEvent { get; set; }

        public LoggerDisplayUnitsCtrl()
        {
            InitializeComponent();
            // The arrays are in channel order, so element i of each belongs to hardware channel i.
            mChannelLabels = new[] {mChannel1Label, mChannel2Label, mChannel3Label, mChannel4Label, mChannel5Label, mChannel6Label, mChannel7Label, mChannel8Label};
            mChannelStatusTexts = new[] {mChannel1TextBox, mChannel2TextBox, mChannel3TextBox, mChannel4TextBox, mChannel5TextBox, mChannel6TextBox, mChannel7TextBox, mChannel8TextBox};
            mChannelCombos = new[] {mChannel1ComboBox, mChannel2ComboBox, mChannel3ComboBox, mChannel4ComboBox, mChannel5ComboBox, mChannel6ComboBox, mChannel7ComboBox, mChannel8ComboBox};
            mChannelUnits = new Unit[CalvaRo.Common.MaxHardwareChannelCount][];
            mUpdatable = false;
            mIgnoreEvent = false;

            foreach (var channelCombo in mChannelCombos)
            {
                channelCombo.SelectedIndexChanged += OnChannelComboBoxSelectedIndexChanged;
            }
        }

        ~LoggerDisplayUnitsCtrl()
        {
            foreach (var channelCombo in mChannelCombos)
            {
                channelCombo.SelectedIndexChanged -= OnChannelComboBoxSelectedIndexChanged;
            }
        }

        public LoggerHeader LoggerHeader
        {
            get => mLoggerHeader;
            set
            {
                // The value is stored even when null; a null header leaves the current UI as it
                // is.
                mLoggerHeader = value;

                try
                {
                    if (mLoggerHeader != null)
                    {
                        PopulateUi();
                    }
                }
                catch (Exception ex)
                {
                    // PopulateUi may throw after setting mIgnoreEvent, so it is cleared here or
                    // every later user edit would be ignored.
                    mIgnoreEvent = false;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Lists every unit name and selects the last unit whose Value equals displayUnit, or index
        /// 0 when none matches; e.g. values {1, 2, 3} with displayUnit 2 select index 1, and
        /// displayUnit 9 selects index 0.
        /// </summary>
        private static void PopulateUnitComboBox(ComboBox comboBox, Unit[] units, ushort displayUnit)
        {
            var index = 0;
            comboBox.Items.Clear();

            for (var i = 0; i < units.Length; i++)
            {
                comboBox.Items.Add(units[i].Name);
                if (units[i].Value == displayUnit)
                {
                    index = i;
                }
            }

            comboBox.SelectedIndex = index;
        }

        private void PopulateUi()
        {
            mIgnoreEvent = true;
            byte sensor;

            for (var i = 0; i < CalvaRo.Common.MaxHardwareChannelCount; i++)
            {
                // Slots at or past the header's HardwareChannels count are hidden rather than
                // filled.
                if (i < mLoggerHeader.LoggerCoreHeader.HardwareChannels)
                {
                    mLoggerHeader.GetHardwareChannelType(i, out var type);
                    mLoggerHeader.GetHardwareChannelUnits(i, out var displayUnit);
                    mLoggerHeader.GetHardwareChannelSensor(i, out sensor);
                    // The sensor byte is kept on the combo so SaveFromUi can send it back
                    // unchanged with the chosen unit.
                    mChannelCombos[i].Tag = sensor;

                    string str;
                    switch (type)
                    {
                        case HardwareChannelType.Pressure:
                            str = "Analogue";
                            mChannelUnits[i] = UnitLookup.PressureUnits;
                            break;

                        case HardwareChannelType.MA420:
                            str = "mA420";
                            switch (sensor)
                            {
                                case (byte)ChannelTag2.SensorTag.Flow:
                                    // The stored unit decides between the litre and gallon flow
                                    // lists, so the choices stay in the same family as the current
                                    // unit.
                                    mChannelUnits[i] = UnitLookup.IsFlowLiterUnit(displayUnit) ? UnitLookup.FlowLiterUnits : UnitLookup.FlowGallonUnits;
                                    break;

                                case (byte)ChannelTag2.SensorTag.Pressure:
                                    mChannelUnits[i] = UnitLookup.PressureUnits;
                                    break;

                                default:
                                    mChannelUnits[i] = UnitLookup.DefaultUnits;
                                    break;
                            }
                            break;

                        case HardwareChannelType.Digital:
                            str = "Digital";
                            mChannelUnits[i] = UnitLookup.IsFlowLiterUnit(displayUnit) ? UnitLookup.FlowLiterUnits : UnitLookup.FlowGallonUnits;
                            break;

                        default:
                            str = "";
                            mChannelUnits[i] = UnitLookup.DefaultUnits;
                            break;
                    }

                    PopulateUnitComboBox(mChannelCombos[i], mChannelUnits[i], displayUnit);
                    mChannelLabels[i].Visible = true;
                    mChannelStatusTexts[i].Visible = true;
                    mChannelCombos[i].Visible = true;
                    mChannelStatusTexts[i].Text = str;
                }
                else
                {
                    mChannelLabels[i].Visible = false;
                    mChannelStatusTexts[i].Visible = false;
                    mChannelCombos[i].Visible = false;
                }
            }

            // A freshly loaded header matches the UI, so the title marker and pending-change flag
            // are cleared.
            mTitleLabel.Text = OriginalTitle;
            mUpdatable = false;
            mIgnoreEvent = false;
        }

        private void OnChannelComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (mIgnoreEvent)
            {
                return;
            }

            // Marks pending edits and shows them with a trailing " *" on the title.
            mUpdatable = true;
            mTitleLabel.Text = OriginalTitle + " *";

            RaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        /// Returns true when there were user edits and one upload entry was added per channel in
        /// the header; otherwise it adds nothing and returns false. mUpdatable is left set after
        /// saving.
        /// </summary>
        public bool SaveFromUi(BinaryUploadCommand command, ref bool error)
        {
            var saved = false;
            error = false;

            if (mUpdatable)
            {
                for (var i = 0; i < mLoggerHeader.LoggerCoreHeader.HardwareChannels; i++)
                {
                    // Tag holds the byte stored by PopulateUi, so PopulateUi must have run for
                    // this header before saving.
                    var sensor = (byte)mChannelCombos[i].Tag;
                    var unitIndex = mChannelCombos[i].SelectedIndex;
                    // A combo with no selection falls back to the first unit in its list.
                    if (unitIndex < 0)
                    {
                        unitIndex = 0;
                    }

                    LoggerHeader.AddUnitsToUploadCommand(command, (byte)i, (ushort)mChannelUnits[i][unitIndex].Value, sensor);
                }

                if (error == false)
                {
                    saved = true;
                }
            }

            return saved;
        }
    }
}
