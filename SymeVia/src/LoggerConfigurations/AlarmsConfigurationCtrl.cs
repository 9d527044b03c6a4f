/*
 * Hosts eight alarm condition editors, one per tab, and passes each call on to them in index
 * order. Set stores the logger and alarms headers and, only when both are non-null, hands them to
 * every editor along with its index 0 to 7. SaveFromUi writes every editor's alarm into the upload
 * command first, then each editor's SMS settings. Each editor's change callback is routed to this
 * control's Updatable event.
 */
using System;
using System.Windows.Forms;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications.Data;

namespace SymeVia.LoggerConfigurations
{
    public partial class AlarmsConfigurationCtrl : UserControl
    {
        private readonly AlarmConditionCtrl[] mAlarmConditionCtrls;

        private CalvaRo.LoggerHeaders.LoggerHeader mLoggerHeader;
        private CalvaRo.LoggerHeaders.AlarmsHeader mAlarmsHeader;

        public event EventHandler Updatable;

        public AlarmsConfigurationCtrl()
        {
            InitializeComponent();
            // Array order matches the tab order, so index i is the alarm number passed to each
            // editor.
            mAlarmConditionCtrls = new[]
            {
                mAlarm1ConditionCtrl,
                mAlarm2ConditionCtrl,
                mAlarm3ConditionCtrl,
                mAlarm4ConditionCtrl,
                mAlarm5ConditionCtrl,
                mAlarm6ConditionCtrl,
                mAlarm7ConditionCtrl,
                mAlarm8ConditionCtrl,
            };
            foreach(var ctrl in mAlarmConditionCtrls)
                ctrl.RaiseUpdatableEvent = RaiseUpdatableEvent;
        }

        ~AlarmsConfigurationCtrl()
        {
            foreach (var ctrl in mAlarmConditionCtrls)
                ctrl.RaiseUpdatableEvent = null;
        }

        public void Set(LoggerHeader loggerHeader, AlarmsHeader alarmsHeader)
        {
            mLoggerHeader = loggerHeader;
            mAlarmsHeader = alarmsHeader;
            try
            {
                if (mLoggerHeader != null && mAlarmsHeader != null)
                    PopulateUi();
            }
            catch (Exception e)
            {
                // Any exception while filling the editors is shown to the user, not rethrown. The
                // headers stay stored.
                MessageBox.Show(e.Message);
            }
        }

        private void PopulateUi()
        {
            for (var i = 0; i < mAlarmConditionCtrls.Length; i++)
            {
                mAlarmConditionCtrls[i].Set(mLoggerHeader, mAlarmsHeader, i);
            }
        }

        /// <summary>
        /// Returns true if any editor reported a change. Once an editor sets error, the rest are
        /// skipped. For example, an error on alarm 3 leaves alarms 4 to 8 and the whole SMS pass
        /// unsaved.
        /// </summary>
        public bool SaveFromUi(BinaryUploadCommand command, ref bool error)
        {
            var somethingChanged = false;

            foreach (var ctrl in mAlarmConditionCtrls)
            {
                somethingChanged |= ctrl.SaveAlarmFromUi(command, ref error);
                if (error)
                    break;
            }

            if (!error)
            {
                foreach (var ctrl in mAlarmConditionCtrls)
                {
                    somethingChanged |= ctrl.SaveAlarmSMSFromUi(command, ref error);
                    if (error)
                        break;
                }
            }

            return somethingChanged;
        }

        private void RaiseUpdatableEvent()
        {
            Updatable?.Invoke(this, EventArgs.Empty);
        }

    }
}
