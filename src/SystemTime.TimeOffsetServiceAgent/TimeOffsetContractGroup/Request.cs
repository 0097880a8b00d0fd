/*
 * Carries two DateTime values, userDateTime then currentDateTime, as the argument of the
 * CalculateTimeShift operation declared in ISystemTime and forwarded by SystemTimeClient. The
 * DataMember Order values fix the sequence in which the two fields are serialized, under the
 * namespace named in the DataContract attribute. Each setter stores a value and raises
 * PropertyChanged only when it differs from the current one.
 */
using System;
using System.Runtime.Serialization;

namespace SystemTime.TimeOffsetContractGroup
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SystemTime.TimeOffsetContractGroup")]
    public class Request : object, System.ComponentModel.INotifyPropertyChanged {

            private System.DateTime userDateTimeField;

            private System.DateTime currentDateTimeField;

            [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
            public System.DateTime userDateTime {
                get {
                    return this.userDateTimeField;
                }
                set {
                    // DateTime.Equals compares ticks only, so a value differing just in Kind (for
                    // example UTC versus Local at the same ticks) counts as equal and is neither
                    // stored nor announced.
                    if ((this.userDateTimeField.Equals(value) != true)) {
                        this.userDateTimeField = value;
                        this.NotifyPropertyChanged("userDateTime");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
            public System.DateTime currentDateTime {
                get {
                    return this.currentDateTimeField;
                }
                set {
                    if ((this.currentDateTimeField.Equals(value) != true)) {
                        this.currentDateTimeField = value;
                        this.NotifyPropertyChanged("currentDateTime");
                    }
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void NotifyPropertyChanged(string propertyName) {
                // Reading the handler into a local first keeps a subscriber removed on another
                // thread, after the null check, from causing a null invocation.
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
}
