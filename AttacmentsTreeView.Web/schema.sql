CREATE TABLE Folders (Name text, FullPathName text PRIMARY KEY, ParentPathName text REFERENCES Folders);
INSERT INTO Folders VALUES ('D:\Attachments', 'D:\Attachments', NULL),
    ('New folder', 'D:\Attachments\New folder', 'D:\Attachments'),
    ('All', 'D:\Attachments\New folder\All', 'D:\Attachments\New folder');
