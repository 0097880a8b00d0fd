/*
 * Carries the reply of every ISystemTime operation: a nullable int value and a nullable bool
 * result, serialized in that order under the namespace named in the DataContract attribute. Both
 * members are nullable, so either can be absent and read back as null. Each setter stores a value
 * and raises PropertyChanged only on an actual change.
 */
using System;
using System.Runtime.Serialization;

namespace SystemTime.TimeOffsetContractGroup
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SystemTime.TimeOffsetContractGroup")]
    public class Response : object, System.ComponentModel.INotifyPropertyChanged {

            private System.Nullable<int> valueField;

            private System.Nullable<bool> resultField;

            [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
            public System.Nullable<int> value {
                get {
                    return this.valueField;
                }
                set {
                    // Nullable Equals treats two nulls as equal, so assigning null over null does
                    // nothing, while null to 5 or 5 to null stores and notifies.
                    if ((this.valueField.Equals(value) != true)) {
                        this.valueField = value;
                        this.NotifyPropertyChanged("value");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
            public System.Nullable<bool> result {
                get {
                    return this.resultField;
                }
                set {
                    // As with value, a change among null, true and false raises the event, and a
                    // repeated assignment does not.
                    if ((this.resultField.Equals(value) != true)) {
                        this.resultField = value;
                        this.NotifyPropertyChanged("result");
                    }
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void NotifyPropertyChanged(string propertyName) {
                // The local copy keeps a handler unsubscribed between the check and the call from
                // producing a null invocation.
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
}
