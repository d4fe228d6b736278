using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using Npgsql;
using Sybase.PowerBuilder;

namespace torlato
{
	// A connection to the MERIT (or property-system) database, with one transaction for the call, and what a
	// PowerBuilder DataStore did: the rows of a query filled into a structure, or an array of structures, by column name.
	// Query arguments are @p0, @p1, ... in the order given.
	public class merit_db : IDisposable
	{
		public const string invalid_login = "Invalid user id or password";

		private NpgsqlConnection connection;
		private NpgsqlTransaction transaction;

		// The officer that login() accepted, or the portal customer that portal_login() accepted.
		public string responsible_code;
		public string user_id;
		public int name_id;

		public merit_db(string connection_string)
		{
			connection = new NpgsqlConnection(connection_string);
			connection.Open();
			transaction = connection.BeginTransaction();
		}

		public static merit_db merit()
		{
			return new merit_db(c__traveller.merit_connection);
		}

		public static merit_db propsys()
		{
			return new merit_db(c__traveller.propsys_connection);
		}

		public void Dispose()
		{
			if (transaction != null) transaction.Rollback();
			connection.Dispose();
		}

		public void commit()
		{
			transaction.Commit();
			transaction = null;
		}

		// Checks an officer's user id and password (kept as a salted hash: pgcrypto's crypt); keeps their responsible code.
		public bool login(PBString user_id, PBString password)
		{
			object code = scalar("select responsible_code from officer where user_id = @p0 and password = crypt(@p1, password)", user_id, password);
			if (code == null) return false;
			this.user_id = user_id;
			responsible_code = (string)code;
			return true;
		}

		// Checks a portal customer's user id and password; keeps their user id and name id.
		public bool portal_login(PBString user_id, PBString password)
		{
			object id = scalar("select name_id from portal_user where user_id = @p0 and password = crypt(@p1, password)", user_id, password);
			if (id == null) return false;
			this.user_id = user_id;
			name_id = (int)id;
			return true;
		}

		private NpgsqlCommand command(string sql, object[] args)
		{
			NpgsqlCommand cmd = new NpgsqlCommand(sql, connection, transaction);
			for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, to_db(args[i]));
			return cmd;
		}

		private static object to_db(object value)
		{
			if (value == null) return DBNull.Value;
			if (value is PBString) return (string)(PBString)value;
			if (value is PBLong) return (int)(PBLong)value;
			if (value is PBInt) return (short)(PBInt)value;
			if (value is PBDecimal) return (decimal)(PBDecimal)value;
			if (value is PBBoolean) return (bool)(PBBoolean)value;
			if (value is PBDateTime) return (DateTime)(PBDateTime)value;
			if (value is PBDate) return (DateTime)(PBDate)value;
			if (value is PBTime) return ((DateTime)(PBTime)value).TimeOfDay;
			return value;
		}

		public DataTable select(string sql, params object[] args)
		{
			DataTable table = new DataTable();
			using (NpgsqlCommand cmd = command(sql, args))
			using (NpgsqlDataReader reader = cmd.ExecuteReader())
				table.Load(reader);
			return table;
		}

		// The first column of the first row, or null.
		public object scalar(string sql, params object[] args)
		{
			using (NpgsqlCommand cmd = command(sql, args))
			{
				object value = cmd.ExecuteScalar();
				return value == DBNull.Value ? null : value;
			}
		}

		public int execute(string sql, params object[] args)
		{
			using (NpgsqlCommand cmd = command(sql, args))
				return cmd.ExecuteNonQuery();
		}

		// Fills the structure from the first row; false when there is none.
		public bool retrieve(PBStructure target, string sql, params object[] args)
		{
			DataTable table = select(sql, args);
			if (table.Rows.Count == 0) return false;
			fill(target, table.Rows[0]);
			return true;
		}

		// Appends a row to the array for each row of the query: a structure filled by column name, or the first column.
		public int retrieve(PBArray target, string sql, params object[] args)
		{
			DataTable table = select(sql, args);
			int size = target.GetSize();
			foreach (DataRow row in table.Rows)
			{
				object element = target[size + 1];
				if (element is PBStructure) fill((PBStructure)element, row);
				else element = convert(row[0], element.GetType());
				target[++size] = element;
			}
			return table.Rows.Count;
		}

		// Sets each field of the structure that a column of the row names.
		public static void fill(PBStructure target, DataRow row)
		{
			foreach (DataColumn column in row.Table.Columns)
				set_field(target, column.ColumnName, row[column]);
		}

		// Sets the fields named in the first column of each row to the value in the second (settings kept as rows).
		public static void fill_pairs(PBStructure target, DataTable rows)
		{
			foreach (DataRow row in rows.Rows)
				set_field(target, Convert.ToString(row[0]), row[1]);
		}

		public static void set_field(PBStructure target, string name, object value)
		{
			FieldInfo field = target.GetType().GetField(name);
			if (field == null || value == null || value == DBNull.Value || typeof(PBArray).IsAssignableFrom(field.FieldType)) return;
			field.SetValue(target, convert(value, field.FieldType));
		}

		private static object convert(object value, Type type)
		{
			if (value == null || value == DBNull.Value) return Activator.CreateInstance(type);
			if (type == typeof(PBString)) return (PBString)(value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value, CultureInfo.InvariantCulture));
			if (type == typeof(PBLong)) return (PBLong)Convert.ToInt32(value);
			if (type == typeof(PBInt)) return (PBInt)Convert.ToInt16(value);
			if (type == typeof(PBDecimal)) return (PBDecimal)Convert.ToDecimal(value);
			if (type == typeof(PBBoolean)) return (PBBoolean)(value is bool ? (bool)value : Convert.ToString(value) == "Y");
			if (value is TimeSpan) value = DateTime.MinValue.Add((TimeSpan)value);
			if (type == typeof(PBDateTime)) return (PBDateTime)Convert.ToDateTime(value);
			if (type == typeof(PBDate)) return (PBDate)Convert.ToDateTime(value);
			if (type == typeof(PBTime)) return (PBTime)Convert.ToDateTime(value);
			return value;
		}

		// Writes a change of a request (audit_type "R", a_id the request) or an action ("A", a_id the action) to the audit.
		public void audit(string audit_type, int a_id, int request_id, string audit_field, string audit_operation, object before_data, object after_data, string audit_description)
		{
			execute("insert into audit_details (audit_type, a_id, request_id, audit_field, audit_operation, before_data, after_data, audit_officer, audit_description) " +
				"values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", audit_type, a_id, request_id, audit_field, audit_operation,
				before_data == null ? null : Convert.ToString(to_db(before_data), CultureInfo.InvariantCulture),
				after_data == null ? null : Convert.ToString(to_db(after_data), CultureInfo.InvariantCulture), responsible_code, audit_description);
		}

		// Keeps the caller's comment in the remarks of a request (action_id 0) or an action; a blank comment is not kept.
		public void comment(int request_id, int action_id, string comment)
		{
			if (comment == null || comment.Trim() == "") return;
			execute("insert into remark (note_class, request_id, action_id, note_type, officer, comment) values ('C', @p0, @p1, 'Comment', @p2, @p3)",
				request_id, action_id == 0 ? (object)null : action_id, responsible_code, comment);
		}

		// Mails an officer (officer_type "O", code the responsible code) or a customer ("C", code the name id) about a
		// request or action, with the files named (in the attachment folder), and records the notification; answers false
		// when there is no address to send to.
		public bool notify(int request_id, int action_id, string officer_type, string code, string subject, string body, string reason, string[] attachments = null)
		{
			string email = (string)scalar(officer_type == "C" ? "select email_address from names where name_id = @p0::integer" :
				"select email_address from officer where responsible_code = @p0", code);
			if (email == null || email.Trim() == "") return false;
			c__traveller.send_mail(email, subject, body, attachments);
			execute("insert into notification (request_id, action_id, name_id, officer_type, officer_type_code, sent_to, sent_by, reason_sent, subject, comments, attachments) " +
				"values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, nullif(@p10, ''))", request_id == 0 ? (object)null : request_id, action_id == 0 ? (object)null : action_id,
				officer_type == "C" ? (object)int.Parse(code) : null, officer_type, code, email, responsible_code, reason, subject, body,
				attachments == null ? null : string.Join(";", attachments));
			return true;
		}

		// Sets ws_status and ws_message of a result structure and answers it.
		public static T status<T>(T result, int ws_status, string ws_message) where T : PBStructure
		{
			set_field(result, "ws_status", ws_status);
			set_field(result, "ws_message", ws_message);
			return result;
		}
	}
}
