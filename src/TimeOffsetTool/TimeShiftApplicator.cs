using System;
using System.Windows.Forms;
using TimeOffsetContractGroup = SystemTime.TimeOffsetContractGroup;
using SystemTime.TimeOffsetServiceAgent.SystemTimeOffsetService;
using System.Text;

namespace TimeOffsetTool
{
    /// <summary>
    /// Responsible for driving the user interface
    /// </summary>
    public partial class TimeShiftApplicator : Form
    {
        // An internal variable to hold the shift value
        long timeShiftValue = 0;
        bool negativeShift = false;
        /// <summary>
        /// Recaptured on every Calculate and every value change; the picker time is this plus the
        /// shift.
        /// </summary>
        private DateTime currentTime;   // captured system datetime for the session
        private SystemTimeClient proxy = new SystemTimeClient();

        // Text format of input/output numbers
        private const string valueFormatString = "0";
        /// <summary>
        /// {0} is the verb for the pending action: reset, update or store.
        /// </summary>
        private const string applyReminder = "Click 'Apply' button to {0} the time shift offset in the database";

        /// <summary>
        /// Default constructor
        /// </summary>
        public TimeShiftApplicator()
        {
            //Initialise defaults
            currentTime = DateTime.Now;

            // Drive the UI
            InitializeComponent();

            // Retrieve the current shift value
            long value = GetSystemTimeShift();

            // Setup the GUI
            DateTimePicker.MinDate = DateTime.Today.AddYears(-5);
            DateTimePicker.MaxDate = DateTime.Today.AddYears(20);
            // MinDate and MaxDate are set first because Value must lie within them; a stored shift
            // reaching past either bound throws here.
            DateTimePicker.Value = currentTime.AddMinutes(value);
            DateTimePicker.Format = DateTimePickerFormat.Custom;
            DateTimePicker.CustomFormat = "dd MMM yyyy : HH:mm";
            DateTimePicker.ShowUpDown = true;
            // The format "0" shows whole numbers with no group separators.
            TimeShiftValueDisplay.Text = value.ToString(valueFormatString);
            SetControlHelp();
        }

        /// <summary>
        /// Sets the help text for each control
        /// </summary>
        private void SetControlHelp()
        {
            ControlTips.SetToolTip(DateTimePicker, "Either edit this date and time to the required value, or edit the Time Shift Value to display the date/time here");
            ControlTips.SetToolTip(TimeShiftValueDisplay, "Either edit this value as required, or edit the date/time picker to display the calculated offset here");
            ControlTips.SetToolTip(ResetButton, "Resets the Time Shift Value to 0 (setting date/time to current system clock on environment)");
            ControlTips.SetToolTip(CalculateButton, "Calculates the Time Shift Value for the currently displayed date/time");
            ControlTips.SetToolTip(ApplyTimeShiftButton, "Applies the Time Shift Value to the selected environment");
            ControlTips.SetToolTip(MessageBox, "Displays error and information messages");
            ControlTips.SetToolTip(ExitButton, "Closes this utility, abandoning any current state");
        }

        /// <summary>
        /// Retrieves the time shift value currently in the database
        /// </summary>
        /// <returns></returns>
        private long GetSystemTimeShift()
        {
            try
            {
                TimeOffsetContractGroup.Response response = proxy.GetSystemTimeShift();
                // A null value throws here and ends in the catch, so the form opens with a shift
                // of 0 and an error message.
                return response.value.Value;
            }
            catch (Exception e)
            {
                DisplayUserMessage(e.Message, true);
                return 0;
            }
        }

        /// <summary>
        /// Displays a message to the user, indicating whether it is an error
        /// </summary>
        /// <param name="message"></param>
        /// <param name="isError"></param>
        private void DisplayUserMessage(string message, bool isError)
        {
            StringBuilder sb = new StringBuilder();
            if (isError) sb.Append("Error: ");
            sb.Append(message);
            // Each message replaces the previous one.
            MessageBox.Text = sb.ToString();
        }

        /// <summary>
        /// Event handler for Reset button.
        /// </summary>
        /// <param name="sender">system provided - N/A</param>
        /// <param name="e">system provided - N/A</param>
        private void ResetButton_Click(object sender, EventArgs e)
        {
            // Reset the time in the date/time picker
            DateTimePicker.MinDate = DateTime.Today.AddYears(-5);
            DateTimePicker.MaxDate = DateTime.Today.AddYears(20);
            // Only the local state is reset; the database keeps its value until Apply is clicked.
            DateTimePicker.Value = DateTime.Now;
            DateTimePicker.Format = DateTimePickerFormat.Custom;
            DateTimePicker.CustomFormat = "dd MMM yyyy : HH:mm";

            // Reset the computed shift value to 0
            timeShiftValue = 0;

            // Update the data display
            TimeShiftValueDisplay.Text = timeShiftValue.ToString(valueFormatString);

            DisplayUserMessage(string.Format(applyReminder, "reset"), false);
        }

        /// <summary>
        /// Event handler for Calculate button
        /// </summary>
        /// <param name="sender">system provided - N/A</param>
        /// <param name="e">system provided - N/A</param>
        private void CalculateButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Capture the current system time
                currentTime = DateTime.Now;

                // Retrieve the time shift from the remote server
                TimeOffsetContractGroup.Request request = new TimeOffsetContractGroup.Request();
                // This machine's clock is sent, so the server measures the shift against the time
                // the user sees.
                request.currentDateTime = currentTime;
                request.userDateTime = DateTimePicker.Value;

                TimeOffsetContractGroup.Response response = proxy.CalculateTimeShift(request);
                timeShiftValue = response.value.Value;

                if (response.result.Value) negativeShift = response.result.Value;

                // Update the data display
                TimeShiftValueDisplay.Text = timeShiftValue.ToString(valueFormatString);

                DisplayUserMessage(string.Format(applyReminder, "update"), false);
            }
            catch (Exception ex)
            {
                DisplayUserMessage(ex.Message, true);
            }
        }

        /// <summary>
        /// Event handler for Apply button
        /// </summary>
        /// <param name="sender">system provided - N/A</param>
        /// <param name="e">system provided - N/A</param>
        private void ApplyTimeShiftButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Create the service request group objects
                TimeOffsetContractGroup.Response response = proxy.UpdateOffsetValue(Convert.ToInt32(timeShiftValue));

                // Notify on success
                if (response.result.Value) DisplayUserMessage(string.Format(
                    "Time Shift succeeded! Offset value set to {0} minutes, making current system time {1} ",
                    timeShiftValue.ToString(valueFormatString),
                    DateTime.Now.AddMinutes(timeShiftValue)),
                    false);
            }
            catch (Exception ex)
            {
                DisplayUserMessage(ex.Message, true);
            }
        }

        /// <summary>
        /// Event handler for Exit button
        /// </summary>
        /// <param name="sender">system provided - N/A</param>
        /// <param name="e">system provided - N/A</param>
        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Event handler for number display value changes
        /// </summary>
        /// <param name="sender">system provided - N/A</param>
        /// <param name="e">system provided - N/A</param>
        private void TimeShiftValueDisplay_ValueChanged(object sender, EventArgs e)
        {
            currentTime = DateTime.Now;

            // Retrieve and validate the new value in parts
            long newValue = Convert.ToInt64(((NumericUpDown)sender).Value);
            // Splits the shift into days, hours and minutes. Example: 1590 gives 30 m, then 1560 %
            // 1440 = 120, so 2 h and 1 d. C# % keeps the dividend's sign, so -90 gives 0 d, -1 h
            // and -30 m.
            long mins = newValue;

            // Minutes
            mins %= 60;
            long value = newValue - mins;
            // Days & Hours
            value %= (60 * 24);
            long days = (newValue - value - mins) / (60 * 24);
            long hours = value / 60;

            // Update the offset value and date time value
            if (newValue != timeShiftValue) //  update 
            {
                // Calculate and Reset store timeShiftValue before writing the display, so their
                // values skip this block and the picker keeps the chosen time; only a value the
                // user edits moves the picker.
                timeShiftValue = newValue;
                // The shifted time must stay within MinDate and MaxDate, or setting Value throws.
                DateTimePicker.Value = currentTime.AddMinutes(timeShiftValue);
                DisplayUserMessage(string.Format(applyReminder, "store"), false);
            }

            // Update the display
            DaysValue.Text = days.ToString(valueFormatString);
            HoursValue.Text = hours.ToString(valueFormatString);
            MinutesValue.Text = mins.ToString(valueFormatString);
        }
    }
}
