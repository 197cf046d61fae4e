/*
 * Fault detail type holding a single error message, which starts empty rather than null.
 */
namespace ADT.FaultContracts
{
    public class EncounterNotEVNException
    {
        private string errorMessage = string.Empty;
        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }
      


    }
}
