/*
 * Keeps an hour and a minute in step between two text boxes and a spin control whose item index is
 * the minute of the day. Typing in either box runs UpdateDomainUpDown, which parses and clamps
 * both boxes and then moves the spinner. Spinning runs OnDomainUpDownSelectedItemChanged, which
 * splits the index back into the boxes. Two flags block the echo events each side raises while the
 * other side is writing, and both paths end by raising HourMinuteChanged.
 */
using System;
using System.Windows.Forms;

namespace SymeVia.Controls
{
    public partial class HourMinuteCtrl : UserControl
    {
        /// <summary>
        /// Parsed values, held within 0 to 23 and 0 to 59 by the parsing, the setters and the index
        /// split alike.
        /// </summary>
        private int mHour;
        private int mMinute;
        /// <summary>
        /// Set while this code moves the spinner, so its handler does not write back into the text
        /// boxes.
        /// </summary>
        private bool mDomainUpDownIgnoreEvent;
        private bool mHourMinuteIgnoreEvent;

        public event EventHandler HourMinuteChanged;

        public HourMinuteCtrl()
        {
            InitializeComponent();

            // The boxes are filled and the spinner is placed before the handlers are attached
            // below, so none of these writes raises HourMinuteChanged.
            mHour = 0;
            mMinute = 0;
            mHourTextBox.Text = mHour.ToString("00");
            mMinuteTextBox.Text = mMinute.ToString("00");
            mDomainUpDownIgnoreEvent = false;
            mHourMinuteIgnoreEvent = false;

            int value = 0;
            // Adds 24 * 60 = 1440 items whose value equals their index, so index 0 is 00:00 and
            // index 1439 is 23:59.
            for (int i = 0; i < 24; ++i)
            {
                for (int j = 0; j < 60; ++j)
                {
                    mDomainUpDown.Items.Add(value);
                    ++value;
                }
            }

            mDomainUpDown.SelectedIndex = 0;

            mHourTextBox.TextChanged += OnHourMinuteTextChanged;
            mMinuteTextBox.TextChanged += OnHourMinuteTextChanged;
            mDomainUpDown.SelectedItemChanged += OnDomainUpDownSelectedItemChanged;
        }
        ~HourMinuteCtrl()
        {
            mHourTextBox.TextChanged -= OnHourMinuteTextChanged;
            mMinuteTextBox.TextChanged -= OnHourMinuteTextChanged;
            mDomainUpDown.SelectedItemChanged -= OnDomainUpDownSelectedItemChanged;
        }

        private void UpdateDomainUpDown()
        {
            mDomainUpDownIgnoreEvent = true;
            mHourMinuteIgnoreEvent = true;

            try
            {
                // int.Parse throws on empty or non-numeric text, and the catch resets the field to
                // 0; an out-of-range number is also reset. With the flag set, rewriting the box to
                // "00" does not re-enter this method. Valid input such as "7" stays as typed,
                // unpadded.
                mHour = int.Parse(mHourTextBox.Text);
                if (mHour < 0 || mHour > 23)
                {
                    mHour = 0;
                    mHourTextBox.Text = mHour.ToString("00");
                }
            }
            catch
            {
                mHour = 0;
                mHourTextBox.Text = mHour.ToString("00");
            }

            try
            {
                mMinute = int.Parse(mMinuteTextBox.Text);
                if (mMinute < 0 || mMinute > 59)
                {
                    mMinute = 0;
                    mMinuteTextBox.Text = mMinute.ToString("00");
                }
            }
            catch
            {
                mMinute = 0;
                mMinuteTextBox.Text = mMinute.ToString("00");
            }

            // The index is minutes since midnight, so 13:05 gives 13 * 60 + 5 = 785. The ignore
            // flag keeps the spinner's handler from rewriting the boxes while the user types.
            mDomainUpDown.SelectedIndex = (mHour * 60 + mMinute);

            mDomainUpDownIgnoreEvent = false;
            mHourMinuteIgnoreEvent = false;

            HourMinuteChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnHourMinuteTextChanged(object sender, EventArgs e)
        {
            if (mHourMinuteIgnoreEvent)
            {
                return;
            }

            UpdateDomainUpDown();
        }

        private void OnDomainUpDownSelectedItemChanged(object sender, EventArgs e)
        {
            if (mDomainUpDownIgnoreEvent)
            {
                return;
            }

            mHourMinuteIgnoreEvent = true;

            int value = mDomainUpDown.SelectedIndex;
            // Splits the index back, so 785 / 60 = 13 and 785 % 60 = 5, shown as "13" and "05".
            mHour = (value / 60);
            mMinute = (value % 60);

            mHourTextBox.Text = mHour.ToString("00");
            mMinuteTextBox.Text = mMinute.ToString("00");

            mHourMinuteIgnoreEvent = false;

            HourMinuteChanged?.Invoke(this, EventArgs.Empty);
        }

        public int Hour
        {
            get { return mHour; }
            set
            {
                // Out-of-range values become 0 instead of throwing, so Hour = 24 yields 0. Writing
                // the box can raise TextChanged, and the explicit UpdateDomainUpDown call then
                // re-parses both boxes, moves the spinner and raises HourMinuteChanged.
                if (value < 0 || value > 23)
                {
                    mHour = 0;
                }
                else
                {
                    mHour = value;
                }

                mHourTextBox.Text = mHour.ToString("00");

                UpdateDomainUpDown();
            }
        }

        public int Minute
        {
            get { return mMinute; }
            set
            {
                // Same clamping as Hour, with 0 to 59 accepted and anything else stored as 0.
                if (value < 0 || value > 59)
                {
                    mMinute = 0;
                }
                else
                {
                    mMinute = value;
                }

                mMinuteTextBox.Text = mMinute.ToString("00");

                UpdateDomainUpDown();
            }
        }
    }
}
