/*
 * Tests the schooldbEntities4 context against a live database: inserts through its AddTo methods,
 * visibility between contexts sharing one connection, and rejection of a bare connection string.
 * The constructor reruns schooldb.sql, which xUnit does before every test because it builds a new
 * class instance per test.
 */
namespace School_Management_System.Tests
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.IO;
    using System.Linq;
    using School_Management_System.Models;
    using Xunit;

    public class ContextTests
    {
        public ContextTests()
        {
            using (var db = new schooldbEntities4())
            {
                db.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schooldb.sql")));
            }
        }

        [Fact]
        public void AddToInsertsOnSaveChangesWithTheNewIds()
        {
            // A fresh GUID name keeps these rows apart from any others, so Single and Any match
            // only what this test wrote.
            var name = Guid.NewGuid().ToString();
            var a = new attendance { date = DateTime.Now };
            var c = new @class { name = name };
            var f = new family { name = name };
            var s = new student { name = name };
            var t = new teacher { name = name };
            using (var db = new schooldbEntities4())
            using (var other = new schooldbEntities4("name=schooldbEntities4"))
            {
                db.AddToattendances(a);
                db.AddToclasses(c);
                db.AddTofamilies(f);
                db.AddTostudents(s);
                db.AddToteachers(t);
                // Before SaveChanges the added rows are not visible to a separate context.
                Assert.False(other.students.Any(x => x.name == name));
                db.SaveChanges();
                // Once saved, the same student object cannot be added to the context again.
                Assert.Throws<InvalidOperationException>(() => db.AddTostudents(s));
                // Each lookup uses the id that SaveChanges set on the object, read back through
                // the other context.
                Assert.Equal(a.date, other.attendances.Single(x => x.id == a.id).date);
                Assert.Equal(name, other.classes.Single(x => x.id == c.id).name);
                Assert.Equal(name, other.families.Single(x => x.id == f.id).name);
                Assert.Equal(name, other.students.Single(x => x.id == s.id).name);
                Assert.Equal(name, other.teachers.Single(x => x.id == t.id).name);
            }
        }

        [Fact]
        public void ContextsOnOneConnectionSeeWhatTheOtherSaved()
        {
            var name = Guid.NewGuid().ToString();
            using (var connection = new EntityConnection("name=schooldbEntities4"))
            using (var first = new schooldbEntities4(connection))
            using (var second = new schooldbEntities4(connection))
            {
                first.AddTostudents(new student { name = name });
                first.SaveChanges();
                Assert.True(second.students.Any(x => x.name == name));
            }
        }

        [Fact]
        public void BareDatabaseStringIsRefused()
        {
            // A connection string without a name= reference or entity metadata is expected to
            // throw.
            Assert.Throws<ArgumentException>(() => new schooldbEntities4("data source=x"));
        }
    }
}
