/*
 * Wraps a list of MenuItem trees; the list is null until it is assigned.
 */
using System.Collections.Generic;
using System.Web;

namespace KendoUIPOC.Models
{
    public class Menu
    {
        private List<MenuItem> _MenuItems;

        public List<MenuItem> MenuItems
        {
            get { return _MenuItems; }
            set { _MenuItems = value; }
        }
    }
}
