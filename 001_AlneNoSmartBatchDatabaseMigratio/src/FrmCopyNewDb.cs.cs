/*
 * Copies the rows of a fixed list of twenty-three tables from a source database into a target
 * database, using OleDb (Access, Db2, Oracle), SQL Server or MySQL clients. btnCopy_Click checks
 * the user's choices, builds the target connection string and calls one of three Process methods;
 * each of these calls its per-table routine once for every table name. Each per-table routine
 * opens the target, reads the whole source table through GetFromDataSet, deletes the target rows
 * and runs one parameterized insert per source row, with AddParamter binding each cell. The six
 * connection fields are shared by all of these calls: they open on first use, stay open across
 * tables and are closed only in btnCopy_Click's finally block. Progress is written to status
 * labels, and Application.DoEvents lets the form repaint while the copy runs on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using MySql.Data.MySqlClient;

namespace AlneNo.SmartBatch.DatabaseMigration
{
    /// <summary>
    /// Wizard-style dialog; all state lives in the form's fields and controls, and one copy runs
    /// per click of the Copy button.
    /// </summary>
    public class FrmCopyNewDb : Form
    {
        /// <summary>
        /// Message for a failed insert: {0} is the table, {1} the text held in buf, {2}
        /// Environment.NewLine (used four times to make blank lines) and {3} the exception message.
        /// buf is set to "TableIndex" just before the insert runs, so {1} shows that text rather
        /// than a column name.
        /// </summary>
        private static string recordError = "An error occured processing table ({0}) on ({1}).{2}{2}Details:{2}{2}{3}";
        /// <summary>
        /// Decides which branch of GetFromDataSet reads the source. It starts as Access, and
        /// choosing the placeholder item sets it back to Access.
        /// </summary>
        private DbmsName sourceDbms = DbmsName.Access;
        /// <summary>
        /// Only btnTestTarget_Click reads this field; btnCopy_Click picks the target route from the
        /// combo text instead.
        /// </summary>
        private DbmsName targetDbms;
        /// <summary>
        /// Used here only to test connections for the two Test buttons.
        /// </summary>
        private SqlUtil sqlUtil = new SqlUtil(string.Empty, string.Empty, string.Empty);

        /// <summary>
        /// The "From" connections read the source and the "To" connections write the target. Each
        /// starts with no connection string: GetFromDataSet sets the From strings when the
        /// connection is closed, and btnCopy_Click sets the To strings before any table is
        /// processed.
        /// </summary>
        private OleDbConnection connFromOleDb = new OleDbConnection();
        private OleDbConnection connToOleDb = new OleDbConnection();
        private SqlConnection connFromSql = new SqlConnection();
        private SqlConnection connToSql = new SqlConnection();
        private MySqlConnection connFromMySql = new MySqlConnection();
        private MySqlConnection connToMySql = new MySqlConnection();
        /// <summary>
        /// Holds the palette and tooltip so that Dispose releases them.
        /// </summary>
        private IContainer components;
        private ReflectionIT.Common.Windows.Forms.WizardHeader wizardHeader1;
        private GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCopyExample;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtConnect;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbDbTypeSource;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTest;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtExample;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label9;
        private GroupBox groupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCopyExampleTarget;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtConnectTarget;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label11;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbDbTypeTarget;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTestTarget;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtExampleTarget;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label13;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDone;
        private GroupBox groupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSqlPrefixTarget;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label15;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTotalTables;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTotalRecords;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblRecordCount;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTableName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnHelp;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCopy;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
        private ToolTip toolTip1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtUserId;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtUserIdTarget;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPasswordTarget;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSqlPrefix;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label14;

        public FrmCopyNewDb()
        {
            InitializeComponent();
            // Clears the designer's placeholder caption so that no table name shows before a copy
            // starts.
            this.lblTableName.Text = string.Empty;

            // Index 0 is the "<select database type>" item in both combos. btnCopy_Click refuses
            // to run until both combos hold a real type.
            cbDbTypeSource.SelectedIndex = 0;
            cbDbTypeTarget.SelectedIndex = 0;

        }

        /// <summary>
        /// Maps the DataColumn's CLR type to a provider type; the value is the source cell as it
        /// is read, DBNull included. String, Int16, Int32 and DateTime get their provider type,
        /// Boolean, Int64, Guid and Decimal the one their value implies. Any other type shows a
        /// message and adds no parameter. Since this runs for every row, that message repeats once
        /// per row.
        /// </summary>
        private void AddParamter(OleDbCommand cmd, DataColumn c, object dataValue)
        {
            switch (c.DataType.ToString())
            {
                case "System.String":
                    cmd.Parameters.Add(new OleDbParameter(c.ColumnName, OleDbType.VarChar)).Value = dataValue;
                    break;
                case "System.Int16":
                    cmd.Parameters.Add(new OleDbParameter(c.ColumnName, OleDbType.SmallInt)).Value = dataValue;
                    break;
                case "System.Int32":
                    cmd.Parameters.Add(new OleDbParameter(c.ColumnName, OleDbType.Integer)).Value = dataValue;
                    break;
                case "System.DateTime":
                    cmd.Parameters.Add(new OleDbParameter(c.ColumnName, OleDbType.Date)).Value = dataValue;
                    break;
                case "System.Boolean":
                case "System.Int64":
                case "System.Guid":
                case "System.Decimal":
                    cmd.Parameters.AddWithValue(c.ColumnName, dataValue);
                    break;
                default:
                    MessageBox.Show("Unexpected error: " + c.DataType.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// Same mapping as the OleDb overload, using SqlDbType: String becomes VarChar, Int16
        /// SmallInt, Int32 Int and DateTime DateTime. Parameter names are the bare column names.
        /// </summary>
        private void AddParamter(SqlCommand cmd, DataColumn c, object dataValue)
        {
            // Switches on the full CLR type name, so a column typed Double or Byte[]
            // ("System.Byte[]") falls into the default branch.
            switch (c.DataType.ToString())
            {
                case "System.String":
                    cmd.Parameters.Add(new SqlParameter(c.ColumnName, SqlDbType.VarChar)).Value = dataValue;
                    break;
                case "System.Int16":
                    cmd.Parameters.Add(new SqlParameter(c.ColumnName, SqlDbType.SmallInt)).Value = dataValue;
                    break;
                case "System.Int32":
                    cmd.Parameters.Add(new SqlParameter(c.ColumnName, SqlDbType.Int)).Value = dataValue;
                    break;
                case "System.DateTime":
                    cmd.Parameters.Add(new SqlParameter(c.ColumnName, SqlDbType.DateTime)).Value = dataValue;
                    break;
                case "System.Boolean":
                case "System.Int64":
                case "System.Guid":
                case "System.Decimal":
                    cmd.Parameters.AddWithValue(c.ColumnName, dataValue);
                    break;
                default:
                    MessageBox.Show("Unexpected error: " + c.DataType.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// Same mapping for MySQL: String becomes VarChar, Int16 and Int32 become MySqlDbType.Int16
        /// and Int32, and DateTime becomes DateTime.
        /// </summary>
        private void AddParamter(MySqlCommand cmd, DataColumn c, object dataValue)
        {
            switch (c.DataType.ToString())
            {
                case "System.String":
                    cmd.Parameters.Add(new MySqlParameter(c.ColumnName, MySqlDbType.VarChar)).Value = dataValue;
                    break;
                case "System.Int16":
                    cmd.Parameters.Add(new MySqlParameter(c.ColumnName, MySqlDbType.Int16)).Value = dataValue;
                    break;
                case "System.Int32":
                    cmd.Parameters.Add(new MySqlParameter(c.ColumnName, MySqlDbType.Int32)).Value = dataValue;
                    break;
                case "System.DateTime":
                    cmd.Parameters.Add(new MySqlParameter(c.ColumnName, MySqlDbType.DateTime)).Value = dataValue;
                    break;
                case "System.Boolean":
                case "System.Int64":
                case "System.Guid":
                case "System.Decimal":
                    // AddWithValue lets the provider infer the database type from the value
                    // itself.
                    cmd.Parameters.AddWithValue(c.ColumnName, dataValue);
                    break;
                default:
                    MessageBox.Show("Unexpected error: " + c.DataType.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// Loads every row of tableName from the source into a new DataSet, with the data in
        /// Tables[0]; that is the only table the callers read. Access, Db2 and Oracle use OleDb,
        /// while SqlServer and MySQL use their own clients. The connection string is rebuilt from
        /// the source text boxes only when the connection is closed, so later tables in the same
        /// copy reuse the open connection, and edits made to the boxes during a copy have no
        /// effect. For any other sourceDbms value the method returns null, which each caller turns
        /// into an ApplicationException.
        /// </summary>
        private DataSet GetFromDataSet(string tableName)
        {
            if (this.sourceDbms == DbmsName.Access || this.sourceDbms == DbmsName.Db2 || this.sourceDbms == DbmsName.Oracle)
            {
                if (this.connFromOleDb.State == ConnectionState.Closed)
                {
                    this.connFromOleDb.ConnectionString = this.FormatConnectString(this.txtConnect.Text, 
                        this.txtPassword.Text,this.txtUserId.Text);
                    this.connFromOleDb.Open();
                }

                // In the OleDb branch the source prefix text is put in front of the query. For
                // example, an empty prefix and table "Job" give "select * from Job".
                var da = new OleDbDataAdapter(this.txtSqlPrefix.Text + "select * from " + tableName, this.connFromOleDb);
                var ds = new DataSet();
                // Fill runs the query and holds every row in memory, so a very large table is
                // loaded whole before any insert happens.
                da.Fill(ds);

                return ds;
            }
            if (this.sourceDbms == DbmsName.SqlServer)
            {
                if (this.connFromSql.State == ConnectionState.Closed)
                {
                    this.connFromSql.ConnectionString = this.FormatConnectString(this.txtConnect.Text, this.txtPassword.Text, this.txtUserId.Text);
                    this.connFromSql.Open();
                }

                var da = new SqlDataAdapter("select * from " + tableName, this.connFromSql);
                var ds = new DataSet();
                da.Fill(ds);

                return ds;
            }
            if (this.sourceDbms == DbmsName.MySQL)
            {
                if (this.connFromMySql.State == ConnectionState.Closed)
                {
                    this.connFromMySql.ConnectionString = this.FormatConnectString(this.txtConnect.Text, this.txtPassword.Text, this.txtUserId.Text);
                    this.connFromMySql.Open();
                }

                var da = new MySqlDataAdapter("select * from " + tableName, this.connFromMySql);
                var ds = new DataSet();
                da.Fill(ds);

                return ds;
            }

            // Reached only when sourceDbms matches none of the branches above.
            return null;
        }

        /// <summary>
        /// Copies one table into the OleDb target: it deletes the target's rows and then inserts
        /// each source row. If the user presses Cancel at a delete-failure prompt or a per-row
        /// error prompt, the method returns without rethrowing. Any other exception shows one
        /// message and also returns. In both cases ProcessOleDb goes on to the next table.
        /// </summary>
        private void ProcessTableOleDb(string tableName)
        {
            try
            {
                if (this.connToOleDb.State == ConnectionState.Closed)
                {
                    // Uses the connection string that btnCopy_Click set. The connection then stays
                    // open for the remaining tables until btnCopy_Click's finally block closes it.
                    this.connToOleDb.Open();
                }

                lblTableName.Text = tableName;
                // The counter is parsed back from the label's text, which btnCopy_Click resets to
                // "0" so that Convert.ToInt32 succeeds. It counts tables started, including ones
                // that fail later.
                this.lblTotalTables.Text = (Convert.ToInt32(this.lblTotalTables.Text) + 1).ToString();

                var cmd = new OleDbCommand();
                // A newly created OleDbCommand has no connection, so this branch always assigns
                // the target connection.
                if (cmd.Connection == null || cmd.Connection.State == ConnectionState.Closed)
                {
                    cmd.Connection = this.connToOleDb;
                }

                // The source is read after the target opens but before anything is deleted, so a
                // failed read leaves this target table untouched.
                var ds = GetFromDataSet(tableName);

                if (ds == null)
                {
                    throw new ApplicationException("The from database could not be found or could not be opened.");
                }
                
                try
                {
                    // Clearing the table first means the target ends up holding only the copied
                    // rows. If the delete fails, OK goes on and inserts on top of the existing
                    // rows, and Cancel skips this table.
                    cmd.CommandText = this.txtSqlPrefixTarget.Text + "delete from " + tableName;
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    DialogResult result = MessageBox.Show(
                        string.Format("Unable to delete existing records from {0}.{1}{1}Details{1}{1}{2}", 
                        tableName, Environment.NewLine, ex.Message), 
                        Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);    
                    
                    if (result == DialogResult.Cancel)
                    {
                        // Ends only this table; the caller still processes the rest.
                        return;
                    }
                }

                // Counts the rows of the current table; it starts again at zero for each table.
                this.lblRecordCount.Text = "0";
                Application.DoEvents();

                // The insert text is rebuilt for every row even though the column list stays the
                // same for the whole table.
                for (int rowNum = 0; rowNum < ds.Tables[0].Rows.Count; rowNum++)
                {
                    this.lblRecordCount.Text = (Convert.ToInt32(this.lblRecordCount.Text)+1).ToString();
                    Application.DoEvents();

                    DataRow row = ds.Tables[0].Rows[rowNum];

                    // The same command is reused, so the previous row's parameters must be removed
                    // or they would pile up.
                    cmd.Parameters.Clear();

                    // Holds the column being bound, for use in error messages.
                    string buf = string.Empty;
                    var sb = new StringBuilder();
                    // For table Job with columns Id and Name, the code below produces "insert into
                    // Job (Id, Name)  Values (@Id, @Name)". There are two spaces before Values
                    // because ") " and " Values (" are joined.
                    sb.Append("insert into ").Append(tableName).Append(" (");
                    var values = new StringBuilder();
                    values.Append(" Values (");

                    // Columns are enumerated in ordinal order, so row[colNum] is the cell that
                    // belongs to column c.
                    int colNum = 0;
                    foreach(DataColumn c in ds.Tables[0].Columns)
                    {
                        buf = c.ColumnName;
                        
                        sb.Append(c.ColumnName).Append(", ");
                        values.Append("@").Append(c.ColumnName).Append(", ");

                        // The cell goes as it is read, so DBNull and dates arrive unchanged.
                        AddParamter(cmd, c, row[colNum]);

                        colNum++;
                    }

                    // Removes the trailing ", " left after the last column name.
                    sb.Remove(sb.Length - 2, 2);
                    sb.Append(") ");

                    // Removes the trailing ", " left after the last placeholder.
                    values.Remove(values.Length - 2, 2);
                    values.Append(")");

                    sb.Append(values);

                    sb.ToString();
                    // The target prefix text is put before the insert statement.
                    cmd.CommandText = this.txtSqlPrefixTarget.Text + sb.ToString();
                    cmd.CommandType = CommandType.Text;

                    try
                    {
                        // From here on, recordError's {1} shows "TableIndex" instead of the last
                        // column name.
                        buf = "TableIndex";
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        string errorMessage = string.Empty;
                        // A case-sensitive search of the provider's message picks the "Record
                        // already exists" text. Either way, OK moves on to the next row and Cancel
                        // ends this table.
                        if (ex.Message.Contains("duplicate"))
                        {
                            errorMessage = string.Format("Record already exists.{0}{0}Details:{0}{0}{1}", Environment.NewLine, ex.Message);
                        }
                        else
                        {
                            errorMessage = string.Format(recordError, tableName, buf, Environment.NewLine, ex.Message);
                        }

                        if (DialogResult.Cancel == MessageBox.Show(errorMessage,
                            Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Error))
                        {
                            return;
                        }
                    }
                }
            }

            catch (Exception exp)
            {
                // Catches a target that cannot be opened, a null source and a failed source read.
                // Because every table tries again, a target that cannot be opened shows one
                // message per table.
                MessageBox.Show("Unexpected error: " + exp.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same steps as ProcessTableOleDb, but for a SQL Server target. The connection is assigned
        /// to the command without a prior check, and the form repaints right after the table
        /// counter changes.
        /// </summary>
        private void ProcessTableSqlServer(string tableName)
        {
            try
            {
                if (this.connToSql.State == ConnectionState.Closed)
                {
                    this.connToSql.Open();
                }

                lblTableName.Text = tableName;
                this.lblTotalTables.Text = (Convert.ToInt32(this.lblTotalTables.Text) + 1).ToString();
                Application.DoEvents();

                var cmd = new SqlCommand();
                cmd.Connection = this.connToSql;
                if (cmd.Connection.State == ConnectionState.Closed)
                {
                    cmd.Connection = this.connToSql;
                }

                var ds = GetFromDataSet(tableName);

                if (ds == null)
                {
                    throw new ApplicationException("The from database could not be found or could not be opened.");
                }

                try
                {
                    // Same delete step as the OleDb routine; OK continues with the inserts and
                    // Cancel skips the table.
                    cmd.CommandText = this.txtSqlPrefix.Text + "delete from " + tableName;
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    DialogResult result = MessageBox.Show(
                        string.Format("Unable to delete existing records from {0}.{1}{1}Details{1}{1}{2}",
                        tableName, Environment.NewLine, ex.Message),
                        Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);

                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                this.lblRecordCount.Text = "0";
                Application.DoEvents();

                for (int rowNum = 0; rowNum < ds.Tables[0].Rows.Count; rowNum++)
                {
                    this.lblRecordCount.Text = (Convert.ToInt32(this.lblRecordCount.Text) + 1).ToString();
                    Application.DoEvents();

                    DataRow row = ds.Tables[0].Rows[rowNum];

                    cmd.Parameters.Clear();

                    string buf = string.Empty;
                    var sb = new StringBuilder();
                    sb.Append("insert into ").Append(tableName).Append(" (");
                    var values = new StringBuilder();
                    values.Append(" Values (");

                    int colNum = 0;

                    foreach (DataColumn c in ds.Tables[0].Columns)
                    {
                        buf = c.ColumnName;

                        sb.Append(c.ColumnName).Append(", ");
                        values.Append("@").Append(c.ColumnName).Append(", ");

                        // Binds each cell as it was read, including DBNull.
                        AddParamter(cmd, c, row[colNum]);

                        colNum++;
                    }

                    sb.Remove(sb.Length - 2, 2);
                    sb.Append(") ");

                    values.Remove(values.Length - 2, 2);
                    values.Append(")");

                    sb.Append(values);

                    sb.ToString();
                    cmd.CommandText = this.txtSqlPrefixTarget.Text + sb.ToString();
                    cmd.CommandType = CommandType.Text;

                    try
                    {
                        buf = "TableIndex";
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        string errorMessage = string.Empty;
                        if (ex.Message.Contains("duplicate"))
                        {
                            errorMessage = string.Format("Record already exists.{0}{0}Details:{0}{0}{1}", Environment.NewLine, ex.Message);
                        }
                        else
                        {
                            errorMessage = string.Format(recordError, tableName, buf, Environment.NewLine, ex.Message);
                        }

                        if (DialogResult.Cancel == MessageBox.Show(errorMessage,
                            Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Error))
                        {
                            return;
                        }
                    }
                }
            }

            catch (Exception exp)
            {
                MessageBox.Show("Unexpected error: " + exp.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same steps as ProcessTableOleDb, but for a MySQL target.
        /// </summary>
        private void ProcessTableMySql(string tableName)
        {
            try
            {
                if (this.connToMySql.State == ConnectionState.Closed)
                {
                    this.connToMySql.Open();
                }

                lblTableName.Text = tableName;
                Application.DoEvents();

                this.lblTotalTables.Text = (Convert.ToInt32(this.lblTotalTables.Text) + 1).ToString();

                var cmd = new MySqlCommand();
                if (cmd.Connection == null || cmd.Connection.State == ConnectionState.Closed)
                {
                    // A new MySqlCommand has no connection yet, so the target connection is always
                    // assigned here.
                    cmd.Connection = this.connToMySql;
                }

                var ds = GetFromDataSet(tableName);

                if (ds == null)
                {
                    throw new ApplicationException("The from database could not be found or could not be opened.");
                }

                try
                {
                    cmd.CommandText = this.txtSqlPrefix.Text + "delete from " + tableName;
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    DialogResult result = MessageBox.Show(
                        string.Format("Unable to delete existing records from {0}.{1}{1}Details{1}{1}{2}",
                        tableName, Environment.NewLine, ex.Message),
                        Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);

                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                this.lblRecordCount.Text = "0";
                Application.DoEvents();

                for (int rowNum = 0; rowNum < ds.Tables[0].Rows.Count; rowNum++)
                {
                    this.lblRecordCount.Text = (Convert.ToInt32(this.lblRecordCount.Text) + 1).ToString();
                    Application.DoEvents();

                    DataRow row = ds.Tables[0].Rows[rowNum];

                    cmd.Parameters.Clear();

                    string buf = string.Empty;
                    var sb = new StringBuilder();
                    sb.Append("insert into ").Append(tableName).Append(" (");
                    var values = new StringBuilder();
                    values.Append(" Values (");

                    int colNum = 0;

                    foreach (DataColumn c in ds.Tables[0].Columns)
                    {
                        buf = c.ColumnName;

                        // Column names are wrapped in MySQL's backtick identifier quotes, e.g.
                        // "insert into Job (`Id`, `Name`)  Values (@Id, @Name)". Removing the last
                        // two characters still removes only the ", " after the closing backtick.
                        sb.Append("`").Append(c.ColumnName).Append("`, ");
                        values.Append("@").Append(c.ColumnName).Append(", ");

                        AddParamter(cmd, c, row[colNum]);

                        colNum++;
                    }

                    sb.Remove(sb.Length - 2, 2);
                    sb.Append(") ");

                    values.Remove(values.Length - 2, 2);
                    values.Append(")");

                    sb.Append(values);

                    sb.ToString();
                    cmd.CommandText = this.txtSqlPrefixTarget.Text + sb.ToString();
                    cmd.CommandType = CommandType.Text;

                    try
                    {
                        buf = "TableIndex";
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        string errorMessage = string.Empty;
                        if (ex.Message.Contains("duplicate"))
                        {
                            errorMessage = string.Format("Record already exists.{0}{0}Details:{0}{0}{1}", Environment.NewLine, ex.Message);
                        }
                        else
                        {
                            errorMessage = string.Format(recordError, tableName, buf, Environment.NewLine, ex.Message);
                        }

                        if (DialogResult.Cancel == MessageBox.Show(errorMessage,
                            Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Error))
                        {
                            return;
                        }
                    }
                }
            }

            catch (Exception exp)
            {
                MessageBox.Show("Unexpected error: " + exp.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Processes the tables one after another in this fixed order. Each call handles its own
        /// errors, so a failure in one table does not stop the later ones.
        /// </summary>
        private void ProcessOleDb()
        {
            ProcessTableOleDb("Alert");
            ProcessTableOleDb("AlertOperList");
            ProcessTableOleDb("Application");
            ProcessTableOleDb("ComputerGroup");
            ProcessTableOleDb("ComputerGroupComputer");
            ProcessTableOleDb("Depend");
            ProcessTableOleDb("Job");
            ProcessTableOleDb("JobStep");
            ProcessTableOleDb("NotifyConfig");
            ProcessTableOleDb("Operation");
            ProcessTableOleDb("Operator");
            ProcessTableOleDb("Param");
            ProcessTableOleDb("ParamGroup");
            ProcessTableOleDb("ParamgroupParam");
            ProcessTableOleDb("Runbook");
            ProcessTableOleDb("SchedSpecificDates");
            ProcessTableOleDb("SchedSpecificTime");
            ProcessTableOleDb("Schedule");
            ProcessTableOleDb("Step");
            ProcessTableOleDb("StepOper");
            ProcessTableOleDb("UserObjectAccess");
            ProcessTableOleDb("UserProfile");
            ProcessTableOleDb("UserRole");
        }

        /// <summary>
        /// Same table list and order for a SQL Server target.
        /// </summary>
        private void ProcessSqlServer()
        {
            ProcessTableSqlServer("Alert");
            ProcessTableSqlServer("AlertOperList");
            ProcessTableSqlServer("Application");
            ProcessTableSqlServer("ComputerGroup");
            ProcessTableSqlServer("ComputerGroupComputer");
            ProcessTableSqlServer("Depend");
            ProcessTableSqlServer("Job");
            ProcessTableSqlServer("JobStep");
            ProcessTableSqlServer("NotifyConfig");
            ProcessTableSqlServer("Operation");
            ProcessTableSqlServer("Operator");
            ProcessTableSqlServer("Param");
            ProcessTableSqlServer("ParamGroup");
            ProcessTableSqlServer("ParamgroupParam");
            ProcessTableSqlServer("Runbook");
            ProcessTableSqlServer("SchedSpecificDates");
            ProcessTableSqlServer("SchedSpecificTime");
            ProcessTableSqlServer("Schedule");
            ProcessTableSqlServer("Step");
            ProcessTableSqlServer("StepOper");
            ProcessTableSqlServer("UserObjectAccess");
            ProcessTableSqlServer("UserProfile");
            ProcessTableSqlServer("UserRole");
        }
        
        /// <summary>
        /// Same table list and order for a MySQL target.
        /// </summary>
        private void ProcessMySql()
        {
            ProcessTableMySql("Alert");
            ProcessTableMySql("AlertOperList");
            ProcessTableMySql("Application");
            ProcessTableMySql("ComputerGroup");
            ProcessTableMySql("ComputerGroupComputer");
            ProcessTableMySql("Depend");
            ProcessTableMySql("Job");
            ProcessTableMySql("JobStep");
            ProcessTableMySql("NotifyConfig");
            ProcessTableMySql("Operation");
            ProcessTableMySql("Operator");
            ProcessTableMySql("Param");
            ProcessTableMySql("ParamGroup");
            ProcessTableMySql("ParamgroupParam");
            ProcessTableMySql("Runbook");
            ProcessTableMySql("SchedSpecificDates");
            ProcessTableMySql("SchedSpecificTime");
            ProcessTableMySql("Schedule");
            ProcessTableMySql("Step");
            ProcessTableMySql("StepOper");
            ProcessTableMySql("UserObjectAccess");
            ProcessTableMySql("UserProfile");
            ProcessTableMySql("UserRole");
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows a wait cursor while the source connection is tested; the finally block restores
        /// the cursor even if TestConnection throws. The arguments go as connection, user id,
        /// password and database type, which is a different order from FormatConnectString's
        /// (password, user id).
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.sqlUtil.TestConnection(this.txtConnect.Text, 
                    this.txtUserId.Text,this.txtPassword.Text, this.sourceDbms);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same as btnTest_Click but uses the target boxes and targetDbms.
        /// </summary>
        private void btnTestTarget_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.sqlUtil.TestConnection(this.txtConnectTarget.Text, this.txtUserIdTarget.Text,
                    this.txtPasswordTarget.Text, this.targetDbms);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the read-only example box from FrmDbCreate's static example strings for the chosen
        /// type. A type text that matches no case leaves the box unchanged. The example is copied
        /// into the connect box only when that box is empty or holds only whitespace, so a
        /// connection string the user typed is kept.
        /// </summary>
        private void ShowDatabaseExample(ComponentFactory.Krypton.Toolkit.KryptonComboBox cbDbType, ComponentFactory.Krypton.Toolkit.KryptonTextBox tb, ComponentFactory.Krypton.Toolkit.KryptonTextBox tbEnter)
        {
            switch (cbDbType.Text)
            {
                case "Access":
                    tb.Text = FrmDbCreate.AccessExample;
                    break;

                case "Db2":
                    tb.Text = FrmDbCreate.Db2Example1;
                    break;

                case "MySQL":
                    tb.Text = FrmDbCreate.MySqlExample;
                    break;

                case "Oracle":
                    tb.Text = FrmDbCreate.OracleExample;
                    break;

                case "SQL Server":
                    tb.Text = FrmDbCreate.SqlServerExample;
                    break;
            }

            if (tbEnter.Text.Trim().Length == 0)
            {
                tbEnter.Text = tb.Text;
            }
        }

        /// <summary>
        /// The placeholder resets the target type to Access and shows no example. "SQL Server" is
        /// handled separately because of its space. Other items are parsed by name ignoring case,
        /// e.g. "MySQL" gives DbmsName.MySQL.
        /// </summary>
        private void cbDbTypeTarget_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDbTypeTarget.Text == "<select database type>")
            {
                this.targetDbms = DbmsName.Access;
                return;
            }

            this.ShowDatabaseExample(this.cbDbTypeTarget, this.txtExampleTarget, this.txtConnectTarget);

            if (this.cbDbTypeTarget.Text == "SQL Server")
            {
                this.targetDbms = DbmsName.SqlServer;
            }
            else
            {
                this.targetDbms = (DbmsName)Enum.Parse(typeof(DbmsName), this.cbDbTypeTarget.Text, true);
            }
        }

        /// <summary>
        /// Same as the target handler; the sourceDbms value it sets decides how GetFromDataSet
        /// reads.
        /// </summary>
        private void cbDbTypeSource_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (this.cbDbTypeSource.Text == "<select database type>")
            {
                this.sourceDbms = DbmsName.Access;
                return;
            }

            this.ShowDatabaseExample(cbDbTypeSource, txtExample, txtConnect);

            if (this.cbDbTypeSource.Text == "SQL Server")
            {
                this.sourceDbms = DbmsName.SqlServer;
            }
            else
            {
                this.sourceDbms = (DbmsName)Enum.Parse(typeof(DbmsName), this.cbDbTypeSource.Text, true);
            }
        }

        private void btnCopyExample_Click(object sender, EventArgs e)
        {
            // The example box stays empty until a real database type is selected, so empty means
            // no type has been chosen.
            if (this.txtExample.Text.Length == 0)
            {
                MessageBox.Show("You must select a Database Type.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.txtConnect.Text = this.txtExample.Text;
        }

        private void btnCopyExampleTarget_Click(object sender, EventArgs e)
        {
            if (this.txtExampleTarget.Text.Length == 0)
            {
                MessageBox.Show("You must select a Database Type.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.txtConnectTarget.Text = this.txtExampleTarget.Text;

        }

        /// <summary>
        /// Appends password and uid keys to the connection string and adds a ";" separator only
        /// when one is missing. For example, "Data Source=db" with password "p" and user "u" gives
        /// "Data Source=db;password=p;uid=u", and "Data Source=db;" gives the same result. An empty
        /// password gives "password=;uid=u".
        /// </summary>
        private string FormatConnectString(string conn, string pwd, string userId)
        {
            if (conn.EndsWith(";"))
            {
                conn += "password=" + pwd + ";uid="+ userId;
            }
            else
            {
                conn += ";password=" + pwd + ";uid="+ userId;
            }

            return conn;
        }

        /// <summary>
        /// Resets the status labels, checks both types and connection strings, asks for
        /// confirmation, then sets the target connection string and runs the matching Process
        /// method. Because each per-table routine catches its own errors, the completion message
        /// appears even when some tables reported failures. The finally block closes all six
        /// connections whether or not the copy succeeded.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            this.lblRecordCount.Text = "0";
            this.lblTotalRecords.Text = "0";
            this.lblTableName.Text = string.Empty;
            this.lblTotalTables.Text = "0";

            // Both placeholder items begin with "<", so this catches a combo that still has no
            // type selected.
            if (this.cbDbTypeTarget.Text.StartsWith("<") ||
                this.cbDbTypeSource.Text.StartsWith("<"))
            {
                MessageBox.Show("You must select a source and target database type.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);                
                return;
            }

            // Compares only the connect text, ignoring case and surrounding spaces; user ids,
            // passwords and database types are not compared.
            if (this.txtConnectTarget.Text.ToLower().Trim() == this.txtConnect.Text.ToLower().Trim())
            {
                MessageBox.Show("The source and target database cannot be the same.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            const string MSG = "All existing data in the target database is removed.  Click OK to continue or Cancel to abort the copy.";
            if (DialogResult.Cancel == MessageBox.Show(MSG, Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                return;
            }
            
            try
            {
                // Access, Db2 and Oracle targets go through OleDb. The comparison uses the enum
                // names, so the combo text must match them exactly.
                if (this.cbDbTypeTarget.Text == DbmsName.Access.ToString() ||
                    this.cbDbTypeTarget.Text == DbmsName.Db2.ToString() ||
                    this.cbDbTypeTarget.Text == DbmsName.Oracle.ToString())
                {
                    this.connToOleDb.ConnectionString = this.FormatConnectString(this.txtConnectTarget.Text, this.txtPasswordTarget.Text, this.txtUserIdTarget.Text);
                    this.ProcessOleDb();
                }
                else if (this.cbDbTypeTarget.Text.Contains("Server"))
                {
                    this.connToSql.ConnectionString = this.FormatConnectString(this.txtConnectTarget.Text, this.txtPasswordTarget.Text, this.txtUserIdTarget.Text);
                    this.ProcessSqlServer();
                }
                else if (this.cbDbTypeTarget.Text == DbmsName.MySQL.ToString())
                {
                    this.connToMySql.ConnectionString = this.FormatConnectString(this.txtConnectTarget.Text, this.txtPasswordTarget.Text, this.txtUserIdTarget.Text);
                    this.ProcessMySql();
                }

                // Reached after every table in the list has been tried, whatever the per-table
                // results were.
                MessageBox.Show("Processing of copy has completed." , Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exp)
            {
                MessageBox.Show("Unexpected error:  " + exp.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closing is needed before the next click, because setting ConnectionString on an
                // open connection throws. The next copy also reopens the connections with the
                // current text box values.
                if (this.connFromOleDb.State == ConnectionState.Open)
                {
                    this.connFromOleDb.Close();
                }

                if (this.connFromSql.State == ConnectionState.Open)
                {
                    this.connFromSql.Close();
                }

                if (this.connFromMySql.State == ConnectionState.Open)
                {
                    this.connFromMySql.Close();
                }

                if (this.connToOleDb.State == ConnectionState.Open)
                {
                    this.connToOleDb.Close();
                }

                if (this.connToSql.State == ConnectionState.Open)
                {
                    this.connToSql.Close();
                }

                if (this.connToMySql.State == ConnectionState.Open)
                {
                    this.connToMySql.Close();
                }
            }

            // Clears the table name once the copy is over; DoEvents repaints the label before the
            // handler returns.
            this.lblTableName.Text = string.Empty;
            Application.DoEvents();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the palette and tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

   
        /// <summary>
        /// Builds the layout: a source group, a target group and a status group, plus the Help,
        /// Done and Copy buttons. It wires the Click and SelectedIndexChanged handlers. Both combos
        /// list the placeholder, Access, SQL Server and MySQL in that order, and both password
        /// boxes mask input with '*'. No Click handler is attached to btnHelp here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCopyNewDb));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtUserId = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.label4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtSqlPrefix = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnCopyExample = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtConnect = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbDbTypeSource = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btnTest = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtExample = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtUserIdTarget = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtPasswordTarget = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtSqlPrefixTarget = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnCopyExampleTarget = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtConnectTarget = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbDbTypeTarget = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btnTestTarget = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtExampleTarget = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnDone = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblTotalTables = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTotalRecords = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblRecordCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTableName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnHelp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCopy = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.wizardHeader1 = new ReflectionIT.Common.Windows.Forms.WizardHeader();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDbTypeSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDbTypeTarget)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.kryptonLabel1);
            this.groupBox1.Controls.Add(this.txtUserId);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.txtSqlPrefix);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.btnCopyExample);
            this.groupBox1.Controls.Add(this.txtConnect);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbDbTypeSource);
            this.groupBox1.Controls.Add(this.btnTest);
            this.groupBox1.Controls.Add(this.txtExample);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(448, 201);
            this.groupBox1.TabIndex = 85;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Source Database Connect Info";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(7, 116);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(50, 19);
            this.kryptonLabel1.TabIndex = 111;
            this.kryptonLabel1.Values.Text = "User ID:";
            // 
            // txtUserId
            // 
            this.txtUserId.Location = new System.Drawing.Point(144, 114);
            this.txtUserId.MaxLength = 32;
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Palette = this.kryptonPalette1;
            this.txtUserId.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.txtUserId.Size = new System.Drawing.Size(116, 22);
            this.txtUserId.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtUserId.TabIndex = 4;
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonPalette1.Common.StateCommon.Border.Rounding = 0;
            this.kryptonPalette1.Common.StateCommon.Border.Width = 1;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(275, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 19);
            this.label4.TabIndex = 110;
            this.label4.Values.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(346, 114);
            this.txtPassword.MaxLength = 32;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Palette = this.kryptonPalette1;
            this.txtPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(95, 22);
            this.txtPassword.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtPassword.TabIndex = 5;
            // 
            // txtSqlPrefix
            // 
            this.txtSqlPrefix.Location = new System.Drawing.Point(144, 146);
            this.txtSqlPrefix.MaxLength = 1000;
            this.txtSqlPrefix.Name = "txtSqlPrefix";
            this.txtSqlPrefix.Palette = this.kryptonPalette1;
            this.txtSqlPrefix.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.txtSqlPrefix.Size = new System.Drawing.Size(297, 22);
            this.txtSqlPrefix.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(7, 146);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(113, 19);
            this.label14.TabIndex = 107;
            this.label14.Values.Text = "Sql Prefix (optional):";
            // 
            // btnCopyExample
            // 
            this.btnCopyExample.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.btnCopyExample.Location = new System.Drawing.Point(103, 83);
            this.btnCopyExample.Name = "btnCopyExample";
            this.btnCopyExample.Size = new System.Drawing.Size(29, 25);
            this.btnCopyExample.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnCopyExample, "Copy example connect string.");
            this.btnCopyExample.Values.Image = global::AlneNo.SmartBatch.DatabaseMigration.Properties.Resources.CopyHS;
            this.btnCopyExample.Values.Text = "";
            this.btnCopyExample.Click += new System.EventHandler(this.btnCopyExample_Click);
            // 
            // txtConnect
            // 
            this.txtConnect.Location = new System.Drawing.Point(144, 83);
            this.txtConnect.MaxLength = 1000;
            this.txtConnect.Name = "txtConnect";
            this.txtConnect.Palette = this.kryptonPalette1;
            this.txtConnect.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.txtConnect.Size = new System.Drawing.Size(297, 22);
            this.txtConnect.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(7, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 19);
            this.label8.TabIndex = 104;
            this.label8.Values.Text = "Connect with:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 19);
            this.label2.TabIndex = 103;
            this.label2.Values.Text = "Database Type:";
            // 
            // cbDbTypeSource
            // 
            this.cbDbTypeSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDbTypeSource.DropDownWidth = 295;
            this.cbDbTypeSource.Items.AddRange(new object[] {
            "<select database type>",
            "Access",
            "SQL Server",
            "MySQL"});
            this.cbDbTypeSource.Location = new System.Drawing.Point(144, 16);
            this.cbDbTypeSource.Name = "cbDbTypeSource";
            this.cbDbTypeSource.Palette = this.kryptonPalette1;
            this.cbDbTypeSource.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.cbDbTypeSource.Size = new System.Drawing.Size(297, 23);
            this.cbDbTypeSource.TabIndex = 0;
            this.cbDbTypeSource.SelectedIndexChanged += new System.EventHandler(this.cbDbTypeSource_SelectedIndexChanged);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(335, 172);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(100, 24);
            this.btnTest.TabIndex = 7;
            this.btnTest.Values.Text = "Test Connection";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // txtExample
            // 
            this.txtExample.Location = new System.Drawing.Point(144, 50);
            this.txtExample.MaxLength = 32;
            this.txtExample.Name = "txtExample";
            this.txtExample.Palette = this.kryptonPalette1;
            this.txtExample.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.txtExample.ReadOnly = true;
            this.txtExample.Size = new System.Drawing.Size(297, 22);
            this.txtExample.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(7, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(136, 19);
            this.label9.TabIndex = 101;
            this.label9.Values.Text = "Example Connect String:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.kryptonLabel2);
            this.groupBox2.Controls.Add(this.txtUserIdTarget);
            this.groupBox2.Controls.Add(this.kryptonLabel3);
            this.groupBox2.Controls.Add(this.txtPasswordTarget);
            this.groupBox2.Controls.Add(this.txtSqlPrefixTarget);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.btnCopyExampleTarget);
            this.groupBox2.Controls.Add(this.txtConnectTarget);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.cbDbTypeTarget);
            this.groupBox2.Controls.Add(this.btnTestTarget);
            this.groupBox2.Controls.Add(this.txtExampleTarget);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Location = new System.Drawing.Point(12, 271);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(448, 201);
            this.groupBox2.TabIndex = 86;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Target Database Connect Info";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(9, 117);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(50, 19);
            this.kryptonLabel2.TabIndex = 113;
            this.kryptonLabel2.Values.Text = "User ID:";
            // 
            // txtUserIdTarget
            // 
            this.txtUserIdTarget.Location = new System.Drawing.Point(144, 115);
            this.txtUserIdTarget.MaxLength = 32;
            this.txtUserIdTarget.Name = "txtUserIdTarget";
            this.txtUserIdTarget.Palette = this.kryptonPalette1;
            this.txtUserIdTarget.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.txtUserIdTarget.Size = new System.Drawing.Size(116, 22);
            this.txtUserIdTarget.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtUserIdTarget.TabIndex = 4;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(275, 117);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(61, 19);
            this.kryptonLabel3.TabIndex = 5;
            this.kryptonLabel3.Values.Text = "Password:";
            // 
            // txtPasswordTarget
            // 
            this.txtPasswordTarget.Location = new System.Drawing.Point(346, 115);
            this.txtPasswordTarget.MaxLength = 32;
            this.txtPasswordTarget.Name = "txtPasswordTarget";
            this.txtPasswordTarget.Palette = this.kryptonPalette1;
            this.txtPasswordTarget.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.txtPasswordTarget.PasswordChar = '*';
            this.txtPasswordTarget.Size = new System.Drawing.Size(95, 22);
            this.txtPasswordTarget.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtPasswordTarget.TabIndex = 6;
            // 
            // txtSqlPrefixTarget
            // 
            this.txtSqlPrefixTarget.Location = new System.Drawing.Point(144, 147);
            this.txtSqlPrefixTarget.MaxLength = 1000;
            this.txtSqlPrefixTarget.Name = "txtSqlPrefixTarget";
            this.txtSqlPrefixTarget.Palette = this.kryptonPalette1;
            this.txtSqlPrefixTarget.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.txtSqlPrefixTarget.Size = new System.Drawing.Size(297, 22);
            this.txtSqlPrefixTarget.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(9, 147);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(113, 19);
            this.label15.TabIndex = 109;
            this.label15.Values.Text = "Sql Prefix (optional):";
            // 
            // btnCopyExampleTarget
            // 
            this.btnCopyExampleTarget.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.btnCopyExampleTarget.Location = new System.Drawing.Point(103, 83);
            this.btnCopyExampleTarget.Name = "btnCopyExampleTarget";
            this.btnCopyExampleTarget.Size = new System.Drawing.Size(29, 25);
            this.btnCopyExampleTarget.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnCopyExampleTarget, "Copy example connect string.");
            this.btnCopyExampleTarget.Values.Image = global::AlneNo.SmartBatch.DatabaseMigration.Properties.Resources.CopyHS;
            this.btnCopyExampleTarget.Values.Text = "";
            this.btnCopyExampleTarget.Click += new System.EventHandler(this.btnCopyExampleTarget_Click);
            // 
            // txtConnectTarget
            // 
            this.txtConnectTarget.Location = new System.Drawing.Point(144, 83);
            this.txtConnectTarget.MaxLength = 1000;
            this.txtConnectTarget.Name = "txtConnectTarget";
            this.txtConnectTarget.Palette = this.kryptonPalette1;
            this.txtConnectTarget.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.txtConnectTarget.Size = new System.Drawing.Size(297, 22);
            this.txtConnectTarget.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(9, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 19);
            this.label10.TabIndex = 104;
            this.label10.Values.Text = "Connect with:";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(9, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 19);
            this.label11.TabIndex = 103;
            this.label11.Values.Text = "Database Type:";
            // 
            // cbDbTypeTarget
            // 
            this.cbDbTypeTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDbTypeTarget.DropDownWidth = 295;
            this.cbDbTypeTarget.Items.AddRange(new object[] {
            "<select database type>",
            "Access",
            "SQL Server",
            "MySQL"});
            this.cbDbTypeTarget.Location = new System.Drawing.Point(144, 16);
            this.cbDbTypeTarget.Name = "cbDbTypeTarget";
            this.cbDbTypeTarget.Palette = this.kryptonPalette1;
            this.cbDbTypeTarget.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.cbDbTypeTarget.Size = new System.Drawing.Size(297, 23);
            this.cbDbTypeTarget.TabIndex = 0;
            this.cbDbTypeTarget.SelectedIndexChanged += new System.EventHandler(this.cbDbTypeTarget_SelectedIndexChanged);
            // 
            // btnTestTarget
            // 
            this.btnTestTarget.Location = new System.Drawing.Point(335, 172);
            this.btnTestTarget.Name = "btnTestTarget";
            this.btnTestTarget.Size = new System.Drawing.Size(100, 24);
            this.btnTestTarget.TabIndex = 8;
            this.btnTestTarget.Values.Text = "Test Connection";
            this.btnTestTarget.Click += new System.EventHandler(this.btnTestTarget_Click);
            // 
            // txtExampleTarget
            // 
            this.txtExampleTarget.Location = new System.Drawing.Point(144, 50);
            this.txtExampleTarget.MaxLength = 32;
            this.txtExampleTarget.Name = "txtExampleTarget";
            this.txtExampleTarget.Palette = this.kryptonPalette1;
            this.txtExampleTarget.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.txtExampleTarget.ReadOnly = true;
            this.txtExampleTarget.Size = new System.Drawing.Size(297, 22);
            this.txtExampleTarget.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(9, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(136, 19);
            this.label13.TabIndex = 101;
            this.label13.Values.Text = "Example Connect String:";
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(303, 556);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(75, 24);
            this.btnDone.TabIndex = 1;
            this.btnDone.Values.Text = "Done";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblTotalTables);
            this.groupBox3.Controls.Add(this.lblTotalRecords);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.lblRecordCount);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.lblTableName);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(12, 477);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(448, 73);
            this.groupBox3.TabIndex = 88;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Status";
            // 
            // lblTotalTables
            // 
            this.lblTotalTables.Location = new System.Drawing.Point(110, 43);
            this.lblTotalTables.Name = "lblTotalTables";
            this.lblTotalTables.Size = new System.Drawing.Size(17, 19);
            this.lblTotalTables.TabIndex = 29;
            this.lblTotalTables.Values.Text = "0";
            // 
            // lblTotalRecords
            // 
            this.lblTotalRecords.Location = new System.Drawing.Point(350, 43);
            this.lblTotalRecords.Name = "lblTotalRecords";
            this.lblTotalRecords.Size = new System.Drawing.Size(17, 19);
            this.lblTotalRecords.TabIndex = 28;
            this.lblTotalRecords.Values.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(269, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 19);
            this.label5.TabIndex = 27;
            this.label5.Values.Text = "Record count:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 19);
            this.label7.TabIndex = 25;
            this.label7.Values.Text = "Tables processed:";
            // 
            // lblRecordCount
            // 
            this.lblRecordCount.Location = new System.Drawing.Point(350, 21);
            this.lblRecordCount.Name = "lblRecordCount";
            this.lblRecordCount.Size = new System.Drawing.Size(17, 19);
            this.lblRecordCount.TabIndex = 24;
            this.lblRecordCount.Values.Text = "0";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(269, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 19);
            this.label3.TabIndex = 23;
            this.label3.Values.Text = "Record count:";
            // 
            // lblTableName
            // 
            this.lblTableName.Location = new System.Drawing.Point(110, 21);
            this.lblTableName.Name = "lblTableName";
            this.lblTableName.Size = new System.Drawing.Size(81, 19);
            this.lblTableName.TabIndex = 22;
            this.lblTableName.Values.Text = "lblTableName";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 19);
            this.label1.TabIndex = 21;
            this.label1.Values.Text = "Table Name:";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(12, 556);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 24);
            this.btnHelp.TabIndex = 0;
            this.btnHelp.Values.Text = "Help";
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(385, 555);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(75, 24);
            this.btnCopy.TabIndex = 2;
            this.btnCopy.Values.Text = "Copy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // wizardHeader1
            // 
            this.wizardHeader1.BackColor = System.Drawing.Color.White;
            this.wizardHeader1.Description = "Enter source and target information for copy.  For more info click on Help.";
            this.wizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.wizardHeader1.Image = ((System.Drawing.Image)(resources.GetObject("wizardHeader1.Image")));
            this.wizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.wizardHeader1.Name = "wizardHeader1";
            this.wizardHeader1.Size = new System.Drawing.Size(472, 60);
            this.wizardHeader1.TabIndex = 84;
            this.wizardHeader1.Text = "Copy data to a new database";
            // 
            // FrmCopyNewDb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 585);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.wizardHeader1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCopyNewDb";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copy to new database";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDbTypeSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDbTypeTarget)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
