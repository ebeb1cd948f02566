/*
 * Seeds a database from the command line: runs the schooldb.sql script, adds a student per
 * argument, saves them together and prints each student's id and name.
 */
namespace School_Management_System.Example
{
    using System;
    using System.IO;
    using School_Management_System.Models;

    public class Program
    {
        public static void Main(string[] args)
        {
            using (var db = new schooldbEntities4())
            {
                // The script is read from the executable's folder, not the working directory.
                db.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schooldb.sql")));
                foreach (var name in args)
                {
                    db.AddTostudents(new student { name = name });
                }
                db.SaveChanges();
                foreach (var s in db.students)
                {
                    Console.WriteLine(s.id + " " + s.name);
                }
            }
        }
    }
}
