/*
 * Holds one error message for this fault; it starts empty, not null.
 */
namespace ADT.FaultContracts {

    public class EncounterNotFoundException {
        private string errorMessage = string.Empty;

        public string ErrorMessage {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

}
