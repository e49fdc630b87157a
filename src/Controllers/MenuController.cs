/*
 * Builds a fixed navigation tree in code and renders it as a partial view. The top level has three
 * MenuItem entries, and one of them holds three children. No data source is read, so every request
 * yields the same tree.
 */
using KendoUIPOC.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace KendoUIPOC.Controllers
{
    public class MenuController : Controller
    {
        // GET: Menu
        public ActionResult Index()
        {
            // The Menu wrapper exists only to hold the list. Only its MenuItems reach the view, at
            // the end of this method.
            Menu menu = new Menu()
            {
                MenuItems =
                    new List<MenuItem>
                    {
                                    new MenuItem
                                    {
                                        // The Ordinal values are 1, 2 and 8. Nothing here sorts by
                                        // them, so the list keeps the order in which it is
                                        // written.
                                        LinkText = "DASHBOARD",
                                        Controller = "Home",
                                        Action = "Index",
                                        Ordinal = 1
                                    },
                                    new MenuItem
                                    {
                                        LinkText = "NEW ITEM",
                                        Ordinal = 2,
                                        Selected = false,
                                        MenuItems = new List<MenuItem>
                                        {
                                            new MenuItem
                                            {
                                                // The children set no Ordinal, so each keeps 0. All
                                                // three point to Home/Index.
                                                LinkText = "NEW ONE",
                                                Controller = "Home",
                                                Action = "Index"
                                            },
                                            new MenuItem
                                            {
                                                LinkText = "NEW TWO",
                                                Controller = "Home",
                                                Action = "Index"
                                            },
                                            new MenuItem
                                            {
                                                LinkText = "NEW THREE",
                                                Controller = "Home",
                                                Action = "Index"
                                            }
                                        }
                                    },
                                    new MenuItem
                                    {
                                        LinkText = "ABOUT",
                                        Controller = "Home",
                                        Action = "About",
                                        Ordinal = 8
                                    }
                    }
            };

            // Leaf items leave MenuItems null rather than empty, so any code walking this list
            // must check for null before it descends.
            return PartialView(menu.MenuItems);
        }
    }
}
