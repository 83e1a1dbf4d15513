/*
 * Unit test that sets first and last names on the GetEmailAddress activity, runs it through the
 * accessor subclass, and checks the resulting email address.
 */
using System;

using NewEmployeeWFLibrary.Activities;
using System.Workflow.ComponentModel;

using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace NewEmployeeWFLibrary_Test.Activities
{
    [TestClass()]
    public class GetEmailAddress_ActivityShould
    {
        [TestMethod()]
        public void CreateAnEmailAddress()
        {
            var activity = new GetEmailAddress_Accessor();

            activity.FirstName = "John";
            activity.LastName = "Smith";

            // A null execution context is passed because the test calls Execute directly instead
            // of through a workflow.
            activity.Execute_Accessor(null);

            // Both sides are lowercased, so the check ignores letter case.
            Assert.AreEqual(activity.Email.ToLower(), "john.smith@nordelor.com".ToLower());

        }
    }
}
