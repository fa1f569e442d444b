-- mainentreempresas schema, SQLite in SQL Server's place: sqlite3 mainentreempresas.db < src/mainentreempresas.sql
CREATE TABLE [Empresa] ([EmpresaId] INTEGER NOT NULL PRIMARY KEY, [EmpresaCorreo] VARCHAR(200));
CREATE TABLE [EmpresaParm] ([EmpresaId] INTEGER NOT NULL, [EmpresaParmCodigo] CHAR(40) NOT NULL, [EmpresaParmValor] VARCHAR(1024),
  PRIMARY KEY ([EmpresaId], [EmpresaParmCodigo]));
CREATE TABLE [MailMensaje] ([EmpresaId] INTEGER NOT NULL, [MailMensajeId] INTEGER NOT NULL, [MailMensajeUniqueId] CHAR(200),
  [MailMensajeFrom] VARCHAR(200), [MailMensajeTo] VARCHAR(200), [MailMensajeFechaHoraEnvio] DATETIME,
  [MailMensajeFechaHoraRecepcion] DATETIME, [MailMensajeEntradaSalida] CHAR(1), [MailMensajeProcesado] SMALLINT,
  [MailMensajeSubject] TEXT, [MailMensajeBodyHTML] TEXT, PRIMARY KEY ([EmpresaId], [MailMensajeId]));
CREATE TABLE [MailMensajeAdjuntos] ([EmpresaId] INTEGER NOT NULL, [MailMensajeId] INTEGER NOT NULL,
  [MailMensajeBodyAttachmentId] SMALLINT NOT NULL, [MailMensajeBodyAttachmentFile] VARCHAR(1024),
  [MailMensajeBodyAttachmentFileName] VARCHAR(200), [MailMensajeBodyAttachmentFileType] CHAR(20),
  PRIMARY KEY ([EmpresaId], [MailMensajeId], [MailMensajeBodyAttachmentId]));
