/*
 * Exception type that passes a caller-supplied message straight to Exception.
 */
using System;

namespace ADT.DataTypes.Exceptions {
   public class ADTHL7ConformanceException : Exception {
      public ADTHL7ConformanceException(String errorMessage) : base(errorMessage) { }
   }
}
