/*
 * Holds one employee's ID, names and email. All four are set once in the constructor and cannot be
 * changed from outside. No value is checked, so a null ID is accepted.
 */
namespace NordeLor.DomainLibrary.AcmeEmployeeDomain
{
    public class AcmeEmployee : IAcmeEmployee
    {
        public AcmeEmployee(string id, string firstName, string lastName, string email)
        {
            this.ID = id;
            this.FirstName = firstName;
            this.LastName = lastName;
            this.Email = email;
        }

        public string FirstName { get; private set; }

        public string LastName { get; private set; }

        public string ID { get; private set; }

        public string Email { get; private set; }

        public string GetFullName()
        {
            // ("Jane", "Doe") gives "Jane Doe". A null name formats as empty, which leaves a stray
            // leading or trailing space.
            return string.Format("{0} {1}", this.FirstName, this.LastName);
        }
    }
}
