-- Accounts of Mono's SqliteMembershipProvider; the start command applies it when Accounts.sqlite
-- is missing. The account administrator gets the first password the README gives, hashed with
-- the machineKey validation key of web.config.
CREATE TABLE Users (
    pId CHAR(36) NOT NULL PRIMARY KEY,
    Username VARCHAR(255) NOT NULL,
    ApplicationName VARCHAR(255) NOT NULL,
    Email VARCHAR(128),
    Comment VARCHAR(128),
    Password VARCHAR(255) NOT NULL,
    PasswordQuestion VARCHAR(255),
    PasswordAnswer VARCHAR(255) NOT NULL ON CONFLICT REPLACE DEFAULT '',
    IsApproved BOOL,
    LastActivityDate DATETIME,
    LastLoginDate DATETIME,
    LastPasswordChangedDate DATETIME,
    CreationDate DATETIME,
    IsOnLine BOOL,
    IsLockedOut BOOL,
    LastLockedOutDate DATETIME,
    FailedPasswordAttemptCount INTEGER,
    FailedPasswordAttemptWindowStart DATETIME,
    FailedPasswordAnswerAttemptCount INTEGER,
    FailedPasswordAnswerAttemptWindowStart DATETIME
);

INSERT INTO Users VALUES (lower(hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-' || hex(randomblob(2)) || '-' || hex(randomblob(2)) || '-' || hex(randomblob(6))),
    'administrator', '/', 'administrator@localhost', 'Administrator', 'iW/Z/lvjj/+WLaV+wxtuTHYKCFs=', NULL, '', 1,
    datetime('now'), datetime('now'), datetime('now'), datetime('now'), 0, 0, datetime('now'), 0, datetime('now'), 0, datetime('now'));
