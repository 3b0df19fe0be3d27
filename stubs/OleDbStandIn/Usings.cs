// Compiled into each project that uses OLE DB, which references OleDbStandIn under this alias:
// the stand-in's types take the place of the framework's System.Data.OleDb ones of the same names.
extern alias OleDbStandIn;
global using OleDbConnection = OleDbStandIn::System.Data.OleDb.OleDbConnection;
global using OleDbCommand = OleDbStandIn::System.Data.OleDb.OleDbCommand;
global using OleDbDataAdapter = OleDbStandIn::System.Data.OleDb.OleDbDataAdapter;
global using OleDbException = OleDbStandIn::System.Data.OleDb.OleDbException;
global using OleDbParameter = OleDbStandIn::System.Data.OleDb.OleDbParameter;
global using OleDbTransaction = OleDbStandIn::System.Data.OleDb.OleDbTransaction;
global using OleDbType = OleDbStandIn::System.Data.OleDb.OleDbType;
