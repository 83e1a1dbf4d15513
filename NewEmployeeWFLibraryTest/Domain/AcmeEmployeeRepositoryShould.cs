/*
 * Tests the shared employee repository through its interface: adding and reading back an employee,
 * refusing a repeated ID or email with exact messages, failing on an unknown ID, replacing on
 * update, ignoring unknown IDs on delete, and emptying on clear. MSTest runs the class initializer
 * before any per-test setup, so the seeded list is captured before the first Clear. Each test then
 * starts from the same instance, which has been emptied.
 */
using System;

using NewEmployeeWFLibrary_Test.Helpers;
using NordeLor.DomainLibrary.AcmeEmployeeDomain;

using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace NewEmployeeWFLibrary_Test.Domain
{
    [TestClass()]
    public class AcmeEmployeeRepositoryShould
    {
        // The repository is one shared instance, seeded on first use; its seeded list is taken once,
        // before any test clears it.
        private static IAcmeEmployee[] seededEmployees;

        private IEmployeeRepository repository;

        [ClassInitialize()]
        public static void TakeTheSeededEmployees(TestContext context)
        {
            seededEmployees = AcmeEmployeeRepository.GetInstance().GetAllEmployees();
        }

        [TestInitialize()]
        public void StartEmpty()
        {
            this.repository = AcmeEmployeeRepository.GetInstance();
            // Without this, employees added by an earlier test would stay in the shared instance,
            // and the next Add of a helper-made employee would clash on its email.
            this.repository.Clear();
        }

        [TestMethod()]
        public void StartWithTheFourSeededSampleEmployees()
        {
            // IDs are null because the check below ignores ID. It compares by index, so the seeded
            // order must match this order.
            var expected = new[]
            {
                new AcmeEmployee(null, "Alice", "Archer", "Alice.Archer@nordelor.com"),
                new AcmeEmployee(null, "Bob", "Baker", "Bob.Baker@nordelor.com"),
                new AcmeEmployee(null, "Carol", "Carter", "Carol.Carter@nordelor.com"),
                new AcmeEmployee(null, "Dan", "Dawson", "Dan.Dawson@nordelor.com")
            };

            // Checking the count first makes a wrong length fail here instead of as an index error
            // in the loop.
            Assert.HasCount(expected.Length, seededEmployees);
            for (int i = 0; i < expected.Length; i++)
            {
                // The cast throws InvalidCastException if the repository holds some other
                // IAcmeEmployee implementation.
                AcmeEmployeeAssert.AreEqualExceptForId(expected[i], (AcmeEmployee)seededEmployees[i]);
            }
            Assert.AreEqual("Alice Archer", seededEmployees[0].GetFullName());
        }

        [TestMethod()]
        public void ReturnAnAddedEmployee()
        {
            var employee = Mother.CreateNewAcmeEmployee();

            this.repository.Add(employee);

            Assert.IsTrue(this.repository.Exists(employee.ID));
            AcmeEmployeeAssert.AreEqual(employee, (AcmeEmployee)this.repository.GetEmployee(employee.ID));
        }

        [TestMethod()]
        public void RefuseAnIdAlreadyInUse()
        {
            var employee = Mother.CreateNewAcmeEmployee();
            this.repository.Add(employee);

            // Only the ID is reused, and name and email differ, so the ID rule alone must trigger.
            // The message is compared exactly.
            var error = Assert.ThrowsExactly<DuplicateIdentityAcmeEmployeeDataException>(
                () => this.repository.Add(new AcmeEmployee(employee.ID, "Jane", "Doe", "jane.doe@nordelor.com")));

            Assert.AreEqual("ID already in use.", error.Message);
        }

        [TestMethod()]
        public void RefuseAnEmailAlreadyInUse()
        {
            this.repository.Add(Mother.CreateNewAcmeEmployee());

            // Expecting the email message relies on two helper-made employees sharing an email but
            // not an ID.
            var error = Assert.ThrowsExactly<DuplicateIdentityAcmeEmployeeDataException>(
                () => this.repository.Add(Mother.CreateNewAcmeEmployee()));

            Assert.AreEqual("Email already in use.", error.Message);
        }

        [TestMethod()]
        public void RefuseToGetAnUnknownEmployee()
        {
            var unknownId = Guid.NewGuid().ToString();

            Assert.IsFalse(this.repository.Exists(unknownId));
            // ThrowsExactly fails if a subclass of this exception is thrown.
            Assert.ThrowsExactly<AcmeEmployeeDoesNotExistException>(() => this.repository.GetEmployee(unknownId));
        }

        [TestMethod()]
        public void ReplaceTheEmployeeWithThatIdOnUpdate()
        {
            var employee = Mother.CreateNewAcmeEmployee();
            this.repository.Add(employee);
            var updated = new AcmeEmployee(employee.ID, "Jane", "Doe", "jane.doe@nordelor.com");

            this.repository.Update(updated);

            AcmeEmployeeAssert.AreEqual(updated, (AcmeEmployee)this.repository.GetEmployee(employee.ID));
            // A count of one shows that Update replaced the entry instead of appending a second
            // one.
            Assert.HasCount(1, this.repository.GetAllEmployees());
        }

        [TestMethod()]
        public void RemoveTheEmployeeOnDeleteAndIgnoreAnUnknownId()
        {
            var employee = Mother.CreateNewAcmeEmployee();
            this.repository.Add(employee);

            // A fresh random ID matches nothing, so this must return quietly and leave the
            // existing employee in place.
            this.repository.Delete(Guid.NewGuid().ToString());
            Assert.IsTrue(this.repository.Exists(employee.ID));

            this.repository.Delete(employee.ID);
            Assert.IsFalse(this.repository.Exists(employee.ID));
        }

        [TestMethod()]
        public void BeEmptyAfterClear()
        {
            this.repository.Add(Mother.CreateNewAcmeEmployee());

            this.repository.Clear();

            Assert.IsEmpty(this.repository.GetAllEmployees());
        }
    }
}
