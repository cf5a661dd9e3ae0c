namespace CYNENIA.Business.Data {
    
    
    public partial class TerminalServicesAnalytics : global::System.Data.DataSet {
        
        public partial class ProcessSummaryDetailRow : global::System.Data.DataRow {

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
        }
    }
}

#pragma warning restore 1591
