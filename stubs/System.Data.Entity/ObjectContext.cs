// Stand-in for the members of .NET Framework's System.Data.Entity that EntityDAL calls; the work is done by EF Core over SQLite.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data.Common;
using System.Data.EntityClient;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Microsoft.EntityFrameworkCore;

namespace System.Data.EntityClient
{
    public class EntityConnection(string connectionString)
    {
        public string ConnectionString { get; } = connectionString;
    }
}

namespace System.Data.Objects
{
    public class ObjectContextOptions
    {
        public bool LazyLoadingEnabled { get; set; }
    }

    public class ObjectContext : DbContext
    {
        readonly string sqlite;

        public ObjectContext(string connectionString, string defaultContainerName)
        {
            if (connectionString.StartsWith("name="))
                connectionString = ConfigurationManager.ConnectionStrings[connectionString[5..]].ConnectionString;
            sqlite = (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["provider connection string"];
            // This stub creates the SQLite database and its tables on every construction, unlike
            // the real ObjectContext, which creates no database when constructed.
            Database.EnsureCreated();
        }

        public ObjectContext(EntityConnection connection, string defaultContainerName) : this(connection.ConnectionString, defaultContainerName) { }

        /// <summary>
        /// Setting LazyLoadingEnabled here only stores the flag and changes nothing about loading,
        /// unlike the real ObjectContext.
        /// </summary>
        public ObjectContextOptions ContextOptions { get; } = new();

        protected override void OnConfiguring(DbContextOptionsBuilder options) => options.UseSqlite(sqlite);

        protected override void OnModelCreating(ModelBuilder model)
        {
            foreach (var property in GetType().GetProperties())
                if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(ObjectSet<>))
                    model.Entity(property.PropertyType.GetGenericArguments()[0]).ToTable(property.Name);
        }

        public ObjectSet<T> CreateObjectSet<T>(string entitySetName) where T : class => new(Set<T>());

        /// <summary>
        /// The entity set name is ignored here and the entity is added by its CLR type, unlike the
        /// real AddObject, which finds the set by that name.
        /// </summary>
        public void AddObject(string entitySetName, object entity) => Add(entity);
    }

    public class ObjectSet<T>(IQueryable<T> set) : IQueryable<T> where T : class
    {
        public Type ElementType => set.ElementType;
        public Expression Expression => set.Expression;
        public IQueryProvider Provider => set.Provider;
        public IEnumerator<T> GetEnumerator() => set.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace System.Data.Objects.DataClasses
{
    [DataContract(IsReference = true), Serializable]
    public abstract class StructuralObject : INotifyPropertyChanging, INotifyPropertyChanged
    {
        [field: NonSerialized] public event PropertyChangingEventHandler PropertyChanging;
        [field: NonSerialized] public event PropertyChangedEventHandler PropertyChanged;

        protected void ReportPropertyChanging(string property) => PropertyChanging?.Invoke(this, new(property));
        protected void ReportPropertyChanged(string property) => PropertyChanged?.Invoke(this, new(property));

        protected static int SetValidValue(int value) => value;
        protected static bool SetValidValue(bool value) => value;
        protected static string SetValidValue(string value, bool isNullable) =>
            value != null || isNullable ? value : throw new ConstraintException("This property cannot be set to a null value.");
    }

    [DataContract(IsReference = true), Serializable]
    public abstract class EntityObject : StructuralObject { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmEntityTypeAttribute : Attribute
    {
        public string NamespaceName { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmScalarPropertyAttribute : Attribute
    {
        public bool EntityKeyProperty { get; set; }
        public bool IsNullable { get; set; }
    }
}
