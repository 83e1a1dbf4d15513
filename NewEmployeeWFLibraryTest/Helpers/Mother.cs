/*
 * Test data factory that builds AcmeEmployee instances from fixed name and email constants plus a
 * freshly generated GUID string.
 */
using System;
using NordeLor.DomainLibrary;
using NordeLor.DomainLibrary.AcmeEmployeeDomain;

namespace NewEmployeeWFLibrary_Test.Helpers
{
    class Mother
    {
        #region "Constants"

        internal const string EMAIL = "john.smith@nordelor.com";

        internal const string FIRST_NAME = "John";

        internal const string LAST_NAME = "Smith";

        #endregion

        internal static AcmeEmployee CreateNewAcmeEmployee()
        {
            // Each call gets a new GUID, so two created employees match under AreEqualExceptForId
            // but fail AreEqual.
            return new AcmeEmployee(Guid.NewGuid().ToString(), FIRST_NAME, LAST_NAME, EMAIL);
        }

    }
}
