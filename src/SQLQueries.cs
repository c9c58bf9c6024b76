/*
 * Looks up user IDs by email and assigns roles by calling stored procedures on two databases: SQL
 * Server, through connStr, and MySQL, through connStrMySQL. Each method opens its own connection.
 * If opening fails, it shows a message box and returns a default without running the command.
 * Errors raised while the command runs are swallowed. Callers therefore get sentinel values rather
 * than exceptions, and must check the returned ID themselves.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using MySql.Data.MySqlClient;

namespace GALSARIA
{
    class SQLQueries
    {
        /// <summary>
        /// Both connection strings are read from application settings once, when the class is first
        /// used, and are shared by all three methods.
        /// </summary>
        private static string connStr = GALSARIA.Properties.Settings.Default.PortalDatabaseConnection;
        private static string connStrMySQL = GALSARIA.Properties.Settings.Default.PresetDatabaseConnection;

        public static int GetUserID(string email)
        {
            // Stays 0 unless the procedure returns 2 or more, so 0 covers connection failure, a
            // missing user and any error while the command runs.
            int userID = 0;
            SqlConnection connection = new SqlConnection(connStr);
            try
            {
                connection.Open();
            }
            catch (SqlException e)
            {
                MessageBoxEx.Show("Unable to open connection to the ELSAVIA servers", "Error. Please Try again later...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                connection.Close();
                return userID;
            }

            SqlCommand cmd = new SqlCommand("dbo.ELSAVIA_PU_GetUserIDbyEmail", connection);            

            // The using block disposes only the command; the connection is closed separately after
            // the block.
            using (cmd)
            {

                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlParameter parPortalID = new SqlParameter("@PortalID", SqlDbType.Int);
                    parPortalID.Direction = ParameterDirection.Input;
                    // The portal ID is fixed at 0 for both SQL Server procedures.
                    parPortalID.Value = 0;
                    cmd.Parameters.Add(parPortalID);

                    SqlParameter parEmail = new SqlParameter("@Email", SqlDbType.NVarChar);
                    parEmail.Direction = ParameterDirection.Input;
                    parEmail.Value = email;
                    cmd.Parameters.Add(parEmail);

                    object a = cmd.ExecuteScalar();
                    int result = 0;

                    // A NULL first column makes ExecuteScalar return DBNull, which leaves result
                    // at 0. When no row comes back, the value is null instead, which passes this
                    // check, and Convert.ToInt32(null) also yields 0.
                    if (a != DBNull.Value)
                    {
                        result = Convert.ToInt32(a);
                    }

                    // Values 0 and 1 are rejected as IDs. For example, a result of 1 leaves userID
                    // at 0, while 5 is returned as 5.
                    if (result >= 2)
                    {
                        userID = result;
                    }
                }
                catch (Exception)
                {
                    
                }
            }

            // Reached both after a normal run and after an exception swallowed by the catch above.
            connection.Close();
            return userID;
        }

        /// <summary>
        /// Reports nothing back to the caller. The only visible failure is the message box shown
        /// when the connection cannot be opened.
        /// </summary>
        public static void UploadRole(int ID, int roleID)
        {
            SqlConnection connection = new SqlConnection(connStr);
            try
            {
                connection.Open();
            }
            catch (SqlException e)
            {
                MessageBoxEx.Show("Unable to open connection to the ELSAVIA servers", "Error. Please Try again later...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SqlCommand cmd = new SqlCommand("dbo.elsavia_AddUserRole", connection);

            using (cmd)
            {

                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlParameter parPortalID = new SqlParameter("@PortalID", SqlDbType.Int);
                    parPortalID.Direction = ParameterDirection.Input;
                    parPortalID.Value = 0;
                    cmd.Parameters.Add(parPortalID);

                    SqlParameter parUserID = new SqlParameter("@UserID", SqlDbType.Int);
                    parUserID.Direction = ParameterDirection.Input;
                    parUserID.Value = ID;
                    cmd.Parameters.Add(parUserID);

                    SqlParameter parRoleId = new SqlParameter("@RoleId", SqlDbType.Int);
                    parRoleId.Direction = ParameterDirection.Input;
                    parRoleId.Value = roleID;
                    cmd.Parameters.Add(parRoleId);

                    SqlParameter parEffectiveDate = new SqlParameter("@EffectiveDate", SqlDbType.DateTime);
                    parEffectiveDate.Direction = ParameterDirection.Input;
                    parEffectiveDate.Value = null;
                    cmd.Parameters.Add(parEffectiveDate);

                    SqlParameter parExpiryDate = new SqlParameter("@ExpiryDate", SqlDbType.DateTime);
                    parExpiryDate.Direction = ParameterDirection.Input;
                    parExpiryDate.Value = null;
                    cmd.Parameters.Add(parExpiryDate);

                    SqlParameter parCreatedByUserID = new SqlParameter("@CreatedByUserID", SqlDbType.Int);
                    parCreatedByUserID.Direction = ParameterDirection.Input;
                    // The creating user is recorded as -1 rather than a real user ID.
                    parCreatedByUserID.Value = -1;
                    cmd.Parameters.Add(parCreatedByUserID);

                    object a = cmd.ExecuteScalar();
                    int result = 0;

                    if (a != DBNull.Value)
                    {
                        result = Convert.ToInt32(a);
                    }
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        public static int GetUserID_MySQL(string email)
        {
            // -1 marks a failure to open the connection, or an exception thrown before the result
            // is read. Once ExecuteScalar returns, the value is reset to 0.
            int userID = -1;
            MySqlConnection connection = new MySqlConnection(connStrMySQL);
            try
            {
                connection.Open();
            }
            catch (MySqlException e)
            {
                MessageBoxEx.Show("Unable to open connection to the ELSAVIA servers", "Error. Please Try again later...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return userID;
            }

            MySqlCommand cmd = new MySqlCommand("ELSAVIA_PU_GetUserIDbyEmail", connection);

            using (cmd)
            {

                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    // The parameter name has no @ prefix and must match the MySQL procedure's
                    // parameter name.
                    cmd.Parameters.Add(new MySqlParameter("inEmail", email));

                    object a = cmd.ExecuteScalar();
                    userID = 0;

                    if (a == null || a != DBNull.Value)
                    {
                        userID = Convert.ToInt32(a);
                    }

                    // IDs below 2 are treated as an unregistered user, and a message is shown. The
                    // low value is still returned, so the caller must also test it. For example, a
                    // missing user returns 0.
                    if (userID < 2) {
                        MessageBoxEx.Show("You must register at SelriMex.com before uploading presets", "The user name was not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        connection.Close();
                    }
                }
                catch (Exception)
                {

                }
            }

            return userID;
        }
    }
}
