using System;
using System.Security.Cryptography.X509Certificates;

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
