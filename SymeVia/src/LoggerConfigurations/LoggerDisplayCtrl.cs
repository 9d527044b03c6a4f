/*
 * Binds the display settings of one logger header to a grid of eight rows, each with a left and a
 * right hardware-channel list and display-mode list. Assigning LoggerHeader fills every list from
 * the header through PopulateUi, then hides redundant trailing rows. Later user choices are
 * written straight back into the header's core header, and each mode change marks the control as
 * edited and raises RaiseUpdatableEvent. SaveFromUi then adds the display settings to an upload
 * command only if such an edit happened. The shared mIgnoreEvent flag keeps the four change
 * handlers quiet while code, not the user, sets selections.
 */
using CalvaRo;
using CalvaRo.LoggerHeaders;
using CalvaRo.Displays;
using CalvaRo.SerialCommunications.Data;

namespace SymeVia.LoggerConfigurations
{
    public partial class LoggerDisplayCtrl : UserControl
    {
        /// <summary>
        /// Must match the designer's title text; edits append " *" to it, and PopulateUi restores
        /// it.
        /// </summary>
        private const string OriginalTitle = " Logger Display";

        private LoggerHeader? mLoggerHeader;

        /// <summary>
        /// The six arrays are indexed by display row 0 to 7, so index i in each refers to the same
        /// row of the grid.
        /// </summary>
        readonly Label[] mLeftLabels;
        readonly ComboBox[] mLeftChannels;
        readonly ComboBox[] mLeftUnits;

        readonly Label[] mRightLabels;
        readonly ComboBox[] mRightChannels;
        readonly ComboBox[] mRightUnits;

        /// <summary>
        /// Set only by the two mode handlers and cleared only by PopulateUi; SaveFromUi writes
        /// nothing while it is false.
        /// </summary>
        bool mUpdatable;
        /// <summary>
        /// While true, every SelectedIndexChanged handler returns at once, so programmatic fills do
        /// not write back into the header.
        /// </summary>
        bool mIgnoreEvent;

        public RaiseUpdatableEventDelegate? RaiseUpdatableEvent { get; set; } = null;

        public LoggerDisplayCtrl()
        {
            InitializeComponent();

            mLeftLabels = new Label[] { mLeft1Label, mLeft2Label, mLeft3Label, mLeft4Label, mLeft5Label, mLeft6Label, mLeft7Label, mLeft8Label };
            mLeftChannels = new ComboBox[] { mLeft1ChannelComboBox, mLeft2ChannelComboBox, mLeft3ChannelComboBox, mLeft4ChannelComboBox, mLeft5ChannelComboBox, mLeft6ChannelComboBox, mLeft7ChannelComboBox, mLeft8ChannelComboBox };
            mLeftUnits = new ComboBox[] { mLeft1UnitComboBox, mLeft2UnitComboBox, mLeft3UnitComboBox, mLeft4UnitComboBox, mLeft5UnitComboBox, mLeft6UnitComboBox, mLeft7UnitComboBox, mLeft8UnitComboBox };

            mRightLabels = new Label[] { mRight1Label, mRight2Label, mRight3Label, mRight4Label, mRight5Label, mRight6Label, mRight7Label, mRight8Label };
            mRightChannels = new ComboBox[] { mRight1ChannelComboBox, mRight2ChannelComboBox, mRight3ChannelComboBox, mRight4ChannelComboBox, mRight5ChannelComboBox, mRight6ChannelComboBox, mRight7ChannelComboBox, mRight8ChannelComboBox };
            mRightUnits = new ComboBox[] { mRight1UnitComboBox, mRight2UnitComboBox, mRight3UnitComboBox, mRight4UnitComboBox, mRight5UnitComboBox, mRight6UnitComboBox, mRight7UnitComboBox, mRight8UnitComboBox };

            DisabledRowCount = 0;

            mUpdatable = false;
            mIgnoreEvent = false;

            // Hook these up now for simplicity instead of every time the data values are updated.
            foreach (ComboBox cb in mLeftChannels) { cb.SelectedIndexChanged += OnLeftChannelComboBoxSelectedIndexChanged; }
            foreach (ComboBox cb in mLeftUnits) { cb.SelectedIndexChanged += OnLeftUnitComboBoxSelectedIndexChanged; }
            foreach (ComboBox cb in mRightChannels) { cb.SelectedIndexChanged += OnRightChannelSelectedIndexChanged; }
            foreach (ComboBox cb in mRightUnits) { cb.SelectedIndexChanged += OnRightUnitSelectedIndexChanged; }
        }

        /// <summary>
        /// Detaches the same four handlers the constructor attached.
        /// </summary>
        ~LoggerDisplayCtrl()
        {
            foreach (ComboBox cb in mLeftChannels) { cb.SelectedIndexChanged -= OnLeftChannelComboBoxSelectedIndexChanged; }
            foreach (ComboBox cb in mLeftUnits) { cb.SelectedIndexChanged -= OnLeftUnitComboBoxSelectedIndexChanged; }
            foreach (ComboBox cb in mRightChannels) { cb.SelectedIndexChanged -= OnRightChannelSelectedIndexChanged; }
            foreach (ComboBox cb in mRightUnits) { cb.SelectedIndexChanged -= OnRightUnitSelectedIndexChanged; }
        }

        /// <summary>
        /// Number of rows hidden by the last HideDisabledDisplayItems pass; row 0 is never counted.
        /// </summary>
        public int DisabledRowCount { get; private set; }

        public LoggerHeader? LoggerHeader
        {
            get => mLoggerHeader;
            // A null value is stored but leaves the lists as they were.
            set
            {
                mLoggerHeader = value;

                try
                {
                    if (mLoggerHeader != null) { PopulateUi(); }
                }
                catch (Exception ex)
                {
                    // PopulateUi sets mIgnoreEvent first, so a failure partway through would
                    // otherwise leave every handler muted.
                    mIgnoreEvent = false;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Selects the entry whose value equals the given value, the last match if several do, and
        /// index 0 if none does. The Tag keeps the display row and the value array, so the channel
        /// handlers can turn a SelectedIndex back into a hardware channel. If names is empty,
        /// assigning index 0 to the empty list throws, which the LoggerHeader setter reports.
        /// </summary>
        private static void PopulateComboBox(ComboBox comboBox, string[] names, int[] values, int value, byte channel)
        {
            int selectedIndex = 0;
            comboBox.Items.Clear();

            for (int i = 0; i < names.Length; ++i)
            {
                comboBox.Items.Add(names[i]);
                if (value == values[i]) { selectedIndex = i; }
            }

            comboBox.Tag = new DisplayChannelHardwareChannelsPair
            {
                DisplayChannel = channel,
                HardwareChannels = values
            };

            comboBox.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// Selection works like PopulateComboBox, matched on DisplayMode.Value; for example, a
        /// displayMode of 2 selects the entry whose Value is 2, or entry 0 if none has it.
        /// </summary>
        private static void PopulateDisplayMode(ComboBox comboBox, DisplayMode[] displayModes, int displayMode, byte displayChannel)
        {
            int selectedIndex = 0;
            comboBox.Items.Clear();

            for (int i = 0; i < displayModes.Length; ++i)
            {
                comboBox.Items.Add(displayModes[i].Name);
                if (displayModes[i].Value == displayMode) { selectedIndex = i; }
            }

            comboBox.Tag = new DisplayChannelDisplayModesPair
            {
                DisplayChannel = displayChannel,
                DisplayModes = displayModes
            };

            comboBox.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// Leaves the list with no selection; the caller sets SelectedIndex afterwards, once
        /// handlers are live again.
        /// </summary>
        private static void PopulateDisplayModeOnly(ComboBox comboBox, DisplayMode[] displayModes, byte displayChannel)
        {
            comboBox.Items.Clear();

            for (int i = 0; i < displayModes.Length; ++i) { comboBox.Items.Add(displayModes[i].Name); }

            comboBox.Tag = new DisplayChannelDisplayModesPair
            {
                DisplayChannel = displayChannel,
                DisplayModes = displayModes
            };
        }

        private void PopulateUi()
        {
            mIgnoreEvent = true;

            // Channel entry i stands for hardware channel i, so one names/values pair is shared by
            // all sixteen channel lists.
            string[] names = new string[mLoggerHeader!.LoggerCoreHeader.HardwareChannels];
            int[] values = new int[mLoggerHeader!.LoggerCoreHeader.HardwareChannels];
            for (int i = 0; i < mLoggerHeader!.LoggerCoreHeader.HardwareChannels; ++i)
            {
                names[i] = "Channel " + (i + 1).ToString();
                values[i] = i;
            }

            int leftHardwareChannel, leftDisplayMode, rightHardwareChannel, rightDisplayMode;
            HardwareChannelType hardwareChannelType = default;
            for (int i = 0; i < Common.DisplayCount; ++i)
            {
                leftHardwareChannel = mLoggerHeader!.LoggerCoreHeader.GetDisplayChannelLeft(i);
                rightHardwareChannel = mLoggerHeader!.LoggerCoreHeader.GetDisplayChannelRight(i);
                leftDisplayMode = mLoggerHeader!.LoggerCoreHeader.GetDisplayModeLeft(i);
                rightDisplayMode = mLoggerHeader!.LoggerCoreHeader.GetDisplayModeRight(i);

                // Left channel and display mode
                PopulateComboBox(mLeftChannels[i], names, values, leftHardwareChannel, (byte)i);
                // The left mode list depends on the left channel's type: pressure channels get
                // PressureDisplayModes, all other types get FlowDisplayModes.
                mLoggerHeader!.GetHardwareChannelType(leftHardwareChannel, out hardwareChannelType);
                switch (hardwareChannelType)
                {
                    case HardwareChannelType.Digital:
                        PopulateDisplayMode(mLeftUnits[i], DisplayModeLookup.FlowDisplayModes, leftDisplayMode, (byte)i);
                        break;
                    case HardwareChannelType.MA420:
                        PopulateDisplayMode(mLeftUnits[i], DisplayModeLookup.FlowDisplayModes, leftDisplayMode, (byte)i);
                        break;
                    case HardwareChannelType.Pressure:
                        PopulateDisplayMode(mLeftUnits[i], DisplayModeLookup.PressureDisplayModes, leftDisplayMode, (byte)i);
                        break;
                    default:
                        PopulateDisplayMode(mLeftUnits[i], DisplayModeLookup.FlowDisplayModes, leftDisplayMode, (byte)i);
                        break;
                }

                // Right channel and display mode
                PopulateComboBox(mRightChannels[i], names, values, rightHardwareChannel, (byte)i);
                // The right mode list depends on the left mode, not the right channel. With left
                // mode 3, right mode 0 or 3 is kept and anything else shows as 0; for example left
                // 3, right 5 shows 0. With any other left mode the right shows 0. These adjusted
                // values only change the selection; the header itself is not written here.
                if (leftDisplayMode == 3)
                {
                    switch (rightDisplayMode)
                    {
                        case 0:
                            break;
                        case 3:
                            break;
                        default:
                            rightDisplayMode = 0;
                            break;
                    }
                    PopulateDisplayMode(mRightUnits[i], DisplayModeLookup.DisabledValueModes, rightDisplayMode, (byte)i);
                }
                else
                {
                    rightDisplayMode = 0;
                    PopulateDisplayMode(mRightUnits[i], DisplayModeLookup.DisabledModes, rightDisplayMode, (byte)i);
                }
            }

            // Runs after all rows are filled so hidden rows still hold values matching the header.
            HideDisabledDisplayItems();

            mTitleLabel.Text = OriginalTitle;
            // A fresh header counts as unedited, so SaveFromUi adds nothing until the user changes
            // a mode.
            mUpdatable = false;
            mIgnoreEvent = false;
        }

        /// <summary>
        /// Walks rows 7 down to 1 and hides a row only when it and the row above both have left
        /// mode 0; the first row with a nonzero left mode ends the walk and shows itself and every
        /// row above it. Example: left modes 1,1,0,0,0,0,0,0 hide rows 7 to 3, keep row 2 visible
        /// as the first disabled row, show row 1, and leave DisabledRowCount at 5.
        /// </summary>
        private void HideDisabledDisplayItems()
        {
            DisabledRowCount = 0;

            for (int i = 7; i > 0; --i)
            {
                bool previousWasDisabled = false;

                if (mLoggerHeader!.LoggerCoreHeader.GetDisplayModeLeft(i - 1) == 0) { previousWasDisabled = true; }

                if (mLoggerHeader!.LoggerCoreHeader.GetDisplayModeLeft(i) == 0)
                {
                    if (previousWasDisabled)
                    {
                        // Both this and the previous row are disabled, so delete this row
                        mLeftLabels[i].Visible = false;
                        mLeftChannels[i].Visible = false;
                        mLeftUnits[i].Visible = false;

                        mRightLabels[i].Visible = false;
                        mRightChannels[i].Visible = false;
                        mRightUnits[i].Visible = false;

                        ++DisabledRowCount;
                    }
                    else
                    {
                        // This row is disabled, but the previous is not. The rows need to be shown so that
                        // the current "Not Selected" value can be shown in the ComboBox.
                        mLeftLabels[i].Visible = true;
                        mLeftChannels[i].Visible = true;
                        mLeftUnits[i].Visible = true;

                        mRightLabels[i].Visible = true;
                        mRightChannels[i].Visible = true;
                        mRightUnits[i].Visible = true;
                    }
                }
                else
                {
                    // If neither row is disabled, then all remaining rows are enabled and
                    // displayed, no more checking of rows needed.
                    while (i > 0)
                    {
                        mLeftLabels[i].Visible = true;
                        mLeftChannels[i].Visible = true;
                        mLeftUnits[i].Visible = true;

                        mRightLabels[i].Visible = true;
                        mRightChannels[i].Visible = true;
                        mRightUnits[i].Visible = true;

                        --i;
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes the chosen hardware channel into the header at once, then refills this row's left
        /// mode list to fit the new channel's type. The refill runs under mIgnoreEvent; the final
        /// SelectedIndex assignment runs with events live, so the left mode handler writes the mode
        /// and marks the control as edited.
        /// </summary>
        private void OnLeftChannelComboBoxSelectedIndexChanged(object? sender, EventArgs e)
        {
            if (mIgnoreEvent) { return; }

            ComboBox? box = (ComboBox?)sender;
            DisplayChannelHardwareChannelsPair pair = (DisplayChannelHardwareChannelsPair)box!.Tag!;
            int index = box.SelectedIndex;

            byte displayChannel = pair.DisplayChannel;
            // The byte cast is exact because values run from 0 to HardwareChannels - 1.
            byte hardwareChannel = (byte)pair.HardwareChannels[index];

            mLoggerHeader!.LoggerCoreHeader.SetDisplayChannelLeft(displayChannel, hardwareChannel);

            HardwareChannelType hardwareChannelType = default;
            mLoggerHeader.GetHardwareChannelType(hardwareChannel, out hardwareChannelType);

            // Read before the refill clears the list.
            int priorIndex = mLeftUnits[displayChannel].SelectedIndex;
      
            mIgnoreEvent = true;

            switch (hardwareChannelType)
            {
                case HardwareChannelType.Digital:
                    PopulateDisplayModeOnly(mLeftUnits[displayChannel], DisplayModeLookup.FlowDisplayModes, displayChannel);
                    break;
                case HardwareChannelType.MA420:
                    PopulateDisplayModeOnly(mLeftUnits[displayChannel], DisplayModeLookup.FlowDisplayModes, displayChannel);
                    break;
                case HardwareChannelType.Pressure:
                    PopulateDisplayModeOnly(mLeftUnits[displayChannel], DisplayModeLookup.PressureDisplayModes, displayChannel);
                    break;
                default:
                    PopulateDisplayModeOnly(mLeftUnits[displayChannel], DisplayModeLookup.FlowDisplayModes, displayChannel);
                    break;
            }

            mIgnoreEvent = false;
            // Keeps the prior position when the new list is long enough; for example, prior index
            // 4 against a three-entry list falls back to 0.
            if (priorIndex < mLeftUnits[displayChannel].Items.Count) { mLeftUnits[displayChannel].SelectedIndex = priorIndex; }
            else { mLeftUnits[displayChannel].SelectedIndex = 0; }
        }

        private void OnLeftUnitComboBoxSelectedIndexChanged(object? sender, EventArgs e)
        {
            if (mIgnoreEvent) { return; }

            ComboBox? box = (ComboBox?)sender;
            DisplayChannelDisplayModesPair pair = (DisplayChannelDisplayModesPair)box!.Tag!;
            byte displayChannel = pair.DisplayChannel;
            DisplayMode[] displayModes = pair.DisplayModes;

            // Reads the row's own list, which is the sender, since the Tag's display row selects
            // it from mLeftUnits.
            int index = mLeftUnits[displayChannel].SelectedIndex;

            // Stores the mode's Value, not the list position, so the header holds the same code no
            // matter which mode list is shown.
            mLoggerHeader!.LoggerCoreHeader.SetDisplayModeLeft(displayChannel, (byte)displayModes[index].Value);

            mUpdatable = true;

            mTitleLabel.Text = OriginalTitle + " *";

            // Raised after the header and the title are updated, so a listener sees the edited
            // state.
            RaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        /// Mirrors the left channel handler for the right side: header first, then a type-based
        /// refill of the right mode list, then a selection that triggers the right mode handler.
        /// </summary>
        private void OnRightChannelSelectedIndexChanged(object? sender, EventArgs e)
        {
            if (mIgnoreEvent) { return; }

            ComboBox? box = (ComboBox?)sender;
            DisplayChannelHardwareChannelsPair pair = (DisplayChannelHardwareChannelsPair)box!.Tag!;
            int index = box.SelectedIndex;

            byte displayChannel = pair.DisplayChannel;
            byte hardwareChannel = (byte)pair.HardwareChannels[index];

            mLoggerHeader!.LoggerCoreHeader.SetDisplayChannelRight(displayChannel, hardwareChannel);

            HardwareChannelType hardwareChannelType = default;
            mLoggerHeader.GetHardwareChannelType(hardwareChannel, out hardwareChannelType);

            int priorIndex = mRightUnits[displayChannel].SelectedIndex;

            mIgnoreEvent = true;

            switch (hardwareChannelType)
            {
                case HardwareChannelType.Digital:
                    PopulateDisplayModeOnly(mRightUnits[displayChannel], DisplayModeLookup.FlowDisplayModes, displayChannel);
                    break;
                case HardwareChannelType.MA420:
                    PopulateDisplayModeOnly(mRightUnits[displayChannel], DisplayModeLookup.FlowDisplayModes, displayChannel);
                    break;
                case HardwareChannelType.Pressure:
                    PopulateDisplayModeOnly(mRightUnits[displayChannel], DisplayModeLookup.PressureDisplayModes, displayChannel);
                    break;
                default:
                    PopulateDisplayModeOnly(mRightUnits[displayChannel], DisplayModeLookup.FlowDisplayModes, displayChannel);
                    break;
            }

            mIgnoreEvent = false;
            if (priorIndex < mRightUnits[displayChannel].Items.Count) { mRightUnits[displayChannel].SelectedIndex = priorIndex; }
            else { mRightUnits[displayChannel].SelectedIndex = 0; }
        }

        /// <summary>
        /// Mirrors the left mode handler, writing the right display mode into the header.
        /// </summary>
        private void OnRightUnitSelectedIndexChanged(object? sender, EventArgs e)
        {
            if (mIgnoreEvent) { return; }

            ComboBox? box = (ComboBox?)sender;
            DisplayChannelDisplayModesPair pair = (DisplayChannelDisplayModesPair)box!.Tag!;
            byte displayChannel = pair.DisplayChannel;
            DisplayMode[] displayModes = pair.DisplayModes;

            int index = mRightUnits[displayChannel].SelectedIndex;

            mLoggerHeader!.LoggerCoreHeader.SetDisplayModeRight(displayChannel, (byte)displayModes[index].Value);

            mUpdatable = true;

            mTitleLabel.Text = OriginalTitle + " *";

            RaiseUpdatableEvent?.Invoke();
        }

        /// <summary>
        /// Returns true only when a mode was edited since the last PopulateUi, in which case the
        /// header's DisplayEnables are added to the command. mUpdatable is not cleared here, so a
        /// second call adds the display data again.
        /// </summary>
        public bool SaveFromUi (BinaryUploadCommand command, ref bool error)
        {
            bool updated = false;

            error = false;

            if (mUpdatable)
            {
                LoggerHeader.AddDisplayToUploadCommand(command, mLoggerHeader!.LoggerCoreHeader.DisplayEnables);
                if (!error) { updated = true; }
            }

            return updated;
        }

    }
}
