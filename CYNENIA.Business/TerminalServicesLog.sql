-- Schema of TerminalServicesLog.sdf: the tables that the service writes and the reports read.
-- Identity columns are INTEGER PRIMARY KEY AUTOINCREMENT; the other columns use SQL Server
-- Compact's type names.
CREATE TABLE ActivityTypes (
    ActivityTypeID INTEGER PRIMARY KEY,
    Name NVARCHAR(50) NOT NULL
);

CREATE TABLE ConnectionTypes (
    ConnectionTypeID INTEGER PRIMARY KEY,
    Name NVARCHAR(50) NOT NULL
);

CREATE TABLE TerminalServers (
    TerminalServerID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name NVARCHAR(100) NOT NULL,
    Active BIT NOT NULL
);

CREATE TABLE Users (
    UserID INTEGER PRIMARY KEY AUTOINCREMENT,
    Username NVARCHAR(100) NOT NULL,
    FirstName NVARCHAR(100),
    LastName NVARCHAR(100)
);

CREATE TABLE Processes (
    ProcessID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name NVARCHAR(255) NOT NULL,
    ApplicationName NVARCHAR(255) NOT NULL,
    Log BIT NOT NULL
);

CREATE TABLE Activities (
    ActivityID INTEGER PRIMARY KEY AUTOINCREMENT,
    UserID INT NOT NULL REFERENCES Users (UserID),
    ActivityTypeID INT NOT NULL REFERENCES ActivityTypes (ActivityTypeID),
    ConnectionTypeID INT NOT NULL REFERENCES ConnectionTypes (ConnectionTypeID),
    StartedOn DATETIME NOT NULL,
    EndedOn DATETIME NOT NULL,
    TimeSpent INT NOT NULL,
    InProgess BIT NOT NULL,
    SessionName NVARCHAR(100) NOT NULL,
    TerminalServerID INT NOT NULL REFERENCES TerminalServers (TerminalServerID),
    WorkingHours BIT NOT NULL,
    NewSession BIT NOT NULL
);

CREATE TABLE RunningProcesses (
    RunningProcessID INTEGER PRIMARY KEY AUTOINCREMENT,
    ProcessID INT NOT NULL REFERENCES Processes (ProcessID),
    StartedOn DATETIME NOT NULL,
    EndedOn DATETIME NOT NULL,
    TimeSpent INT NOT NULL,
    Running BIT NOT NULL,
    TerminalServerID INT NOT NULL REFERENCES TerminalServers (TerminalServerID),
    ActivityID INT NOT NULL REFERENCES Activities (ActivityID),
    UserID INT NOT NULL REFERENCES Users (UserID),
    WorkingHours BIT NOT NULL
);

-- Intervals are in seconds; working hours are whole hours of the day, from start to end.
CREATE TABLE Options (
    OptionID INTEGER PRIMARY KEY,
    Name NVARCHAR(50) NOT NULL,
    Value NVARCHAR(255)
);

INSERT INTO ActivityTypes (ActivityTypeID, Name) VALUES (1, 'Active');
INSERT INTO ActivityTypes (ActivityTypeID, Name) VALUES (2, 'Idle');
INSERT INTO ActivityTypes (ActivityTypeID, Name) VALUES (3, 'Disconnected');
INSERT INTO ActivityTypes (ActivityTypeID, Name) VALUES (4, 'Remote control');

INSERT INTO ConnectionTypes (ConnectionTypeID, Name) VALUES (1, 'Console');
INSERT INTO ConnectionTypes (ConnectionTypeID, Name) VALUES (2, 'RDP');
INSERT INTO ConnectionTypes (ConnectionTypeID, Name) VALUES (3, 'ICA');

INSERT INTO Options (OptionID, Name, Value) VALUES (1, 'Interval', '60');
INSERT INTO Options (OptionID, Name, Value) VALUES (2, 'RefreshInterval', '60');
INSERT INTO Options (OptionID, Name, Value) VALUES (3, 'LicenseCompany', '');
INSERT INTO Options (OptionID, Name, Value) VALUES (4, 'WorkingHoursStart', '8');
INSERT INTO Options (OptionID, Name, Value) VALUES (5, 'WorkingHoursEnd', '17');
