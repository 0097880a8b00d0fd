namespace TimeOffsetEntities {
    /// <summary>
    /// Modal for the Value & Result
    /// </summary>
    /// <seealso cref="TimeOffsetEntities"/>
    public class Response {
        private decimal value;
        /// <summary>
        /// Pass/Fail Result; bool value
        /// </summary>
        private bool result;

        public decimal Value {
            get {
                return value;
            }
            set {
                // The field's name matches the setter parameter, so this. is needed; otherwise the
                // parameter is assigned to itself.
                this.value = value;
            }
        }
        public bool Result {
            get {
                return result;
            }
            set {
                result = value;
            }
        }
    }
}
