/*
 * Keeps hours, minutes and seconds in step between three text boxes and a spin control whose item
 * index is the second of the day. A text edit in any box runs UpdateDomainUpDown, which parses and
 * clamps all three boxes and then sets the spinner index. A spinner change runs
 * OnDomainUpDownSelectedItemChanged, which splits the index back into the boxes. Two flags block
 * the events that each side's writes would otherwise echo back, and both paths finish by raising
 * HourMinuteSecondChanged. TotalSeconds reports the same count the spinner index encodes.
 */
using System;
using System.Windows.Forms;

namespace SymeVia.Controls
{
    public partial class HourMinuteSecondCtrl : UserControl
    {
        /// <summary>
        /// Parsed values, held within 0 to 23 and 0 to 59 by the parsing, the setters and the index
        /// split.
        /// </summary>
        private int mHour;
        private int mMinute;
        private int mSecond;
        /// <summary>
        /// True while code sets the spinner index, so its handler leaves the text boxes alone.
        /// </summary>
        private bool mDomainUpDownIgnoreEvent;
        /// <summary>
        /// True while code writes the text boxes, so their TextChanged handler does not re-run the
        /// parse.
        /// </summary>
        private bool mHourMinuteSecondIgnoreEvent;

        public event EventHandler HourMinuteSecondChanged;

        public HourMinuteSecondCtrl()
        {
            InitializeComponent();

            // All boxes and the spinner are set before the handlers are attached, so construction
            // raises no HourMinuteSecondChanged.
            mHour = 0;
            mMinute = 0;
            mSecond = 0;
            mHourTextBox.Text = mHour.ToString("00");
            mMinuteTextBox.Text = mMinute.ToString("00");
            mSecondTextBox.Text = mSecond.ToString("00");
            mDomainUpDownIgnoreEvent = false;
            mHourMinuteSecondIgnoreEvent = false;

            int value = 0;
            // Adds 24 * 60 * 60 = 86400 items whose value equals their index, from 0 for 00:00:00
            // to 86399 for 23:59:59.
            for (int i = 0; i < 24; ++i)
            {
                for (int j = 0; j < 60; ++j)
                {
                    for (int k = 0; k < 60; ++k)
                    {
                        mDomainUpDown.Items.Add(value);
                        ++value;
                    }
                }
            }

            mDomainUpDown.SelectedIndex = 0;

            mHourTextBox.TextChanged += OnHourMinuteSecondTextChanged;
            mMinuteTextBox.TextChanged += OnHourMinuteSecondTextChanged;
            mSecondTextBox.TextChanged += OnHourMinuteSecondTextChanged;
            mDomainUpDown.SelectedItemChanged += OnDomainUpDownSelectedItemChanged;
        }

        ~HourMinuteSecondCtrl()
        {
            mHourTextBox.TextChanged -= OnHourMinuteSecondTextChanged;
            mMinuteTextBox.TextChanged -= OnHourMinuteSecondTextChanged;
            mSecondTextBox.TextChanged -= OnHourMinuteSecondTextChanged;
            mDomainUpDown.SelectedItemChanged -= OnDomainUpDownSelectedItemChanged;
        }

        private void UpdateDomainUpDown()
        {
            mDomainUpDownIgnoreEvent = true;
            mHourMinuteSecondIgnoreEvent = true;

            try
            {
                // Empty, non-numeric or overflowing text makes int.Parse throw, and the catch
                // stores 0 and shows "00"; numbers outside the range are reset the same way.
                // Because both flags are set, these rewrites do not recurse into this method.
                // In-range input like "7" is left unpadded.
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

            try
            {
                mSecond = int.Parse(mSecondTextBox.Text);
                if (mSecond < 0 || mSecond > 59)
                {
                    mSecond = 0;
                    mSecondTextBox.Text = mSecond.ToString("00");
                }
            }
            catch
            {
                mSecond = 0;
                mSecondTextBox.Text = mSecond.ToString("00");
            }

            // Seconds since midnight, so 01:02:05 gives 3600 + 120 + 5 = 3725.
            mDomainUpDown.SelectedIndex = (mHour * 3600 + mMinute * 60 + mSecond);

            mDomainUpDownIgnoreEvent = false;
            mHourMinuteSecondIgnoreEvent = false;

            HourMinuteSecondChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnHourMinuteSecondTextChanged(object sender, EventArgs e)
        {
            if (mHourMinuteSecondIgnoreEvent)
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

            mHourMinuteSecondIgnoreEvent = true;

            int value = mDomainUpDown.SelectedIndex;
            // Traced for 3725: the hour is 3725 / 3600 = 1, and the minute is (3725 - 3600) / 60 =
            // 2.
            mHour = (value / 3600);
            mMinute = ((value - mHour * 3600) / 60);
            // Subtracting whole minutes leaves the remainder mod 60 unchanged, so (3725 - 120) %
            // 60 = 5 seconds.
            mSecond = ((value - mMinute * 60) % 60);

            mHourTextBox.Text = mHour.ToString("00");
            mMinuteTextBox.Text = mMinute.ToString("00");
            mSecondTextBox.Text = mSecond.ToString("00");

            mHourMinuteSecondIgnoreEvent = false;

            HourMinuteSecondChanged?.Invoke(this, EventArgs.Empty);
        }

        public int Hour
        {
            get { return mHour; }
            set
            {
                // An invalid hour such as 24 or -1 is stored as 0. After the box is written,
                // UpdateDomainUpDown re-reads all three boxes, sets the spinner and raises
                // HourMinuteSecondChanged.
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
                // Any minute outside 0 to 59 becomes 0 before it is shown.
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

        public int Second
        {
            get { return mSecond; }
            set
            {
                // Any second outside 0 to 59 becomes 0 before it is shown.
                if (value < 0 || value > 59)
                {
                    mSecond = 0;
                }
                else
                {
                    mSecond = value;
                }

                mSecondTextBox.Text = mSecond.ToString("00");

                UpdateDomainUpDown();
            }
        }

        /// <summary>
        /// Matches the spinner index, so 01:02:05 reads 3725.
        /// </summary>
        public int TotalSeconds
        {
            get { return (mHour * 60 * 60 + mMinute * 60 + mSecond); }
        }
    }
}
