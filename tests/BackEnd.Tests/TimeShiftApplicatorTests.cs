/*
 * Drives the TimeShiftApplicator form against the real hosted service and stored shift. It reaches
 * the form's private controls by reflection, clicks their buttons and reads their texts. xUnit
 * builds a new instance for each test, so each test gets its own host. Open must come before any
 * control access, because form stays null until then.
 */
using System;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using SystemTime.TimeOffsetService.SystemTimeOffsetService;
using TimeOffsetBusinessLogic;
using TimeOffsetTool;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The tool, through its own SystemTimeClient, against SystemTimeService hosted from App.config
    /// </summary>
    public class TimeShiftApplicatorTests : IDisposable
    {
        private readonly ServiceHost host = new ServiceHost(typeof(SystemTimeService));
        private TimeShiftApplicator form;

        private void Open(bool serviceListening)
        {
            // As the tool's Program does
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // The host opens before the form is built because the form fetches the stored shift as
            // it opens, and without a listener it shows an error.
            if (serviceListening) host.Open();
            form = new TimeShiftApplicator();
            form.Show();
        }

        private T Control<T>(string name)
        {
            // The name must match the form's private field; an unknown name gives a null field and
            // a NullReferenceException.
            return (T)typeof(TimeShiftApplicator).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private void Click(string button)
        {
            Control<Button>(button).PerformClick();
        }

        private DateTimePicker Picker { get { return Control<DateTimePicker>("DateTimePicker"); } }

        private string ShiftValue { get { return Control<NumericUpDown>("TimeShiftValueDisplay").Text; } }

        private string Message { get { return Control<TextBox>("MessageBox").Text; } }

        public void Dispose()
        {
            form.Dispose();
            // Close is called only on an opened host, which covers the test that never opens it.
            if (host.State == CommunicationState.Opened) host.Close();
        }

        [Fact]
        public void OpeningShowsTheStoredTimeShift()
        {
            new TimeOffsetLogic().UpdateTimeShift(90);
            Open(true);
            // The range allows a minute either way, because time passes between opening and the
            // check.
            Assert.InRange(Picker.Value, DateTime.Now.AddMinutes(89), DateTime.Now.AddMinutes(91));
            Assert.Equal("90", ShiftValue);
        }

        [Fact]
        public void CalculateGivesTheMinutesToThePickedTime()
        {
            Open(true);
            Picker.Value = DateTime.Now.AddDays(1);
            Click("CalculateButton");
            // One day ahead is 24 × 60 = 1440 minutes, shown as text.
            Assert.Equal("1440", ShiftValue);
            Picker.Value = DateTime.Now.AddDays(-1);
            Click("CalculateButton");
            Assert.Equal("-1440", ShiftValue);
        }

        [Fact]
        public void ApplyStoresTheTimeShift()
        {
            Open(true);
            Picker.Value = DateTime.Now.AddDays(1);
            Click("CalculateButton");
            Click("ApplyTimeShiftButton");
            Assert.StartsWith("Time Shift succeeded!", Message);
            Assert.Equal(1440m, new TimeOffsetLogic().GetSystemTimeShift().Value);
        }

        [Fact]
        public void ResetSetsTheTimeShiftToNow()
        {
            new TimeOffsetLogic().UpdateTimeShift(90);
            Open(true);
            Click("ResetButton");
            Assert.Equal("0", ShiftValue);
            // The picker must land within the last minute, and the shift text reads "0".
            Assert.InRange(Picker.Value, DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.Equal("Click 'Apply' button to reset the time shift offset in the database", Message);
        }

        [Fact]
        public void EditingTheValueFillsDaysHoursMinutesAndMovesThePicker()
        {
            Open(true);
            // 1500 minutes is 1 day (1440) plus 1 hour (60) plus 0 minutes, so the texts read 1, 1
            // and 0.
            Control<NumericUpDown>("TimeShiftValueDisplay").Value = 1500;
            Assert.Equal(new[] { "1", "1", "0" }, new[] { Control<TextBox>("DaysValue").Text, Control<TextBox>("HoursValue").Text, Control<TextBox>("MinutesValue").Text });
            Assert.InRange(Picker.Value, DateTime.Now.AddMinutes(1499), DateTime.Now.AddMinutes(1501));
        }

        [Fact]
        public void ExitClosesTheTool()
        {
            Open(true);
            Click("ExitButton");
            // Exit disposes the form rather than just hiding it.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void WithNoServiceListeningTheErrorIsShown()
        {
            Open(false);
            Assert.StartsWith("Error: ", Message);
            // Clearing the text ensures the second error comes from Calculate, not from the one
            // left by opening.
            Control<TextBox>("MessageBox").Text = "";
            Click("CalculateButton");
            Assert.StartsWith("Error: ", Message);
        }
    }
}
