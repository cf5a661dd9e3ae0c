#pragma warning disable 1591

namespace CYNENIA.Business.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TerminalServicesAnalytics : System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class NumberOfProcessInstancesRow : System.Data.DataRow {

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
