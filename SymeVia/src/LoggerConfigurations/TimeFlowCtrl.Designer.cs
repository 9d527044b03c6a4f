using SymeVia.Controls;

namespace SymeVia.LoggerConfigurations
{
    partial class TimeFlowCtrl
    {
           /// <summary> 
           ///  Required designer variable.
           /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            mTimeHourMinute1Ctrl = new HourMinuteCtrl();
            mTimeHourMinute2Ctrl = new HourMinuteCtrl();
            mTimeHourMinute3Ctrl = new HourMinuteCtrl();
            mTimeHourMinute4Ctrl = new HourMinuteCtrl();
            mTimeHourMinute5Ctrl = new HourMinuteCtrl();
            mTimeHourMinute6Ctrl = new HourMinuteCtrl();
            mTimeHourMinute7Ctrl = new HourMinuteCtrl();
            mTimeHourMinute8Ctrl = new HourMinuteCtrl();
            mTimeHourMinute9Ctrl = new HourMinuteCtrl();
            mTimeHourMinute10Ctrl = new HourMinuteCtrl();
            mTimeHourMinute11Ctrl = new HourMinuteCtrl();
            mTimeHourMinute12Ctrl = new HourMinuteCtrl();
            mTimeHourMinute13Ctrl = new HourMinuteCtrl();
            mTimeHourMinute14Ctrl = new HourMinuteCtrl();
            mTimeHourMinute15Ctrl = new HourMinuteCtrl();
            mTimeHourMinute16Ctrl = new HourMinuteCtrl();
            mTimeLabel = new System.Windows.Forms.Label();
            mTimePressureLabel = new System.Windows.Forms.Label();
            mTime1CheckBox = new System.Windows.Forms.CheckBox();
            mTime2CheckBox = new System.Windows.Forms.CheckBox();
            mTime3CheckBox = new System.Windows.Forms.CheckBox();
            mTime4CheckBox = new System.Windows.Forms.CheckBox();
            mTime5CheckBox = new System.Windows.Forms.CheckBox();
            mTime6CheckBox = new System.Windows.Forms.CheckBox();
            mTime7CheckBox = new System.Windows.Forms.CheckBox();
            mTime8CheckBox = new System.Windows.Forms.CheckBox();
            mTime9CheckBox = new System.Windows.Forms.CheckBox();
            mTime10CheckBox = new System.Windows.Forms.CheckBox();
            mTime11CheckBox = new System.Windows.Forms.CheckBox();
            mTime12CheckBox = new System.Windows.Forms.CheckBox();
            mTime13CheckBox = new System.Windows.Forms.CheckBox();
            mTime14CheckBox = new System.Windows.Forms.CheckBox();
            mTime15CheckBox = new System.Windows.Forms.CheckBox();
            mTime16CheckBox = new System.Windows.Forms.CheckBox();
            mTimePressure1TextBox = new System.Windows.Forms.TextBox();
            mTimePressure2TextBox = new System.Windows.Forms.TextBox();
            mTimePressure3TextBox = new System.Windows.Forms.TextBox();
            mTimePressure4TextBox = new System.Windows.Forms.TextBox();
            mTimePressure5TextBox = new System.Windows.Forms.TextBox();
            mTimePressure6TextBox = new System.Windows.Forms.TextBox();
            mTimePressure7TextBox = new System.Windows.Forms.TextBox();
            mTimePressure8TextBox = new System.Windows.Forms.TextBox();
            mTimePressure9TextBox = new System.Windows.Forms.TextBox();
            mTimePressure10TextBox = new System.Windows.Forms.TextBox();
            mTimePressure11TextBox = new System.Windows.Forms.TextBox();
            mTimePressure12TextBox = new System.Windows.Forms.TextBox();
            mTimePressure13TextBox = new System.Windows.Forms.TextBox();
            mTimePressure14TextBox = new System.Windows.Forms.TextBox();
            mTimePressure15TextBox = new System.Windows.Forms.TextBox();
            mTimePressure16TextBox = new System.Windows.Forms.TextBox();
            mTimePressureState1ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState2ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState3ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState4ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState5ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState6ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState7ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState8ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState9ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState10ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState11ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState12ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState13ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState14ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState15ComboBox = new System.Windows.Forms.ComboBox();
            mTimePressureState16ComboBox = new System.Windows.Forms.ComboBox();
            mFlowLabel = new System.Windows.Forms.Label();
            mFlowPressureLabel = new System.Windows.Forms.Label();
            mTitleLabel = new System.Windows.Forms.Label();
            mFlow1CheckBox = new System.Windows.Forms.CheckBox();
            mFlow2CheckBox = new System.Windows.Forms.CheckBox();
            mFlow3CheckBox = new System.Windows.Forms.CheckBox();
            mFlow4CheckBox = new System.Windows.Forms.CheckBox();
            mFlow5CheckBox = new System.Windows.Forms.CheckBox();
            mFlow6CheckBox = new System.Windows.Forms.CheckBox();
            mFlow7CheckBox = new System.Windows.Forms.CheckBox();
            mFlow8CheckBox = new System.Windows.Forms.CheckBox();
            mFlow9CheckBox = new System.Windows.Forms.CheckBox();
            mFlow10CheckBox = new System.Windows.Forms.CheckBox();
            mFlow11CheckBox = new System.Windows.Forms.CheckBox();
            mFlow12CheckBox = new System.Windows.Forms.CheckBox();
            mFlow13CheckBox = new System.Windows.Forms.CheckBox();
            mFlow14CheckBox = new System.Windows.Forms.CheckBox();
            mFlow15CheckBox = new System.Windows.Forms.CheckBox();
            mFlow16CheckBox = new System.Windows.Forms.CheckBox();
            mFlow1TextBox = new System.Windows.Forms.TextBox();
            mFlow2TextBox = new System.Windows.Forms.TextBox();
            mFlow3TextBox = new System.Windows.Forms.TextBox();
            mFlow4TextBox = new System.Windows.Forms.TextBox();
            mFlow5TextBox = new System.Windows.Forms.TextBox();
            mFlow6TextBox = new System.Windows.Forms.TextBox();
            mFlow7TextBox = new System.Windows.Forms.TextBox();
            mFlow8TextBox = new System.Windows.Forms.TextBox();
            mFlow9TextBox = new System.Windows.Forms.TextBox();
            mFlow10TextBox = new System.Windows.Forms.TextBox();
            mFlow11TextBox = new System.Windows.Forms.TextBox();
            mFlow12TextBox = new System.Windows.Forms.TextBox();
            mFlow13TextBox = new System.Windows.Forms.TextBox();
            mFlow14TextBox = new System.Windows.Forms.TextBox();
            mFlow15TextBox = new System.Windows.Forms.TextBox();
            mFlow16TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure1TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure2TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure3TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure4TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure5TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure6TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure7TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure8TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure9TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure10TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure11TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure12TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure13TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure14TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure15TextBox = new System.Windows.Forms.TextBox();
            mFlowPressure16TextBox = new System.Windows.Forms.TextBox();
            mFlowPressureState1ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState2ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState3ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState4ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState5ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState6ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState7ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState8ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState9ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState10ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState11ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState12ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState13ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState14ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState15ComboBox = new System.Windows.Forms.ComboBox();
            mFlowPressureState16ComboBox = new System.Windows.Forms.ComboBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            mTableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // mTableLayoutPanel
            // 
            mTableLayoutPanel.ColumnCount = 9;
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            mTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            mTableLayoutPanel.Controls.Add(mTimeHourMinute1Ctrl, 1, 2);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute2Ctrl, 1, 3);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute3Ctrl, 1, 4);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute4Ctrl, 1, 5);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute5Ctrl, 1, 6);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute6Ctrl, 1, 7);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute7Ctrl, 1, 8);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute8Ctrl, 1, 9);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute9Ctrl, 1, 10);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute10Ctrl, 1, 11);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute11Ctrl, 1, 12);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute12Ctrl, 1, 13);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute13Ctrl, 1, 14);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute14Ctrl, 1, 15);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute15Ctrl, 1, 16);
            mTableLayoutPanel.Controls.Add(mTimeHourMinute16Ctrl, 1, 17);
            mTableLayoutPanel.Controls.Add(mTimeLabel, 1, 1);
            mTableLayoutPanel.Controls.Add(mTimePressureLabel, 2, 1);
            mTableLayoutPanel.Controls.Add(mTime1CheckBox, 0, 2);
            mTableLayoutPanel.Controls.Add(mTime2CheckBox, 0, 3);
            mTableLayoutPanel.Controls.Add(mTime3CheckBox, 0, 4);
            mTableLayoutPanel.Controls.Add(mTime4CheckBox, 0, 5);
            mTableLayoutPanel.Controls.Add(mTime5CheckBox, 0, 6);
            mTableLayoutPanel.Controls.Add(mTime6CheckBox, 0, 7);
            mTableLayoutPanel.Controls.Add(mTime7CheckBox, 0, 8);
            mTableLayoutPanel.Controls.Add(mTime8CheckBox, 0, 9);
            mTableLayoutPanel.Controls.Add(mTime9CheckBox, 0, 10);
            mTableLayoutPanel.Controls.Add(mTime10CheckBox, 0, 11);
            mTableLayoutPanel.Controls.Add(mTime11CheckBox, 0, 12);
            mTableLayoutPanel.Controls.Add(mTime12CheckBox, 0, 13);
            mTableLayoutPanel.Controls.Add(mTime13CheckBox, 0, 14);
            mTableLayoutPanel.Controls.Add(mTime14CheckBox, 0, 15);
            mTableLayoutPanel.Controls.Add(mTime15CheckBox, 0, 16);
            mTableLayoutPanel.Controls.Add(mTime16CheckBox, 0, 17);
            mTableLayoutPanel.Controls.Add(mTimePressure1TextBox, 2, 2);
            mTableLayoutPanel.Controls.Add(mTimePressure2TextBox, 2, 3);
            mTableLayoutPanel.Controls.Add(mTimePressure3TextBox, 2, 4);
            mTableLayoutPanel.Controls.Add(mTimePressure4TextBox, 2, 5);
            mTableLayoutPanel.Controls.Add(mTimePressure5TextBox, 2, 6);
            mTableLayoutPanel.Controls.Add(mTimePressure6TextBox, 2, 7);
            mTableLayoutPanel.Controls.Add(mTimePressure7TextBox, 2, 8);
            mTableLayoutPanel.Controls.Add(mTimePressure8TextBox, 2, 9);
            mTableLayoutPanel.Controls.Add(mTimePressure9TextBox, 2, 10);
            mTableLayoutPanel.Controls.Add(mTimePressure10TextBox, 2, 11);
            mTableLayoutPanel.Controls.Add(mTimePressure11TextBox, 2, 12);
            mTableLayoutPanel.Controls.Add(mTimePressure12TextBox, 2, 13);
            mTableLayoutPanel.Controls.Add(mTimePressure13TextBox, 2, 14);
            mTableLayoutPanel.Controls.Add(mTimePressure14TextBox, 2, 15);
            mTableLayoutPanel.Controls.Add(mTimePressure15TextBox, 2, 16);
            mTableLayoutPanel.Controls.Add(mTimePressure16TextBox, 2, 17);
            mTableLayoutPanel.Controls.Add(mTimePressureState1ComboBox, 2, 2);
            mTableLayoutPanel.Controls.Add(mTimePressureState2ComboBox, 2, 3);
            mTableLayoutPanel.Controls.Add(mTimePressureState3ComboBox, 2, 4);
            mTableLayoutPanel.Controls.Add(mTimePressureState4ComboBox, 2, 5);
            mTableLayoutPanel.Controls.Add(mTimePressureState5ComboBox, 2, 6);
            mTableLayoutPanel.Controls.Add(mTimePressureState6ComboBox, 2, 7);
            mTableLayoutPanel.Controls.Add(mTimePressureState7ComboBox, 2, 8);
            mTableLayoutPanel.Controls.Add(mTimePressureState8ComboBox, 2, 9);
            mTableLayoutPanel.Controls.Add(mTimePressureState9ComboBox, 2, 10);
            mTableLayoutPanel.Controls.Add(mTimePressureState10ComboBox, 2, 11);
            mTableLayoutPanel.Controls.Add(mTimePressureState11ComboBox, 2, 12);
            mTableLayoutPanel.Controls.Add(mTimePressureState12ComboBox, 2, 13);
            mTableLayoutPanel.Controls.Add(mTimePressureState13ComboBox, 2, 14);
            mTableLayoutPanel.Controls.Add(mTimePressureState14ComboBox, 2, 15);
            mTableLayoutPanel.Controls.Add(mTimePressureState15ComboBox, 2, 16);
            mTableLayoutPanel.Controls.Add(mTimePressureState16ComboBox, 2, 17);
            mTableLayoutPanel.Controls.Add(mFlowLabel, 6, 1);
            mTableLayoutPanel.Controls.Add(mFlowPressureLabel, 7, 1);
            mTableLayoutPanel.Controls.Add(mTitleLabel, 0, 0);
            mTableLayoutPanel.Controls.Add(mFlow1CheckBox, 5, 2);
            mTableLayoutPanel.Controls.Add(mFlow2CheckBox, 5, 3);
            mTableLayoutPanel.Controls.Add(mFlow3CheckBox, 5, 4);
            mTableLayoutPanel.Controls.Add(mFlow4CheckBox, 5, 5);
            mTableLayoutPanel.Controls.Add(mFlow5CheckBox, 5, 6);
            mTableLayoutPanel.Controls.Add(mFlow6CheckBox, 5, 7);
            mTableLayoutPanel.Controls.Add(mFlow7CheckBox, 5, 8);
            mTableLayoutPanel.Controls.Add(mFlow8CheckBox, 5, 9);
            mTableLayoutPanel.Controls.Add(mFlow9CheckBox, 5, 10);
            mTableLayoutPanel.Controls.Add(mFlow10CheckBox, 5, 11);
            mTableLayoutPanel.Controls.Add(mFlow11CheckBox, 5, 12);
            mTableLayoutPanel.Controls.Add(mFlow12CheckBox, 5, 13);
            mTableLayoutPanel.Controls.Add(mFlow13CheckBox, 5, 14);
            mTableLayoutPanel.Controls.Add(mFlow14CheckBox, 5, 15);
            mTableLayoutPanel.Controls.Add(mFlow15CheckBox, 5, 16);
            mTableLayoutPanel.Controls.Add(mFlow16CheckBox, 5, 17);
            mTableLayoutPanel.Controls.Add(mFlow1TextBox, 6, 2);
            mTableLayoutPanel.Controls.Add(mFlow2TextBox, 6, 3);
            mTableLayoutPanel.Controls.Add(mFlow3TextBox, 6, 4);
            mTableLayoutPanel.Controls.Add(mFlow4TextBox, 6, 5);
            mTableLayoutPanel.Controls.Add(mFlow5TextBox, 6, 6);
            mTableLayoutPanel.Controls.Add(mFlow6TextBox, 6, 7);
            mTableLayoutPanel.Controls.Add(mFlow7TextBox, 6, 8);
            mTableLayoutPanel.Controls.Add(mFlow8TextBox, 6, 9);
            mTableLayoutPanel.Controls.Add(mFlow9TextBox, 6, 10);
            mTableLayoutPanel.Controls.Add(mFlow10TextBox, 6, 11);
            mTableLayoutPanel.Controls.Add(mFlow11TextBox, 6, 12);
            mTableLayoutPanel.Controls.Add(mFlow12TextBox, 6, 13);
            mTableLayoutPanel.Controls.Add(mFlow13TextBox, 6, 14);
            mTableLayoutPanel.Controls.Add(mFlow14TextBox, 6, 15);
            mTableLayoutPanel.Controls.Add(mFlow15TextBox, 6, 16);
            mTableLayoutPanel.Controls.Add(mFlow16TextBox, 6, 17);
            mTableLayoutPanel.Controls.Add(mFlowPressure1TextBox, 7, 2);
            mTableLayoutPanel.Controls.Add(mFlowPressure2TextBox, 7, 3);
            mTableLayoutPanel.Controls.Add(mFlowPressure3TextBox, 7, 4);
            mTableLayoutPanel.Controls.Add(mFlowPressure4TextBox, 7, 5);
            mTableLayoutPanel.Controls.Add(mFlowPressure5TextBox, 7, 6);
            mTableLayoutPanel.Controls.Add(mFlowPressure6TextBox, 7, 7);
            mTableLayoutPanel.Controls.Add(mFlowPressure7TextBox, 7, 8);
            mTableLayoutPanel.Controls.Add(mFlowPressure8TextBox, 7, 9);
            mTableLayoutPanel.Controls.Add(mFlowPressure9TextBox, 7, 10);
            mTableLayoutPanel.Controls.Add(mFlowPressure10TextBox, 7, 11);
            mTableLayoutPanel.Controls.Add(mFlowPressure11TextBox, 7, 12);
            mTableLayoutPanel.Controls.Add(mFlowPressure12TextBox, 7, 13);
            mTableLayoutPanel.Controls.Add(mFlowPressure13TextBox, 7, 14);
            mTableLayoutPanel.Controls.Add(mFlowPressure14TextBox, 7, 15);
            mTableLayoutPanel.Controls.Add(mFlowPressure15TextBox, 7, 16);
            mTableLayoutPanel.Controls.Add(mFlowPressure16TextBox, 7, 17);
            mTableLayoutPanel.Controls.Add(mFlowPressureState1ComboBox, 7, 2);
            mTableLayoutPanel.Controls.Add(mFlowPressureState2ComboBox, 7, 3);
            mTableLayoutPanel.Controls.Add(mFlowPressureState3ComboBox, 7, 4);
            mTableLayoutPanel.Controls.Add(mFlowPressureState4ComboBox, 7, 5);
            mTableLayoutPanel.Controls.Add(mFlowPressureState5ComboBox, 7, 6);
            mTableLayoutPanel.Controls.Add(mFlowPressureState6ComboBox, 7, 7);
            mTableLayoutPanel.Controls.Add(mFlowPressureState7ComboBox, 7, 8);
            mTableLayoutPanel.Controls.Add(mFlowPressureState8ComboBox, 7, 9);
            mTableLayoutPanel.Controls.Add(mFlowPressureState9ComboBox, 7, 10);
            mTableLayoutPanel.Controls.Add(mFlowPressureState10ComboBox, 7, 11);
            mTableLayoutPanel.Controls.Add(mFlowPressureState11ComboBox, 8, 12);
            mTableLayoutPanel.Controls.Add(mFlowPressureState12ComboBox, 7, 13);
            mTableLayoutPanel.Controls.Add(mFlowPressureState13ComboBox, 7, 14);
            mTableLayoutPanel.Controls.Add(mFlowPressureState14ComboBox, 7, 15);
            mTableLayoutPanel.Controls.Add(mFlowPressureState15ComboBox, 7, 16);
            mTableLayoutPanel.Controls.Add(mFlowPressureState16ComboBox, 7, 17);
            mTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            mTableLayoutPanel.Name = "mTableLayoutPanel";
            mTableLayoutPanel.RowCount = 19;
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            mTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            mTableLayoutPanel.Size = new System.Drawing.Size(1018, 598);
            mTableLayoutPanel.TabIndex = 2;
            // 
            // mTimeHourMinute1Ctrl
            // 
            mTimeHourMinute1Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute1Ctrl.Hour = 0;
            mTimeHourMinute1Ctrl.Location = new System.Drawing.Point(22, 46);
            mTimeHourMinute1Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute1Ctrl.Minute = 0;
            mTimeHourMinute1Ctrl.Name = "mTimeHourMinute1Ctrl";
            mTimeHourMinute1Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute1Ctrl.TabIndex = 147;
            // 
            // mTimeHourMinute2Ctrl
            // 
            mTimeHourMinute2Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute2Ctrl.Hour = 0;
            mTimeHourMinute2Ctrl.Location = new System.Drawing.Point(22, 76);
            mTimeHourMinute2Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute2Ctrl.Minute = 0;
            mTimeHourMinute2Ctrl.Name = "mTimeHourMinute2Ctrl";
            mTimeHourMinute2Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute2Ctrl.TabIndex = 148;
            // 
            // mTimeHourMinute3Ctrl
            // 
            mTimeHourMinute3Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute3Ctrl.Hour = 0;
            mTimeHourMinute3Ctrl.Location = new System.Drawing.Point(22, 106);
            mTimeHourMinute3Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute3Ctrl.Minute = 0;
            mTimeHourMinute3Ctrl.Name = "mTimeHourMinute3Ctrl";
            mTimeHourMinute3Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute3Ctrl.TabIndex = 149;
            // 
            // mTimeHourMinute4Ctrl
            // 
            mTimeHourMinute4Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute4Ctrl.Hour = 0;
            mTimeHourMinute4Ctrl.Location = new System.Drawing.Point(22, 136);
            mTimeHourMinute4Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute4Ctrl.Minute = 0;
            mTimeHourMinute4Ctrl.Name = "mTimeHourMinute4Ctrl";
            mTimeHourMinute4Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute4Ctrl.TabIndex = 150;
            // 
            // mTimeHourMinute5Ctrl
            // 
            mTimeHourMinute5Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute5Ctrl.Hour = 0;
            mTimeHourMinute5Ctrl.Location = new System.Drawing.Point(22, 166);
            mTimeHourMinute5Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute5Ctrl.Minute = 0;
            mTimeHourMinute5Ctrl.Name = "mTimeHourMinute5Ctrl";
            mTimeHourMinute5Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute5Ctrl.TabIndex = 151;
            // 
            // mTimeHourMinute6Ctrl
            // 
            mTimeHourMinute6Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute6Ctrl.Hour = 0;
            mTimeHourMinute6Ctrl.Location = new System.Drawing.Point(22, 196);
            mTimeHourMinute6Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute6Ctrl.Minute = 0;
            mTimeHourMinute6Ctrl.Name = "mTimeHourMinute6Ctrl";
            mTimeHourMinute6Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute6Ctrl.TabIndex = 152;
            // 
            // mTimeHourMinute7Ctrl
            // 
            mTimeHourMinute7Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute7Ctrl.Hour = 0;
            mTimeHourMinute7Ctrl.Location = new System.Drawing.Point(22, 226);
            mTimeHourMinute7Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute7Ctrl.Minute = 0;
            mTimeHourMinute7Ctrl.Name = "mTimeHourMinute7Ctrl";
            mTimeHourMinute7Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute7Ctrl.TabIndex = 153;
            // 
            // mTimeHourMinute8Ctrl
            // 
            mTimeHourMinute8Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute8Ctrl.Hour = 0;
            mTimeHourMinute8Ctrl.Location = new System.Drawing.Point(22, 256);
            mTimeHourMinute8Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute8Ctrl.Minute = 0;
            mTimeHourMinute8Ctrl.Name = "mTimeHourMinute8Ctrl";
            mTimeHourMinute8Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute8Ctrl.TabIndex = 154;
            // 
            // mTimeHourMinute9Ctrl
            // 
            mTimeHourMinute9Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute9Ctrl.Hour = 0;
            mTimeHourMinute9Ctrl.Location = new System.Drawing.Point(22, 286);
            mTimeHourMinute9Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute9Ctrl.Minute = 0;
            mTimeHourMinute9Ctrl.Name = "mTimeHourMinute9Ctrl";
            mTimeHourMinute9Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute9Ctrl.TabIndex = 155;
            // 
            // mTimeHourMinute10Ctrl
            // 
            mTimeHourMinute10Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute10Ctrl.Hour = 0;
            mTimeHourMinute10Ctrl.Location = new System.Drawing.Point(22, 316);
            mTimeHourMinute10Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute10Ctrl.Minute = 0;
            mTimeHourMinute10Ctrl.Name = "mTimeHourMinute10Ctrl";
            mTimeHourMinute10Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute10Ctrl.TabIndex = 156;
            // 
            // mTimeHourMinute11Ctrl
            // 
            mTimeHourMinute11Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute11Ctrl.Hour = 0;
            mTimeHourMinute11Ctrl.Location = new System.Drawing.Point(22, 346);
            mTimeHourMinute11Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute11Ctrl.Minute = 0;
            mTimeHourMinute11Ctrl.Name = "mTimeHourMinute11Ctrl";
            mTimeHourMinute11Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute11Ctrl.TabIndex = 157;
            // 
            // mTimeHourMinute12Ctrl
            // 
            mTimeHourMinute12Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute12Ctrl.Hour = 0;
            mTimeHourMinute12Ctrl.Location = new System.Drawing.Point(22, 376);
            mTimeHourMinute12Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute12Ctrl.Minute = 0;
            mTimeHourMinute12Ctrl.Name = "mTimeHourMinute12Ctrl";
            mTimeHourMinute12Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute12Ctrl.TabIndex = 158;
            // 
            // mTimeHourMinute13Ctrl
            // 
            mTimeHourMinute13Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute13Ctrl.Hour = 0;
            mTimeHourMinute13Ctrl.Location = new System.Drawing.Point(22, 406);
            mTimeHourMinute13Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute13Ctrl.Minute = 0;
            mTimeHourMinute13Ctrl.Name = "mTimeHourMinute13Ctrl";
            mTimeHourMinute13Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute13Ctrl.TabIndex = 159;
            // 
            // mTimeHourMinute14Ctrl
            // 
            mTimeHourMinute14Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute14Ctrl.Hour = 0;
            mTimeHourMinute14Ctrl.Location = new System.Drawing.Point(22, 436);
            mTimeHourMinute14Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute14Ctrl.Minute = 0;
            mTimeHourMinute14Ctrl.Name = "mTimeHourMinute14Ctrl";
            mTimeHourMinute14Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute14Ctrl.TabIndex = 160;
            // 
            // mTimeHourMinute15Ctrl
            // 
            mTimeHourMinute15Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute15Ctrl.Hour = 0;
            mTimeHourMinute15Ctrl.Location = new System.Drawing.Point(22, 466);
            mTimeHourMinute15Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute15Ctrl.Minute = 0;
            mTimeHourMinute15Ctrl.Name = "mTimeHourMinute15Ctrl";
            mTimeHourMinute15Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute15Ctrl.TabIndex = 161;
            // 
            // mTimeHourMinute16Ctrl
            // 
            mTimeHourMinute16Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeHourMinute16Ctrl.Hour = 0;
            mTimeHourMinute16Ctrl.Location = new System.Drawing.Point(22, 496);
            mTimeHourMinute16Ctrl.Margin = new System.Windows.Forms.Padding(1);
            mTimeHourMinute16Ctrl.Minute = 0;
            mTimeHourMinute16Ctrl.Name = "mTimeHourMinute16Ctrl";
            mTimeHourMinute16Ctrl.Size = new System.Drawing.Size(158, 28);
            mTimeHourMinute16Ctrl.TabIndex = 162;
            // 
            // mTimeLabel
            // 
            mTimeLabel.AutoSize = true;
            mTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimeLabel.Location = new System.Drawing.Point(24, 27);
            mTimeLabel.Margin = new System.Windows.Forms.Padding(3);
            mTimeLabel.Name = "mTimeLabel";
            mTimeLabel.Size = new System.Drawing.Size(154, 15);
            mTimeLabel.TabIndex = 163;
            mTimeLabel.Text = "Time";
            mTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTimePressureLabel
            // 
            mTimePressureLabel.AutoSize = true;
            mTimePressureLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureLabel.Location = new System.Drawing.Point(184, 27);
            mTimePressureLabel.Margin = new System.Windows.Forms.Padding(3);
            mTimePressureLabel.Name = "mTimePressureLabel";
            mTimePressureLabel.Size = new System.Drawing.Size(121, 15);
            mTimePressureLabel.TabIndex = 164;
            mTimePressureLabel.Text = "Pressure (m)";
            mTimePressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTime1CheckBox
            // 
            mTime1CheckBox.AutoSize = true;
            mTime1CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime1CheckBox.Location = new System.Drawing.Point(3, 48);
            mTime1CheckBox.Name = "mTime1CheckBox";
            mTime1CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime1CheckBox.TabIndex = 165;
            mTime1CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime2CheckBox
            // 
            mTime2CheckBox.AutoSize = true;
            mTime2CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime2CheckBox.Location = new System.Drawing.Point(3, 78);
            mTime2CheckBox.Name = "mTime2CheckBox";
            mTime2CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime2CheckBox.TabIndex = 166;
            mTime2CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime3CheckBox
            // 
            mTime3CheckBox.AutoSize = true;
            mTime3CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime3CheckBox.Location = new System.Drawing.Point(3, 108);
            mTime3CheckBox.Name = "mTime3CheckBox";
            mTime3CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime3CheckBox.TabIndex = 167;
            mTime3CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime4CheckBox
            // 
            mTime4CheckBox.AutoSize = true;
            mTime4CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime4CheckBox.Location = new System.Drawing.Point(3, 138);
            mTime4CheckBox.Name = "mTime4CheckBox";
            mTime4CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime4CheckBox.TabIndex = 168;
            mTime4CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime5CheckBox
            // 
            mTime5CheckBox.AutoSize = true;
            mTime5CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime5CheckBox.Location = new System.Drawing.Point(3, 168);
            mTime5CheckBox.Name = "mTime5CheckBox";
            mTime5CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime5CheckBox.TabIndex = 169;
            mTime5CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime6CheckBox
            // 
            mTime6CheckBox.AutoSize = true;
            mTime6CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime6CheckBox.Location = new System.Drawing.Point(3, 198);
            mTime6CheckBox.Name = "mTime6CheckBox";
            mTime6CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime6CheckBox.TabIndex = 170;
            mTime6CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime7CheckBox
            // 
            mTime7CheckBox.AutoSize = true;
            mTime7CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime7CheckBox.Location = new System.Drawing.Point(3, 228);
            mTime7CheckBox.Name = "mTime7CheckBox";
            mTime7CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime7CheckBox.TabIndex = 171;
            mTime7CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime8CheckBox
            // 
            mTime8CheckBox.AutoSize = true;
            mTime8CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime8CheckBox.Location = new System.Drawing.Point(3, 258);
            mTime8CheckBox.Name = "mTime8CheckBox";
            mTime8CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime8CheckBox.TabIndex = 172;
            mTime8CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime9CheckBox
            // 
            mTime9CheckBox.AutoSize = true;
            mTime9CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime9CheckBox.Location = new System.Drawing.Point(3, 288);
            mTime9CheckBox.Name = "mTime9CheckBox";
            mTime9CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime9CheckBox.TabIndex = 173;
            mTime9CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime10CheckBox
            // 
            mTime10CheckBox.AutoSize = true;
            mTime10CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime10CheckBox.Location = new System.Drawing.Point(3, 318);
            mTime10CheckBox.Name = "mTime10CheckBox";
            mTime10CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime10CheckBox.TabIndex = 174;
            mTime10CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime11CheckBox
            // 
            mTime11CheckBox.AutoSize = true;
            mTime11CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime11CheckBox.Location = new System.Drawing.Point(3, 348);
            mTime11CheckBox.Name = "mTime11CheckBox";
            mTime11CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime11CheckBox.TabIndex = 175;
            mTime11CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime12CheckBox
            // 
            mTime12CheckBox.AutoSize = true;
            mTime12CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime12CheckBox.Location = new System.Drawing.Point(3, 378);
            mTime12CheckBox.Name = "mTime12CheckBox";
            mTime12CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime12CheckBox.TabIndex = 176;
            mTime12CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime13CheckBox
            // 
            mTime13CheckBox.AutoSize = true;
            mTime13CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime13CheckBox.Location = new System.Drawing.Point(3, 408);
            mTime13CheckBox.Name = "mTime13CheckBox";
            mTime13CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime13CheckBox.TabIndex = 177;
            mTime13CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime14CheckBox
            // 
            mTime14CheckBox.AutoSize = true;
            mTime14CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime14CheckBox.Location = new System.Drawing.Point(3, 438);
            mTime14CheckBox.Name = "mTime14CheckBox";
            mTime14CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime14CheckBox.TabIndex = 178;
            mTime14CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime15CheckBox
            // 
            mTime15CheckBox.AutoSize = true;
            mTime15CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime15CheckBox.Location = new System.Drawing.Point(3, 468);
            mTime15CheckBox.Name = "mTime15CheckBox";
            mTime15CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime15CheckBox.TabIndex = 179;
            mTime15CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTime16CheckBox
            // 
            mTime16CheckBox.AutoSize = true;
            mTime16CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTime16CheckBox.Location = new System.Drawing.Point(3, 498);
            mTime16CheckBox.Name = "mTime16CheckBox";
            mTime16CheckBox.Size = new System.Drawing.Size(15, 24);
            mTime16CheckBox.TabIndex = 180;
            mTime16CheckBox.UseVisualStyleBackColor = true;
            // 
            // mTimePressure1TextBox
            // 
            mTimePressure1TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure1TextBox.Location = new System.Drawing.Point(311, 48);
            mTimePressure1TextBox.Name = "mTimePressure1TextBox";
            mTimePressure1TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure1TextBox.TabIndex = 181;
            // 
            // mTimePressure2TextBox
            // 
            mTimePressure2TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure2TextBox.Location = new System.Drawing.Point(311, 78);
            mTimePressure2TextBox.Name = "mTimePressure2TextBox";
            mTimePressure2TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure2TextBox.TabIndex = 182;
            // 
            // mTimePressure3TextBox
            // 
            mTimePressure3TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure3TextBox.Location = new System.Drawing.Point(184, 108);
            mTimePressure3TextBox.Name = "mTimePressure3TextBox";
            mTimePressure3TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure3TextBox.TabIndex = 183;
            // 
            // mTimePressure4TextBox
            // 
            mTimePressure4TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure4TextBox.Location = new System.Drawing.Point(311, 138);
            mTimePressure4TextBox.Name = "mTimePressure4TextBox";
            mTimePressure4TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure4TextBox.TabIndex = 184;
            // 
            // mTimePressure5TextBox
            // 
            mTimePressure5TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure5TextBox.Location = new System.Drawing.Point(311, 168);
            mTimePressure5TextBox.Name = "mTimePressure5TextBox";
            mTimePressure5TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure5TextBox.TabIndex = 185;
            // 
            // mTimePressure6TextBox
            // 
            mTimePressure6TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure6TextBox.Location = new System.Drawing.Point(184, 198);
            mTimePressure6TextBox.Name = "mTimePressure6TextBox";
            mTimePressure6TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure6TextBox.TabIndex = 186;
            // 
            // mTimePressure7TextBox
            // 
            mTimePressure7TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure7TextBox.Location = new System.Drawing.Point(311, 228);
            mTimePressure7TextBox.Name = "mTimePressure7TextBox";
            mTimePressure7TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure7TextBox.TabIndex = 187;
            // 
            // mTimePressure8TextBox
            // 
            mTimePressure8TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure8TextBox.Location = new System.Drawing.Point(184, 258);
            mTimePressure8TextBox.Name = "mTimePressure8TextBox";
            mTimePressure8TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure8TextBox.TabIndex = 188;
            // 
            // mTimePressure9TextBox
            // 
            mTimePressure9TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure9TextBox.Location = new System.Drawing.Point(184, 288);
            mTimePressure9TextBox.Name = "mTimePressure9TextBox";
            mTimePressure9TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure9TextBox.TabIndex = 189;
            // 
            // mTimePressure10TextBox
            // 
            mTimePressure10TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure10TextBox.Location = new System.Drawing.Point(311, 318);
            mTimePressure10TextBox.Name = "mTimePressure10TextBox";
            mTimePressure10TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure10TextBox.TabIndex = 190;
            // 
            // mTimePressure11TextBox
            // 
            mTimePressure11TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure11TextBox.Location = new System.Drawing.Point(311, 348);
            mTimePressure11TextBox.Name = "mTimePressure11TextBox";
            mTimePressure11TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure11TextBox.TabIndex = 191;
            // 
            // mTimePressure12TextBox
            // 
            mTimePressure12TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure12TextBox.Location = new System.Drawing.Point(311, 378);
            mTimePressure12TextBox.Name = "mTimePressure12TextBox";
            mTimePressure12TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure12TextBox.TabIndex = 192;
            // 
            // mTimePressure13TextBox
            // 
            mTimePressure13TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure13TextBox.Location = new System.Drawing.Point(184, 408);
            mTimePressure13TextBox.Name = "mTimePressure13TextBox";
            mTimePressure13TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure13TextBox.TabIndex = 193;
            // 
            // mTimePressure14TextBox
            // 
            mTimePressure14TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure14TextBox.Location = new System.Drawing.Point(311, 438);
            mTimePressure14TextBox.Name = "mTimePressure14TextBox";
            mTimePressure14TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure14TextBox.TabIndex = 194;
            // 
            // mTimePressure15TextBox
            // 
            mTimePressure15TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure15TextBox.Location = new System.Drawing.Point(311, 468);
            mTimePressure15TextBox.Name = "mTimePressure15TextBox";
            mTimePressure15TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure15TextBox.TabIndex = 195;
            // 
            // mTimePressure16TextBox
            // 
            mTimePressure16TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressure16TextBox.Location = new System.Drawing.Point(311, 498);
            mTimePressure16TextBox.Name = "mTimePressure16TextBox";
            mTimePressure16TextBox.Size = new System.Drawing.Size(121, 23);
            mTimePressure16TextBox.TabIndex = 196;
            // 
            // mTimePressureState1ComboBox
            // 
            mTimePressureState1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState1ComboBox.FormattingEnabled = true;
            mTimePressureState1ComboBox.Location = new System.Drawing.Point(184, 48);
            mTimePressureState1ComboBox.Name = "mTimePressureState1ComboBox";
            mTimePressureState1ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState1ComboBox.TabIndex = 197;
            // 
            // mTimePressureState2ComboBox
            // 
            mTimePressureState2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState2ComboBox.FormattingEnabled = true;
            mTimePressureState2ComboBox.Location = new System.Drawing.Point(184, 78);
            mTimePressureState2ComboBox.Name = "mTimePressureState2ComboBox";
            mTimePressureState2ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState2ComboBox.TabIndex = 198;
            // 
            // mTimePressureState3ComboBox
            // 
            mTimePressureState3ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState3ComboBox.FormattingEnabled = true;
            mTimePressureState3ComboBox.Location = new System.Drawing.Point(311, 108);
            mTimePressureState3ComboBox.Name = "mTimePressureState3ComboBox";
            mTimePressureState3ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState3ComboBox.TabIndex = 199;
            // 
            // mTimePressureState4ComboBox
            // 
            mTimePressureState4ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState4ComboBox.FormattingEnabled = true;
            mTimePressureState4ComboBox.Location = new System.Drawing.Point(184, 138);
            mTimePressureState4ComboBox.Name = "mTimePressureState4ComboBox";
            mTimePressureState4ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState4ComboBox.TabIndex = 200;
            // 
            // mTimePressureState5ComboBox
            // 
            mTimePressureState5ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState5ComboBox.FormattingEnabled = true;
            mTimePressureState5ComboBox.Location = new System.Drawing.Point(184, 168);
            mTimePressureState5ComboBox.Name = "mTimePressureState5ComboBox";
            mTimePressureState5ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState5ComboBox.TabIndex = 201;
            // 
            // mTimePressureState6ComboBox
            // 
            mTimePressureState6ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState6ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState6ComboBox.FormattingEnabled = true;
            mTimePressureState6ComboBox.Location = new System.Drawing.Point(311, 198);
            mTimePressureState6ComboBox.Name = "mTimePressureState6ComboBox";
            mTimePressureState6ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState6ComboBox.TabIndex = 202;
            // 
            // mTimePressureState7ComboBox
            // 
            mTimePressureState7ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState7ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState7ComboBox.FormattingEnabled = true;
            mTimePressureState7ComboBox.Location = new System.Drawing.Point(184, 228);
            mTimePressureState7ComboBox.Name = "mTimePressureState7ComboBox";
            mTimePressureState7ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState7ComboBox.TabIndex = 203;
            // 
            // mTimePressureState8ComboBox
            // 
            mTimePressureState8ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState8ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState8ComboBox.FormattingEnabled = true;
            mTimePressureState8ComboBox.Location = new System.Drawing.Point(311, 258);
            mTimePressureState8ComboBox.Name = "mTimePressureState8ComboBox";
            mTimePressureState8ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState8ComboBox.TabIndex = 204;
            // 
            // mTimePressureState9ComboBox
            // 
            mTimePressureState9ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState9ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState9ComboBox.FormattingEnabled = true;
            mTimePressureState9ComboBox.Location = new System.Drawing.Point(311, 288);
            mTimePressureState9ComboBox.Name = "mTimePressureState9ComboBox";
            mTimePressureState9ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState9ComboBox.TabIndex = 205;
            // 
            // mTimePressureState10ComboBox
            // 
            mTimePressureState10ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState10ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState10ComboBox.FormattingEnabled = true;
            mTimePressureState10ComboBox.Location = new System.Drawing.Point(184, 318);
            mTimePressureState10ComboBox.Name = "mTimePressureState10ComboBox";
            mTimePressureState10ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState10ComboBox.TabIndex = 206;
            // 
            // mTimePressureState11ComboBox
            // 
            mTimePressureState11ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState11ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState11ComboBox.FormattingEnabled = true;
            mTimePressureState11ComboBox.Location = new System.Drawing.Point(184, 348);
            mTimePressureState11ComboBox.Name = "mTimePressureState11ComboBox";
            mTimePressureState11ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState11ComboBox.TabIndex = 207;
            // 
            // mTimePressureState12ComboBox
            // 
            mTimePressureState12ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState12ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState12ComboBox.FormattingEnabled = true;
            mTimePressureState12ComboBox.Location = new System.Drawing.Point(184, 378);
            mTimePressureState12ComboBox.Name = "mTimePressureState12ComboBox";
            mTimePressureState12ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState12ComboBox.TabIndex = 208;
            // 
            // mTimePressureState13ComboBox
            // 
            mTimePressureState13ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState13ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState13ComboBox.FormattingEnabled = true;
            mTimePressureState13ComboBox.Location = new System.Drawing.Point(311, 408);
            mTimePressureState13ComboBox.Name = "mTimePressureState13ComboBox";
            mTimePressureState13ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState13ComboBox.TabIndex = 209;
            // 
            // mTimePressureState14ComboBox
            // 
            mTimePressureState14ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState14ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState14ComboBox.FormattingEnabled = true;
            mTimePressureState14ComboBox.Location = new System.Drawing.Point(184, 438);
            mTimePressureState14ComboBox.Name = "mTimePressureState14ComboBox";
            mTimePressureState14ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState14ComboBox.TabIndex = 210;
            // 
            // mTimePressureState15ComboBox
            // 
            mTimePressureState15ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState15ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState15ComboBox.FormattingEnabled = true;
            mTimePressureState15ComboBox.Location = new System.Drawing.Point(184, 468);
            mTimePressureState15ComboBox.Name = "mTimePressureState15ComboBox";
            mTimePressureState15ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState15ComboBox.TabIndex = 211;
            // 
            // mTimePressureState16ComboBox
            // 
            mTimePressureState16ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mTimePressureState16ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mTimePressureState16ComboBox.FormattingEnabled = true;
            mTimePressureState16ComboBox.Location = new System.Drawing.Point(184, 498);
            mTimePressureState16ComboBox.Name = "mTimePressureState16ComboBox";
            mTimePressureState16ComboBox.Size = new System.Drawing.Size(121, 23);
            mTimePressureState16ComboBox.TabIndex = 212;
            // 
            // mFlowLabel
            // 
            mFlowLabel.AutoSize = true;
            mFlowLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowLabel.Location = new System.Drawing.Point(661, 27);
            mFlowLabel.Margin = new System.Windows.Forms.Padding(3);
            mFlowLabel.Name = "mFlowLabel";
            mFlowLabel.Size = new System.Drawing.Size(100, 15);
            mFlowLabel.TabIndex = 213;
            mFlowLabel.Text = "Flow (m3/h)";
            mFlowLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFlowPressureLabel
            // 
            mFlowPressureLabel.AutoSize = true;
            mFlowPressureLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureLabel.Location = new System.Drawing.Point(767, 27);
            mFlowPressureLabel.Margin = new System.Windows.Forms.Padding(3);
            mFlowPressureLabel.Name = "mFlowPressureLabel";
            mFlowPressureLabel.Size = new System.Drawing.Size(121, 15);
            mFlowPressureLabel.TabIndex = 214;
            mFlowPressureLabel.Text = "Pressure (m)";
            mFlowPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTitleLabel
            // 
            mTitleLabel.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            mTableLayoutPanel.SetColumnSpan(mTitleLabel, 9);
            mTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            mTitleLabel.ForeColor = System.Drawing.Color.White;
            mTitleLabel.Location = new System.Drawing.Point(3, 3);
            mTitleLabel.Margin = new System.Windows.Forms.Padding(3);
            mTitleLabel.Name = "mTitleLabel";
            mTitleLabel.Size = new System.Drawing.Size(1012, 18);
            mTitleLabel.TabIndex = 215;
            mTitleLabel.Text = " Control ";
            mTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mFlow1CheckBox
            // 
            mFlow1CheckBox.AutoSize = true;
            mFlow1CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow1CheckBox.Location = new System.Drawing.Point(640, 48);
            mFlow1CheckBox.Name = "mFlow1CheckBox";
            mFlow1CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow1CheckBox.TabIndex = 216;
            mFlow1CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow2CheckBox
            // 
            mFlow2CheckBox.AutoSize = true;
            mFlow2CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow2CheckBox.Location = new System.Drawing.Point(640, 78);
            mFlow2CheckBox.Name = "mFlow2CheckBox";
            mFlow2CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow2CheckBox.TabIndex = 217;
            mFlow2CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow3CheckBox
            // 
            mFlow3CheckBox.AutoSize = true;
            mFlow3CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow3CheckBox.Location = new System.Drawing.Point(640, 108);
            mFlow3CheckBox.Name = "mFlow3CheckBox";
            mFlow3CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow3CheckBox.TabIndex = 218;
            mFlow3CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow4CheckBox
            // 
            mFlow4CheckBox.AutoSize = true;
            mFlow4CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow4CheckBox.Location = new System.Drawing.Point(640, 138);
            mFlow4CheckBox.Name = "mFlow4CheckBox";
            mFlow4CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow4CheckBox.TabIndex = 219;
            mFlow4CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow5CheckBox
            // 
            mFlow5CheckBox.AutoSize = true;
            mFlow5CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow5CheckBox.Location = new System.Drawing.Point(640, 168);
            mFlow5CheckBox.Name = "mFlow5CheckBox";
            mFlow5CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow5CheckBox.TabIndex = 220;
            mFlow5CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow6CheckBox
            // 
            mFlow6CheckBox.AutoSize = true;
            mFlow6CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow6CheckBox.Location = new System.Drawing.Point(640, 198);
            mFlow6CheckBox.Name = "mFlow6CheckBox";
            mFlow6CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow6CheckBox.TabIndex = 221;
            mFlow6CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow7CheckBox
            // 
            mFlow7CheckBox.AutoSize = true;
            mFlow7CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow7CheckBox.Location = new System.Drawing.Point(640, 228);
            mFlow7CheckBox.Name = "mFlow7CheckBox";
            mFlow7CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow7CheckBox.TabIndex = 222;
            mFlow7CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow8CheckBox
            // 
            mFlow8CheckBox.AutoSize = true;
            mFlow8CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow8CheckBox.Location = new System.Drawing.Point(640, 258);
            mFlow8CheckBox.Name = "mFlow8CheckBox";
            mFlow8CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow8CheckBox.TabIndex = 223;
            mFlow8CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow9CheckBox
            // 
            mFlow9CheckBox.AutoSize = true;
            mFlow9CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow9CheckBox.Location = new System.Drawing.Point(640, 288);
            mFlow9CheckBox.Name = "mFlow9CheckBox";
            mFlow9CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow9CheckBox.TabIndex = 224;
            mFlow9CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow10CheckBox
            // 
            mFlow10CheckBox.AutoSize = true;
            mFlow10CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow10CheckBox.Location = new System.Drawing.Point(640, 318);
            mFlow10CheckBox.Name = "mFlow10CheckBox";
            mFlow10CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow10CheckBox.TabIndex = 225;
            mFlow10CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow11CheckBox
            // 
            mFlow11CheckBox.AutoSize = true;
            mFlow11CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow11CheckBox.Location = new System.Drawing.Point(640, 348);
            mFlow11CheckBox.Name = "mFlow11CheckBox";
            mFlow11CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow11CheckBox.TabIndex = 226;
            mFlow11CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow12CheckBox
            // 
            mFlow12CheckBox.AutoSize = true;
            mFlow12CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow12CheckBox.Location = new System.Drawing.Point(640, 378);
            mFlow12CheckBox.Name = "mFlow12CheckBox";
            mFlow12CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow12CheckBox.TabIndex = 227;
            mFlow12CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow13CheckBox
            // 
            mFlow13CheckBox.AutoSize = true;
            mFlow13CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow13CheckBox.Location = new System.Drawing.Point(640, 408);
            mFlow13CheckBox.Name = "mFlow13CheckBox";
            mFlow13CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow13CheckBox.TabIndex = 228;
            mFlow13CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow14CheckBox
            // 
            mFlow14CheckBox.AutoSize = true;
            mFlow14CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow14CheckBox.Location = new System.Drawing.Point(640, 438);
            mFlow14CheckBox.Name = "mFlow14CheckBox";
            mFlow14CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow14CheckBox.TabIndex = 229;
            mFlow14CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow15CheckBox
            // 
            mFlow15CheckBox.AutoSize = true;
            mFlow15CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow15CheckBox.Location = new System.Drawing.Point(640, 468);
            mFlow15CheckBox.Name = "mFlow15CheckBox";
            mFlow15CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow15CheckBox.TabIndex = 230;
            mFlow15CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow16CheckBox
            // 
            mFlow16CheckBox.AutoSize = true;
            mFlow16CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow16CheckBox.Location = new System.Drawing.Point(640, 498);
            mFlow16CheckBox.Name = "mFlow16CheckBox";
            mFlow16CheckBox.Size = new System.Drawing.Size(15, 24);
            mFlow16CheckBox.TabIndex = 231;
            mFlow16CheckBox.UseVisualStyleBackColor = true;
            // 
            // mFlow1TextBox
            // 
            mFlow1TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow1TextBox.Location = new System.Drawing.Point(661, 48);
            mFlow1TextBox.Name = "mFlow1TextBox";
            mFlow1TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow1TextBox.TabIndex = 232;
            // 
            // mFlow2TextBox
            // 
            mFlow2TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow2TextBox.Location = new System.Drawing.Point(661, 78);
            mFlow2TextBox.Name = "mFlow2TextBox";
            mFlow2TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow2TextBox.TabIndex = 233;
            // 
            // mFlow3TextBox
            // 
            mFlow3TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow3TextBox.Location = new System.Drawing.Point(661, 108);
            mFlow3TextBox.Name = "mFlow3TextBox";
            mFlow3TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow3TextBox.TabIndex = 234;
            // 
            // mFlow4TextBox
            // 
            mFlow4TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow4TextBox.Location = new System.Drawing.Point(661, 138);
            mFlow4TextBox.Name = "mFlow4TextBox";
            mFlow4TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow4TextBox.TabIndex = 235;
            // 
            // mFlow5TextBox
            // 
            mFlow5TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow5TextBox.Location = new System.Drawing.Point(661, 168);
            mFlow5TextBox.Name = "mFlow5TextBox";
            mFlow5TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow5TextBox.TabIndex = 236;
            // 
            // mFlow6TextBox
            // 
            mFlow6TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow6TextBox.Location = new System.Drawing.Point(661, 198);
            mFlow6TextBox.Name = "mFlow6TextBox";
            mFlow6TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow6TextBox.TabIndex = 237;
            // 
            // mFlow7TextBox
            // 
            mFlow7TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow7TextBox.Location = new System.Drawing.Point(661, 228);
            mFlow7TextBox.Name = "mFlow7TextBox";
            mFlow7TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow7TextBox.TabIndex = 238;
            // 
            // mFlow8TextBox
            // 
            mFlow8TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow8TextBox.Location = new System.Drawing.Point(661, 258);
            mFlow8TextBox.Name = "mFlow8TextBox";
            mFlow8TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow8TextBox.TabIndex = 239;
            // 
            // mFlow9TextBox
            // 
            mFlow9TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow9TextBox.Location = new System.Drawing.Point(661, 288);
            mFlow9TextBox.Name = "mFlow9TextBox";
            mFlow9TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow9TextBox.TabIndex = 240;
            // 
            // mFlow10TextBox
            // 
            mFlow10TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow10TextBox.Location = new System.Drawing.Point(661, 318);
            mFlow10TextBox.Name = "mFlow10TextBox";
            mFlow10TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow10TextBox.TabIndex = 241;
            // 
            // mFlow11TextBox
            // 
            mFlow11TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow11TextBox.Location = new System.Drawing.Point(661, 348);
            mFlow11TextBox.Name = "mFlow11TextBox";
            mFlow11TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow11TextBox.TabIndex = 242;
            // 
            // mFlow12TextBox
            // 
            mFlow12TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow12TextBox.Location = new System.Drawing.Point(661, 378);
            mFlow12TextBox.Name = "mFlow12TextBox";
            mFlow12TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow12TextBox.TabIndex = 243;
            // 
            // mFlow13TextBox
            // 
            mFlow13TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow13TextBox.Location = new System.Drawing.Point(661, 408);
            mFlow13TextBox.Name = "mFlow13TextBox";
            mFlow13TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow13TextBox.TabIndex = 244;
            // 
            // mFlow14TextBox
            // 
            mFlow14TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow14TextBox.Location = new System.Drawing.Point(661, 438);
            mFlow14TextBox.Name = "mFlow14TextBox";
            mFlow14TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow14TextBox.TabIndex = 245;
            // 
            // mFlow15TextBox
            // 
            mFlow15TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow15TextBox.Location = new System.Drawing.Point(661, 468);
            mFlow15TextBox.Name = "mFlow15TextBox";
            mFlow15TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow15TextBox.TabIndex = 246;
            // 
            // mFlow16TextBox
            // 
            mFlow16TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlow16TextBox.Location = new System.Drawing.Point(661, 498);
            mFlow16TextBox.Name = "mFlow16TextBox";
            mFlow16TextBox.Size = new System.Drawing.Size(100, 23);
            mFlow16TextBox.TabIndex = 247;
            // 
            // mFlowPressure1TextBox
            // 
            mFlowPressure1TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure1TextBox.Location = new System.Drawing.Point(894, 48);
            mFlowPressure1TextBox.Name = "mFlowPressure1TextBox";
            mFlowPressure1TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure1TextBox.TabIndex = 248;
            // 
            // mFlowPressure2TextBox
            // 
            mFlowPressure2TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure2TextBox.Location = new System.Drawing.Point(767, 78);
            mFlowPressure2TextBox.Name = "mFlowPressure2TextBox";
            mFlowPressure2TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure2TextBox.TabIndex = 249;
            // 
            // mFlowPressure3TextBox
            // 
            mFlowPressure3TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure3TextBox.Location = new System.Drawing.Point(767, 108);
            mFlowPressure3TextBox.Name = "mFlowPressure3TextBox";
            mFlowPressure3TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure3TextBox.TabIndex = 250;
            // 
            // mFlowPressure4TextBox
            // 
            mFlowPressure4TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure4TextBox.Location = new System.Drawing.Point(767, 138);
            mFlowPressure4TextBox.Name = "mFlowPressure4TextBox";
            mFlowPressure4TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure4TextBox.TabIndex = 251;
            // 
            // mFlowPressure5TextBox
            // 
            mFlowPressure5TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure5TextBox.Location = new System.Drawing.Point(894, 168);
            mFlowPressure5TextBox.Name = "mFlowPressure5TextBox";
            mFlowPressure5TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure5TextBox.TabIndex = 252;
            // 
            // mFlowPressure6TextBox
            // 
            mFlowPressure6TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure6TextBox.Location = new System.Drawing.Point(894, 198);
            mFlowPressure6TextBox.Name = "mFlowPressure6TextBox";
            mFlowPressure6TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure6TextBox.TabIndex = 253;
            // 
            // mFlowPressure7TextBox
            // 
            mFlowPressure7TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure7TextBox.Location = new System.Drawing.Point(894, 228);
            mFlowPressure7TextBox.Name = "mFlowPressure7TextBox";
            mFlowPressure7TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure7TextBox.TabIndex = 254;
            // 
            // mFlowPressure8TextBox
            // 
            mFlowPressure8TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure8TextBox.Location = new System.Drawing.Point(894, 258);
            mFlowPressure8TextBox.Name = "mFlowPressure8TextBox";
            mFlowPressure8TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure8TextBox.TabIndex = 255;
            // 
            // mFlowPressure9TextBox
            // 
            mFlowPressure9TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure9TextBox.Location = new System.Drawing.Point(767, 288);
            mFlowPressure9TextBox.Name = "mFlowPressure9TextBox";
            mFlowPressure9TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure9TextBox.TabIndex = 256;
            // 
            // mFlowPressure10TextBox
            // 
            mFlowPressure10TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure10TextBox.Location = new System.Drawing.Point(767, 318);
            mFlowPressure10TextBox.Name = "mFlowPressure10TextBox";
            mFlowPressure10TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure10TextBox.TabIndex = 257;
            // 
            // mFlowPressure11TextBox
            // 
            mFlowPressure11TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure11TextBox.Location = new System.Drawing.Point(767, 348);
            mFlowPressure11TextBox.Name = "mFlowPressure11TextBox";
            mFlowPressure11TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure11TextBox.TabIndex = 258;
            // 
            // mFlowPressure12TextBox
            // 
            mFlowPressure12TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure12TextBox.Location = new System.Drawing.Point(767, 378);
            mFlowPressure12TextBox.Name = "mFlowPressure12TextBox";
            mFlowPressure12TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure12TextBox.TabIndex = 259;
            // 
            // mFlowPressure13TextBox
            // 
            mFlowPressure13TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure13TextBox.Location = new System.Drawing.Point(894, 408);
            mFlowPressure13TextBox.Name = "mFlowPressure13TextBox";
            mFlowPressure13TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure13TextBox.TabIndex = 260;
            // 
            // mFlowPressure14TextBox
            // 
            mFlowPressure14TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure14TextBox.Location = new System.Drawing.Point(767, 438);
            mFlowPressure14TextBox.Name = "mFlowPressure14TextBox";
            mFlowPressure14TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure14TextBox.TabIndex = 261;
            // 
            // mFlowPressure15TextBox
            // 
            mFlowPressure15TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure15TextBox.Location = new System.Drawing.Point(894, 468);
            mFlowPressure15TextBox.Name = "mFlowPressure15TextBox";
            mFlowPressure15TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure15TextBox.TabIndex = 262;
            // 
            // mFlowPressure16TextBox
            // 
            mFlowPressure16TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressure16TextBox.Location = new System.Drawing.Point(894, 498);
            mFlowPressure16TextBox.Name = "mFlowPressure16TextBox";
            mFlowPressure16TextBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressure16TextBox.TabIndex = 263;
            // 
            // mFlowPressureState1ComboBox
            // 
            mFlowPressureState1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState1ComboBox.FormattingEnabled = true;
            mFlowPressureState1ComboBox.Location = new System.Drawing.Point(767, 48);
            mFlowPressureState1ComboBox.Name = "mFlowPressureState1ComboBox";
            mFlowPressureState1ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState1ComboBox.TabIndex = 264;
            // 
            // mFlowPressureState2ComboBox
            // 
            mFlowPressureState2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState2ComboBox.FormattingEnabled = true;
            mFlowPressureState2ComboBox.Location = new System.Drawing.Point(894, 78);
            mFlowPressureState2ComboBox.Name = "mFlowPressureState2ComboBox";
            mFlowPressureState2ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState2ComboBox.TabIndex = 265;
            // 
            // mFlowPressureState3ComboBox
            // 
            mFlowPressureState3ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState3ComboBox.FormattingEnabled = true;
            mFlowPressureState3ComboBox.Location = new System.Drawing.Point(894, 108);
            mFlowPressureState3ComboBox.Name = "mFlowPressureState3ComboBox";
            mFlowPressureState3ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState3ComboBox.TabIndex = 266;
            // 
            // mFlowPressureState4ComboBox
            // 
            mFlowPressureState4ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState4ComboBox.FormattingEnabled = true;
            mFlowPressureState4ComboBox.Location = new System.Drawing.Point(894, 138);
            mFlowPressureState4ComboBox.Name = "mFlowPressureState4ComboBox";
            mFlowPressureState4ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState4ComboBox.TabIndex = 267;
            // 
            // mFlowPressureState5ComboBox
            // 
            mFlowPressureState5ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState5ComboBox.FormattingEnabled = true;
            mFlowPressureState5ComboBox.Location = new System.Drawing.Point(767, 168);
            mFlowPressureState5ComboBox.Name = "mFlowPressureState5ComboBox";
            mFlowPressureState5ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState5ComboBox.TabIndex = 268;
            // 
            // mFlowPressureState6ComboBox
            // 
            mFlowPressureState6ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState6ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState6ComboBox.FormattingEnabled = true;
            mFlowPressureState6ComboBox.Location = new System.Drawing.Point(767, 198);
            mFlowPressureState6ComboBox.Name = "mFlowPressureState6ComboBox";
            mFlowPressureState6ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState6ComboBox.TabIndex = 269;
            // 
            // mFlowPressureState7ComboBox
            // 
            mFlowPressureState7ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState7ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState7ComboBox.FormattingEnabled = true;
            mFlowPressureState7ComboBox.Location = new System.Drawing.Point(767, 228);
            mFlowPressureState7ComboBox.Name = "mFlowPressureState7ComboBox";
            mFlowPressureState7ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState7ComboBox.TabIndex = 270;
            // 
            // mFlowPressureState8ComboBox
            // 
            mFlowPressureState8ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState8ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState8ComboBox.FormattingEnabled = true;
            mFlowPressureState8ComboBox.Location = new System.Drawing.Point(767, 258);
            mFlowPressureState8ComboBox.Name = "mFlowPressureState8ComboBox";
            mFlowPressureState8ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState8ComboBox.TabIndex = 271;
            // 
            // mFlowPressureState9ComboBox
            // 
            mFlowPressureState9ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState9ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState9ComboBox.FormattingEnabled = true;
            mFlowPressureState9ComboBox.Location = new System.Drawing.Point(894, 288);
            mFlowPressureState9ComboBox.Name = "mFlowPressureState9ComboBox";
            mFlowPressureState9ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState9ComboBox.TabIndex = 272;
            // 
            // mFlowPressureState10ComboBox
            // 
            mFlowPressureState10ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState10ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState10ComboBox.FormattingEnabled = true;
            mFlowPressureState10ComboBox.Location = new System.Drawing.Point(894, 318);
            mFlowPressureState10ComboBox.Name = "mFlowPressureState10ComboBox";
            mFlowPressureState10ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState10ComboBox.TabIndex = 273;
            // 
            // mFlowPressureState11ComboBox
            // 
            mFlowPressureState11ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState11ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState11ComboBox.FormattingEnabled = true;
            mFlowPressureState11ComboBox.Location = new System.Drawing.Point(894, 348);
            mFlowPressureState11ComboBox.Name = "mFlowPressureState11ComboBox";
            mFlowPressureState11ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState11ComboBox.TabIndex = 274;
            // 
            // mFlowPressureState12ComboBox
            // 
            mFlowPressureState12ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState12ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState12ComboBox.FormattingEnabled = true;
            mFlowPressureState12ComboBox.Location = new System.Drawing.Point(894, 378);
            mFlowPressureState12ComboBox.Name = "mFlowPressureState12ComboBox";
            mFlowPressureState12ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState12ComboBox.TabIndex = 275;
            // 
            // mFlowPressureState13ComboBox
            // 
            mFlowPressureState13ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState13ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState13ComboBox.FormattingEnabled = true;
            mFlowPressureState13ComboBox.Location = new System.Drawing.Point(767, 408);
            mFlowPressureState13ComboBox.Name = "mFlowPressureState13ComboBox";
            mFlowPressureState13ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState13ComboBox.TabIndex = 276;
            // 
            // mFlowPressureState14ComboBox
            // 
            mFlowPressureState14ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState14ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState14ComboBox.FormattingEnabled = true;
            mFlowPressureState14ComboBox.Location = new System.Drawing.Point(894, 438);
            mFlowPressureState14ComboBox.Name = "mFlowPressureState14ComboBox";
            mFlowPressureState14ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState14ComboBox.TabIndex = 277;
            // 
            // mFlowPressureState15ComboBox
            // 
            mFlowPressureState15ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState15ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState15ComboBox.FormattingEnabled = true;
            mFlowPressureState15ComboBox.Location = new System.Drawing.Point(767, 468);
            mFlowPressureState15ComboBox.Name = "mFlowPressureState15ComboBox";
            mFlowPressureState15ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState15ComboBox.TabIndex = 278;
            // 
            // mFlowPressureState16ComboBox
            // 
            mFlowPressureState16ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mFlowPressureState16ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mFlowPressureState16ComboBox.FormattingEnabled = true;
            mFlowPressureState16ComboBox.Location = new System.Drawing.Point(767, 498);
            mFlowPressureState16ComboBox.Name = "mFlowPressureState16ComboBox";
            mFlowPressureState16ComboBox.Size = new System.Drawing.Size(121, 23);
            mFlowPressureState16ComboBox.TabIndex = 279;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 7;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 16;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // TimeFlowCtrl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(mTableLayoutPanel);
            Name = "TimeFlowCtrl";
            Size = new System.Drawing.Size(1018, 598);
            mTableLayoutPanel.ResumeLayout(false);
            mTableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel mTableLayoutPanel;
        private HourMinuteCtrl mTimeHourMinute1Ctrl;
        private HourMinuteCtrl mTimeHourMinute2Ctrl;
        private HourMinuteCtrl mTimeHourMinute3Ctrl;
        private HourMinuteCtrl mTimeHourMinute4Ctrl;
        private HourMinuteCtrl mTimeHourMinute5Ctrl;
        private HourMinuteCtrl mTimeHourMinute6Ctrl;
        private HourMinuteCtrl mTimeHourMinute7Ctrl;
        private HourMinuteCtrl mTimeHourMinute8Ctrl;
        private HourMinuteCtrl mTimeHourMinute9Ctrl;
        private HourMinuteCtrl mTimeHourMinute10Ctrl;
        private HourMinuteCtrl mTimeHourMinute11Ctrl;
        private HourMinuteCtrl mTimeHourMinute12Ctrl;
        private HourMinuteCtrl mTimeHourMinute13Ctrl;
        private HourMinuteCtrl mTimeHourMinute14Ctrl;
        private HourMinuteCtrl mTimeHourMinute15Ctrl;
        private HourMinuteCtrl mTimeHourMinute16Ctrl;
        private System.Windows.Forms.Label mTimeLabel;
        private System.Windows.Forms.Label mTimePressureLabel;
        private System.Windows.Forms.CheckBox mTime1CheckBox;
        private System.Windows.Forms.CheckBox mTime2CheckBox;
        private System.Windows.Forms.CheckBox mTime3CheckBox;
        private System.Windows.Forms.CheckBox mTime4CheckBox;
        private System.Windows.Forms.CheckBox mTime5CheckBox;
        private System.Windows.Forms.CheckBox mTime6CheckBox;
        private System.Windows.Forms.CheckBox mTime7CheckBox;
        private System.Windows.Forms.CheckBox mTime8CheckBox;
        private System.Windows.Forms.CheckBox mTime9CheckBox;
        private System.Windows.Forms.CheckBox mTime10CheckBox;
        private System.Windows.Forms.CheckBox mTime11CheckBox;
        private System.Windows.Forms.CheckBox mTime12CheckBox;
        private System.Windows.Forms.CheckBox mTime13CheckBox;
        private System.Windows.Forms.CheckBox mTime14CheckBox;
        private System.Windows.Forms.CheckBox mTime15CheckBox;
        private System.Windows.Forms.CheckBox mTime16CheckBox;
        private System.Windows.Forms.TextBox mTimePressure1TextBox;
        private System.Windows.Forms.TextBox mTimePressure2TextBox;
        private System.Windows.Forms.TextBox mTimePressure3TextBox;
        private System.Windows.Forms.TextBox mTimePressure4TextBox;
        private System.Windows.Forms.TextBox mTimePressure5TextBox;
        private System.Windows.Forms.TextBox mTimePressure6TextBox;
        private System.Windows.Forms.TextBox mTimePressure7TextBox;
        private System.Windows.Forms.TextBox mTimePressure8TextBox;
        private System.Windows.Forms.TextBox mTimePressure9TextBox;
        private System.Windows.Forms.TextBox mTimePressure10TextBox;
        private System.Windows.Forms.TextBox mTimePressure11TextBox;
        private System.Windows.Forms.TextBox mTimePressure12TextBox;
        private System.Windows.Forms.TextBox mTimePressure13TextBox;
        private System.Windows.Forms.TextBox mTimePressure14TextBox;
        private System.Windows.Forms.TextBox mTimePressure15TextBox;
        private System.Windows.Forms.TextBox mTimePressure16TextBox;
        private System.Windows.Forms.ComboBox mTimePressureState1ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState2ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState3ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState4ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState5ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState6ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState7ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState8ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState9ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState10ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState11ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState12ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState13ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState14ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState15ComboBox;
        private System.Windows.Forms.ComboBox mTimePressureState16ComboBox;
        private System.Windows.Forms.Label mFlowLabel;
        private System.Windows.Forms.Label mFlowPressureLabel;
        private System.Windows.Forms.Label mTitleLabel;
        private System.Windows.Forms.CheckBox mFlow1CheckBox;
        private System.Windows.Forms.CheckBox mFlow2CheckBox;
        private System.Windows.Forms.CheckBox mFlow3CheckBox;
        private System.Windows.Forms.CheckBox mFlow4CheckBox;
        private System.Windows.Forms.CheckBox mFlow5CheckBox;
        private System.Windows.Forms.CheckBox mFlow6CheckBox;
        private System.Windows.Forms.CheckBox mFlow7CheckBox;
        private System.Windows.Forms.CheckBox mFlow8CheckBox;
        private System.Windows.Forms.CheckBox mFlow9CheckBox;
        private System.Windows.Forms.CheckBox mFlow10CheckBox;
        private System.Windows.Forms.CheckBox mFlow11CheckBox;
        private System.Windows.Forms.CheckBox mFlow12CheckBox;
        private System.Windows.Forms.CheckBox mFlow13CheckBox;
        private System.Windows.Forms.CheckBox mFlow14CheckBox;
        private System.Windows.Forms.CheckBox mFlow15CheckBox;
        private System.Windows.Forms.CheckBox mFlow16CheckBox;
        private System.Windows.Forms.TextBox mFlow1TextBox;
        private System.Windows.Forms.TextBox mFlow2TextBox;
        private System.Windows.Forms.TextBox mFlow3TextBox;
        private System.Windows.Forms.TextBox mFlow4TextBox;
        private System.Windows.Forms.TextBox mFlow5TextBox;
        private System.Windows.Forms.TextBox mFlow6TextBox;
        private System.Windows.Forms.TextBox mFlow7TextBox;
        private System.Windows.Forms.TextBox mFlow8TextBox;
        private System.Windows.Forms.TextBox mFlow9TextBox;
        private System.Windows.Forms.TextBox mFlow10TextBox;
        private System.Windows.Forms.TextBox mFlow11TextBox;
        private System.Windows.Forms.TextBox mFlow12TextBox;
        private System.Windows.Forms.TextBox mFlow13TextBox;
        private System.Windows.Forms.TextBox mFlow14TextBox;
        private System.Windows.Forms.TextBox mFlow15TextBox;
        private System.Windows.Forms.TextBox mFlow16TextBox;
        private System.Windows.Forms.TextBox mFlowPressure1TextBox;
        private System.Windows.Forms.TextBox mFlowPressure2TextBox;
        private System.Windows.Forms.TextBox mFlowPressure3TextBox;
        private System.Windows.Forms.TextBox mFlowPressure4TextBox;
        private System.Windows.Forms.TextBox mFlowPressure5TextBox;
        private System.Windows.Forms.TextBox mFlowPressure6TextBox;
        private System.Windows.Forms.TextBox mFlowPressure7TextBox;
        private System.Windows.Forms.TextBox mFlowPressure8TextBox;
        private System.Windows.Forms.TextBox mFlowPressure9TextBox;
        private System.Windows.Forms.TextBox mFlowPressure10TextBox;
        private System.Windows.Forms.TextBox mFlowPressure11TextBox;
        private System.Windows.Forms.TextBox mFlowPressure12TextBox;
        private System.Windows.Forms.TextBox mFlowPressure13TextBox;
        private System.Windows.Forms.TextBox mFlowPressure14TextBox;
        private System.Windows.Forms.TextBox mFlowPressure15TextBox;
        private System.Windows.Forms.TextBox mFlowPressure16TextBox;
        private System.Windows.Forms.ComboBox mFlowPressureState1ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState2ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState3ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState4ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState5ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState6ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState7ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState8ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState9ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState10ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState11ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState12ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState13ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState14ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState15ComboBox;
        private System.Windows.Forms.ComboBox mFlowPressureState16ComboBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
