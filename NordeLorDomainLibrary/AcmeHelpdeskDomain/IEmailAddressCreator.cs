/*
 * Builds an email address string from an employee's first and last name.
 */
namespace NordeLor.DomainLibrary.AcmeHelpdeskDomain
{
    public interface IEmailAddressCreator
    {
        string CreateEmailAddress(string firstName, string lastName);
    }
}
