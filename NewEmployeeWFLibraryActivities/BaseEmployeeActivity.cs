/*
 * Base workflow activity that carries an employee's email address, first name and last name, so
 * the activities that derive from it share the same three values. Each value is registered as a
 * workflow dependency property and is read or written through GetValue and SetValue on the
 * instance. This lets the workflow bind or set each value by name. The constructor gives the
 * activity a default name.
 */
using System.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Net.Mail;


namespace NewEmployeeWFLibrary.Activities
{
    public class BaseEmployeeActivity : Activity
    {
        #region Properties
        /// <summary>
        /// Registration ties the name "Email" and the type string to this class. The wrappers below
        /// pass this static key to GetValue and SetValue, so the registered name and the property
        /// name must stay the same.
        /// </summary>
        public static readonly DependencyProperty EmailProperty = DependencyProperty.Register("Email", typeof(string), typeof(BaseEmployeeActivity));

        public static readonly DependencyProperty FirstNameProperty = DependencyProperty.Register("FirstName", typeof(string), typeof(BaseEmployeeActivity));

        public static readonly DependencyProperty LastNameProperty = DependencyProperty.Register("LastName", typeof(string), typeof(BaseEmployeeActivity));

        public string Email
        {
            get
            {
                return ((string)(this.GetValue(BaseEmployeeActivity.EmailProperty)));
            }
            set
            {
                this.SetValue(BaseEmployeeActivity.EmailProperty, value);
            }
        }

        public string FirstName
        {
            get
            {
                return ((string)(this.GetValue(BaseEmployeeActivity.FirstNameProperty)));
            }
            set
            {
                this.SetValue(BaseEmployeeActivity.FirstNameProperty, value);
            }
        }

        public string LastName
        {
            get
            {
                return ((string)(this.GetValue(BaseEmployeeActivity.LastNameProperty)));
            }
            set
            {
                this.SetValue(BaseEmployeeActivity.LastNameProperty, value);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Derived constructors run after this one, so their own InitializeComponent replaces the
        /// name set here.
        /// </summary>
        public BaseEmployeeActivity()
        {
            this.InitializeComponent();
        }
        #endregion

        #region InitializeComponent method

        #pragma warning disable 1591

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "BaseEmployeeActivity";
        }

        #pragma warning restore 1591
        #endregion

    }
}
