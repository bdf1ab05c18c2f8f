-- Schema of the IS database for the SQLite stand-in of SQL Server: every table and column as
-- Entity Framework maps ISDbContext, then the rows that the jobs need.
PRAGMA foreign_keys = ON;
CREATE TABLE [AttendanceEventTypes] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Name] nvarchar(60) NOT NULL
);
CREATE TABLE [AttendanceRecords] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    [TimeStamp] datetime NOT NULL,
    [AttendanceEventTypeId] int NOT NULL,
    [EmployeeId] int NOT NULL,
    -- AttendanceRecord_AttendanceEventType
    FOREIGN KEY ([AttendanceEventTypeId]) REFERENCES [AttendanceEventTypes] ([Id]) ON DELETE CASCADE,
    -- AttendanceRecord_Employee
    FOREIGN KEY ([EmployeeId]) REFERENCES [Employees] ([Id]) ON DELETE CASCADE
);
CREATE INDEX [IX_AttendanceRecords_AttendanceEventTypeId] ON [AttendanceRecords] ([AttendanceEventTypeId]);
CREATE INDEX [IX_AttendanceRecords_EmployeeId] ON [AttendanceRecords] ([EmployeeId]);
CREATE TABLE [Employees] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    [FirstName] nvarchar(20) NOT NULL,
    [LastName] nvarchar(100) NOT NULL,
    [TitleBefore] nvarchar(15) NULL,
    [TitleAfter] nvarchar(15) NULL,
    [NationalId] nvarchar(11) NOT NULL,
    [Street] nvarchar(50) NOT NULL,
    [City] nvarchar(30) NOT NULL,
    [ZIPCode] int NOT NULL,
    [PhoneNumber] nvarchar(13) NULL,
    [Email] nvarchar(30) NULL,
    [DateOfBirth] datetime NOT NULL,
    [DateJoined] datetime NOT NULL,
    [EmployeePositionId] int NOT NULL,
    [DepartmentId] int NOT NULL,
    -- Employee_Department
    FOREIGN KEY ([DepartmentId]) REFERENCES [Departments] ([Id]) ON DELETE CASCADE,
    -- Employee_EmployeePosition
    FOREIGN KEY ([EmployeePositionId]) REFERENCES [EmployeePositions] ([Id]) ON DELETE CASCADE
);
CREATE INDEX [IX_Employees_DepartmentId] ON [Employees] ([DepartmentId]);
CREATE INDEX [IX_Employees_EmployeePositionId] ON [Employees] ([EmployeePositionId]);
CREATE TABLE [Departments] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Name] nvarchar(60) NOT NULL
);
CREATE TABLE [EmployeePositions] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Name] nvarchar(50) NOT NULL
);
CREATE TABLE [Users] (
    [Id] int NOT NULL,
    [Login] nvarchar(20) NOT NULL,
    [PasswordHash] nvarchar(100) NOT NULL,
    PRIMARY KEY ([Id]),
    -- User_Employee
    FOREIGN KEY ([Id]) REFERENCES [Employees] ([Id])
);
CREATE TABLE [Roles] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Name] nvarchar(30) NOT NULL,
    [Identificator] nvarchar(30) NOT NULL
);
CREATE TABLE [PersonalEvents] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    [DateTime] datetime NOT NULL,
    [Description] nvarchar(100) NOT NULL,
    [NotifyDepartmentHead] bit NOT NULL,
    [EmployeeId] int NOT NULL,
    [PersonalEventTypeId] int NOT NULL,
    -- PersonalEvent_Employee
    FOREIGN KEY ([EmployeeId]) REFERENCES [Employees] ([Id]) ON DELETE CASCADE,
    -- PersonalEvent_PersonalEventType
    FOREIGN KEY ([PersonalEventTypeId]) REFERENCES [PersonalEventTypes] ([Id]) ON DELETE CASCADE
);
CREATE INDEX [IX_PersonalEvents_EmployeeId] ON [PersonalEvents] ([EmployeeId]);
CREATE INDEX [IX_PersonalEvents_PersonalEventTypeId] ON [PersonalEvents] ([PersonalEventTypeId]);
CREATE TABLE [PersonalEventTypes] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Name] nvarchar(50) NOT NULL
);
CREATE TABLE [Projects] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Name] nvarchar(50) NOT NULL,
    [ResponsibleEmployeeId] int NULL,
    [ProjectState] int NOT NULL,
    [BeganOn] datetime NOT NULL,
    [EndedOn] datetime NULL,
    [Description] nvarchar(255) NULL,
    -- Project_ResponsibleEmployee
    FOREIGN KEY ([ResponsibleEmployeeId]) REFERENCES [Employees] ([Id])
);
CREATE INDEX [IX_Projects_ResponsibleEmployeeId] ON [Projects] ([ResponsibleEmployeeId]);
CREATE TABLE [TimeSheetRecords] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    [From] datetime NOT NULL,
    [To] datetime NOT NULL,
    [EmployeeId] int NULL,
    [ProjectId] int NULL,
    [Comment] nvarchar(100) NULL,
    -- TimeSheetRecord_Employee
    FOREIGN KEY ([EmployeeId]) REFERENCES [Employees] ([Id]),
    -- TimeSheetRecord_Project
    FOREIGN KEY ([ProjectId]) REFERENCES [Projects] ([Id])
);
CREATE INDEX [IX_TimeSheetRecords_EmployeeId] ON [TimeSheetRecords] ([EmployeeId]);
CREATE INDEX [IX_TimeSheetRecords_ProjectId] ON [TimeSheetRecords] ([ProjectId]);
CREATE TABLE [Requests] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    [EmployeeId] int NOT NULL,
    [TimeStamp] datetime NOT NULL,
    [EmployeeDescription] nvarchar(255) NULL,
    [SupervisorId] int NULL,
    [RequestState] int NOT NULL,
    [SupervisorComment] nvarchar(255) NULL,
    -- Request_Employee
    FOREIGN KEY ([EmployeeId]) REFERENCES [Employees] ([Id]) ON DELETE CASCADE,
    -- Request_Supervisor
    FOREIGN KEY ([SupervisorId]) REFERENCES [Employees] ([Id])
);
CREATE INDEX [IX_Requests_EmployeeId] ON [Requests] ([EmployeeId]);
CREATE INDEX [IX_Requests_SupervisorId] ON [Requests] ([SupervisorId]);
CREATE TABLE [RoleUsers] (
    [Role_Id] int NOT NULL,
    [User_Id] int NOT NULL,
    PRIMARY KEY ([Role_Id], [User_Id]),
    -- Role_Users_Source
    FOREIGN KEY ([Role_Id]) REFERENCES [Roles] ([Id]) ON DELETE CASCADE,
    -- Role_Users_Target
    FOREIGN KEY ([User_Id]) REFERENCES [Users] ([Id]) ON DELETE CASCADE
);
CREATE INDEX [IX_RoleUsers_Role_Id] ON [RoleUsers] ([Role_Id]);
CREATE INDEX [IX_RoleUsers_User_Id] ON [RoleUsers] ([User_Id]);

-- The attendance event types of Migrations/Configuration.Seed, with the same ids and names.
INSERT INTO [AttendanceEventTypes] ([Id], [Name]) VALUES
    (1, 'Příchod'), (2, 'Odchod'), (3, 'Začátek dovolené'), (4, 'Konec dovolené'),
    (5, 'Odchod k lékaři'), (6, 'Příchod od lékaře'), (7, 'Odchod na oběd'), (8, 'Příchod z oběda');

-- Identificator is the name of the WcfServices.Authorization.RoleName constant.
INSERT INTO [Roles] ([Id], [Name], [Identificator]) VALUES
    (1, 'Basic access', 'BASIC_ACCESS'),
    (2, 'View employees', 'VIEW_EMPLOYEES'),
    (3, 'Edit employees', 'EDIT_EMPLOYEES'),
    (4, 'View departments', 'VIEW_DEPARTMENTS'),
    (5, 'Edit departments', 'EDIT_DEPARTMENTS'),
    (6, 'View positions', 'VIEW_POSITIONS'),
    (7, 'Edit positions', 'EDIT_POSITIONS'),
    (8, 'View projects', 'VIEW_PROJECTS'),
    (9, 'Edit projects', 'EDIT_PROJECTS');

INSERT INTO [PersonalEventTypes] ([Id], [Name]) VALUES (1, 'Meeting');

-- The first administrator: login admin, initial password Admin1234 (a PasswordHelper hash).
INSERT INTO [Departments] ([Id], [Name]) VALUES (1, 'Administration');
INSERT INTO [EmployeePositions] ([Id], [Name]) VALUES (1, 'Administrator');
INSERT INTO [Employees] ([Id], [FirstName], [LastName], [NationalId], [Street], [City], [ZIPCode],
    [DateOfBirth], [DateJoined], [EmployeePositionId], [DepartmentId])
    VALUES (1, 'Admin', 'Administrator', '000000/0000', 'Main street 1', 'Prague', 11000,
    '1980-01-01 00:00:00', '2020-01-01 00:00:00', 1, 1);
INSERT INTO [Users] ([Id], [Login], [PasswordHash])
    VALUES (1, 'admin', 'uQl2QtrgpbcfE+LQ6xjXD1XqPp8o6vyheQy1wqOLKZXaG4s3');
INSERT INTO [RoleUsers] ([Role_Id], [User_Id]) SELECT [Id], 1 FROM [Roles];
