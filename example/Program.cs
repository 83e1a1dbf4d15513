using System;
using System.Workflow.ComponentModel;

using NewEmployeeWFLibrary.Activities;
using NordeLor.DomainLibrary.AcmeEmployeeDomain;

namespace NewEmployeeWFLibrary.Example
{
    /// <summary>
    /// Plays the workflow host: runs GetEmailAddress for a new employee, adds the employee to the
    /// repository and lists every employee.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            var activity = new GetEmailAddress();
            activity.FirstName = args[0];
            activity.LastName = args[1];
            new ActivityExecutionContext().ExecuteActivity(activity);

            IEmployeeRepository repository = AcmeEmployeeRepository.GetInstance();
            repository.Add(new AcmeEmployee(Guid.NewGuid().ToString(), activity.FirstName, activity.LastName, activity.Email));

            foreach (IAcmeEmployee employee in repository.GetAllEmployees())
            {
                Console.WriteLine("{0} <{1}>", employee.GetFullName(), employee.Email);
            }
        }
    }
}
