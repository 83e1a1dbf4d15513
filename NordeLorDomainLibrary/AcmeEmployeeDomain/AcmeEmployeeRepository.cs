/*
 * Keeps an in-memory list of employees, reached through one lazily created shared instance that
 * starts with four generated employees. Lookups, updates and deletes match employees by ID. Adds
 * are refused when the ID or email is already taken, and looking up a missing ID throws.
 */
using System;
using System.Collections.Generic;
using NordeLor.DomainLibrary.AcmeHelpdeskDomain;

namespace NordeLor.DomainLibrary.AcmeEmployeeDomain
{
    public class AcmeEmployeeRepository : List<IAcmeEmployee>, IEmployeeRepository
    {
        private static AcmeEmployeeRepository instance;

        public void Update(IAcmeEmployee employee)
        {
            // An ID not in the list makes FindIndex return -1, and the indexer then throws
            // ArgumentOutOfRangeException, so the employee must already exist.
            int index = FindIndex(e => e.ID == employee.ID);
            this[index] = employee;
        }

        public void Delete(string employeeId)
        {
            // A missing ID is ignored here, rather than raising the
            // AcmeEmployeeDoesNotExistException that GetEmployee would throw.
            if(!Exists(employeeId))
            {
                return;
            }

            Remove(GetEmployee(employeeId));
        }

        public void Add(IAcmeEmployee employee)
        {
            // This throws before anything is appended, so a rejected employee leaves the list
            // unchanged.
            EnsureEmployeeDoesntAlreadyExist(employee);

            base.Add(employee);
        }

        public bool Exists(string employeeId)
        {
            return Exists(e => e.ID == employeeId);
        }

        public IAcmeEmployee GetEmployee(string employeeId)
        {
            if(!this.Exists(employeeId))
            {
                throw new AcmeEmployeeDoesNotExistException(employeeId);
            }

            return Find(e => e.ID == employeeId);
        }

        public IAcmeEmployee[] GetAllEmployees()
        {
            return ToArray();
        }

        private void EnsureEmployeeDoesntAlreadyExist(IAcmeEmployee employee)
        {
            // ID is checked before email, so an employee clashing on both reports the ID; string
            // equality here is exact and case-sensitive.
            if (Find(e => e.ID == employee.ID) != null)
            {
                throw new DuplicateIdentityAcmeEmployeeDataException("ID already in use.");
            }

            if (Find(e => e.Email == employee.Email) != null)
            {
                throw new DuplicateIdentityAcmeEmployeeDataException("Email already in use.");
            }
        }

        private AcmeEmployeeRepository()
        {
            
        }

        public static IEmployeeRepository GetInstance()
        {
            if (instance == null)
            {
                // instance is set before seeding because AddAcmeEmployee adds through it.
                instance = new AcmeEmployeeRepository();

                LoadSomeEmployees();
            }

            return instance;
        }

        private static void LoadSomeEmployees()
        {
            AddAcmeEmployee("Alice", "Archer");
            AddAcmeEmployee("Bob", "Baker");
            AddAcmeEmployee("Carol", "Carter");
            AddAcmeEmployee("Dan", "Dawson");
        }

        private static void AddAcmeEmployee(string firstName, string lastName)
        {
            // A fresh GUID per employee keeps IDs distinct, but two seeded names that yield the
            // same email would make Add throw.
            string id = Guid.NewGuid().ToString();
            string email = EmailAddressCreator.GetInstance().CreateEmailAddress(firstName, lastName);
            AcmeEmployee employee = new AcmeEmployee(id, firstName, lastName, email);
            instance.Add(employee);
        }
    }

    public class AcmeEmployeeDoesNotExistException : Exception
    {
        /// <summary>
        /// Callers in this file pass the missing employee ID as the message.
        /// </summary>
        public AcmeEmployeeDoesNotExistException(string message) : base(message) { }
    }

    public class DuplicateIdentityAcmeEmployeeDataException : Exception
    {
        public DuplicateIdentityAcmeEmployeeDataException(string message)
            : base(message)
        {
        }
    }
}
