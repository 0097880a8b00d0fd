/*
 * Defines the two serializable data-contract messages that the time offset service exchanges: a
 * request carrying two DateTime values, and a response carrying an optional integer value and an
 * optional success flag. Both classes use the same pattern. Each property setter stores a new
 * value only when it differs from the current one, then raises PropertyChanged with that
 * property's name, so bound listeners are told once per real change.
 */
namespace SystemTime.TimeOffsetContractGroup
{
    using System.Runtime.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Response : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Nullable, so a reply can leave the number unset; it stays null whenever an operation
        /// does not assign it.
        /// </summary>
        private System.Nullable<int> valueField;

        private System.Nullable<bool> resultField;

        /// <summary>
        /// Order fixes the serialized element sequence, so value is written before result.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<int> value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // This is the static object.Equals, so two nulls count as equal and assigning null
                // over null raises no event.
                if ((Equals(this.valueField, value) != true))
                {
                    this.valueField = value;
                    this.NotifyPropertyChanged("value");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<bool> result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                if ((Equals(this.resultField, value) != true))
                {
                    this.resultField = value;
                    this.NotifyPropertyChanged("result");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void NotifyPropertyChanged(string propertyName)
        {
            // The delegate is copied into a local first, so a handler removed on another thread
            // between the check and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Request : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Non-nullable, so an unset field holds DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime userDateTimeField;

        private System.DateTime currentDateTimeField;

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime userDateTime
        {
            get
            {
                return this.userDateTimeField;
            }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind keeps the old stored value, Kind included, and raises no event.
                if ((Equals(this.userDateTimeField, value) != true))
                {
                    this.userDateTimeField = value;
                    this.NotifyPropertyChanged("userDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime currentDateTime
        {
            get
            {
                return this.currentDateTimeField;
            }
            set
            {
                if ((Equals(this.currentDateTimeField, value) != true))
                {
                    this.currentDateTimeField = value;
                    this.NotifyPropertyChanged("currentDateTime");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void NotifyPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
