/*
 * Reads a single value from SQL Server and checks whether it matches one entry in a fixed list of
 * numbers, and runs a fixed sequence of SQL commands against the same database. Both methods share
 * the connection field. ContainsStoredValue creates it from the configured connection string and
 * closes it when it finishes. RunSetupScripts reuses that connection object, so the field must
 * already be assigned before it is called.
 */
namespace ProfileManagerSE
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Collections.Generic;

    public partial class Form1 : Form
    {
        /// <summary>
        /// The first startup argument, with one fixed substring removed, becomes optionName. An
        /// empty argument array falls back to a fixed default name.
        /// </summary>
        public Form1(string[] parametry)
        {
            this.components = null;
            this.InitializeComponent();
            // The form starts with no unsaved changes.
            this.isDirty = false;
            if (parametry.Length > 0)
            {
                optionName = parametry[0].Replace(ResourceStrings.StringLookup.GetString(48846), "");
            }
            else
            {
                optionName = ResourceStrings.StringLookup.GetString(48858);
            }
        }

        /// <summary>
        /// Opens a new connection, runs one scalar query, and returns true only when the result
        /// equals one of the listed numbers.
        /// </summary>
        private bool ContainsStoredValue()
        {
            // Replaces any earlier connection object. RunSetupScripts depends on this assignment.
            this.connection = new SqlConnection(Ustawienia.pobierzConnString());
            SqlCommand command = this.connection.CreateCommand();
            // The whitelist is rebuilt on every call. Its values are ten-digit integers stored as
            // doubles, and each one is represented exactly.
            List<double> list = new List<double>();
            list.Add(1.111111111E+9);
            list.Add(6.270011525E+9);
            list.Add(5.472102199E+9);
            list.Add(5.470081228E+9);
            list.Add(6.351235418E+9);
            list.Add(6.3514362E+9);
            list.Add(9.542478926E+9);
            list.Add(6.482512367E+9);
            list.Add(6.431683604E+9);
            list.Add(6.342447121E+9);
            list.Add(6.341023985E+9);
            list.Add(6.412318223E+9);
            list.Add(5.751697033E+9);
            list.Add(5.991229461E+9);
            list.Add(6.270012803E+9);
            list.Add(7.771004695E+9);
            list.Add(6.251327902E+9);
            list.Add(6.56102976E+9);
            list.Add(7.691053154E+9);
            list.Add(7.342620614E+9);
            list.Add(6.912002931E+9);
            list.Add(5.512384957E+9);
            list.Add(9.542387023E+9);
            list.Add(6.171543064E+9);
            list.Add(9.280011209E+9);
            list.Add(9.141429193E+9);
            list.Add(7.691777053E+9);
            list.Add(5.631543712E+9);
            list.Add(5.512573753E+9);
            list.Add(9.271001795E+9);
            list.Add(6.272461882E+9);
            list.Add(8.992430534E+9);
            list.Add(6.310015358E+9);
            list.Add(6.312606655E+9);
            list.Add(7.352062363E+9);
            list.Add(6.482568221E+9);
            list.Add(6.481728616E+9);
            list.Add(7.471000492E+9);
            list.Add(6.311306922E+9);
            list.Add(6.480010041E+9);
            list.Add(7.790007766E+9);
            list.Add(8.522541532E+9);
            list.Add(5.512191916E+9);
            list.Add(9.690795268E+9);
            list.Add(7.280132171E+9);
            list.Add(7.542443051E+9);
            list.Add(9.462609295E+9);
            list.Add(7.772663218E+9);
            list.Add(9.551941743E+9);
            list.Add(6.351004883E+9);
            list.Add(7.822483146E+9);
            list.Add(7.260035447E+9);
            list.Add(7.85100468E+9);
            list.Add(6.110201369E+9);
            list.Add(5.921987096E+9);
            list.Add(5.922141071E+9);
            list.Add(6.411005568E+9);
            list.Add(9.491787817E+9);
            list.Add(7.770000212E+9);
            list.Add(8.992582155E+9);
            list.Add(9.542714485E+9);
            list.Add(7.773100693E+9);
            list.Add(6.460007768E+9);
            list.Add(9.452156774E+9);
            list.Add(9.54231426E+9);
            list.Add(6.271004438E+9);
            list.Add(9.511824617E+9);
            list.Add(5.470125782E+9);
            list.Add(6.270014191E+9);
            list.Add(9.45160332E+9);
            list.Add(8.942958552E+9);
            list.Add(5.372390684E+9);
            list.Add(7.251638867E+9);
            list.Add(6.990010264E+9);
            list.Add(7.010216745E+9);
            list.Add(7.122881258E+9);
            list.Add(9.550004752E+9);
            list.Add(8.722282319E+9);
            list.Add(9.542732388E+9);
            list.Add(9.55228116E+9);
            list.Add(8.521098655E+9);
            list.Add(5.370002169E+9);
            list.Add(9.541171829E+9);
            this.connection.Open();
            command.CommandText = ResourceStrings.StringLookup.GetString(48882);
            // The scalar is turned into text and a fixed substring is stripped from it. It is then
            // parsed with the current culture's number rules. If the query returns no row,
            // ExecuteScalar yields null and ToString throws.
            double item = Convert.ToDouble(command.ExecuteScalar().ToString().Replace(ResourceStrings.StringLookup.GetString(48988), ""));
            this.connection.Close();
            // Equality is an exact double comparison. For example, the text "6270011525" parses to
            // 6.270011525E+9, which is in the list, so the result is true. A value with extra
            // decimals would not match.
            return list.Contains(item);
        }

        /// <summary>
        /// Runs seven stored SQL batches in a fixed order on the shared connection. If any batch
        /// throws, the remaining batches do not run. The connection is left open afterwards.
        /// </summary>
        private void RunSetupScripts()
        {
            // ContainsStoredValue closes the connection before returning, so it has to be reopened
            // here. Calling Open on an already open connection would throw, which is why the state
            // is checked first.
            if (this.connection.State != ConnectionState.Open)
            {
                this.connection.Open();
            }
            // One command object is reused, and only its text changes between executions.
            SqlCommand command = new SqlCommand("", this.connection);
            command.CommandText = ResourceStrings.StringLookup.GetString(48994);
            command.ExecuteNonQuery();
            command.CommandText = ResourceStrings.StringLookup.GetString(49764);
            command.ExecuteNonQuery();
            command.CommandText = ResourceStrings.StringLookup.GetString(50214);
            command.ExecuteNonQuery();
            command.CommandText = ResourceStrings.StringLookup.GetString(50662);
            command.ExecuteNonQuery();
            command.CommandText = ResourceStrings.StringLookup.GetString(51110);
            command.ExecuteNonQuery();
            command.CommandText = ResourceStrings.StringLookup.GetString(51544);
            command.ExecuteNonQuery();
            command.CommandText = ResourceStrings.StringLookup.GetString(51998);
            command.ExecuteNonQuery();
        }
    }
}
