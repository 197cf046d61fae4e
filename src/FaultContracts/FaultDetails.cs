/*
 * Holds the fault detail classes that the service sends with its faults: nine classes, each
 * carrying a single ErrorMessage string. EncounterService.Fault builds a detail with its
 * parameterless constructor, sets ErrorMessage by reflection to the fault's message and wraps it
 * in a generic FaultException. Any class used that way therefore needs a public settable property
 * with exactly that name. Declared then keeps the detail only where the called operation's
 * contract declares that type.
 */
namespace ADT.FaultContracts {

    public class OrganizationDeniedException {
        /// <summary>
        /// Starts as the empty string, so a detail built without a message reads as empty rather
        /// than null.
        /// </summary>
        private string errorMessage = string.Empty;

        public string ErrorMessage {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    public class AttenderDeniedException {
        private string errorMessage = string.Empty;

        public string ErrorMessage {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    public class OtherException {
        private string errorMessage = string.Empty;

        public string ErrorMessage {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    public class HL7ConformanceException {
        private string errorMessage = string.Empty;

        public string ErrorMessage {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    public class HL7ConversionException {
        private string errorMessage = string.Empty;

        public string ErrorMessage {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    public class EncounterNotActiveException {
        private string errorMessage = string.Empty;

        public string ErrorMessage {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    public class DietChangedException {
        private string errorMessage = string.Empty;

        public string ErrorMessage {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    public class OrganizationChangedException {
        private string errorMessage = string.Empty;

        public string ErrorMessage {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    public class EncounterNotCompletedException {
        private string errorMessage = string.Empty;

        public string ErrorMessage {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

}
