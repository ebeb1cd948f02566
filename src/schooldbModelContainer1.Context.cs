namespace School_Management_System.Models
{
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    /// <summary>
    /// Entity Framework ObjectContext for the school database. All three constructors register the
    /// same default container name, so entity set names such as "students" resolve against it
    /// whatever connection is used.
    /// </summary>
    public class schooldbEntities4 : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Reads the connection string named schooldbEntities4 from the application configuration
        /// file. It fails if that entry is missing.
        /// </summary>
        public schooldbEntities4()
            : base("name=schooldbEntities4", "schooldbEntities4")
        {
            // With lazy loading on, navigation properties query the database on first access. Each
            // such read needs this context to still be open.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// The connection string must be an Entity Framework connection string that includes the
        /// model metadata, not a bare database string.
        /// </summary>
        public schooldbEntities4(string connectionString)
            : base(connectionString, "schooldbEntities4")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// The connection comes from the caller, so the same connection can be shared across
        /// contexts.
        /// </summary>
        public schooldbEntities4(EntityConnection connection)
            : base(connection, "schooldbEntities4")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
    
        #region ObjectSet Properties
        public ObjectSet<attendance> attendances
        {
            get
            {
                // The set is created on first access and cached, so later reads return the same
                // ObjectSet instance. This check is not thread-safe, but a context is normally
                // used by one request at a time.
                if (_attendances == null)
                {
                    _attendances = base.CreateObjectSet<attendance>("attendances");
                }
                return _attendances;
            }
        }
        private ObjectSet<attendance> _attendances;
    
        public ObjectSet<@class> classes
        {
            get
            {
                if (_classes == null)
                {
                    // The set name "classes" must match the entity set name in the model. A
                    // mismatch only fails at runtime.
                    _classes = base.CreateObjectSet<@class>("classes");
                }
                return _classes;
            }
        }
        private ObjectSet<@class> _classes;
    
        public ObjectSet<family> families
        {
            get
            {
                if (_families == null)
                {
                    _families = base.CreateObjectSet<family>("families");
                }
                return _families;
            }
        }
        private ObjectSet<family> _families;
    
        public ObjectSet<student> students
        {
            get
            {
                if (_students == null)
                {
                    _students = base.CreateObjectSet<student>("students");
                }
                return _students;
            }
        }
        private ObjectSet<student> _students;
    
        public ObjectSet<teacher> teachers
        {
            get
            {
                if (_teachers == null)
                {
                    _teachers = base.CreateObjectSet<teacher>("teachers");
                }
                return _teachers;
            }
        }
        private ObjectSet<teacher> _teachers;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the attendances EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToattendances(attendance attendance)
        {
            // The entity is tracked as Added and is inserted only when SaveChanges is called.
            // Adding an object the context already tracks throws.
            base.AddObject("attendances", attendance);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the classes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToclasses(@class @class)
        {
            base.AddObject("classes", @class);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the families EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTofamilies(family family)
        {
            base.AddObject("families", family);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the students EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTostudents(student student)
        {
            base.AddObject("students", student);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the teachers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToteachers(teacher teacher)
        {
            base.AddObject("teachers", teacher);
        }

        #endregion
    }
}
