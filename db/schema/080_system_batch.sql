-- The batch processing queue (part 014, BatchQueueManager / BatchQueueProxy / JobsViewerForm): the queued jobs,
-- their serialized data and their messages. Version is 8 bytes and always increasing: BatchQueueProxy reads it as a
-- 64-bit number and fetches the rows changed after the last one it saw. The job ids are Guids: BINARY(16), which the
-- Oracle.DataAccess stand-in reads back as Guid (a RAW(16), VARBINARY, comes back as byte[]).
-- The numbers are INT: the queue reads them as AlrilixInt (a NUMBER(10), DECIMAL, would come back as decimal).
DROP TABLE IF EXISTS FW_QueuedJobInfo;
DROP TABLE IF EXISTS FW_QueuedJobInfoData;
DROP TABLE IF EXISTS FW_QueuedJobInfoMsg;
CREATE TABLE FW_QueuedJobInfo (JobId BINARY(16) NOT NULL, GroupId BINARY(16), ExecutionOrder INT NOT NULL,
  JobStatus INT NOT NULL, Action VARCHAR2(255), QueueName VARCHAR2(50), UserId INT,
  CompanyName VARCHAR2(50), WorkstationName VARCHAR2(255), FormFullName VARCHAR2(255),
  BusinessFullName VARCHAR2(255), Attempt INT, Description VARCHAR2(255), EnqueuedDate DATE,
  StartedTime DATE, CompletedTime DATE, Version RAW(8), CONSTRAINT PK_FW_QueuedJobInfo PRIMARY KEY (JobId));
CREATE TRIGGER FW_QueuedJobInfo_VI BEFORE INSERT ON FW_QueuedJobInfo FOR EACH ROW SET NEW.Version = UNHEX(LPAD(HEX(UUID_SHORT()),16,'0'));
CREATE TRIGGER FW_QueuedJobInfo_VU BEFORE UPDATE ON FW_QueuedJobInfo FOR EACH ROW SET NEW.Version = UNHEX(LPAD(HEX(UUID_SHORT()),16,'0'));
CREATE TABLE FW_QueuedJobInfoData (JobId BINARY(16) NOT NULL, SerializedData BLOB, CONSTRAINT PK_FW_QueuedJobInfoData PRIMARY KEY (JobId));
CREATE TABLE FW_QueuedJobInfoMsg (JobId BINARY(16) NOT NULL, Attempt INT, MessageType INT, MessageText VARCHAR2(4000), "Date" DATE);
