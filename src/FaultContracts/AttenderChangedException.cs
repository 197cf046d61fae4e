/*
 * Plain holder for one message string that starts empty; the class does not derive from Exception.
 */
namespace ADT.FaultContracts {
   public class AttenderChangedException
   {
      private string errorMessage = string.Empty;
      public string ErrorMessage { get { return errorMessage; } set { errorMessage = value; } }
   }
}
