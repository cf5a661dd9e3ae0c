/*
 * Samples the terminal server's logged-on users and their processes on each call to ExtractData,
 * and writes them as activity rows and running-process rows. ExtractData first checks the licence.
 * When licensed or in trial, it runs ExtractQueryUser, which parses the query user output, stores
 * activities through StoreQueryUser, and hands back two maps: user name to ID, and session name to
 * user. It then runs ExtractProcesses, which needs both maps to attribute each process and stores
 * the processes through StoreProcesess. The time passed to ExtractData is kept in _currentTime and
 * shared by both store steps. Those steps use TimeInterval to decide whether rows end at the
 * current time or at an interval end. Deactivate ends all open activities and processes for this
 * server.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using CYNENIA.Business.Collections;
using CYNENIA.Business.Data;
using CYNENIA.Business.Data.TerminalServicesLogTableAdapters;
using CYNENIA.Business.Utilites;

namespace CYNENIA.Business
{
    /// <summary>
    /// This class is the bases for the CYNENIAService application
    /// </summary>
    public class Analyzer
    {
        /// <summary>
        /// The class constructor accepts an AnalyzerMode
        /// </summary>
        /// <param name="Mode"></param>
        public Analyzer(AnalyzerMode Mode)
        {
            _mode = Mode;
            _activitiesAdapter = new ActivitiesTableAdapter();
            _usersAdapter = new UsersTableAdapter();
            _runningProcessesAdapter = new RunningProcessesTableAdapter();
            _currentData = new TerminalServicesLog();
            // Activities and users are loaded into _currentData once, at construction. The
            // per-tick methods fill their own tables through new adapters, so they do not refresh
            // this snapshot.
            _activitiesAdapter.Fill(_currentData.Activities);
            _usersAdapter.Fill(_currentData.Users);
            // The server ID is read once here and kept for the object's lifetime. It is passed to
            // Deactivate, ExtractQueryUser and ExtractProcesses.
            _terminalServerID = TerminalServers.CurrentTerminalServerID();
            _eventLogger = new EventLogger();
            _activityType = new ActivityTypes();
            // These are idle-time values that mean no idle time, in several display languages.
            // ExtractQueryUser compares the lower-cased idle column against these keys, so every
            // entry must be lower case. The values are null; only the keys matter.
            _timeNoneLabels = new Hashtable();
            _timeNoneLabels.Add("none", null);
            _timeNoneLabels.Add("nessuno", null);
            _timeNoneLabels.Add("geen", null);
            _timeNoneLabels.Add("aucun", null);
            _timeNoneLabels.Add("kein", null);
            _timeNoneLabels.Add("ninguno", null);
        }

        /// <summary>
        /// This method deactivates all active acitivies, 
        /// this is called when service stops, no data is logged during time when service is stoped
        /// we do not want to count that time as part of current activity
        /// </summary>
        public void Deactivate()
        {
            // Both calls pass this server's ID. Activities and running processes are ended
            // together, so neither keeps counting while the service is down.
            _activitiesAdapter.DeactivateActivites(_terminalServerID);
            _runningProcessesAdapter.DeactivateProcesses(_terminalServerID);
        }

        /// <summary>
        /// This method takes a snapshot of the current DateTime, which is passed as CurrentTime, recollects the
        /// historic data, and calls each of its suporting methods to analyze the new data
        /// </summary>
        /// <param name="CurrentTime"></param>
        public void ExtractData(DateTime CurrentTime)
        {
            // Licensed and InTrial both allow sampling; NotValid takes the else branch. The first
            // call to GetLicenseStatus on an unused install starts a trial and returns InTrial.
            LicenseStatus currentStatus = License.GetLicenseStatus();
            if(currentStatus == LicenseStatus.Licensed || currentStatus == LicenseStatus.InTrial)
            {
                // The time is stored before either extract step, because StoreQueryUser and
                // StoreProcesess both read _currentTime for end times and TimeInterval checks.
                _currentTime = CurrentTime;
                ConnectionTypesTableAdapter connectionTypesAdapter = new ConnectionTypesTableAdapter();
                TerminalServicesLog connectionTypesLog = new TerminalServicesLog();
                connectionTypesAdapter.Fill(connectionTypesLog.ConnectionTypes);
                Hashtable existingUsers = new Hashtable();
                Hashtable existingSessionNames = new Hashtable();
                // The order matters. ExtractQueryUser replaces existingUsers with the
                // user-name-to-ID map returned by StoreQueryUser, and fills existingSessionNames
                // with session-to-user entries. ExtractProcesses needs both maps to run the
                // per-user process listings and attribute each process.
                ExtractQueryUser(_terminalServerID, ref existingUsers, ref existingSessionNames);
                ExtractProcesses(_terminalServerID, existingUsers, existingSessionNames);
            }
            else
            {
                // Any status other than Licensed or InTrial ends sampling: the error is logged and
                // the service is asked to stop.
                _eventLogger.WriteError("Your Terminal Services Log evaluation version has expired");
                try
                {
                    // The service is looked up by name. Reading Status or calling Stop can throw
                    // InvalidOperationException, for example when the service cannot be found, and
                    // the catch below swallows it.
                    System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController("CYNENIAService");
                    if(sc.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        sc.Stop();
                    }
                }
                catch(System.InvalidOperationException)
                {
                    //Service has already been stopped, just eat the exception
                }
            }
        }

        /// <summary>
        /// Extracts process information that is then stored in the database
        /// </summary>
        /// <param name="TerminalServerID"></param>
        private void ExtractProcesses(int TerminalServerID, Hashtable ExistingUsers, Hashtable ExistingSessionNames)
        {
            // lineCount counts the lines of one user's output; its first line, the header, is skipped.
            int lineCount = 0;
            string line;
            Data.Process process = new Data.Process();
            ArrayList processes = new ArrayList();
            string processUserName,sessionName,imageName;
            ArrayList images = new ArrayList();
            // The keys are copied to an array first, so the process listing is run once for each
            // user name in ExistingUsers.
            ICollection uKeys = ExistingUsers.Keys;
            string[] userNames = new string[ExistingUsers.Count];
            uKeys.CopyTo(userNames, 0);
            foreach(string userName in userNames)
            {
                // This runs the process listing for one user; its output is parsed by fixed
                // columns below.
                StreamReader reader = Utilites.Console.Execute(Utilites.Console.CommandType.Process, userName);
                // The counter is reset per user because each user's output starts with its own
                // header line.
                lineCount = 0;
                while (!reader.EndOfStream)
                {
                    if (lineCount != 0)
                    {
                        line = reader.ReadLine();
                        process = new Data.Process();
                        // The columns are fixed: user name from index 1 for 20 characters, session
                        // name from index 23 for 18 characters, and image name from index 54 to
                        // the end. Each data line must be at least 54 characters long or Substring
                        // throws ArgumentOutOfRangeException.
                        processUserName = line.Substring(1, 20).Trim();
                        sessionName = line.Substring(23, 18).Trim();
                        imageName = line.Substring(54).Trim();
                        //This is the most common observation for a entry in the processes output
                        if (imageName != "" && (ExistingSessionNames.ContainsKey(sessionName) || sessionName == ""))
                        {
                            // Rows are kept only when they have an image name and either a blank
                            // session or a session that query user listed as Active or Idle. When
                            // a session name is present, the owner comes from the session map
                            // rather than the user column. For example, a process in a session
                            // mapped to user1 is credited to user1.
                            if(sessionName != "")
                            {
                                processUserName = ExistingSessionNames[sessionName].ToString();
                            }
                            // The owner must also be in the user-name-to-ID map; otherwise the row
                            // is dropped and an error is logged.
                            if (ExistingUsers.ContainsKey(processUserName))
                            {
                                process.UserName = processUserName;
                                process.UserID = Convert.ToInt32(ExistingUsers[processUserName]);
                                process.SessionName = sessionName;
                                process.Image = imageName;
                                processes.Add(process);
                                // Distinct image names are collected, compared case-sensitively by
                                // ArrayList.Contains. StoreProcesess uses them to add any new
                                // images to the process catalog.
                                if (!images.Contains(process.Image))
                                {
                                    images.Add(process.Image);
                                }
                            }
                            else
                            {
                                _eventLogger.WriteError("Usernames collection does not contain username: " + processUserName);
                            }
                        }
                    }
                    else
                    {
                        // The first line of each user's output is the header and is discarded.
                        reader.ReadLine();
                    }
                    lineCount++;
                }
            }
            // All users' processes are stored in one call, after every listing has been read.
            StoreProcesess(processes, images, TerminalServerID);
        }

        /// <summary>
        /// Extracts the command prompt (console) data to see how many users are active 
        /// </summary>
        /// <returns></returns>
        private void ExtractQueryUser(int TerminalServerID, ref Hashtable ExistingUsers, ref Hashtable ExistingSessionNames)
        {
            // Query user runs once for the whole server. The null argument sits where
            // ExtractProcesses passes a user name.
            StreamReader reader = Utilites.Console.Execute(Utilites.Console.CommandType.QueryUser, null);
            int lineCount = 0;
            string line, idleTime;
            Log log = new Log();
            ArrayList logEntries = new ArrayList();
            while (!reader.EndOfStream)
            {
                if (lineCount != 0)
                {
                    line = reader.ReadLine();
                    // Analyze returns, in order: user name, session name, connection type text,
                    // activity text and idle time.
                    string[] logItems = QUserLine.Analyze(line);
                    log = new Log();
                    log.UserName = logItems[0];
                    log.SessionName = logItems[1];
                    log.ConnectionType = ConnectionTypes.GetConnectionType(logItems[2]);
                    log.ActivityType = _activityType.GetActivityType(logItems[3]);
                    // The idle time is lower-cased so it matches the lower-case keys in
                    // _timeNoneLabels.
                    idleTime = logItems[4].ToLower();
                    // An Active session with a real idle time is downgraded to Idle. A value of
                    // '.' or a none label keeps it Active, while a value such as '5' or '1:02'
                    // makes it Idle. Other activity types are left unchanged.
                    if (idleTime != "." && !_timeNoneLabels.ContainsKey(idleTime) && log.ActivityType ==  CYNENIA.Business.Data.ActivityTypes.ActivityType.Active)
                    {
                        log.ActivityType = CYNENIA.Business.Data.ActivityTypes.ActivityType.Idle;
                    }
                    // Every parsed line is stored, whatever its activity type; only Active and
                    // Idle sessions go into the session map below.
                    logEntries.Add(log);
                    if (log.ActivityType == CYNENIA.Business.Data.ActivityTypes.ActivityType.Idle || log.ActivityType == CYNENIA.Business.Data.ActivityTypes.ActivityType.Active)
                    {
                        // The first owner of a session name wins. A later line with the same
                        // session name only logs warning 101 and leaves the map unchanged.
                        if (!ExistingSessionNames.ContainsKey(log.SessionName))
                        {
                            ExistingSessionNames.Add(log.SessionName, log.UserName);
                        }
                        else
                        {
                            _eventLogger.WriteWarning("CYNENIA Error 101:\n" + log.SessionName + "\n" + ExistingSessionNames[log.SessionName] + "\n" + log.SessionName + "\n" + log.UserName);
                        }
                    }
                }
                else
                {
                    line = reader.ReadLine();
                    string header = line.ToLower();
                    // The first line must be a header containing 'id' in any case. Anything else
                    // aborts the whole tick with an exception before any data is stored.
                    if (!header.Contains("id"))
                    {
                        throw new Exception("CYNENIA's Input line was not in correct format!");
                    }
                }
                lineCount++;
            }
            // The caller's hashtable is replaced through ref, so ExtractData receives the map that
            // StoreQueryUser read back after adding any new users.
            ExistingUsers = StoreQueryUser(logEntries, TerminalServerID);
        }

        /// <summary>
        /// Stores process information in the database
        /// </summary>
        /// <param name="ProcessEntries"></param>
        /// <param name="ImageNames"></param>
        /// <param name="TerminalServerID"></param>
        private void StoreProcesess(ArrayList ProcessEntries, ArrayList ImageNames, int TerminalServerID)
        {
            // The whole process catalog is loaded, with no server filter, so IDs can be looked up
            // by image name.
            TerminalServicesLog.ProcessesDataTable processesTable = new TerminalServicesLog.ProcessesDataTable();
            ProcessesTableAdapter processesAdapter = new ProcessesTableAdapter();
            processesAdapter.Fill(processesTable);
            bool addedProcess = false;
            for (int y = 0; y < ImageNames.Count; y++)
            {
                // Single quotes are doubled so that image names containing an apostrophe do not
                // break the DataTable filter expression.
                if (processesTable.Select("Name = '" + ImageNames[y].ToString().Replace("'", "''") + "'").Length == 0)
                {
                    processesTable.AddProcessesRow(ImageNames[y].ToString(), ImageNames[y].ToString(), true);
                    addedProcess = true;
                }
            }
            if (addedProcess)
            {
                // The table is written and re-read only when rows were added, so new rows carry
                // the ProcessID assigned on insert before IDs are mapped below.
                processesAdapter.Update(processesTable);
                processesAdapter.Fill(processesTable);
            }
            Hashtable processIDs = new Hashtable();
            for (int i = 0; i < processesTable.Count; i++)
            {
                // Only rows whose Log flag is true get an ID. Keys are stored lower-cased, so the
                // lookups below ignore case.
                if (!processIDs.ContainsKey(processesTable[i].Name)  && processesTable[i].Log == true)
                {
                    processIDs.Add(processesTable[i].Name.ToLower(), processesTable[i].ProcessID);
                }
            }
            RunningProcessesTableAdapter runningProcessesAdapter = new RunningProcessesTableAdapter();
            TerminalServicesLog.RunningProcessesDataTable RunningProcesses = new TerminalServicesLog.RunningProcessesDataTable();
            ActivitiesTableAdapter activitiesAdapter = new ActivitiesTableAdapter();
            TerminalServicesLog.ActivitiesDataTable InProgressActivities = new TerminalServicesLog.ActivitiesDataTable();
            // Both tables are filled for this server. In-progress activities give each process its
            // owning activity, and the open running-process rows are the ones to extend or close.
            activitiesAdapter.FillInProgressActivies(InProgressActivities, TerminalServerID);
            runningProcessesAdapter.FillRunningProcesses(RunningProcesses, TerminalServerID);
            TerminalServicesLog.ActivitiesRow activity;
            TimeInterval timeInterval = new TimeInterval(_currentTime);
            // When CloseInterval reports true, every open row ends at IntervalEnd and any process
            // still seen starts a fresh row, which splits process time at the interval boundary.
            bool closedInterval = timeInterval.CloseInterval();
            // Every open row is first ended as if its process had stopped. Processes still seen
            // this tick are set back to running below, so rows for processes that have gone stay
            // closed.
            for (int j = 0; j < RunningProcesses.Count; j++)
            {
                if (closedInterval)
                {
                    RunningProcesses[j].EndedOn = timeInterval.IntervalEnd;
                }
                else
                {
                    RunningProcesses[j].EndedOn = _currentTime;
                }
                // Time spent is the seconds from start to end. For example, StartedOn 10:00:00 and
                // EndedOn 10:05:00 give 300.
                RunningProcesses[j].TimeSpent = (int)(RunningProcesses[j].EndedOn - RunningProcesses[j].StartedOn).TotalSeconds;
                RunningProcesses[j].Running = false;
            }
            int processId;
            int elapsedSeconds;
            ProcessList ActiveProcesses = new ProcessList();
            TerminalServicesLog.RunningProcessesRow runningProcess;
            foreach (Data.Process process in ProcessEntries)
            {
                // A missing key returns null and Convert.ToInt32 of null gives 0. Images without a
                // catalog row whose Log flag is true therefore produce 0 and are skipped below.
                processId = Convert.ToInt32(processIDs[process.Image.ToLower()]);
                // ActiveProcesses holds each user and process pair once, so several instances of
                // one image for one user count as a single row.
                if (processId != 0 && !ActiveProcesses.ContainsUserProcessKey(process.UserID, processId))
                {
                    ActiveProcesses.Add(processId, process.UserID);
                    // An open row whose activity is still in progress is reused: its end time and
                    // time spent were already moved forward above, and it is only marked running
                    // again. When the interval closed, this branch is skipped so a new row starts
                    // instead.
                    if (!closedInterval && IsProcessRunning(processId, process.UserID, RunningProcesses, InProgressActivities))
                    {
                        runningProcess = (TerminalServicesLog.RunningProcessesRow)RunningProcesses.Select("ProcessID = " + processId.ToString() + " AND UserID=" + process.UserID.ToString())[0];
                        runningProcess.Running = true;
                        RunningProcesses.Select("ProcessID = " + processId.ToString() + " AND UserID=" + process.UserID.ToString())[0] = runningProcess;
                    }
                    else
                    {
                        // A new row needs the user's in-progress activity; when there is none,
                        // only an error is logged. If the user has several, the first matching
                        // activity is used.
                        if (InProgressActivities.Select("UserID =" + process.UserID.ToString()).Length > 0)
                        {
                            activity = (TerminalServicesLog.ActivitiesRow)InProgressActivities.Select("UserID =" + process.UserID.ToString())[0];
                            if (!closedInterval)
                            {
                                // The new row starts now, with zero seconds spent.
                                RunningProcesses.AddRunningProcessesRow(processId, _currentTime, _currentTime, 0, true, TerminalServerID, activity.ActivityID,process.UserID, timeInterval.CurrentTickWorkingHours());
                            }
                            else
                            {
                                // This is the time past the interval end: IntervalEnd 12:00:00 and
                                // a current time of 12:00:30 give 30 seconds. They are recorded on
                                // a row that starts at IntervalStart.
                                elapsedSeconds = (int)(_currentTime - timeInterval.IntervalEnd).TotalSeconds;
                                RunningProcesses.AddRunningProcessesRow(processId, timeInterval.IntervalStart, _currentTime, elapsedSeconds, true, TerminalServerID, activity.ActivityID, process.UserID, timeInterval.CurrentTickWorkingHours());
                            }
                        }
                        else
                        {
                            _eventLogger.WriteError("User does not exist in current activities session!");
                        }
                    }
                }
            }
            // One batch write commits both the closed rows and the new rows.
            runningProcessesAdapter.Update(RunningProcesses);
        }

        /// <summary>
        /// checks to see if process is already running in current session
        /// </summary>
        /// <param name="ProcessID"></param>
        /// <param name="UserID"></param>
        /// <param name="RunningProcesses"></param>
        /// <param name="InProgressActivities"></param>
        /// <returns></returns>
        private bool IsProcessRunning(int ProcessID, int UserID, TerminalServicesLog.RunningProcessesDataTable RunningProcesses, TerminalServicesLog.ActivitiesDataTable InProgressActivities)
        {
            // Only the first row for this process and user is checked.
            TerminalServicesLog.RunningProcessesRow[] arrRunningProcesses =
                (TerminalServicesLog.RunningProcessesRow[])RunningProcesses.Select("ProcessID = " + ProcessID.ToString()+" AND UserID="+UserID.ToString());
            if (arrRunningProcesses.Length > 0)
            {
                TerminalServicesLog.RunningProcessesRow rProcess = arrRunningProcesses[0];
                // The process counts as running only while its activity is still in progress. A
                // row left over from an ended activity returns false, so the caller starts a new
                // row.
                if (InProgressActivities.FindByActivityID(rProcess.ActivityID) != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Stores queryuser data in the database
        /// </summary>
        /// <param name="LogEntries"></param>
        /// <param name="TerminalServerID"></param>
        private Hashtable StoreQueryUser(ArrayList LogEntries, int TerminalServerID)
        {
            // This is the user-name-to-ID map. A name not yet in it is inserted and the map is
            // re-read before its ID is used.
            Hashtable usersTable = Users.ExistingUsers();
            UsersTableAdapter usersAdapter = new UsersTableAdapter();
            TerminalServicesLog.UsersDataTable updateUsers = new TerminalServicesLog.UsersDataTable();
            ActivitiesTableAdapter activitiesAdapter = new ActivitiesTableAdapter();
            TerminalServicesLog.ActivitiesDataTable inProgressActivities = new TerminalServicesLog.ActivitiesDataTable();
            activitiesAdapter.FillInProgressActivies(inProgressActivities,TerminalServerID);
            int elapsedSeconds;
            TimeInterval timeInterval = new TimeInterval(_currentTime);
            bool closedInterval = timeInterval.CloseInterval();
            UserIDSesssionNameCollection activeSessions = new UserIDSesssionNameCollection();
            foreach (Log log in LogEntries)
            {
                if (usersTable[log.UserName] == null)
                {
                    // The row is saved at once and the map re-read, so Convert.ToInt32 below finds
                    // the new ID rather than null, which would give 0.
                    updateUsers.AddUsersRow(log.UserName, "", "");
                    usersAdapter.Update(updateUsers);
                    usersTable = Users.ExistingUsers();
                }
                int userID = Convert.ToInt32(usersTable[log.UserName]);
                // Each user and session pair is handled once per tick; a repeated line for the
                // same pair is ignored.
                if (!activeSessions.ContainsKey(userID, log.SessionName))
                {
                    activeSessions.Add(userID, log.SessionName);
                    // Quotes in the session name are doubled to keep the filter expression valid.
                    string strFilter = string.Format("UserID = {0} AND SessionName = '{1}'",  
                        userID.ToString(), log.SessionName.Replace("'", "''"));
                    if(inProgressActivities.Select(strFilter).Length > 0)
                    {
                        TerminalServicesLog.ActivitiesRow currentActivity =
                            (TerminalServicesLog.ActivitiesRow)inProgressActivities.Select(strFilter)[0];

                        // The open activity is first extended to the current time. For example,
                        // StartedOn 09:00:00 and a current time of 09:10:00 give 600 seconds.
                        currentActivity.EndedOn = _currentTime;
                        currentActivity.TimeSpent = (int)(currentActivity.EndedOn - currentActivity.StartedOn).TotalSeconds;
                       
                        // The activity stays open unless the interval closed or the activity type
                        // or connection type changed. In those cases it is closed and a new row
                        // starts for the new state.
                        if (closedInterval ||
                            currentActivity.ActivityTypeID != Convert.ToInt32(log.ActivityType) ||
                            currentActivity.ConnectionTypeID != Convert.ToInt32(log.ConnectionType))
                        {
                            currentActivity.InProgess = false;
                            // A change inside an interval ends the old row now and starts the new
                            // one now, with zero seconds.
                            if (!closedInterval)
                            {
                                currentActivity.EndedOn = _currentTime;
                                currentActivity.TimeSpent = (int)(currentActivity.EndedOn - currentActivity.StartedOn).TotalSeconds;
                                
                                inProgressActivities.AddActivitiesRow(
                                        userID,
                                        Convert.ToInt32(log.ActivityType),
                                        Convert.ToInt32(log.ConnectionType),
                                        _currentTime,
                                        _currentTime,
                                        0,
                                        true,
                                        log.SessionName,
                                        TerminalServerID,
                                        timeInterval.CurrentTickWorkingHours(),false
                                    );
                            }
                            else
                            {
                                // When the interval closed, the old row ends at IntervalEnd. The
                                // new row starts at IntervalStart with the seconds past
                                // IntervalEnd, for example 45 when the current time is 45 seconds
                                // after it.
                                currentActivity.EndedOn = timeInterval.IntervalEnd;
                                currentActivity.TimeSpent = (int)(currentActivity.EndedOn - currentActivity.StartedOn).TotalSeconds;
                                elapsedSeconds = (int)(_currentTime - timeInterval.IntervalEnd).TotalSeconds;
                                inProgressActivities.AddActivitiesRow(
                                        userID,
                                        Convert.ToInt32(log.ActivityType),
                                        Convert.ToInt32(log.ConnectionType),
                                        timeInterval.IntervalStart,
                                        _currentTime,
                                        elapsedSeconds,
                                        true,
                                        log.SessionName,
                                        TerminalServerID,
                                        timeInterval.CurrentTickWorkingHours(),false
                                    );
                            }
                        }
                        inProgressActivities.Select("UserID = " + userID.ToString())[0] = currentActivity;
                    }
                    else
                    {
                        // A session with no open activity gets a new row started now. Its last
                        // argument is true here, while rows that replace an existing activity pass
                        // false.
                        inProgressActivities.AddActivitiesRow(
                                        userID,
                                        Convert.ToInt32(log.ActivityType),
                                        Convert.ToInt32(log.ConnectionType),
                                        _currentTime,
                                        _currentTime,
                                        0,
                                        true,
                                        log.SessionName,
                                        TerminalServerID,
                                        timeInterval.CurrentTickWorkingHours(),true
                                    );
                    }
                }
            }
            // This loop also covers rows added in this call; those pairs are in activeSessions, so
            // they are left open.
            for (int i = 0; i < inProgressActivities.Count; i++)
            {
                int logUserID = inProgressActivities[i].UserID;
                string logSessionName = inProgressActivities[i].SessionName;
                //If this userID and sessionName is not included in LogEntries, the user must have destroyed their RDP session
                if (!activeSessions.ContainsKey(logUserID, logSessionName))
                {
                    // A session no longer listed is closed. It ends at the current time, or at
                    // IntervalEnd when the interval closed.
                    inProgressActivities[i].InProgess = false;
                    if (!closedInterval)
                    {
                        inProgressActivities[i].EndedOn = _currentTime;
                        inProgressActivities[i].TimeSpent = (int)(inProgressActivities[i].EndedOn - inProgressActivities[i].StartedOn).TotalSeconds;
                    }
                    else
                    {
                        inProgressActivities[i].EndedOn = timeInterval.IntervalEnd;
                        inProgressActivities[i].TimeSpent = (int)(inProgressActivities[i].EndedOn - inProgressActivities[i].StartedOn).TotalSeconds;
                        
                    }
                }
            }
            // A single write commits the updated, closed and new activity rows.
            activitiesAdapter.Update(inProgressActivities);
            // The map returned to ExtractQueryUser includes the IDs of users added in this call.
            return usersTable;
        }

        #region "Member Variables"

        /// <summary>
        /// Member of contoller object (TerminalServicesLog) that this class uses to access/write/update the database
        /// </summary>
        private TerminalServicesLog _currentData;
        /// <summary>
        /// Member of contoller object (EventLogger) that this class uses to write log entries
        /// </summary>
        private EventLogger _eventLogger;

        /// <summary>
        /// Member of contoller obect (ActivitiesTableAdapter) that this class uses to access/write/update the database
        /// </summary>
        private ActivitiesTableAdapter _activitiesAdapter;
        /// <summary>
        /// Member of contoller object (UsersTableAdapter) that this class uses to access/write/update the database
        /// </summary>
        private UsersTableAdapter _usersAdapter;
        ///<summary>
        ///Member of controller object (RunningProcessesTableAdapter) that this clas uses to access/write/update database
        ///</summary>
        private RunningProcessesTableAdapter _runningProcessesAdapter;

        /// <summary>
        /// private member that holds the DateTime passed by calling process
        /// </summary>
        private DateTime _currentTime;
        /// <summary>
        /// member of Global ActivityTypes class that is used for purposes of calculating activity type
        /// </summary>
        private ActivityTypes _activityType;

        /// <summary>
        /// The keys are lower-case idle-time labels that mean no idle time; the values are null.
        /// </summary>
        private Hashtable _timeNoneLabels;

        private int _terminalServerID;

        private AnalyzerMode _mode;

        #endregion
    }
}
