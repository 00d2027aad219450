namespace EntityDAL {
    
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class TempDatabaseEntities : global::System.Data.Objects.ObjectContext {
        /// <summary>
        /// Initializes a new TempDatabaseEntities object using the connection string found in the 'TempDatabaseEntities' section of the application configuration file.
        /// </summary>
        public TempDatabaseEntities() : 
                base("name=TempDatabaseEntities", "TempDatabaseEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new TempDatabaseEntities object.
        /// </summary>
        public TempDatabaseEntities(string connectionString) : 
                base(connectionString, "TempDatabaseEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new TempDatabaseEntities object.
        /// </summary>
        public TempDatabaseEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "TempDatabaseEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        private global::System.Data.Objects.ObjectSet<Role> _Roles;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Role> Roles {
            get {
                if ((this._Roles == null)) {
                    this._Roles = base.CreateObjectSet<Role>("Roles");
                }
                return this._Roles;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToRoles(Role role) {
            base.AddObject("Roles", role);
        }
    }

    #endregion

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TempDatabaseModel", Name="Role")]
    public class Role : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Role object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="isInRole">Initial value of the IsInRole property.</param>
        public static Role CreateRole(int id, string name, bool isInRole) {
            Role role = new Role();
            role.Id = id;
            role.Name = name;
            role.IsInRole = isInRole;
            return role;
        }
        private int _Id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private string _Name;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                this._Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private bool _IsInRole;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsInRole {
            get {
                return this._IsInRole;
            }
            set {
                this.ReportPropertyChanging("IsInRole");
                this._IsInRole = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsInRole");
            }
        }
    }

    #endregion
    
}
