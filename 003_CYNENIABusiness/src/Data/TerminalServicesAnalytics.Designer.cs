namespace CYNENIA.Business.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TerminalServicesAnalytics : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ActivitiesBySessionReportDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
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
        }
    }
}

#pragma warning restore 1591
