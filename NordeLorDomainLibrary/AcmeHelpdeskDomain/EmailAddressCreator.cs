/*
 * Builds an email address from a first and last name, and offers one shared instance that is
 * created on the first call to GetInstance.
 */
using System;

namespace NordeLor.DomainLibrary.AcmeHelpdeskDomain
{
    public class EmailAddressCreator : IEmailAddressCreator
    {
        private static EmailAddressCreator _emailAddressCreatorInstance;

        public string CreateEmailAddress(string firstName, string lastName)
        {
            // Empty names are rejected as well as null, both with ArgumentNullException.
            if (string.IsNullOrEmpty(firstName))
            {
                throw new ArgumentNullException("firstName");  
            }

            if (string.IsNullOrEmpty(lastName))
            {
                throw new ArgumentNullException("lastName");
            }

            // Names are inserted exactly as given, with no trimming or case change, so "Ann" and
            // "Lee" give "Ann.Lee" before the fixed domain.
            return string.Format("{0}.{1}@nordelor.com", firstName, lastName);
        }

        public static EmailAddressCreator GetInstance()
        {
            // The first call creates the instance, and every later call returns that same object.
            if(_emailAddressCreatorInstance == null)
            {
                _emailAddressCreatorInstance = new EmailAddressCreator();
            }

            return _emailAddressCreatorInstance;
        }
    }
}
