// Stand-in for the licence runtime's provider, whose keys and checks can't be had here.
// It refuses every licence: nothing lets a check pass it.
using System;
using System.ComponentModel;
using Licensing2;

namespace Licensing
{
    internal class LicenseHelper : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
            {
                throw new LicenseException(type, instance, LicenseStatus.LicenseFileNotFound.ToString());
            }
            return null;
        }

        internal class LicenseRecord
        {
        }
    }
}
