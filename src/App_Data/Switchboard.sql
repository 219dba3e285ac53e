-- Redirect data (SQLite, behind the SQL Server Compact stand-in); the start command applies it
-- when Switchboard.sdf is missing. Host names compare without regard to case, as in SQL Server
-- Compact.
CREATE TABLE Hosts (
    HostId INTEGER PRIMARY KEY AUTOINCREMENT,
    HostName VARCHAR(100) NOT NULL COLLATE NOCASE,
    UserName VARCHAR(100) NOT NULL,
    DateCreated DATETIME NOT NULL DEFAULT (datetime('now', 'localtime'))
);

CREATE TABLE RedirectTypes (
    RedirectTypeId INTEGER PRIMARY KEY AUTOINCREMENT,
    Title VARCHAR(100) NOT NULL,
    StatusCode INT NOT NULL,
    StatusDescription VARCHAR(100) NOT NULL,
    UseLocationHeader BIT NOT NULL,
    ResponseBody TEXT,
    DateCreated DATETIME NOT NULL DEFAULT (datetime('now', 'localtime'))
);

CREATE TABLE Entries (
    EntryId INTEGER PRIMARY KEY AUTOINCREMENT,
    HostId INT NOT NULL REFERENCES Hosts (HostId) ON DELETE CASCADE,
    LocalPath VARCHAR(200) NOT NULL,
    RedirectTypeId INT NOT NULL REFERENCES RedirectTypes (RedirectTypeId) ON DELETE CASCADE,
    RedirectLocation TEXT,
    DateCreated DATETIME NOT NULL DEFAULT (datetime('now', 'localtime')),
    Notes TEXT
);
