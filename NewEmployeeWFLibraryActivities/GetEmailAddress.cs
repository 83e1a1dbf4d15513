/*
 * Workflow step that builds an employee's email address from the inherited first and last names,
 * then stores the result back in the inherited Email property.
 */
using System.ComponentModel.Design;
using System.Linq;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using NordeLor.DomainLibrary.AcmeHelpdeskDomain;

namespace NewEmployeeWFLibrary.Activities
{
    public class GetEmailAddress : BaseEmployeeActivity
    {
        #region Constructor
        public GetEmailAddress()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Execute method overrides the base Execute method
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            //Get the email address creator, build the address from the first and last names, and hold the result in Email
            Email = EmailAddressCreator.GetInstance().CreateEmailAddress(FirstName, LastName);

            // Returning Closed ends the activity within this one call, so the runtime moves on
            // without waiting for further work.
            return ActivityExecutionStatus.Closed;
        }
        #endregion

        #region InitializeComponent
        #pragma warning disable 1591

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "GetEmailAddressActivity";
        }

        #pragma warning restore 1591
        #endregion

    }
}
