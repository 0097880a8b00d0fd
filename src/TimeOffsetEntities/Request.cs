using System;
namespace TimeOffsetEntities {
    /// <summary>
    /// Modal for the UserDateTime & CurrentDateTime
    /// </summary>
    /// <seealso cref="TimeOffsetEntities"/>
    public class Request {
        /// <summary>
        /// Time entered by the user
        /// </summary>
        private DateTime userDateTime;
        /// <summary>
        /// ACtual date time
        /// </summary>
        private DateTime currentDateTime;
        /// <summary>
        /// Stored as given, with no validation or conversion, so the caller's DateTimeKind is kept.
        /// </summary>
        public DateTime UserDateTime {
            get {
                return userDateTime;
            }
            set {
                userDateTime = value;
            }
        }
        /// <summary>
        /// Like UserDateTime, this holds DateTime.MinValue until set.
        /// </summary>
        public DateTime CurrentDateTime {
            get {
                return currentDateTime;
            }
            set {
                currentDateTime = value;
            }
        }
    }
}
