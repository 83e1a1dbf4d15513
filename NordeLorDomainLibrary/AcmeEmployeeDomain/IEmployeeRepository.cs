/*
 * Storage contract for employees keyed by string ID; the repository class satisfies Clear through
 * its List base.
 */
namespace NordeLor.DomainLibrary.AcmeEmployeeDomain
{
    public interface IEmployeeRepository
    {
        void Update(IAcmeEmployee employee);

        void Delete(string employeeId);

        void Add(IAcmeEmployee employee);

        bool Exists(string employeeId);

        void Clear();

        IAcmeEmployee GetEmployee(string employeeId);

        IAcmeEmployee[] GetAllEmployees();
    }
}
