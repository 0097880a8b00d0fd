namespace TimeOffsetTool
{
    partial class TimeShiftApplicator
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.DateTimePickerLabel = new System.Windows.Forms.Label();
            this.TimeShiftValueLabel = new System.Windows.Forms.Label();
            this.ApplyTimeShiftButton = new System.Windows.Forms.Button();
            this.ExitButton = new System.Windows.Forms.Button();
            this.CalculateButton = new System.Windows.Forms.Button();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.MinutesValueLabel = new System.Windows.Forms.Label();
            this.HoursValueLabel = new System.Windows.Forms.Label();
            this.DaysValueLabel = new System.Windows.Forms.Label();
            this.MinutesValue = new System.Windows.Forms.TextBox();
            this.HoursValue = new System.Windows.Forms.TextBox();
            this.DaysValue = new System.Windows.Forms.TextBox();
            this.TimeShiftValueDisplay = new System.Windows.Forms.NumericUpDown();
            this.ResetButton = new System.Windows.Forms.Button();
            this.MessageBox = new System.Windows.Forms.TextBox();
            this.ControlTips = new System.Windows.Forms.ToolTip(this.components);
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeShiftValueDisplay)).BeginInit();
            this.SuspendLayout();
            // 
            // DateTimePicker
            // 
            this.DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimePicker.Location = new System.Drawing.Point(139, 70);
            this.DateTimePicker.Name = "DateTimePicker";
            this.DateTimePicker.Size = new System.Drawing.Size(140, 20);
            this.DateTimePicker.TabIndex = 0;
            // 
            // DateTimePickerLabel
            // 
            this.DateTimePickerLabel.AutoSize = true;
            this.DateTimePickerLabel.Location = new System.Drawing.Point(67, 38);
            this.DateTimePickerLabel.Name = "DateTimePickerLabel";
            this.DateTimePickerLabel.Size = new System.Drawing.Size(212, 26);
            this.DateTimePickerLabel.TabIndex = 1;
            this.DateTimePickerLabel.Text = "Select the Date/Time to compute time shift:\r\n(Current system time shown)";
            this.DateTimePickerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TimeShiftValueLabel
            // 
            this.TimeShiftValueLabel.AutoSize = true;
            this.TimeShiftValueLabel.Location = new System.Drawing.Point(330, 38);
            this.TimeShiftValueLabel.Name = "TimeShiftValueLabel";
            this.TimeShiftValueLabel.Size = new System.Drawing.Size(103, 26);
            this.TimeShiftValueLabel.TabIndex = 3;
            this.TimeShiftValueLabel.Text = "Time Shift Value:\r\n(number of mins)";
            this.TimeShiftValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ApplyTimeShiftButton
            // 
            this.ApplyTimeShiftButton.Location = new System.Drawing.Point(358, 138);
            this.ApplyTimeShiftButton.Name = "ApplyTimeShiftButton";
            this.ApplyTimeShiftButton.Size = new System.Drawing.Size(75, 23);
            this.ApplyTimeShiftButton.TabIndex = 4;
            this.ApplyTimeShiftButton.Text = "Apply";
            this.ApplyTimeShiftButton.UseVisualStyleBackColor = true;
            this.ApplyTimeShiftButton.Click += new System.EventHandler(this.ApplyTimeShiftButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(358, 237);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 5;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // CalculateButton
            // 
            this.CalculateButton.Location = new System.Drawing.Point(139, 138);
            this.CalculateButton.Name = "CalculateButton";
            this.CalculateButton.Size = new System.Drawing.Size(139, 23);
            this.CalculateButton.TabIndex = 6;
            this.CalculateButton.Text = "Calculate Time Shift";
            this.CalculateButton.UseVisualStyleBackColor = true;
            this.CalculateButton.Click += new System.EventHandler(this.CalculateButton_Click);
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.MinutesValueLabel);
            this.MainPanel.Controls.Add(this.HoursValueLabel);
            this.MainPanel.Controls.Add(this.DaysValueLabel);
            this.MainPanel.Controls.Add(this.MinutesValue);
            this.MainPanel.Controls.Add(this.HoursValue);
            this.MainPanel.Controls.Add(this.DaysValue);
            this.MainPanel.Controls.Add(this.TimeShiftValueDisplay);
            this.MainPanel.Controls.Add(this.ResetButton);
            this.MainPanel.Controls.Add(this.MessageBox);
            this.MainPanel.Controls.Add(this.DateTimePickerLabel);
            this.MainPanel.Controls.Add(this.DateTimePicker);
            this.MainPanel.Controls.Add(this.CalculateButton);
            this.MainPanel.Controls.Add(this.ExitButton);
            this.MainPanel.Controls.Add(this.TimeShiftValueLabel);
            this.MainPanel.Controls.Add(this.ApplyTimeShiftButton);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(446, 274);
            this.MainPanel.TabIndex = 8;
            // 
            // MinutesValueLabel
            // 
            this.MinutesValueLabel.AutoSize = true;
            this.MinutesValueLabel.Location = new System.Drawing.Point(415, 100);
            this.MinutesValueLabel.Name = "MinutesValueLabel";
            this.MinutesValueLabel.Size = new System.Drawing.Size(15, 13);
            this.MinutesValueLabel.TabIndex = 16;
            this.MinutesValueLabel.Text = "m";
            // 
            // HoursValueLabel
            // 
            this.HoursValueLabel.AutoSize = true;
            this.HoursValueLabel.Location = new System.Drawing.Point(382, 100);
            this.HoursValueLabel.Name = "HoursValueLabel";
            this.HoursValueLabel.Size = new System.Drawing.Size(13, 13);
            this.HoursValueLabel.TabIndex = 15;
            this.HoursValueLabel.Text = "h";
            // 
            // DaysValueLabel
            // 
            this.DaysValueLabel.AutoSize = true;
            this.DaysValueLabel.Location = new System.Drawing.Point(349, 100);
            this.DaysValueLabel.Name = "DaysValueLabel";
            this.DaysValueLabel.Size = new System.Drawing.Size(13, 13);
            this.DaysValueLabel.TabIndex = 14;
            this.DaysValueLabel.Text = "d";
            // 
            // MinutesValue
            // 
            this.MinutesValue.Enabled = false;
            this.MinutesValue.Location = new System.Drawing.Point(395, 97);
            this.MinutesValue.Name = "MinutesValue";
            this.MinutesValue.Size = new System.Drawing.Size(20, 20);
            this.MinutesValue.TabIndex = 12;
            this.MinutesValue.TabStop = false;
            this.MinutesValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // HoursValue
            // 
            this.HoursValue.Enabled = false;
            this.HoursValue.Location = new System.Drawing.Point(362, 97);
            this.HoursValue.Name = "HoursValue";
            this.HoursValue.Size = new System.Drawing.Size(20, 20);
            this.HoursValue.TabIndex = 11;
            this.HoursValue.TabStop = false;
            this.HoursValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DaysValue
            // 
            this.DaysValue.Enabled = false;
            this.DaysValue.Location = new System.Drawing.Point(313, 97);
            this.DaysValue.Name = "DaysValue";
            this.DaysValue.Size = new System.Drawing.Size(34, 20);
            this.DaysValue.TabIndex = 10;
            this.DaysValue.TabStop = false;
            this.DaysValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TimeShiftValueDisplay
            // 
            this.TimeShiftValueDisplay.Increment = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.TimeShiftValueDisplay.Location = new System.Drawing.Point(313, 70);
            this.TimeShiftValueDisplay.Maximum = new decimal(new int[] {
            10520000,
            0,
            0,
            0});
            this.TimeShiftValueDisplay.Minimum = new decimal(new int[] {
            2628000,
            0,
            0,
            -2147483648});
            this.TimeShiftValueDisplay.Name = "TimeShiftValueDisplay";
            this.TimeShiftValueDisplay.Size = new System.Drawing.Size(120, 20);
            this.TimeShiftValueDisplay.TabIndex = 9;
            this.TimeShiftValueDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TimeShiftValueDisplay.ValueChanged += new System.EventHandler(this.TimeShiftValueDisplay_ValueChanged);
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new System.Drawing.Point(40, 138);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(93, 23);
            this.ResetButton.TabIndex = 8;
            this.ResetButton.Text = "Reset to Now";
            this.ResetButton.UseVisualStyleBackColor = true;
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // MessageBox
            // 
            this.MessageBox.Location = new System.Drawing.Point(12, 175);
            this.MessageBox.Multiline = true;
            this.MessageBox.Name = "MessageBox";
            this.MessageBox.ReadOnly = true;
            this.MessageBox.Size = new System.Drawing.Size(421, 56);
            this.MessageBox.TabIndex = 7;
            this.MessageBox.TabStop = false;
            // 
            // TimeShiftApplicator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 274);
            this.Controls.Add(this.MainPanel);
            this.MaximizeBox = false;
            this.Name = "TimeShiftApplicator";
            this.Text = "Time Shift Applicator";
            this.TopMost = true;
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeShiftValueDisplay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DateTimePicker DateTimePicker;
        private System.Windows.Forms.Label DateTimePickerLabel;
        private System.Windows.Forms.Label TimeShiftValueLabel;
        private System.Windows.Forms.Button ApplyTimeShiftButton;
        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.Button CalculateButton;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.TextBox MessageBox;
        private System.Windows.Forms.Button ResetButton;
        private System.Windows.Forms.NumericUpDown TimeShiftValueDisplay;
        private System.Windows.Forms.Label DaysValueLabel;
        private System.Windows.Forms.TextBox MinutesValue;
        private System.Windows.Forms.TextBox HoursValue;
        private System.Windows.Forms.TextBox DaysValue;
        private System.Windows.Forms.Label MinutesValueLabel;
        private System.Windows.Forms.Label HoursValueLabel;
        private System.Windows.Forms.ToolTip ControlTips;
    }
}
