/*
 * Plain entity classes with settable properties: an integer id plus a name, or a date for
 * attendance; @class escapes the C# keyword so the type can be named class.
 */
namespace School_Management_System.Models
{
    using System;

    public class attendance
    {
        public int id { get; set; }
        public DateTime date { get; set; }
    }

    public class @class
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class family
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class student
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class teacher
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
