/*
 * Defines an exception whose only content is the supplied error message.
 */
using System;

namespace ADT.DataTypes.Exceptions
{
    public class ADTDietNotChangedException:Exception
    {
        public ADTDietNotChangedException(string errorMessage)
        :base(errorMessage)
        {
        }
    }
}
