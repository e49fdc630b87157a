/*
 * Holds one navigation entry: its display text, image, link target as a URL or controller/action
 * pair, sort position, selection flag and optional children. Each property reads and writes its
 * own backing field, and nothing checks the values.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace KendoUIPOC.Models
{
    public class MenuItem
    {
        private string _ImageClass;
        private string _ImageName;
        private string _LinkText;
        /// <summary>
        /// LinkUrl and the Controller/Action pair are separate fields. Nothing here makes one
        /// replace the other or requires either to be set.
        /// </summary>
        private string _LinkUrl;
        private string _Controller;
        private string _Action;
        /// <summary>
        /// Ordinal defaults to 0 when it is not set. Nothing here keeps values unique.
        /// </summary>
        private int _Ordinal;
        private bool _Selected;
        /// <summary>
        /// A child list makes the item a branch. The list stays null for leaf items, and nesting
        /// depth has no limit.
        /// </summary>
        private List<MenuItem> _MenuItems;

        public string ImageClass
        {
            get { return _ImageClass; }
            set { _ImageClass = value; }
        }

        public string ImageName
        {
            get { return _ImageName; }
            set { _ImageName = value; }
        }

        public string LinkText
        {
            get { return _LinkText; }
            set { _LinkText = value; }
        }

        public string LinkUrl
        {
            get { return _LinkUrl; }
            set { _LinkUrl = value; }
        }

        public string Controller
        {
            get { return _Controller; }
            set { _Controller = value; }
        }

        public string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        public int Ordinal
        {
            get { return _Ordinal; }
            set { _Ordinal = value; }
        }

        public bool Selected
        {
            get { return _Selected; }
            set { _Selected = value; }
        }

        public List<MenuItem> MenuItems
        {
            get { return _MenuItems; }
            set { _MenuItems = value; }
        }
    }
}
