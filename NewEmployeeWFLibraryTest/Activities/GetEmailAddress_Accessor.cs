/*
 * Exposes the GetEmailAddress activity's Execute method through an internal wrapper, so tests can
 * run the activity directly.
 */
using System.Workflow.ComponentModel;

using NewEmployeeWFLibrary.Activities;

namespace NewEmployeeWFLibrary_Test.Activities
{
    class GetEmailAddress_Accessor: GetEmailAddress
    {
        internal ActivityExecutionStatus Execute_Accessor(ActivityExecutionContext executionContext)
        {
            return base.Execute(executionContext);
        }

    }
}
