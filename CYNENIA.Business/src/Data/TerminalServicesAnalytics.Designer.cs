#pragma warning disable 1591

namespace CYNENIA.Business.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TerminalServicesAnalytics : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ActivitiesBySessionReportDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnLoggedOn;
            
            private global::System.Data.DataColumn columnLoggedOff;
            
            private global::System.Data.DataColumn columnTotal;
            
            private global::System.Data.DataColumn columnActive;
            
            private global::System.Data.DataColumn columnIdle;
            
            private global::System.Data.DataColumn columnDisconnected;
            
            private global::System.Data.DataColumn columnStartedOn;
            
            private global::System.Data.DataColumn columnEndedOn;
            
            private global::System.Data.DataColumn columnUsername;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ActivitiesBySessionReportDataTable() {
                this.TableName = "ActivitiesBySessionReport";
                this.columnLoggedOn = new global::System.Data.DataColumn("LoggedOn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoggedOn);
                this.columnLoggedOff = new global::System.Data.DataColumn("LoggedOff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoggedOff);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.columnIdle = new global::System.Data.DataColumn("Idle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdle);
                this.columnDisconnected = new global::System.Data.DataColumn("Disconnected", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisconnected);
                this.columnStartedOn = new global::System.Data.DataColumn("StartedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartedOn);
                this.columnEndedOn = new global::System.Data.DataColumn("EndedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndedOn);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoggedOnColumn {
                get {
                    return this.columnLoggedOn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoggedOffColumn {
                get {
                    return this.columnLoggedOff;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveColumn {
                get {
                    return this.columnActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdleColumn {
                get {
                    return this.columnIdle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisconnectedColumn {
                get {
                    return this.columnDisconnected;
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
            public ActivitiesBySessionReportRow AddActivitiesBySessionReportRow(string LoggedOn, string LoggedOff, string Total, string Active, string Idle, string Disconnected, System.DateTime StartedOn, System.DateTime EndedOn, string Username) {
                ActivitiesBySessionReportRow rowActivitiesBySessionReportRow = ((ActivitiesBySessionReportRow)(this.NewRow()));
                rowActivitiesBySessionReportRow.ItemArray = new object[] {
                        LoggedOn,
                        LoggedOff,
                        Total,
                        Active,
                        Idle,
                        Disconnected,
                        StartedOn,
                        EndedOn,
                        Username};
                this.Rows.Add(rowActivitiesBySessionReportRow);
                return rowActivitiesBySessionReportRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ActivitiesBySessionReportRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ActivitiesBySessionReportRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TerminalServicesAnalytics ds = new TerminalServicesAnalytics();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ActivitiesBySessionReportDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ActiveUsersDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnActivityTypeID;
            
            private global::System.Data.DataColumn columnUsers;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ActiveUsersDataTable() {
                this.TableName = "ActiveUsers";
                this.columnActivityTypeID = new global::System.Data.DataColumn("ActivityTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivityTypeID);
                this.columnUsers = new global::System.Data.DataColumn("Users", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsers);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActivityTypeIDColumn {
                get {
                    return this.columnActivityTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UsersColumn {
                get {
                    return this.columnUsers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ActiveUsersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ActiveUsersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class InProgressActivitiesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnState;
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnStartedOn;
            
            private global::System.Data.DataColumn columnTimeSpent;
            
            private global::System.Data.DataColumn columnTerminalServer;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InProgressActivitiesDataTable() {
                this.TableName = "InProgressActivities";
                this.columnState = new global::System.Data.DataColumn("State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnStartedOn = new global::System.Data.DataColumn("StartedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartedOn);
                this.columnTimeSpent = new global::System.Data.DataColumn("TimeSpent", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeSpent);
                this.columnTerminalServer = new global::System.Data.DataColumn("TerminalServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalServer);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StateColumn {
                get {
                    return this.columnState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartedOnColumn {
                get {
                    return this.columnStartedOn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeSpentColumn {
                get {
                    return this.columnTimeSpent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TerminalServerColumn {
                get {
                    return this.columnTerminalServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InProgressActivitiesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(InProgressActivitiesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RunningProcessesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnState;
            
            private global::System.Data.DataColumn columnApplicationName;
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnStartedOn;
            
            private global::System.Data.DataColumn columnTimeSpent;
            
            private global::System.Data.DataColumn columnTerminalServer;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RunningProcessesDataTable() {
                this.TableName = "RunningProcesses";
                this.columnState = new global::System.Data.DataColumn("State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.columnApplicationName = new global::System.Data.DataColumn("ApplicationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationName);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnStartedOn = new global::System.Data.DataColumn("StartedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartedOn);
                this.columnTimeSpent = new global::System.Data.DataColumn("TimeSpent", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeSpent);
                this.columnTerminalServer = new global::System.Data.DataColumn("TerminalServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalServer);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StateColumn {
                get {
                    return this.columnState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationNameColumn {
                get {
                    return this.columnApplicationName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartedOnColumn {
                get {
                    return this.columnStartedOn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeSpentColumn {
                get {
                    return this.columnTimeSpent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TerminalServerColumn {
                get {
                    return this.columnTerminalServer;
                }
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
        public class UserActivityDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnUserID;
            
            private global::System.Data.DataColumn columnTimeSpent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserActivityDataTable() {
                this.TableName = "UserActivity";
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnTimeSpent = new global::System.Data.DataColumn("TimeSpent", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeSpent);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeSpentColumn {
                get {
                    return this.columnTimeSpent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserActivityRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UserActivityRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UsersWithActivitiesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnUserID;
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnTotalSessions;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersWithActivitiesDataTable() {
                this.TableName = "UsersWithActivities";
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnTotalSessions = new global::System.Data.DataColumn("TotalSessions", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalSessions);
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
            public global::System.Data.DataColumn TotalSessionsColumn {
                get {
                    return this.columnTotalSessions;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UsersWithActivitiesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UsersWithActivitiesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserActivitiesDBDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnActivityTypeID;
            
            private global::System.Data.DataColumn columnStartedOn;
            
            private global::System.Data.DataColumn columnEndedOn;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserActivitiesDBDataTable() {
                this.TableName = "UserActivitiesDB";
                this.columnActivityTypeID = new global::System.Data.DataColumn("ActivityTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivityTypeID);
                this.columnStartedOn = new global::System.Data.DataColumn("StartedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartedOn);
                this.columnEndedOn = new global::System.Data.DataColumn("EndedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndedOn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActivityTypeIDColumn {
                get {
                    return this.columnActivityTypeID;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserActivitiesDBRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UserActivitiesDBRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TopUseryByActivityDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnTotal;
            
            private global::System.Data.DataColumn columnTotalText;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TopUseryByActivityDataTable() {
                this.TableName = "TopUseryByActivity";
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnTotalText = new global::System.Data.DataColumn("TotalText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalText);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalTextColumn {
                get {
                    return this.columnTotalText;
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
            public TopUseryByActivityRow this[int index] {
                get {
                    return ((TopUseryByActivityRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TopUseryByActivityRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TopUseryByActivityRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FavoriteProcessesByUsersDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnProcessID;
            
            private global::System.Data.DataColumn columnApplicationName;
            
            private global::System.Data.DataColumn columnTotal;
            
            private global::System.Data.DataColumn columnTotalText;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FavoriteProcessesByUsersDataTable() {
                this.TableName = "FavoriteProcessesByUsers";
                this.columnProcessID = new global::System.Data.DataColumn("ProcessID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessID);
                this.columnApplicationName = new global::System.Data.DataColumn("ApplicationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationName);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnTotalText = new global::System.Data.DataColumn("TotalText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalText);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessIDColumn {
                get {
                    return this.columnProcessID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationNameColumn {
                get {
                    return this.columnApplicationName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalTextColumn {
                get {
                    return this.columnTotalText;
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
            public FavoriteProcessesByUsersRow this[int index] {
                get {
                    return ((FavoriteProcessesByUsersRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FavoriteProcessesByUsersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(FavoriteProcessesByUsersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProcessSummaryDetailDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnApplicationName;
            
            private global::System.Data.DataColumn columnTimeSpent;
            
            private global::System.Data.DataColumn columnNumberOfInstances;
            
            private global::System.Data.DataColumn columnAvgTimeSpent;
            
            private global::System.Data.DataColumn columnActivityTypeID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessSummaryDetailDataTable() {
                this.TableName = "ProcessSummaryDetail";
                this.columnApplicationName = new global::System.Data.DataColumn("ApplicationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationName);
                this.columnTimeSpent = new global::System.Data.DataColumn("TimeSpent", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeSpent);
                this.columnNumberOfInstances = new global::System.Data.DataColumn("NumberOfInstances", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfInstances);
                this.columnAvgTimeSpent = new global::System.Data.DataColumn("AvgTimeSpent", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgTimeSpent);
                this.columnActivityTypeID = new global::System.Data.DataColumn("ActivityTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivityTypeID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationNameColumn {
                get {
                    return this.columnApplicationName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeSpentColumn {
                get {
                    return this.columnTimeSpent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfInstancesColumn {
                get {
                    return this.columnNumberOfInstances;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgTimeSpentColumn {
                get {
                    return this.columnAvgTimeSpent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActivityTypeIDColumn {
                get {
                    return this.columnActivityTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessSummaryDetailRow this[int index] {
                get {
                    return ((ProcessSummaryDetailRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcessSummaryDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProcessSummaryDetailRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ActivitiesBySessionDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSessionName;
            
            private global::System.Data.DataColumn columnStartedOn;
            
            private global::System.Data.DataColumn columnEndedOn;
            
            private global::System.Data.DataColumn columnActivityTypeID;
            
            private global::System.Data.DataColumn columnTimeSpent;
            
            private global::System.Data.DataColumn columnNewSession;
            
            private global::System.Data.DataColumn columnUsername;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ActivitiesBySessionDataTable() {
                this.TableName = "ActivitiesBySession";
                this.columnSessionName = new global::System.Data.DataColumn("SessionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSessionName);
                this.columnStartedOn = new global::System.Data.DataColumn("StartedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartedOn);
                this.columnEndedOn = new global::System.Data.DataColumn("EndedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndedOn);
                this.columnActivityTypeID = new global::System.Data.DataColumn("ActivityTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivityTypeID);
                this.columnTimeSpent = new global::System.Data.DataColumn("TimeSpent", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeSpent);
                this.columnNewSession = new global::System.Data.DataColumn("NewSession", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewSession);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SessionNameColumn {
                get {
                    return this.columnSessionName;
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
            public global::System.Data.DataColumn ActivityTypeIDColumn {
                get {
                    return this.columnActivityTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeSpentColumn {
                get {
                    return this.columnTimeSpent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewSessionColumn {
                get {
                    return this.columnNewSession;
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
            public ActivitiesBySessionRow this[int index] {
                get {
                    return ((ActivitiesBySessionRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ActivitiesBySessionRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ActivitiesBySessionRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SummaryDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnUserName;
            
            private global::System.Data.DataColumn columnTimesLoggedIn;
            
            private global::System.Data.DataColumn columnTotalOnSystem;
            
            private global::System.Data.DataColumn columnActiveTime;
            
            private global::System.Data.DataColumn columnIdleTime;
            
            private global::System.Data.DataColumn columnDisconnectedTime;
            
            private global::System.Data.DataColumn columnTotalOnSystemText;
            
            private global::System.Data.DataColumn columnActiveTimeText;
            
            private global::System.Data.DataColumn columnIdleTimeText;
            
            private global::System.Data.DataColumn columnDisconnectedTimeText;
            
            private global::System.Data.DataColumn columnRemoteControlTime;
            
            private global::System.Data.DataColumn columnRemoteControlTimeText;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SummaryDataTable() {
                this.TableName = "Summary";
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnTimesLoggedIn = new global::System.Data.DataColumn("TimesLoggedIn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimesLoggedIn);
                this.columnTotalOnSystem = new global::System.Data.DataColumn("TotalOnSystem", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalOnSystem);
                this.columnActiveTime = new global::System.Data.DataColumn("ActiveTime", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveTime);
                this.columnIdleTime = new global::System.Data.DataColumn("IdleTime", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdleTime);
                this.columnDisconnectedTime = new global::System.Data.DataColumn("DisconnectedTime", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisconnectedTime);
                this.columnTotalOnSystemText = new global::System.Data.DataColumn("TotalOnSystemText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalOnSystemText);
                this.columnActiveTimeText = new global::System.Data.DataColumn("ActiveTimeText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveTimeText);
                this.columnIdleTimeText = new global::System.Data.DataColumn("IdleTimeText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdleTimeText);
                this.columnDisconnectedTimeText = new global::System.Data.DataColumn("DisconnectedTimeText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisconnectedTimeText);
                this.columnRemoteControlTime = new global::System.Data.DataColumn("RemoteControlTime", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteControlTime);
                this.columnRemoteControlTimeText = new global::System.Data.DataColumn("RemoteControlTimeText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteControlTimeText);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimesLoggedInColumn {
                get {
                    return this.columnTimesLoggedIn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalOnSystemColumn {
                get {
                    return this.columnTotalOnSystem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveTimeColumn {
                get {
                    return this.columnActiveTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdleTimeColumn {
                get {
                    return this.columnIdleTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisconnectedTimeColumn {
                get {
                    return this.columnDisconnectedTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalOnSystemTextColumn {
                get {
                    return this.columnTotalOnSystemText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveTimeTextColumn {
                get {
                    return this.columnActiveTimeText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdleTimeTextColumn {
                get {
                    return this.columnIdleTimeText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisconnectedTimeTextColumn {
                get {
                    return this.columnDisconnectedTimeText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemoteControlTimeColumn {
                get {
                    return this.columnRemoteControlTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemoteControlTimeTextColumn {
                get {
                    return this.columnRemoteControlTimeText;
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
            public SummaryRow this[int index] {
                get {
                    return ((SummaryRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SummaryRow AddSummaryRow(string UserName, int TimesLoggedIn, double TotalOnSystem, double ActiveTime, double IdleTime, double DisconnectedTime, string TotalOnSystemText, string ActiveTimeText, string IdleTimeText, string DisconnectedTimeText, double RemoteControlTime, string RemoteControlTimeText) {
                SummaryRow rowSummaryRow = ((SummaryRow)(this.NewRow()));
                rowSummaryRow.ItemArray = new object[] {
                        UserName,
                        TimesLoggedIn,
                        TotalOnSystem,
                        ActiveTime,
                        IdleTime,
                        DisconnectedTime,
                        TotalOnSystemText,
                        ActiveTimeText,
                        IdleTimeText,
                        DisconnectedTimeText,
                        RemoteControlTime,
                        RemoteControlTimeText};
                this.Rows.Add(rowSummaryRow);
                return rowSummaryRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SummaryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SummaryRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserActivitiesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnActivityTypeID;
            
            private global::System.Data.DataColumn columnStartedOn;
            
            private global::System.Data.DataColumn columnEndedOn;
            
            private global::System.Data.DataColumn columnHourStarted;
            
            private global::System.Data.DataColumn columnHourEnded;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserActivitiesDataTable() {
                this.TableName = "UserActivities";
                this.columnActivityTypeID = new global::System.Data.DataColumn("ActivityTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivityTypeID);
                this.columnStartedOn = new global::System.Data.DataColumn("StartedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartedOn);
                this.columnEndedOn = new global::System.Data.DataColumn("EndedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndedOn);
                this.columnHourStarted = new global::System.Data.DataColumn("HourStarted", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourStarted);
                this.columnHourEnded = new global::System.Data.DataColumn("HourEnded", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourEnded);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActivityTypeIDColumn {
                get {
                    return this.columnActivityTypeID;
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
            public global::System.Data.DataColumn HourStartedColumn {
                get {
                    return this.columnHourStarted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourEndedColumn {
                get {
                    return this.columnHourEnded;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserActivitiesRow AddUserActivitiesRow(int ActivityTypeID, System.DateTime StartedOn, System.DateTime EndedOn, int HourStarted, int HourEnded) {
                UserActivitiesRow rowUserActivitiesRow = ((UserActivitiesRow)(this.NewRow()));
                rowUserActivitiesRow.ItemArray = new object[] {
                        ActivityTypeID,
                        StartedOn,
                        EndedOn,
                        HourStarted,
                        HourEnded};
                this.Rows.Add(rowUserActivitiesRow);
                return rowUserActivitiesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserActivitiesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UserActivitiesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserActivitySummaryDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnHour;
            
            private global::System.Data.DataColumn columnActive;
            
            private global::System.Data.DataColumn columnIdle;
            
            private global::System.Data.DataColumn columnDisconnected;
            
            private global::System.Data.DataColumn columnRCtrl;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserActivitySummaryDataTable() {
                this.TableName = "UserActivitySummary";
                this.columnHour = new global::System.Data.DataColumn("Hour", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHour);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.columnIdle = new global::System.Data.DataColumn("Idle", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdle);
                this.columnDisconnected = new global::System.Data.DataColumn("Disconnected", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisconnected);
                this.columnRCtrl = new global::System.Data.DataColumn("RCtrl", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRCtrl);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourColumn {
                get {
                    return this.columnHour;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveColumn {
                get {
                    return this.columnActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdleColumn {
                get {
                    return this.columnIdle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisconnectedColumn {
                get {
                    return this.columnDisconnected;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RCtrlColumn {
                get {
                    return this.columnRCtrl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserActivitySummaryRow this[int index] {
                get {
                    return ((UserActivitySummaryRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserActivitySummaryRow AddUserActivitySummaryRow(short Hour, float Active, float Idle, float Disconnected, float RCtrl) {
                UserActivitySummaryRow rowUserActivitySummaryRow = ((UserActivitySummaryRow)(this.NewRow()));
                rowUserActivitySummaryRow.ItemArray = new object[] {
                        Hour,
                        Active,
                        Idle,
                        Disconnected,
                        RCtrl};
                this.Rows.Add(rowUserActivitySummaryRow);
                return rowUserActivitySummaryRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserActivitySummaryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UserActivitySummaryRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MonthlyActivitesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnDay;
            
            private global::System.Data.DataColumn columnTotal;
            
            private global::System.Data.DataColumn columnTotalText;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MonthlyActivitesDataTable() {
                this.TableName = "MonthlyActivites";
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnTotalText = new global::System.Data.DataColumn("TotalText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalText);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DayColumn {
                get {
                    return this.columnDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalTextColumn {
                get {
                    return this.columnTotalText;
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
            public MonthlyActivitesRow this[int index] {
                get {
                    return ((MonthlyActivitesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MonthlyActivitesRow AddMonthlyActivitesRow(string Day, float Total, string TotalText) {
                MonthlyActivitesRow rowMonthlyActivitesRow = ((MonthlyActivitesRow)(this.NewRow()));
                rowMonthlyActivitesRow.ItemArray = new object[] {
                        Day,
                        Total,
                        TotalText};
                this.Rows.Add(rowMonthlyActivitesRow);
                return rowMonthlyActivitesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MonthlyActivitesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MonthlyActivitesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class NumberOfProcessInstancesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnDate;
            
            private global::System.Data.DataColumn columnTotal;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NumberOfProcessInstancesDataTable() {
                this.TableName = "NumberOfProcessInstances";
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalColumn {
                get {
                    return this.columnTotal;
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
            public NumberOfProcessInstancesRow this[int index] {
                get {
                    return ((NumberOfProcessInstancesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NumberOfProcessInstancesRow AddNumberOfProcessInstancesRow(System.DateTime Date, int Total) {
                NumberOfProcessInstancesRow rowNumberOfProcessInstancesRow = ((NumberOfProcessInstancesRow)(this.NewRow()));
                rowNumberOfProcessInstancesRow.ItemArray = new object[] {
                        Date,
                        Total};
                this.Rows.Add(rowNumberOfProcessInstancesRow);
                return rowNumberOfProcessInstancesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NumberOfProcessInstancesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(NumberOfProcessInstancesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProcessSummaryDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnApplicationName;
            
            private global::System.Data.DataColumn columnTimeSpent;
            
            private global::System.Data.DataColumn columnNumberOfInstances;
            
            private global::System.Data.DataColumn columnAvgTimeSpent;
            
            private global::System.Data.DataColumn columnAvgTimeSpentActive;
            
            private global::System.Data.DataColumn columnAvgTimeSpentIdle;
            
            private global::System.Data.DataColumn columnTimeSpentText;
            
            private global::System.Data.DataColumn columnAvgTimeSpentText;
            
            private global::System.Data.DataColumn columnAvgTimeSpentActiveText;
            
            private global::System.Data.DataColumn columnAvgTimeSpentIdleText;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProcessSummaryDataTable() {
                this.TableName = "ProcessSummary";
                this.columnApplicationName = new global::System.Data.DataColumn("ApplicationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationName);
                this.columnTimeSpent = new global::System.Data.DataColumn("TimeSpent", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeSpent);
                this.columnNumberOfInstances = new global::System.Data.DataColumn("NumberOfInstances", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfInstances);
                this.columnAvgTimeSpent = new global::System.Data.DataColumn("AvgTimeSpent", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgTimeSpent);
                this.columnAvgTimeSpentActive = new global::System.Data.DataColumn("AvgTimeSpentActive", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgTimeSpentActive);
                this.columnAvgTimeSpentIdle = new global::System.Data.DataColumn("AvgTimeSpentIdle", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgTimeSpentIdle);
                this.columnTimeSpentText = new global::System.Data.DataColumn("TimeSpentText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeSpentText);
                this.columnAvgTimeSpentText = new global::System.Data.DataColumn("AvgTimeSpentText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgTimeSpentText);
                this.columnAvgTimeSpentActiveText = new global::System.Data.DataColumn("AvgTimeSpentActiveText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgTimeSpentActiveText);
                this.columnAvgTimeSpentIdleText = new global::System.Data.DataColumn("AvgTimeSpentIdleText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgTimeSpentIdleText);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationNameColumn {
                get {
                    return this.columnApplicationName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeSpentColumn {
                get {
                    return this.columnTimeSpent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfInstancesColumn {
                get {
                    return this.columnNumberOfInstances;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgTimeSpentColumn {
                get {
                    return this.columnAvgTimeSpent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgTimeSpentActiveColumn {
                get {
                    return this.columnAvgTimeSpentActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgTimeSpentIdleColumn {
                get {
                    return this.columnAvgTimeSpentIdle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeSpentTextColumn {
                get {
                    return this.columnTimeSpentText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgTimeSpentTextColumn {
                get {
                    return this.columnAvgTimeSpentText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgTimeSpentActiveTextColumn {
                get {
                    return this.columnAvgTimeSpentActiveText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgTimeSpentIdleTextColumn {
                get {
                    return this.columnAvgTimeSpentIdleText;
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
            public ProcessSummaryRow AddProcessSummaryRow(string ApplicationName, float TimeSpent, int NumberOfInstances, float AvgTimeSpent, float AvgTimeSpentActive, float AvgTimeSpentIdle, string TimeSpentText, string AvgTimeSpentText, string AvgTimeSpentActiveText, string AvgTimeSpentIdleText) {
                ProcessSummaryRow rowProcessSummaryRow = ((ProcessSummaryRow)(this.NewRow()));
                rowProcessSummaryRow.ItemArray = new object[] {
                        ApplicationName,
                        TimeSpent,
                        NumberOfInstances,
                        AvgTimeSpent,
                        AvgTimeSpentActive,
                        AvgTimeSpentIdle,
                        TimeSpentText,
                        AvgTimeSpentText,
                        AvgTimeSpentActiveText,
                        AvgTimeSpentIdleText};
                this.Rows.Add(rowProcessSummaryRow);
                return rowProcessSummaryRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProcessSummaryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProcessSummaryRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class InProgressActivitiesSimpleDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnTerminalServer;
            
            private global::System.Data.DataColumn columnState;
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnStartedOn;
            
            private global::System.Data.DataColumn columnTimeSpent;
            
            private global::System.Data.DataColumn columnTimeSpentText;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InProgressActivitiesSimpleDataTable() {
                this.TableName = "InProgressActivitiesSimple";
                this.columnTerminalServer = new global::System.Data.DataColumn("TerminalServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalServer);
                this.columnState = new global::System.Data.DataColumn("State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnStartedOn = new global::System.Data.DataColumn("StartedOn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartedOn);
                this.columnTimeSpent = new global::System.Data.DataColumn("TimeSpent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeSpent);
                this.columnTimeSpentText = new global::System.Data.DataColumn("TimeSpentText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeSpentText);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TerminalServerColumn {
                get {
                    return this.columnTerminalServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StateColumn {
                get {
                    return this.columnState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartedOnColumn {
                get {
                    return this.columnStartedOn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeSpentColumn {
                get {
                    return this.columnTimeSpent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeSpentTextColumn {
                get {
                    return this.columnTimeSpentText;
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
            public InProgressActivitiesSimpleRow AddInProgressActivitiesSimpleRow(string TerminalServer, string State, string Username, string StartedOn, double TimeSpent, string TimeSpentText) {
                InProgressActivitiesSimpleRow rowInProgressActivitiesSimpleRow = ((InProgressActivitiesSimpleRow)(this.NewRow()));
                rowInProgressActivitiesSimpleRow.ItemArray = new object[] {
                        TerminalServer,
                        State,
                        Username,
                        StartedOn,
                        TimeSpent,
                        TimeSpentText};
                this.Rows.Add(rowInProgressActivitiesSimpleRow);
                return rowInProgressActivitiesSimpleRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InProgressActivitiesSimpleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(InProgressActivitiesSimpleRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RunningProcessesSimpleDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnTerminalServer;
            
            private global::System.Data.DataColumn columnState;
            
            private global::System.Data.DataColumn columnApplicationName;
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnStartedOn;
            
            private global::System.Data.DataColumn columnTimeSpent;
            
            private global::System.Data.DataColumn columnTimeSpentText;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RunningProcessesSimpleDataTable() {
                this.TableName = "RunningProcessesSimple";
                this.columnTerminalServer = new global::System.Data.DataColumn("TerminalServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalServer);
                this.columnState = new global::System.Data.DataColumn("State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.columnApplicationName = new global::System.Data.DataColumn("ApplicationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationName);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnStartedOn = new global::System.Data.DataColumn("StartedOn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartedOn);
                this.columnTimeSpent = new global::System.Data.DataColumn("TimeSpent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeSpent);
                this.columnTimeSpentText = new global::System.Data.DataColumn("TimeSpentText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeSpentText);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TerminalServerColumn {
                get {
                    return this.columnTerminalServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StateColumn {
                get {
                    return this.columnState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationNameColumn {
                get {
                    return this.columnApplicationName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartedOnColumn {
                get {
                    return this.columnStartedOn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeSpentColumn {
                get {
                    return this.columnTimeSpent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeSpentTextColumn {
                get {
                    return this.columnTimeSpentText;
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
            public RunningProcessesSimpleRow AddRunningProcessesSimpleRow(string TerminalServer, string State, string ApplicationName, string Username, string StartedOn, double TimeSpent, string TimeSpentText) {
                RunningProcessesSimpleRow rowRunningProcessesSimpleRow = ((RunningProcessesSimpleRow)(this.NewRow()));
                rowRunningProcessesSimpleRow.ItemArray = new object[] {
                        TerminalServer,
                        State,
                        ApplicationName,
                        Username,
                        StartedOn,
                        TimeSpent,
                        TimeSpentText};
                this.Rows.Add(rowRunningProcessesSimpleRow);
                return rowRunningProcessesSimpleRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RunningProcessesSimpleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RunningProcessesSimpleRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ActiveUsersRow : global::System.Data.DataRow {
            
            private ActiveUsersDataTable tableActiveUsers;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ActiveUsersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableActiveUsers = ((ActiveUsersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ActivityTypeID {
                get {
                    return ((int)(this[this.tableActiveUsers.ActivityTypeIDColumn]));
                }
                set {
                    this[this.tableActiveUsers.ActivityTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Users {
                get {
                    try {
                        return ((int)(this[this.tableActiveUsers.UsersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Users\' in table \'ActiveUsers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActiveUsers.UsersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsersNull() {
                return this.IsNull(this.tableActiveUsers.UsersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsersNull() {
                this[this.tableActiveUsers.UsersColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class InProgressActivitiesRow : global::System.Data.DataRow {
            
            private InProgressActivitiesDataTable tableInProgressActivities;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InProgressActivitiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInProgressActivities = ((InProgressActivitiesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string State {
                get {
                    try {
                        return ((string)(this[this.tableInProgressActivities.StateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'State\' in table \'InProgressActivities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInProgressActivities.StateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tableInProgressActivities.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'InProgressActivities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInProgressActivities.UsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartedOn {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableInProgressActivities.StartedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartedOn\' in table \'InProgressActivities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInProgressActivities.StartedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TimeSpent {
                get {
                    try {
                        return ((int)(this[this.tableInProgressActivities.TimeSpentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeSpent\' in table \'InProgressActivities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInProgressActivities.TimeSpentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalServer {
                get {
                    try {
                        return ((string)(this[this.tableInProgressActivities.TerminalServerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TerminalServer\' in table \'InProgressActivities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInProgressActivities.TerminalServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStateNull() {
                return this.IsNull(this.tableInProgressActivities.StateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStateNull() {
                this[this.tableInProgressActivities.StateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                return this.IsNull(this.tableInProgressActivities.UsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                this[this.tableInProgressActivities.UsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartedOnNull() {
                return this.IsNull(this.tableInProgressActivities.StartedOnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartedOnNull() {
                this[this.tableInProgressActivities.StartedOnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeSpentNull() {
                return this.IsNull(this.tableInProgressActivities.TimeSpentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeSpentNull() {
                this[this.tableInProgressActivities.TimeSpentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTerminalServerNull() {
                return this.IsNull(this.tableInProgressActivities.TerminalServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTerminalServerNull() {
                this[this.tableInProgressActivities.TerminalServerColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RunningProcessesRow : global::System.Data.DataRow {
            
            private RunningProcessesDataTable tableRunningProcesses;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RunningProcessesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRunningProcesses = ((RunningProcessesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string State {
                get {
                    try {
                        return ((string)(this[this.tableRunningProcesses.StateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'State\' in table \'RunningProcesses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRunningProcesses.StateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationName {
                get {
                    try {
                        return ((string)(this[this.tableRunningProcesses.ApplicationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationName\' in table \'RunningProcesses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRunningProcesses.ApplicationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tableRunningProcesses.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'RunningProcesses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRunningProcesses.UsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartedOn {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRunningProcesses.StartedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartedOn\' in table \'RunningProcesses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRunningProcesses.StartedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TimeSpent {
                get {
                    try {
                        return ((int)(this[this.tableRunningProcesses.TimeSpentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeSpent\' in table \'RunningProcesses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRunningProcesses.TimeSpentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalServer {
                get {
                    try {
                        return ((string)(this[this.tableRunningProcesses.TerminalServerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TerminalServer\' in table \'RunningProcesses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRunningProcesses.TerminalServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStateNull() {
                return this.IsNull(this.tableRunningProcesses.StateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStateNull() {
                this[this.tableRunningProcesses.StateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationNameNull() {
                return this.IsNull(this.tableRunningProcesses.ApplicationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationNameNull() {
                this[this.tableRunningProcesses.ApplicationNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                return this.IsNull(this.tableRunningProcesses.UsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                this[this.tableRunningProcesses.UsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartedOnNull() {
                return this.IsNull(this.tableRunningProcesses.StartedOnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartedOnNull() {
                this[this.tableRunningProcesses.StartedOnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeSpentNull() {
                return this.IsNull(this.tableRunningProcesses.TimeSpentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeSpentNull() {
                this[this.tableRunningProcesses.TimeSpentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTerminalServerNull() {
                return this.IsNull(this.tableRunningProcesses.TerminalServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTerminalServerNull() {
                this[this.tableRunningProcesses.TerminalServerColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserActivityRow : global::System.Data.DataRow {
            
            private UserActivityDataTable tableUserActivity;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserActivityRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUserActivity = ((UserActivityDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserID {
                get {
                    return ((int)(this[this.tableUserActivity.UserIDColumn]));
                }
                set {
                    this[this.tableUserActivity.UserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long TimeSpent {
                get {
                    try {
                        return ((long)(this[this.tableUserActivity.TimeSpentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeSpent\' in table \'UserActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserActivity.TimeSpentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeSpentNull() {
                return this.IsNull(this.tableUserActivity.TimeSpentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeSpentNull() {
                this[this.tableUserActivity.TimeSpentColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UsersWithActivitiesRow : global::System.Data.DataRow {
            
            private UsersWithActivitiesDataTable tableUsersWithActivities;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UsersWithActivitiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUsersWithActivities = ((UsersWithActivitiesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserID {
                get {
                    return ((int)(this[this.tableUsersWithActivities.UserIDColumn]));
                }
                set {
                    this[this.tableUsersWithActivities.UserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tableUsersWithActivities.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'UsersWithActivities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsersWithActivities.UsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalSessions {
                get {
                    try {
                        return ((int)(this[this.tableUsersWithActivities.TotalSessionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalSessions\' in table \'UsersWithActivities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsersWithActivities.TotalSessionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                return this.IsNull(this.tableUsersWithActivities.UsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                this[this.tableUsersWithActivities.UsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalSessionsNull() {
                return this.IsNull(this.tableUsersWithActivities.TotalSessionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalSessionsNull() {
                this[this.tableUsersWithActivities.TotalSessionsColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserActivitiesDBRow : global::System.Data.DataRow {
            
            private UserActivitiesDBDataTable tableUserActivitiesDB;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserActivitiesDBRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUserActivitiesDB = ((UserActivitiesDBDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ActivityTypeID {
                get {
                    return ((int)(this[this.tableUserActivitiesDB.ActivityTypeIDColumn]));
                }
                set {
                    this[this.tableUserActivitiesDB.ActivityTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartedOn {
                get {
                    return ((global::System.DateTime)(this[this.tableUserActivitiesDB.StartedOnColumn]));
                }
                set {
                    this[this.tableUserActivitiesDB.StartedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndedOn {
                get {
                    return ((global::System.DateTime)(this[this.tableUserActivitiesDB.EndedOnColumn]));
                }
                set {
                    this[this.tableUserActivitiesDB.EndedOnColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TopUseryByActivityRow : global::System.Data.DataRow {
            
            private TopUseryByActivityDataTable tableTopUseryByActivity;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TopUseryByActivityRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTopUseryByActivity = ((TopUseryByActivityDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    return ((string)(this[this.tableTopUseryByActivity.UsernameColumn]));
                }
                set {
                    this[this.tableTopUseryByActivity.UsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Total {
                get {
                    try {
                        return ((double)(this[this.tableTopUseryByActivity.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'TopUseryByActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTopUseryByActivity.TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalText {
                get {
                    try {
                        return ((string)(this[this.tableTopUseryByActivity.TotalTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalText\' in table \'TopUseryByActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTopUseryByActivity.TotalTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNull() {
                return this.IsNull(this.tableTopUseryByActivity.TotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                this[this.tableTopUseryByActivity.TotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalTextNull() {
                return this.IsNull(this.tableTopUseryByActivity.TotalTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalTextNull() {
                this[this.tableTopUseryByActivity.TotalTextColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FavoriteProcessesByUsersRow : global::System.Data.DataRow {
            
            private FavoriteProcessesByUsersDataTable tableFavoriteProcessesByUsers;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FavoriteProcessesByUsersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFavoriteProcessesByUsers = ((FavoriteProcessesByUsersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProcessID {
                get {
                    try {
                        return ((int)(this[this.tableFavoriteProcessesByUsers.ProcessIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProcessID\' in table \'FavoriteProcessesByUsers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFavoriteProcessesByUsers.ProcessIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationName {
                get {
                    try {
                        return ((string)(this[this.tableFavoriteProcessesByUsers.ApplicationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationName\' in table \'FavoriteProcessesByUsers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFavoriteProcessesByUsers.ApplicationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Total {
                get {
                    try {
                        return ((double)(this[this.tableFavoriteProcessesByUsers.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'FavoriteProcessesByUsers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFavoriteProcessesByUsers.TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalText {
                get {
                    try {
                        return ((string)(this[this.tableFavoriteProcessesByUsers.TotalTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalText\' in table \'FavoriteProcessesByUsers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFavoriteProcessesByUsers.TotalTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProcessIDNull() {
                return this.IsNull(this.tableFavoriteProcessesByUsers.ProcessIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProcessIDNull() {
                this[this.tableFavoriteProcessesByUsers.ProcessIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationNameNull() {
                return this.IsNull(this.tableFavoriteProcessesByUsers.ApplicationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationNameNull() {
                this[this.tableFavoriteProcessesByUsers.ApplicationNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNull() {
                return this.IsNull(this.tableFavoriteProcessesByUsers.TotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                this[this.tableFavoriteProcessesByUsers.TotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalTextNull() {
                return this.IsNull(this.tableFavoriteProcessesByUsers.TotalTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalTextNull() {
                this[this.tableFavoriteProcessesByUsers.TotalTextColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProcessSummaryDetailRow : global::System.Data.DataRow {
            
            private ProcessSummaryDetailDataTable tableProcessSummaryDetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessSummaryDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProcessSummaryDetail = ((ProcessSummaryDetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationName {
                get {
                    try {
                        return ((string)(this[this.tableProcessSummaryDetail.ApplicationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationName\' in table \'ProcessSummaryDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummaryDetail.ApplicationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long TimeSpent {
                get {
                    try {
                        return ((long)(this[this.tableProcessSummaryDetail.TimeSpentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeSpent\' in table \'ProcessSummaryDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummaryDetail.TimeSpentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfInstances {
                get {
                    try {
                        return ((int)(this[this.tableProcessSummaryDetail.NumberOfInstancesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfInstances\' in table \'ProcessSummaryDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummaryDetail.NumberOfInstancesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AvgTimeSpent {
                get {
                    try {
                        return ((long)(this[this.tableProcessSummaryDetail.AvgTimeSpentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgTimeSpent\' in table \'ProcessSummaryDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummaryDetail.AvgTimeSpentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ActivityTypeID {
                get {
                    try {
                        return ((int)(this[this.tableProcessSummaryDetail.ActivityTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActivityTypeID\' in table \'ProcessSummaryDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummaryDetail.ActivityTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationNameNull() {
                return this.IsNull(this.tableProcessSummaryDetail.ApplicationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationNameNull() {
                this[this.tableProcessSummaryDetail.ApplicationNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeSpentNull() {
                return this.IsNull(this.tableProcessSummaryDetail.TimeSpentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeSpentNull() {
                this[this.tableProcessSummaryDetail.TimeSpentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberOfInstancesNull() {
                return this.IsNull(this.tableProcessSummaryDetail.NumberOfInstancesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberOfInstancesNull() {
                this[this.tableProcessSummaryDetail.NumberOfInstancesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvgTimeSpentNull() {
                return this.IsNull(this.tableProcessSummaryDetail.AvgTimeSpentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvgTimeSpentNull() {
                this[this.tableProcessSummaryDetail.AvgTimeSpentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActivityTypeIDNull() {
                return this.IsNull(this.tableProcessSummaryDetail.ActivityTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActivityTypeIDNull() {
                this[this.tableProcessSummaryDetail.ActivityTypeIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ActivitiesBySessionRow : global::System.Data.DataRow {
            
            private ActivitiesBySessionDataTable tableActivitiesBySession;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ActivitiesBySessionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableActivitiesBySession = ((ActivitiesBySessionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SessionName {
                get {
                    try {
                        return ((string)(this[this.tableActivitiesBySession.SessionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SessionName\' in table \'ActivitiesBySession\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySession.SessionNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartedOn {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableActivitiesBySession.StartedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartedOn\' in table \'ActivitiesBySession\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySession.StartedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndedOn {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableActivitiesBySession.EndedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndedOn\' in table \'ActivitiesBySession\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySession.EndedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ActivityTypeID {
                get {
                    try {
                        return ((int)(this[this.tableActivitiesBySession.ActivityTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActivityTypeID\' in table \'ActivitiesBySession\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySession.ActivityTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TimeSpent {
                get {
                    try {
                        return ((int)(this[this.tableActivitiesBySession.TimeSpentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeSpent\' in table \'ActivitiesBySession\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySession.TimeSpentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool NewSession {
                get {
                    try {
                        return ((bool)(this[this.tableActivitiesBySession.NewSessionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NewSession\' in table \'ActivitiesBySession\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySession.NewSessionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tableActivitiesBySession.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'ActivitiesBySession\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySession.UsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSessionNameNull() {
                return this.IsNull(this.tableActivitiesBySession.SessionNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSessionNameNull() {
                this[this.tableActivitiesBySession.SessionNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartedOnNull() {
                return this.IsNull(this.tableActivitiesBySession.StartedOnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartedOnNull() {
                this[this.tableActivitiesBySession.StartedOnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndedOnNull() {
                return this.IsNull(this.tableActivitiesBySession.EndedOnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndedOnNull() {
                this[this.tableActivitiesBySession.EndedOnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActivityTypeIDNull() {
                return this.IsNull(this.tableActivitiesBySession.ActivityTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActivityTypeIDNull() {
                this[this.tableActivitiesBySession.ActivityTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeSpentNull() {
                return this.IsNull(this.tableActivitiesBySession.TimeSpentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeSpentNull() {
                this[this.tableActivitiesBySession.TimeSpentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNewSessionNull() {
                return this.IsNull(this.tableActivitiesBySession.NewSessionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNewSessionNull() {
                this[this.tableActivitiesBySession.NewSessionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                return this.IsNull(this.tableActivitiesBySession.UsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                this[this.tableActivitiesBySession.UsernameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SummaryRow : global::System.Data.DataRow {
            
            private SummaryDataTable tableSummary;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SummaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSummary = ((SummaryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    return ((string)(this[this.tableSummary.UserNameColumn]));
                }
                set {
                    this[this.tableSummary.UserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TimesLoggedIn {
                get {
                    try {
                        return ((int)(this[this.tableSummary.TimesLoggedInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimesLoggedIn\' in table \'Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSummary.TimesLoggedInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TotalOnSystem {
                get {
                    try {
                        return ((double)(this[this.tableSummary.TotalOnSystemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalOnSystem\' in table \'Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSummary.TotalOnSystemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ActiveTime {
                get {
                    try {
                        return ((double)(this[this.tableSummary.ActiveTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActiveTime\' in table \'Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSummary.ActiveTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double IdleTime {
                get {
                    try {
                        return ((double)(this[this.tableSummary.IdleTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdleTime\' in table \'Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSummary.IdleTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DisconnectedTime {
                get {
                    try {
                        return ((double)(this[this.tableSummary.DisconnectedTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisconnectedTime\' in table \'Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSummary.DisconnectedTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalOnSystemText {
                get {
                    try {
                        return ((string)(this[this.tableSummary.TotalOnSystemTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalOnSystemText\' in table \'Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSummary.TotalOnSystemTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActiveTimeText {
                get {
                    try {
                        return ((string)(this[this.tableSummary.ActiveTimeTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActiveTimeText\' in table \'Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSummary.ActiveTimeTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdleTimeText {
                get {
                    try {
                        return ((string)(this[this.tableSummary.IdleTimeTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdleTimeText\' in table \'Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSummary.IdleTimeTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DisconnectedTimeText {
                get {
                    try {
                        return ((string)(this[this.tableSummary.DisconnectedTimeTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisconnectedTimeText\' in table \'Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSummary.DisconnectedTimeTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RemoteControlTime {
                get {
                    try {
                        return ((double)(this[this.tableSummary.RemoteControlTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemoteControlTime\' in table \'Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSummary.RemoteControlTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RemoteControlTimeText {
                get {
                    try {
                        return ((string)(this[this.tableSummary.RemoteControlTimeTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemoteControlTimeText\' in table \'Summary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSummary.RemoteControlTimeTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimesLoggedInNull() {
                return this.IsNull(this.tableSummary.TimesLoggedInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimesLoggedInNull() {
                this[this.tableSummary.TimesLoggedInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalOnSystemNull() {
                return this.IsNull(this.tableSummary.TotalOnSystemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalOnSystemNull() {
                this[this.tableSummary.TotalOnSystemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActiveTimeNull() {
                return this.IsNull(this.tableSummary.ActiveTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActiveTimeNull() {
                this[this.tableSummary.ActiveTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdleTimeNull() {
                return this.IsNull(this.tableSummary.IdleTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdleTimeNull() {
                this[this.tableSummary.IdleTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisconnectedTimeNull() {
                return this.IsNull(this.tableSummary.DisconnectedTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisconnectedTimeNull() {
                this[this.tableSummary.DisconnectedTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalOnSystemTextNull() {
                return this.IsNull(this.tableSummary.TotalOnSystemTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalOnSystemTextNull() {
                this[this.tableSummary.TotalOnSystemTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActiveTimeTextNull() {
                return this.IsNull(this.tableSummary.ActiveTimeTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActiveTimeTextNull() {
                this[this.tableSummary.ActiveTimeTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdleTimeTextNull() {
                return this.IsNull(this.tableSummary.IdleTimeTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdleTimeTextNull() {
                this[this.tableSummary.IdleTimeTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisconnectedTimeTextNull() {
                return this.IsNull(this.tableSummary.DisconnectedTimeTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisconnectedTimeTextNull() {
                this[this.tableSummary.DisconnectedTimeTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoteControlTimeNull() {
                return this.IsNull(this.tableSummary.RemoteControlTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoteControlTimeNull() {
                this[this.tableSummary.RemoteControlTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoteControlTimeTextNull() {
                return this.IsNull(this.tableSummary.RemoteControlTimeTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoteControlTimeTextNull() {
                this[this.tableSummary.RemoteControlTimeTextColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserActivitiesRow : global::System.Data.DataRow {
            
            private UserActivitiesDataTable tableUserActivities;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserActivitiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUserActivities = ((UserActivitiesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ActivityTypeID {
                get {
                    try {
                        return ((int)(this[this.tableUserActivities.ActivityTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActivityTypeID\' in table \'UserActivities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserActivities.ActivityTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartedOn {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableUserActivities.StartedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartedOn\' in table \'UserActivities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserActivities.StartedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndedOn {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableUserActivities.EndedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndedOn\' in table \'UserActivities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserActivities.EndedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HourStarted {
                get {
                    try {
                        return ((int)(this[this.tableUserActivities.HourStartedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourStarted\' in table \'UserActivities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserActivities.HourStartedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HourEnded {
                get {
                    try {
                        return ((int)(this[this.tableUserActivities.HourEndedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourEnded\' in table \'UserActivities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserActivities.HourEndedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActivityTypeIDNull() {
                return this.IsNull(this.tableUserActivities.ActivityTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActivityTypeIDNull() {
                this[this.tableUserActivities.ActivityTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartedOnNull() {
                return this.IsNull(this.tableUserActivities.StartedOnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartedOnNull() {
                this[this.tableUserActivities.StartedOnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndedOnNull() {
                return this.IsNull(this.tableUserActivities.EndedOnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndedOnNull() {
                this[this.tableUserActivities.EndedOnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourStartedNull() {
                return this.IsNull(this.tableUserActivities.HourStartedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourStartedNull() {
                this[this.tableUserActivities.HourStartedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourEndedNull() {
                return this.IsNull(this.tableUserActivities.HourEndedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourEndedNull() {
                this[this.tableUserActivities.HourEndedColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserActivitySummaryRow : global::System.Data.DataRow {
            
            private UserActivitySummaryDataTable tableUserActivitySummary;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserActivitySummaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUserActivitySummary = ((UserActivitySummaryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Hour {
                get {
                    try {
                        return ((short)(this[this.tableUserActivitySummary.HourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Hour\' in table \'UserActivitySummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserActivitySummary.HourColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Active {
                get {
                    try {
                        return ((float)(this[this.tableUserActivitySummary.ActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Active\' in table \'UserActivitySummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserActivitySummary.ActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Idle {
                get {
                    try {
                        return ((float)(this[this.tableUserActivitySummary.IdleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Idle\' in table \'UserActivitySummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserActivitySummary.IdleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Disconnected {
                get {
                    try {
                        return ((float)(this[this.tableUserActivitySummary.DisconnectedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Disconnected\' in table \'UserActivitySummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserActivitySummary.DisconnectedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RCtrl {
                get {
                    try {
                        return ((float)(this[this.tableUserActivitySummary.RCtrlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RCtrl\' in table \'UserActivitySummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserActivitySummary.RCtrlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourNull() {
                return this.IsNull(this.tableUserActivitySummary.HourColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourNull() {
                this[this.tableUserActivitySummary.HourColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActiveNull() {
                return this.IsNull(this.tableUserActivitySummary.ActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActiveNull() {
                this[this.tableUserActivitySummary.ActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdleNull() {
                return this.IsNull(this.tableUserActivitySummary.IdleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdleNull() {
                this[this.tableUserActivitySummary.IdleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisconnectedNull() {
                return this.IsNull(this.tableUserActivitySummary.DisconnectedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisconnectedNull() {
                this[this.tableUserActivitySummary.DisconnectedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRCtrlNull() {
                return this.IsNull(this.tableUserActivitySummary.RCtrlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRCtrlNull() {
                this[this.tableUserActivitySummary.RCtrlColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MonthlyActivitesRow : global::System.Data.DataRow {
            
            private MonthlyActivitesDataTable tableMonthlyActivites;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MonthlyActivitesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMonthlyActivites = ((MonthlyActivitesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Day {
                get {
                    try {
                        return ((string)(this[this.tableMonthlyActivites.DayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day\' in table \'MonthlyActivites\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMonthlyActivites.DayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Total {
                get {
                    try {
                        return ((float)(this[this.tableMonthlyActivites.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'MonthlyActivites\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMonthlyActivites.TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalText {
                get {
                    try {
                        return ((string)(this[this.tableMonthlyActivites.TotalTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalText\' in table \'MonthlyActivites\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMonthlyActivites.TotalTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDayNull() {
                return this.IsNull(this.tableMonthlyActivites.DayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDayNull() {
                this[this.tableMonthlyActivites.DayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNull() {
                return this.IsNull(this.tableMonthlyActivites.TotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                this[this.tableMonthlyActivites.TotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalTextNull() {
                return this.IsNull(this.tableMonthlyActivites.TotalTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalTextNull() {
                this[this.tableMonthlyActivites.TotalTextColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class NumberOfProcessInstancesRow : global::System.Data.DataRow {
            
            private NumberOfProcessInstancesDataTable tableNumberOfProcessInstances;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NumberOfProcessInstancesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNumberOfProcessInstances = ((NumberOfProcessInstancesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Date {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableNumberOfProcessInstances.DateColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'Date\' in table \'NumberOfProcessInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNumberOfProcessInstances.DateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Total {
                get {
                    try {
                        return ((int)(this[this.tableNumberOfProcessInstances.TotalColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'Total\' in table \'NumberOfProcessInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNumberOfProcessInstances.TotalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                return this.IsNull(this.tableNumberOfProcessInstances.DateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                this[this.tableNumberOfProcessInstances.DateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNull() {
                return this.IsNull(this.tableNumberOfProcessInstances.TotalColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                this[this.tableNumberOfProcessInstances.TotalColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProcessSummaryRow : System.Data.DataRow {
            
            private ProcessSummaryDataTable tableProcessSummary;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessSummaryRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProcessSummary = ((ProcessSummaryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationName {
                get {
                    try {
                        return ((string)(this[this.tableProcessSummary.ApplicationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationName\' in table \'ProcessSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummary.ApplicationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float TimeSpent {
                get {
                    try {
                        return ((float)(this[this.tableProcessSummary.TimeSpentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeSpent\' in table \'ProcessSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummary.TimeSpentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfInstances {
                get {
                    try {
                        return ((int)(this[this.tableProcessSummary.NumberOfInstancesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfInstances\' in table \'ProcessSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummary.NumberOfInstancesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AvgTimeSpent {
                get {
                    try {
                        return ((float)(this[this.tableProcessSummary.AvgTimeSpentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgTimeSpent\' in table \'ProcessSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummary.AvgTimeSpentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AvgTimeSpentActive {
                get {
                    try {
                        return ((float)(this[this.tableProcessSummary.AvgTimeSpentActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgTimeSpentActive\' in table \'ProcessSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummary.AvgTimeSpentActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AvgTimeSpentIdle {
                get {
                    try {
                        return ((float)(this[this.tableProcessSummary.AvgTimeSpentIdleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgTimeSpentIdle\' in table \'ProcessSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummary.AvgTimeSpentIdleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeSpentText {
                get {
                    try {
                        return ((string)(this[this.tableProcessSummary.TimeSpentTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeSpentText\' in table \'ProcessSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummary.TimeSpentTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AvgTimeSpentText {
                get {
                    try {
                        return ((string)(this[this.tableProcessSummary.AvgTimeSpentTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgTimeSpentText\' in table \'ProcessSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummary.AvgTimeSpentTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AvgTimeSpentActiveText {
                get {
                    try {
                        return ((string)(this[this.tableProcessSummary.AvgTimeSpentActiveTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgTimeSpentActiveText\' in table \'ProcessSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummary.AvgTimeSpentActiveTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AvgTimeSpentIdleText {
                get {
                    try {
                        return ((string)(this[this.tableProcessSummary.AvgTimeSpentIdleTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgTimeSpentIdleText\' in table \'ProcessSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProcessSummary.AvgTimeSpentIdleTextColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationNameNull() {
                return this.IsNull(this.tableProcessSummary.ApplicationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationNameNull() {
                this[this.tableProcessSummary.ApplicationNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeSpentNull() {
                return this.IsNull(this.tableProcessSummary.TimeSpentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeSpentNull() {
                this[this.tableProcessSummary.TimeSpentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberOfInstancesNull() {
                return this.IsNull(this.tableProcessSummary.NumberOfInstancesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberOfInstancesNull() {
                this[this.tableProcessSummary.NumberOfInstancesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvgTimeSpentNull() {
                return this.IsNull(this.tableProcessSummary.AvgTimeSpentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvgTimeSpentNull() {
                this[this.tableProcessSummary.AvgTimeSpentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvgTimeSpentActiveNull() {
                return this.IsNull(this.tableProcessSummary.AvgTimeSpentActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvgTimeSpentActiveNull() {
                this[this.tableProcessSummary.AvgTimeSpentActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvgTimeSpentIdleNull() {
                return this.IsNull(this.tableProcessSummary.AvgTimeSpentIdleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvgTimeSpentIdleNull() {
                this[this.tableProcessSummary.AvgTimeSpentIdleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeSpentTextNull() {
                return this.IsNull(this.tableProcessSummary.TimeSpentTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeSpentTextNull() {
                this[this.tableProcessSummary.TimeSpentTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvgTimeSpentTextNull() {
                return this.IsNull(this.tableProcessSummary.AvgTimeSpentTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvgTimeSpentTextNull() {
                this[this.tableProcessSummary.AvgTimeSpentTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvgTimeSpentActiveTextNull() {
                return this.IsNull(this.tableProcessSummary.AvgTimeSpentActiveTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvgTimeSpentActiveTextNull() {
                this[this.tableProcessSummary.AvgTimeSpentActiveTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvgTimeSpentIdleTextNull() {
                return this.IsNull(this.tableProcessSummary.AvgTimeSpentIdleTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvgTimeSpentIdleTextNull() {
                this[this.tableProcessSummary.AvgTimeSpentIdleTextColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class InProgressActivitiesSimpleRow : System.Data.DataRow {
            
            private InProgressActivitiesSimpleDataTable tableInProgressActivitiesSimple;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InProgressActivitiesSimpleRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInProgressActivitiesSimple = ((InProgressActivitiesSimpleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalServer {
                get {
                    try {
                        return ((string)(this[this.tableInProgressActivitiesSimple.TerminalServerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TerminalServer\' in table \'InProgressActivitiesSimple\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInProgressActivitiesSimple.TerminalServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string State {
                get {
                    try {
                        return ((string)(this[this.tableInProgressActivitiesSimple.StateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'State\' in table \'InProgressActivitiesSimple\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInProgressActivitiesSimple.StateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tableInProgressActivitiesSimple.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'InProgressActivitiesSimple\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInProgressActivitiesSimple.UsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StartedOn {
                get {
                    try {
                        return ((string)(this[this.tableInProgressActivitiesSimple.StartedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartedOn\' in table \'InProgressActivitiesSimple\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInProgressActivitiesSimple.StartedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TimeSpent {
                get {
                    try {
                        return ((double)(this[this.tableInProgressActivitiesSimple.TimeSpentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeSpent\' in table \'InProgressActivitiesSimple\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInProgressActivitiesSimple.TimeSpentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeSpentText {
                get {
                    try {
                        return ((string)(this[this.tableInProgressActivitiesSimple.TimeSpentTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeSpentText\' in table \'InProgressActivitiesSimple\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInProgressActivitiesSimple.TimeSpentTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTerminalServerNull() {
                return this.IsNull(this.tableInProgressActivitiesSimple.TerminalServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTerminalServerNull() {
                this[this.tableInProgressActivitiesSimple.TerminalServerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStateNull() {
                return this.IsNull(this.tableInProgressActivitiesSimple.StateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStateNull() {
                this[this.tableInProgressActivitiesSimple.StateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                return this.IsNull(this.tableInProgressActivitiesSimple.UsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                this[this.tableInProgressActivitiesSimple.UsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartedOnNull() {
                return this.IsNull(this.tableInProgressActivitiesSimple.StartedOnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartedOnNull() {
                this[this.tableInProgressActivitiesSimple.StartedOnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeSpentNull() {
                return this.IsNull(this.tableInProgressActivitiesSimple.TimeSpentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeSpentNull() {
                this[this.tableInProgressActivitiesSimple.TimeSpentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeSpentTextNull() {
                return this.IsNull(this.tableInProgressActivitiesSimple.TimeSpentTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeSpentTextNull() {
                this[this.tableInProgressActivitiesSimple.TimeSpentTextColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RunningProcessesSimpleRow : System.Data.DataRow {
            
            private RunningProcessesSimpleDataTable tableRunningProcessesSimple;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RunningProcessesSimpleRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRunningProcessesSimple = ((RunningProcessesSimpleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalServer {
                get {
                    try {
                        return ((string)(this[this.tableRunningProcessesSimple.TerminalServerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TerminalServer\' in table \'RunningProcessesSimple\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRunningProcessesSimple.TerminalServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string State {
                get {
                    try {
                        return ((string)(this[this.tableRunningProcessesSimple.StateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'State\' in table \'RunningProcessesSimple\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRunningProcessesSimple.StateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationName {
                get {
                    try {
                        return ((string)(this[this.tableRunningProcessesSimple.ApplicationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationName\' in table \'RunningProcessesSimple\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRunningProcessesSimple.ApplicationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tableRunningProcessesSimple.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'RunningProcessesSimple\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRunningProcessesSimple.UsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StartedOn {
                get {
                    try {
                        return ((string)(this[this.tableRunningProcessesSimple.StartedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartedOn\' in table \'RunningProcessesSimple\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRunningProcessesSimple.StartedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TimeSpent {
                get {
                    try {
                        return ((double)(this[this.tableRunningProcessesSimple.TimeSpentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeSpent\' in table \'RunningProcessesSimple\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRunningProcessesSimple.TimeSpentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeSpentText {
                get {
                    try {
                        return ((string)(this[this.tableRunningProcessesSimple.TimeSpentTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeSpentText\' in table \'RunningProcessesSimple\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRunningProcessesSimple.TimeSpentTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTerminalServerNull() {
                return this.IsNull(this.tableRunningProcessesSimple.TerminalServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTerminalServerNull() {
                this[this.tableRunningProcessesSimple.TerminalServerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStateNull() {
                return this.IsNull(this.tableRunningProcessesSimple.StateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStateNull() {
                this[this.tableRunningProcessesSimple.StateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationNameNull() {
                return this.IsNull(this.tableRunningProcessesSimple.ApplicationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationNameNull() {
                this[this.tableRunningProcessesSimple.ApplicationNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                return this.IsNull(this.tableRunningProcessesSimple.UsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                this[this.tableRunningProcessesSimple.UsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartedOnNull() {
                return this.IsNull(this.tableRunningProcessesSimple.StartedOnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartedOnNull() {
                this[this.tableRunningProcessesSimple.StartedOnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeSpentNull() {
                return this.IsNull(this.tableRunningProcessesSimple.TimeSpentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeSpentNull() {
                this[this.tableRunningProcessesSimple.TimeSpentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeSpentTextNull() {
                return this.IsNull(this.tableRunningProcessesSimple.TimeSpentTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeSpentTextNull() {
                this[this.tableRunningProcessesSimple.TimeSpentTextColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ActivitiesBySessionReportRow : System.Data.DataRow {
            
            private ActivitiesBySessionReportDataTable tableActivitiesBySessionReport;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ActivitiesBySessionReportRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableActivitiesBySessionReport = ((ActivitiesBySessionReportDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoggedOn {
                get {
                    try {
                        return ((string)(this[this.tableActivitiesBySessionReport.LoggedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoggedOn\' in table \'ActivitiesBySessionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySessionReport.LoggedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoggedOff {
                get {
                    try {
                        return ((string)(this[this.tableActivitiesBySessionReport.LoggedOffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoggedOff\' in table \'ActivitiesBySessionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySessionReport.LoggedOffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Total {
                get {
                    try {
                        return ((string)(this[this.tableActivitiesBySessionReport.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'ActivitiesBySessionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySessionReport.TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Active {
                get {
                    try {
                        return ((string)(this[this.tableActivitiesBySessionReport.ActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Active\' in table \'ActivitiesBySessionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySessionReport.ActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Idle {
                get {
                    try {
                        return ((string)(this[this.tableActivitiesBySessionReport.IdleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Idle\' in table \'ActivitiesBySessionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySessionReport.IdleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Disconnected {
                get {
                    try {
                        return ((string)(this[this.tableActivitiesBySessionReport.DisconnectedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Disconnected\' in table \'ActivitiesBySessionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySessionReport.DisconnectedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartedOn {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableActivitiesBySessionReport.StartedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartedOn\' in table \'ActivitiesBySessionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySessionReport.StartedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndedOn {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableActivitiesBySessionReport.EndedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndedOn\' in table \'ActivitiesBySessionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySessionReport.EndedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tableActivitiesBySessionReport.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'ActivitiesBySessionReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivitiesBySessionReport.UsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLoggedOnNull() {
                return this.IsNull(this.tableActivitiesBySessionReport.LoggedOnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLoggedOnNull() {
                this[this.tableActivitiesBySessionReport.LoggedOnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLoggedOffNull() {
                return this.IsNull(this.tableActivitiesBySessionReport.LoggedOffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLoggedOffNull() {
                this[this.tableActivitiesBySessionReport.LoggedOffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNull() {
                return this.IsNull(this.tableActivitiesBySessionReport.TotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                this[this.tableActivitiesBySessionReport.TotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActiveNull() {
                return this.IsNull(this.tableActivitiesBySessionReport.ActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActiveNull() {
                this[this.tableActivitiesBySessionReport.ActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdleNull() {
                return this.IsNull(this.tableActivitiesBySessionReport.IdleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdleNull() {
                this[this.tableActivitiesBySessionReport.IdleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisconnectedNull() {
                return this.IsNull(this.tableActivitiesBySessionReport.DisconnectedColumn);
            }
        }
    }
}

#pragma warning restore 1591
