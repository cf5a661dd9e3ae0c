namespace CYNENIA.Business.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class TerminalServicesLog : global::System.Data.DataSet {
        
        private ActivitiesDataTable tableActivities;
        
        private UsersDataTable tableUsers;
        
        private ConnectionTypesDataTable tableConnectionTypes;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TerminalServicesLog() {
            this.DataSetName = "TerminalServicesLog";
            this.tableActivities = new ActivitiesDataTable();
            base.Tables.Add(this.tableActivities);
            this.tableUsers = new UsersDataTable();
            base.Tables.Add(this.tableUsers);
            this.tableConnectionTypes = new ConnectionTypesDataTable();
            base.Tables.Add(this.tableConnectionTypes);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ActivitiesDataTable Activities {
            get {
                return this.tableActivities;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UsersDataTable Users {
            get {
                return this.tableUsers;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConnectionTypesDataTable ConnectionTypes {
            get {
                return this.tableConnectionTypes;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ActivitiesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnActivityID;
            
            private global::System.Data.DataColumn columnUserID;
            
            private global::System.Data.DataColumn columnActivityTypeID;
            
            private global::System.Data.DataColumn columnConnectionTypeID;
            
            private global::System.Data.DataColumn columnStartedOn;
            
            private global::System.Data.DataColumn columnEndedOn;
            
            private global::System.Data.DataColumn columnTimeSpent;
            
            private global::System.Data.DataColumn columnInProgess;
            
            private global::System.Data.DataColumn columnSessionName;
            
            private global::System.Data.DataColumn columnTerminalServerID;
            
            private global::System.Data.DataColumn columnWorkingHours;
            
            private global::System.Data.DataColumn columnNewSession;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ActivitiesDataTable() {
                this.TableName = "Activities";
                this.columnActivityID = new global::System.Data.DataColumn("ActivityID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivityID);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnActivityTypeID = new global::System.Data.DataColumn("ActivityTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivityTypeID);
                this.columnConnectionTypeID = new global::System.Data.DataColumn("ConnectionTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectionTypeID);
                this.columnStartedOn = new global::System.Data.DataColumn("StartedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartedOn);
                this.columnEndedOn = new global::System.Data.DataColumn("EndedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndedOn);
                this.columnTimeSpent = new global::System.Data.DataColumn("TimeSpent", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeSpent);
                this.columnInProgess = new global::System.Data.DataColumn("InProgess", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInProgess);
                this.columnSessionName = new global::System.Data.DataColumn("SessionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSessionName);
                this.columnTerminalServerID = new global::System.Data.DataColumn("TerminalServerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalServerID);
                this.columnWorkingHours = new global::System.Data.DataColumn("WorkingHours", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingHours);
                this.columnNewSession = new global::System.Data.DataColumn("NewSession", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewSession);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnActivityID}, true));
                this.columnActivityID.AutoIncrement = true;
                this.columnActivityID.AutoIncrementSeed = -1;
                this.columnActivityID.AutoIncrementStep = -1;
                this.columnActivityID.AllowDBNull = false;
                this.columnActivityID.ReadOnly = true;
                this.columnActivityID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActivityIDColumn {
                get {
                    return this.columnActivityID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActivityTypeIDColumn {
                get {
                    return this.columnActivityTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConnectionTypeIDColumn {
                get {
                    return this.columnConnectionTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartedOnColumn {
                get {
                    return this.columnStartedOn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndedOnColumn {
                get {
                    return this.columnEndedOn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeSpentColumn {
                get {
                    return this.columnTimeSpent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InProgessColumn {
                get {
                    return this.columnInProgess;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SessionNameColumn {
                get {
                    return this.columnSessionName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ActivitiesRow this[int index] {
                get {
                    return ((ActivitiesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ActivitiesRow AddActivitiesRow(int UserID, int ActivityTypeID, int ConnectionTypeID, System.DateTime StartedOn, System.DateTime EndedOn, int TimeSpent, bool InProgess, string SessionName, int TerminalServerID, bool WorkingHours, bool NewSession) {
                ActivitiesRow rowActivitiesRow = ((ActivitiesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        UserID,
                        ActivityTypeID,
                        ConnectionTypeID,
                        StartedOn,
                        EndedOn,
                        TimeSpent,
                        InProgess,
                        SessionName,
                        TerminalServerID,
                        WorkingHours,
                        NewSession};
                rowActivitiesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowActivitiesRow);
                return rowActivitiesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ActivitiesRow FindByActivityID(int ActivityID) {
                return ((ActivitiesRow)(this.Rows.Find(new object[] {
                            ActivityID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ActivitiesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ActivitiesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UsersDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnUserID;
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnFirstName;
            
            private global::System.Data.DataColumn columnLastName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersDataTable() {
                this.TableName = "Users";
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnFirstName = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnLastName = new global::System.Data.DataColumn("LastName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUserID}, true));
                this.columnUserID.AutoIncrement = true;
                this.columnUserID.AutoIncrementSeed = -1;
                this.columnUserID.AutoIncrementStep = -1;
                this.columnUserID.AllowDBNull = false;
                this.columnUserID.ReadOnly = true;
                this.columnUserID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRow this[int index] {
                get {
                    return ((UsersRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRow AddUsersRow(string Username, string FirstName, string LastName) {
                UsersRow rowUsersRow = ((UsersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Username,
                        FirstName,
                        LastName};
                rowUsersRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUsersRow);
                return rowUsersRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UsersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UsersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProcessesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnProcessID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnApplicationName;
            
            private global::System.Data.DataColumn columnLog;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessesDataTable() {
                this.TableName = "Processes";
                this.columnProcessID = new global::System.Data.DataColumn("ProcessID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnApplicationName = new global::System.Data.DataColumn("ApplicationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationName);
                this.columnLog = new global::System.Data.DataColumn("Log", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLog);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProcessID}, true));
                this.columnProcessID.AutoIncrement = true;
                this.columnProcessID.AutoIncrementSeed = -1;
                this.columnProcessID.AutoIncrementStep = -1;
                this.columnProcessID.AllowDBNull = false;
                this.columnProcessID.ReadOnly = true;
                this.columnProcessID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessIDColumn {
                get {
                    return this.columnProcessID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LogColumn {
                get {
                    return this.columnLog;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessesRow this[int index] {
                get {
                    return ((ProcessesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessesRow AddProcessesRow(string Name, string ApplicationName, bool Log) {
                ProcessesRow rowProcessesRow = ((ProcessesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        ApplicationName,
                        Log};
                rowProcessesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProcessesRow);
                return rowProcessesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcessesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProcessesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RunningProcessesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnRunningProcessID;
            
            private global::System.Data.DataColumn columnProcessID;
            
            private global::System.Data.DataColumn columnStartedOn;
            
            private global::System.Data.DataColumn columnEndedOn;
            
            private global::System.Data.DataColumn columnTimeSpent;
            
            private global::System.Data.DataColumn columnRunning;
            
            private global::System.Data.DataColumn columnTerminalServerID;
            
            private global::System.Data.DataColumn columnActivityID;
            
            private global::System.Data.DataColumn columnUserID;
            
            private global::System.Data.DataColumn columnWorkingHours;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RunningProcessesDataTable() {
                this.TableName = "RunningProcesses";
                this.columnRunningProcessID = new global::System.Data.DataColumn("RunningProcessID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunningProcessID);
                this.columnProcessID = new global::System.Data.DataColumn("ProcessID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessID);
                this.columnStartedOn = new global::System.Data.DataColumn("StartedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartedOn);
                this.columnEndedOn = new global::System.Data.DataColumn("EndedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndedOn);
                this.columnTimeSpent = new global::System.Data.DataColumn("TimeSpent", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeSpent);
                this.columnRunning = new global::System.Data.DataColumn("Running", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunning);
                this.columnTerminalServerID = new global::System.Data.DataColumn("TerminalServerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalServerID);
                this.columnActivityID = new global::System.Data.DataColumn("ActivityID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivityID);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnWorkingHours = new global::System.Data.DataColumn("WorkingHours", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingHours);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRunningProcessID}, true));
                this.columnRunningProcessID.AutoIncrement = true;
                this.columnRunningProcessID.AutoIncrementSeed = -1;
                this.columnRunningProcessID.AutoIncrementStep = -1;
                this.columnRunningProcessID.AllowDBNull = false;
                this.columnRunningProcessID.ReadOnly = true;
                this.columnRunningProcessID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartedOnColumn {
                get {
                    return this.columnStartedOn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndedOnColumn {
                get {
                    return this.columnEndedOn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeSpentColumn {
                get {
                    return this.columnTimeSpent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RunningColumn {
                get {
                    return this.columnRunning;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActivityIDColumn {
                get {
                    return this.columnActivityID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RunningProcessesRow this[int index] {
                get {
                    return ((RunningProcessesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RunningProcessesRow AddRunningProcessesRow(int ProcessID, System.DateTime StartedOn, System.DateTime EndedOn, int TimeSpent, bool Running, int TerminalServerID, int ActivityID, int UserID, bool WorkingHours) {
                RunningProcessesRow rowRunningProcessesRow = ((RunningProcessesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        ProcessID,
                        StartedOn,
                        EndedOn,
                        TimeSpent,
                        Running,
                        TerminalServerID,
                        ActivityID,
                        UserID,
                        WorkingHours};
                rowRunningProcessesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRunningProcessesRow);
                return rowRunningProcessesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RunningProcessesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RunningProcessesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ConnectionTypesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnConnectionTypeID;
            
            private global::System.Data.DataColumn columnName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionTypesDataTable() {
                this.TableName = "ConnectionTypes";
                this.columnConnectionTypeID = new global::System.Data.DataColumn("ConnectionTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectionTypeID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnConnectionTypeID}, true));
                this.columnConnectionTypeID.AutoIncrement = true;
                this.columnConnectionTypeID.AutoIncrementSeed = -1;
                this.columnConnectionTypeID.AutoIncrementStep = -1;
                this.columnConnectionTypeID.AllowDBNull = false;
                this.columnConnectionTypeID.ReadOnly = true;
                this.columnConnectionTypeID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionTypesRow this[int index] {
                get {
                    return ((ConnectionTypesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConnectionTypesRow AddConnectionTypesRow(string Name) {
                ConnectionTypesRow rowConnectionTypesRow = ((ConnectionTypesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name};
                rowConnectionTypesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowConnectionTypesRow);
                return rowConnectionTypesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConnectionTypesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConnectionTypesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ActivityTypesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnActivityTypeID;
            
            private global::System.Data.DataColumn columnName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ActivityTypesDataTable() {
                this.TableName = "ActivityTypes";
                this.columnActivityTypeID = new global::System.Data.DataColumn("ActivityTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivityTypeID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnActivityTypeID}, true));
                this.columnActivityTypeID.AutoIncrement = true;
                this.columnActivityTypeID.AutoIncrementSeed = -1;
                this.columnActivityTypeID.AutoIncrementStep = -1;
                this.columnActivityTypeID.AllowDBNull = false;
                this.columnActivityTypeID.ReadOnly = true;
                this.columnActivityTypeID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ActivityTypesRow this[int index] {
                get {
                    return ((ActivityTypesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ActivityTypesRow AddActivityTypesRow(string Name) {
                ActivityTypesRow rowActivityTypesRow = ((ActivityTypesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name};
                rowActivityTypesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowActivityTypesRow);
                return rowActivityTypesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ActivityTypesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ActivityTypesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TerminalServersDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTerminalServerID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnActive;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TerminalServersDataTable() {
                this.TableName = "TerminalServers";
                this.columnTerminalServerID = new global::System.Data.DataColumn("TerminalServerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalServerID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTerminalServerID}, true));
                this.columnTerminalServerID.AutoIncrement = true;
                this.columnTerminalServerID.AutoIncrementSeed = -1;
                this.columnTerminalServerID.AutoIncrementStep = -1;
                this.columnTerminalServerID.AllowDBNull = false;
                this.columnTerminalServerID.ReadOnly = true;
                this.columnTerminalServerID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TerminalServerIDColumn {
                get {
                    return this.columnTerminalServerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TerminalServersRow this[int index] {
                get {
                    return ((TerminalServersRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TerminalServersRow AddTerminalServersRow(string Name, bool Active) {
                TerminalServersRow rowTerminalServersRow = ((TerminalServersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        Active};
                rowTerminalServersRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTerminalServersRow);
                return rowTerminalServersRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TerminalServersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TerminalServersRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ActivitiesRow : global::System.Data.DataRow {
            
            private ActivitiesDataTable tableActivities;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ActivitiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableActivities = ((ActivitiesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ActivityID {
                get {
                    return ((int)(this[this.tableActivities.ActivityIDColumn]));
                }
                set {
                    this[this.tableActivities.ActivityIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserID {
                get {
                    return ((int)(this[this.tableActivities.UserIDColumn]));
                }
                set {
                    this[this.tableActivities.UserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ActivityTypeID {
                get {
                    return ((int)(this[this.tableActivities.ActivityTypeIDColumn]));
                }
                set {
                    this[this.tableActivities.ActivityTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConnectionTypeID {
                get {
                    return ((int)(this[this.tableActivities.ConnectionTypeIDColumn]));
                }
                set {
                    this[this.tableActivities.ConnectionTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartedOn {
                get {
                    return ((global::System.DateTime)(this[this.tableActivities.StartedOnColumn]));
                }
                set {
                    this[this.tableActivities.StartedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndedOn {
                get {
                    return ((global::System.DateTime)(this[this.tableActivities.EndedOnColumn]));
                }
                set {
                    this[this.tableActivities.EndedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TimeSpent {
                get {
                    return ((int)(this[this.tableActivities.TimeSpentColumn]));
                }
                set {
                    this[this.tableActivities.TimeSpentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool InProgess {
                get {
                    return ((bool)(this[this.tableActivities.InProgessColumn]));
                }
                set {
                    this[this.tableActivities.InProgessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SessionName {
                get {
                    return ((string)(this[this.tableActivities.SessionNameColumn]));
                }
                set {
                    this[this.tableActivities.SessionNameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UsersRow : global::System.Data.DataRow {
            
            private UsersDataTable tableUsers;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UsersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUsers = ((UsersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserID {
                get {
                    return ((int)(this[this.tableUsers.UserIDColumn]));
                }
                set {
                    this[this.tableUsers.UserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    return ((string)(this[this.tableUsers.UsernameColumn]));
                }
                set {
                    this[this.tableUsers.UsernameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProcessesRow : global::System.Data.DataRow {
            
            private ProcessesDataTable tableProcesses;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProcesses = ((ProcessesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProcessID {
                get {
                    return ((int)(this[this.tableProcesses.ProcessIDColumn]));
                }
                set {
                    this[this.tableProcesses.ProcessIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableProcesses.NameColumn]));
                }
                set {
                    this[this.tableProcesses.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Log {
                get {
                    return ((bool)(this[this.tableProcesses.LogColumn]));
                }
                set {
                    this[this.tableProcesses.LogColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RunningProcessesRow : global::System.Data.DataRow {
            
            private RunningProcessesDataTable tableRunningProcesses;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RunningProcessesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRunningProcesses = ((RunningProcessesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartedOn {
                get {
                    return ((global::System.DateTime)(this[this.tableRunningProcesses.StartedOnColumn]));
                }
                set {
                    this[this.tableRunningProcesses.StartedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndedOn {
                get {
                    return ((global::System.DateTime)(this[this.tableRunningProcesses.EndedOnColumn]));
                }
                set {
                    this[this.tableRunningProcesses.EndedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TimeSpent {
                get {
                    return ((int)(this[this.tableRunningProcesses.TimeSpentColumn]));
                }
                set {
                    this[this.tableRunningProcesses.TimeSpentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Running {
                get {
                    return ((bool)(this[this.tableRunningProcesses.RunningColumn]));
                }
                set {
                    this[this.tableRunningProcesses.RunningColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ActivityID {
                get {
                    return ((int)(this[this.tableRunningProcesses.ActivityIDColumn]));
                }
                set {
                    this[this.tableRunningProcesses.ActivityIDColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ConnectionTypesRow : global::System.Data.DataRow {
            
            private ConnectionTypesDataTable tableConnectionTypes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConnectionTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConnectionTypes = ((ConnectionTypesDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ActivityTypesRow : global::System.Data.DataRow {
            
            private ActivityTypesDataTable tableActivityTypes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ActivityTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableActivityTypes = ((ActivityTypesDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TerminalServersRow : global::System.Data.DataRow {
            
            private TerminalServersDataTable tableTerminalServers;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TerminalServersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTerminalServers = ((TerminalServersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TerminalServerID {
                get {
                    return ((int)(this[this.tableTerminalServers.TerminalServerIDColumn]));
                }
                set {
                    this[this.tableTerminalServers.TerminalServerIDColumn] = value;
                }
            }
        }
    }
}
