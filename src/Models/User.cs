/*
 * Carries one nullable string naming who a task is assigned to, used as a view model.
 */
using System;
using System.Web;

namespace KendoUIPOC.Models
{
    public class User
    {
        private string _AssignTaskAssignedTo;
        public String AssignTaskAssignedTo
        {
            get { return _AssignTaskAssignedTo; }
            set { _AssignTaskAssignedTo = value; }
        }
    }
}
