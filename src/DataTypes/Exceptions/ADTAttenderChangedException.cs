/*
 * Defines an exception that carries only a caller-supplied error message.
 */
using System;

namespace ADT.DataTypes.Exceptions
{
    public class ADTAttenderChangedException:Exception
    {
        public ADTAttenderChangedException(string errorMessage)
        :base(errorMessage)
        {
        }
    }
}
