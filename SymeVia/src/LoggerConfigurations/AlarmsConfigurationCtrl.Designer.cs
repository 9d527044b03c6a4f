namespace SymeVia.LoggerConfigurations
{
    partial class  AlarmsConfigurationCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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
            this.mGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.mXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.alarm1XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mAlarm1ConditionCtrl = new SymeVia.LoggerConfigurations.AlarmConditionCtrl();
            this.mAlarm2XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mAlarm2ConditionCtrl = new SymeVia.LoggerConfigurations.AlarmConditionCtrl();
            this.mAlarm3XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mAlarm3ConditionCtrl = new SymeVia.LoggerConfigurations.AlarmConditionCtrl();
            this.mAlarm4XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mAlarm4ConditionCtrl = new SymeVia.LoggerConfigurations.AlarmConditionCtrl();
            this.mAlarm5XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mAlarm5ConditionCtrl = new SymeVia.LoggerConfigurations.AlarmConditionCtrl();
            this.mAlarm6XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mAlarm6ConditionCtrl = new SymeVia.LoggerConfigurations.AlarmConditionCtrl();
            this.mAlarm7XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mAlarm7ConditionCtrl = new SymeVia.LoggerConfigurations.AlarmConditionCtrl();
            this.mAlarm8XtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mAlarm8ConditionCtrl = new SymeVia.LoggerConfigurations.AlarmConditionCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupControl)).BeginInit();
            this.mGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mXtraTabControl)).BeginInit();
            this.mXtraTabControl.SuspendLayout();
            this.alarm1XtraTabPage.SuspendLayout();
            this.mAlarm2XtraTabPage.SuspendLayout();
            this.mAlarm3XtraTabPage.SuspendLayout();
            this.mAlarm4XtraTabPage.SuspendLayout();
            this.mAlarm5XtraTabPage.SuspendLayout();
            this.mAlarm6XtraTabPage.SuspendLayout();
            this.mAlarm7XtraTabPage.SuspendLayout();
            this.mAlarm8XtraTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupControl
            // 
            this.mGroupControl.Controls.Add(this.mXtraTabControl);
            this.mGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupControl.Location = new System.Drawing.Point(0, 0);
            this.mGroupControl.Name = "mGroupControl";
            this.mGroupControl.Size = new System.Drawing.Size(664, 283);
            this.mGroupControl.TabIndex = 0;
            this.mGroupControl.Text = " Alarms Configuration ";
            // 
            // mXtraTabControl
            // 
            this.mXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mXtraTabControl.Location = new System.Drawing.Point(2, 23);
            this.mXtraTabControl.Name = "mXtraTabControl";
            this.mXtraTabControl.SelectedTabPage = this.alarm1XtraTabPage;
            this.mXtraTabControl.Size = new System.Drawing.Size(660, 258);
            this.mXtraTabControl.TabIndex = 0;
            this.mXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.alarm1XtraTabPage,
            this.mAlarm2XtraTabPage,
            this.mAlarm3XtraTabPage,
            this.mAlarm4XtraTabPage,
            this.mAlarm5XtraTabPage,
            this.mAlarm6XtraTabPage,
            this.mAlarm7XtraTabPage,
            this.mAlarm8XtraTabPage});
            // 
            // alarm1XtraTabPage
            // 
            this.alarm1XtraTabPage.Controls.Add(this.mAlarm1ConditionCtrl);
            this.alarm1XtraTabPage.Name = "alarm1XtraTabPage";
            this.alarm1XtraTabPage.Size = new System.Drawing.Size(658, 233);
            this.alarm1XtraTabPage.Text = "Alarm 1";
            // 
            // mAlarm1ConditionCtrl
            // 
            this.mAlarm1ConditionCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAlarm1ConditionCtrl.Location = new System.Drawing.Point(0, 0);
            this.mAlarm1ConditionCtrl.Name = "mAlarm1ConditionCtrl";
            this.mAlarm1ConditionCtrl.Size = new System.Drawing.Size(658, 233);
            this.mAlarm1ConditionCtrl.TabIndex = 0;
            // 
            // mAlarm2XtraTabPage
            // 
            this.mAlarm2XtraTabPage.Controls.Add(this.mAlarm2ConditionCtrl);
            this.mAlarm2XtraTabPage.Name = "mAlarm2XtraTabPage";
            this.mAlarm2XtraTabPage.Size = new System.Drawing.Size(555, 158);
            this.mAlarm2XtraTabPage.Text = "Alarm 2";
            // 
            // mAlarm2ConditionCtrl
            // 
            this.mAlarm2ConditionCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAlarm2ConditionCtrl.Location = new System.Drawing.Point(0, 0);
            this.mAlarm2ConditionCtrl.Name = "mAlarm2ConditionCtrl";
            this.mAlarm2ConditionCtrl.Size = new System.Drawing.Size(555, 158);
            this.mAlarm2ConditionCtrl.TabIndex = 0;
            // 
            // mAlarm3XtraTabPage
            // 
            this.mAlarm3XtraTabPage.Controls.Add(this.mAlarm3ConditionCtrl);
            this.mAlarm3XtraTabPage.Name = "mAlarm3XtraTabPage";
            this.mAlarm3XtraTabPage.Size = new System.Drawing.Size(555, 158);
            this.mAlarm3XtraTabPage.Text = "Alarm 3";
            // 
            // mAlarm3ConditionCtrl
            // 
            this.mAlarm3ConditionCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAlarm3ConditionCtrl.Location = new System.Drawing.Point(0, 0);
            this.mAlarm3ConditionCtrl.Name = "mAlarm3ConditionCtrl";
            this.mAlarm3ConditionCtrl.Size = new System.Drawing.Size(555, 158);
            this.mAlarm3ConditionCtrl.TabIndex = 0;
            // 
            // mAlarm4XtraTabPage
            // 
            this.mAlarm4XtraTabPage.Controls.Add(this.mAlarm4ConditionCtrl);
            this.mAlarm4XtraTabPage.Name = "mAlarm4XtraTabPage";
            this.mAlarm4XtraTabPage.Size = new System.Drawing.Size(555, 158);
            this.mAlarm4XtraTabPage.Text = "Alarm 4";
            // 
            // mAlarm4ConditionCtrl
            // 
            this.mAlarm4ConditionCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAlarm4ConditionCtrl.Location = new System.Drawing.Point(0, 0);
            this.mAlarm4ConditionCtrl.Name = "mAlarm4ConditionCtrl";
            this.mAlarm4ConditionCtrl.Size = new System.Drawing.Size(555, 158);
            this.mAlarm4ConditionCtrl.TabIndex = 0;
            // 
            // mAlarm5XtraTabPage
            // 
            this.mAlarm5XtraTabPage.Controls.Add(this.mAlarm5ConditionCtrl);
            this.mAlarm5XtraTabPage.Name = "mAlarm5XtraTabPage";
            this.mAlarm5XtraTabPage.Size = new System.Drawing.Size(555, 158);
            this.mAlarm5XtraTabPage.Text = "Alarm 5";
            // 
            // mAlarm5ConditionCtrl
            // 
            this.mAlarm5ConditionCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAlarm5ConditionCtrl.Location = new System.Drawing.Point(0, 0);
            this.mAlarm5ConditionCtrl.Name = "mAlarm5ConditionCtrl";
            this.mAlarm5ConditionCtrl.Size = new System.Drawing.Size(555, 158);
            this.mAlarm5ConditionCtrl.TabIndex = 0;
            // 
            // mAlarm6XtraTabPage
            // 
            this.mAlarm6XtraTabPage.Controls.Add(this.mAlarm6ConditionCtrl);
            this.mAlarm6XtraTabPage.Name = "mAlarm6XtraTabPage";
            this.mAlarm6XtraTabPage.Size = new System.Drawing.Size(555, 158);
            this.mAlarm6XtraTabPage.Text = "Alarm 6";
            // 
            // mAlarm6ConditionCtrl
            // 
            this.mAlarm6ConditionCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAlarm6ConditionCtrl.Location = new System.Drawing.Point(0, 0);
            this.mAlarm6ConditionCtrl.Name = "mAlarm6ConditionCtrl";
            this.mAlarm6ConditionCtrl.Size = new System.Drawing.Size(555, 158);
            this.mAlarm6ConditionCtrl.TabIndex = 0;
            // 
            // mAlarm7XtraTabPage
            // 
            this.mAlarm7XtraTabPage.Controls.Add(this.mAlarm7ConditionCtrl);
            this.mAlarm7XtraTabPage.Name = "mAlarm7XtraTabPage";
            this.mAlarm7XtraTabPage.Size = new System.Drawing.Size(555, 158);
            this.mAlarm7XtraTabPage.Text = "Alarm 7";
            // 
            // mAlarm7ConditionCtrl
            // 
            this.mAlarm7ConditionCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAlarm7ConditionCtrl.Location = new System.Drawing.Point(0, 0);
            this.mAlarm7ConditionCtrl.Name = "mAlarm7ConditionCtrl";
            this.mAlarm7ConditionCtrl.Size = new System.Drawing.Size(555, 158);
            this.mAlarm7ConditionCtrl.TabIndex = 0;
            // 
            // mAlarm8XtraTabPage
            // 
            this.mAlarm8XtraTabPage.Controls.Add(this.mAlarm8ConditionCtrl);
            this.mAlarm8XtraTabPage.Name = "mAlarm8XtraTabPage";
            this.mAlarm8XtraTabPage.Size = new System.Drawing.Size(555, 158);
            this.mAlarm8XtraTabPage.Text = "Alarm 8";
            // 
            // mAlarm8ConditionCtrl
            // 
            this.mAlarm8ConditionCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAlarm8ConditionCtrl.Location = new System.Drawing.Point(0, 0);
            this.mAlarm8ConditionCtrl.Name = "mAlarm8ConditionCtrl";
            this.mAlarm8ConditionCtrl.Size = new System.Drawing.Size(555, 158);
            this.mAlarm8ConditionCtrl.TabIndex = 0;
            // 
            // AlarmsConfigurationCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mGroupControl);
            this.Name = "AlarmsConfigurationCtrl";
            this.Size = new System.Drawing.Size(664, 283);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupControl)).EndInit();
            this.mGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mXtraTabControl)).EndInit();
            this.mXtraTabControl.ResumeLayout(false);
            this.alarm1XtraTabPage.ResumeLayout(false);
            this.mAlarm2XtraTabPage.ResumeLayout(false);
            this.mAlarm3XtraTabPage.ResumeLayout(false);
            this.mAlarm4XtraTabPage.ResumeLayout(false);
            this.mAlarm5XtraTabPage.ResumeLayout(false);
            this.mAlarm6XtraTabPage.ResumeLayout(false);
            this.mAlarm7XtraTabPage.ResumeLayout(false);
            this.mAlarm8XtraTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl mGroupControl;
        private DevExpress.XtraTab.XtraTabControl mXtraTabControl;
        private DevExpress.XtraTab.XtraTabPage alarm1XtraTabPage;
        private DevExpress.XtraTab.XtraTabPage mAlarm2XtraTabPage;
        private AlarmConditionCtrl mAlarm1ConditionCtrl;
        private AlarmConditionCtrl mAlarm2ConditionCtrl;
        private DevExpress.XtraTab.XtraTabPage mAlarm3XtraTabPage;
        private DevExpress.XtraTab.XtraTabPage mAlarm4XtraTabPage;
        private DevExpress.XtraTab.XtraTabPage mAlarm5XtraTabPage;
        private DevExpress.XtraTab.XtraTabPage mAlarm6XtraTabPage;
        private DevExpress.XtraTab.XtraTabPage mAlarm7XtraTabPage;
        private DevExpress.XtraTab.XtraTabPage mAlarm8XtraTabPage;
        private AlarmConditionCtrl mAlarm3ConditionCtrl;
        private AlarmConditionCtrl mAlarm4ConditionCtrl;
        private AlarmConditionCtrl mAlarm5ConditionCtrl;
        private AlarmConditionCtrl mAlarm6ConditionCtrl;
        private AlarmConditionCtrl mAlarm7ConditionCtrl;
        private AlarmConditionCtrl mAlarm8ConditionCtrl;
    }
}
