/*
 * Tests the shared email address creator. The address is the first name, a dot, the last name and
 * a fixed domain. An empty first or last name raises ArgumentNullException naming that parameter.
 */
using System;

using NordeLor.DomainLibrary.AcmeHelpdeskDomain;

using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace NewEmployeeWFLibrary_Test.Domain
{
    [TestClass()]
    public class EmailAddressCreatorShould
    {
        [TestMethod()]
        public void CreateAnAddressFromTheFirstAndLastName()
        {
            var email = EmailAddressCreator.GetInstance().CreateEmailAddress("John", "Smith");

            Assert.AreEqual("John.Smith@nordelor.com", email);
        }

        [TestMethod()]
        public void RefuseAnEmptyName()
        {
            var creator = EmailAddressCreator.GetInstance();

            var firstNameError = Assert.ThrowsExactly<ArgumentNullException>(() => creator.CreateEmailAddress("", "Smith"));
            // ThrowsExactly makes the test fail if a plain ArgumentException or any other subclass
            // is thrown for an empty name.
            var lastNameError = Assert.ThrowsExactly<ArgumentNullException>(() => creator.CreateEmailAddress("John", ""));

            Assert.AreEqual("firstName", firstNameError.ParamName);
            Assert.AreEqual("lastName", lastNameError.ParamName);
        }
    }
}
