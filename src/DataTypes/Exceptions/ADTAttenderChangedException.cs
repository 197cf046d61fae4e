using System;
using System.Security.Cryptography.X509Certificates;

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
