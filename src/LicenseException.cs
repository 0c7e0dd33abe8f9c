/*
 * Defines the exception type that carries a licence failure message.
 */
using System;

namespace GalvoRix
{
    public class LicenseException : Exception
    {
        public LicenseException(string message) : base(message) { }
    }
}
