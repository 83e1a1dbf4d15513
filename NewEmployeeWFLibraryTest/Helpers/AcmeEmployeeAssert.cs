/*
 * Test assertions that compare two AcmeEmployee objects property by property, ignoring letter
 * case. AreEqual runs AreEqualExceptForId first and then adds the ID check. Every comparison goes
 * through one helper that throws AssertFailedException on the first mismatch.
 */
using System;

using Microsoft.VisualStudio.TestTools.UnitTesting;

using NordeLor.DomainLibrary;
using NordeLor.DomainLibrary.AcmeEmployeeDomain;

namespace NewEmployeeWFLibrary_Test.Helpers
{
    static class AcmeEmployeeAssert
    {
        /// <summary>
        /// Checks stop at the first differing property because the helper throws, so later
        /// properties are not compared.
        /// </summary>
        internal static void AreEqualExceptForId(AcmeEmployee employee1, AcmeEmployee employee2)
        {
            CompareStringPropertyValues(employee1.FirstName, employee2.FirstName, "FirstName");
            CompareStringPropertyValues(employee1.LastName, employee2.LastName, "LastName");
            CompareStringPropertyValues(employee1.Email, employee2.Email, "Email");
        }


        internal static void AreEqual(AcmeEmployee employee1, AcmeEmployee employee2)
        {
            AreEqualExceptForId(employee1, employee2);
            CompareStringPropertyValues(employee1.ID, employee2.ID, "ID");
        }

        private static void CompareStringPropertyValues(string value1, string value2, string propertyName)
        {
            // Compares lowercased values, so "John" and "JOHN" both become "john" and pass.
            if (value1.ToLower() != value2.ToLower())
            {
                var message = "{0} properties are not the same. Expected:{1}, Got: {2}.";
                // Produces, for example, "LastName properties are not the same. Expected:smith,
                // Got: jones."
                message = string.Format(message, propertyName, value1.ToLower(), value2.ToLower());
                throw new AssertFailedException(message);
            }
        }
    }
}
