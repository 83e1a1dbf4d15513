/*
 * Read-only view of an employee: names, ID, email and a full-name method.
 */
namespace NordeLor.DomainLibrary.AcmeEmployeeDomain
{
    public interface IAcmeEmployee
    {
        string FirstName { get; }
        string LastName { get; }
        string ID { get; }
        string Email { get; }
        string GetFullName();
    }
}
