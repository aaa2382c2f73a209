/*
 * MVC controller whose one action returns the current local time moved three months ahead.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Dynamic;

namespace jsParser.Controllers
{
    public class TestController : Controller
    {
        // GET: /Test/

        public DateTime getJustADate()
        {
            
            return DateTime.Now.AddMonths(3);
        }

    }

}
