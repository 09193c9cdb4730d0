/*
 * Copies whole database tables into in-memory object lists and writes such lists back, for the
 * corporate, vendor, department, staff, product or resource, and on-hand inventory tables. Each
 * read runs a plain SELECT through queryTable, maps each row's columns onto a new object, and
 * passes every stored date through BCADcaware. Each save opens the shared connection if needed,
 * deletes the target rows, inserts one parameterized command per object built by buildCommand
 * inside a single transaction, and closes the connection in a finally block. The optional
 * m_verbose callback gets a count message after each list read and after each save that succeeds.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using MySql.Data.MySqlClient;

namespace fenlania
{

	/// <summary>
	/// All methods share the one connection held in m_dbConn, and every save leaves it closed, so
	/// isConnected reads false after a save until reconnect or the next save reopens it.
	/// </summary>
	public class dbAdapter
	{
		private dbConnect m_dbConn;
		/// <summary>
		/// Optional progress callback; every call site checks it for null and passes -1 as the
		/// second argument.
		/// </summary>
		public mySQLverbose m_verbose;
		/// <summary>
		/// Computed once in the constructor, so a later change of the current culture is not
		/// reflected here.
		/// </summary>
		public bool m_dtConvert;

		public bool isConnected
		{
			// Only the Open state counts; Connecting, Executing or Broken all report false.
			get { return m_dbConn.getConnection().State.Equals(ConnectionState.Open); }
		}

		//Constructors
		public dbAdapter(string strHost, string uid = "root", string pwd = null, string port = "3306", mySQLverbose vb = null)
		{
			m_dbConn = new dbConnect(strHost, port, vb);
			m_verbose = vb;
			m_dbConn.login(uid, pwd);
			// Compares the calendar's exact type name, so any other calendar class, including a
			// subclass of GregorianCalendar, sets the flag.
			m_dtConvert = !DateTimeFormatInfo.CurrentInfo.Calendar.GetType().Name.Equals("GregorianCalendar");
		}

		public void reconnect()
		{
			// Skips the open when the connection is already Open; a Broken connection is passed to
			// openConnection as it is.
			if (!isConnected)
				m_dbConn.openConnection();
		}

		public void logout()
		{
			if (isConnected)
				m_dbConn.getConnection().Close();
		}

		/// <summary>
		/// Runs the query text exactly as given, with no parameters; DbDataAdapter.Fill opens a
		/// closed connection itself and restores its earlier state, so reads need no explicit open.
		/// </summary>
		DataTable queryTable(string qry)
		{
			MySqlDataAdapter mysqlDA = new MySqlDataAdapter();
			DataTable tblOut = new DataTable();

			mysqlDA.SelectCommand = new MySqlCommand(qry, m_dbConn.getConnection());
			mysqlDA.Fill(tblOut);

			return tblOut;
		}

		MySqlCommand buildCommand(string qry, params object[] args)
		{
			MySqlCommand cmd = new MySqlCommand();
			string[] names = new string[args.Length];

			for (int i = 0; i < args.Length; i++)
			{
				names[i] = "@p" + i.ToString();
				// A null argument is bound as an empty string, so a null field is stored as ''
				// rather than NULL.
				cmd.Parameters.AddWithValue(names[i], args[i] ?? string.Empty);
			}

			// For example "VALUES ({0}, {1})" with two arguments becomes "VALUES (@p0, @p1)"; a
			// placeholder index past the last argument makes string.Format throw FormatException.
			cmd.CommandText = string.Format(qry, names);
			cmd.Connection = m_dbConn.getConnection();
			return cmd;
		}

		#region COUR
		/// <summary>
		/// Parses a stored date with the current culture, then shifts its year in steps of 543
		/// until it lies in the current century where possible, and rebuilds the date in the
		/// Gregorian calendar with the same month, day and time.
		/// </summary>
		DateTime BCADcaware(string dtstr)
		{
			GregorianCalendar gregC = new GregorianCalendar();
			DateTime ccdate = Convert.ToDateTime(dtstr);
			int thyear = ccdate.Year;
			int gryear = DateTime.Now.Year;

			// Example with the current year 2024 (century 20): a year of 2567 has century 25, so
			// one subtraction gives 2024 and the loop stops; a year of 1481 gives 1481 + 543 =
			// 2024, which lies in century 20, so it is raised once to 2024.
			if (thyear / 100 > gryear / 100)
			{
				while (thyear / 100 > gryear / 100)
					thyear -= 543;
			}
			else
			{
				// a year is raised only where 543 more brings it into this century; an earlier
				// date stays as it is
				while ((thyear + 543) / 100 == gryear / 100)
					thyear += 543;
			}

			// Rebuilding with GregorianCalendar keeps the result's year as computed, whatever
			// calendar the current culture uses.
			ccdate = gregC.ToDateTime(thyear, ccdate.Month, ccdate.Day, ccdate.Hour, ccdate.Minute, ccdate.Second, ccdate.Millisecond);
			return ccdate;
		}
		#endregion

		#region PUBLIC COR
		/// <summary>
		/// Columns are read by name, and ToString on a database NULL gives an empty string, so null
		/// text columns come back as "".
		/// </summary>
		public List<clCorporate> readCorp()
		{
			List<clCorporate> corpOut = new List<clCorporate>();
			string strQry = "SELECT * FROM corporate";
			DataTable tblOut = queryTable(strQry);

			foreach (DataRow drow in tblOut.Rows)
			{
				clCorporate corp = new clCorporate(drow["idcorporate"].ToString());
				corp.m_name = drow["name"].ToString();
				corp.m_addr = drow["address"].ToString();
				corp.m_state = drow["state"].ToString();
				corp.m_post = drow["post"].ToString();
				corp.m_phone = drow["phone"].ToString();
				corp.m_fax = drow["fax"].ToString();
				corp.m_email = drow["email"].ToString();
				corp.m_contact = drow["contact"].ToString();
				corp.m_dtreg = BCADcaware(drow["dtreg"].ToString());
				corp.m_note = drow["note"].ToString();
				corpOut.Add(corp);
			}

			if (m_verbose != null)
				m_verbose("READ: CORP " + corpOut.Count().ToString() + " items", -1);

			return corpOut;
		}

		public int saveCorp(List<clCorporate> acorp)
		{
			string strQry = null;

			if (!m_dbConn.getConnection().State.Equals(ConnectionState.Open))
				m_dbConn.openConnection();

			// emptied and filled in one transaction: a failed insert leaves the table as it was
			MySqlTransaction trans = m_dbConn.getConnection().BeginTransaction();
			try
			{
				//Empty table
				strQry = string.Format("DELETE FROM " + "corporate");
				MySqlCommand intCmd = new MySqlCommand(strQry, m_dbConn.getConnection());
				intCmd.ExecuteNonQuery();

				//Update
				foreach (clCorporate clcorp in acorp)
				{
					strQry = "INSERT INTO corporate (idcorporate, name, address, state, post, phone, fax, email, contact, dtreg, note) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10})";
					// DateTime.ToString formats with the current culture's calendar, so under a
					// non-Gregorian culture the stored year can differ from the Gregorian one; the
					// read path passes every dtreg through BCADcaware.
					intCmd = buildCommand(strQry, clcorp.m_uid, clcorp.m_name, clcorp.m_addr, clcorp.m_state, clcorp.m_post, clcorp.m_phone, clcorp.m_fax, clcorp.m_email, clcorp.m_contact, clcorp.m_dtreg.ToString("yyyy-MM-dd"), clcorp.m_note);
					intCmd.ExecuteNonQuery();
				}
				trans.Commit();
			}
			catch
			{
				trans.Rollback();
				throw;
			}
			finally
			{
				// Runs after both commit and rollback, so the connection is closed whenever a save
				// returns or throws.
				m_dbConn.getConnection().Close();
			}

			// Reached only on success, because the catch block rethrows.
			if (m_verbose != null)
				m_verbose("STORED: CORP: " + acorp.Count().ToString() + " items", -1);

			// The count is that of the list passed in, not of rows reported by the database.
			return acorp.Count();
		}
		#endregion


		#region PUBLIC VENDOR
		public List<clVendor> readVendor()
		{
			List<clVendor> vendOut = new List<clVendor>();
			string strQry = "SELECT * FROM vendor";
			DataTable tblOut = queryTable(strQry);

			foreach (DataRow drow in tblOut.Rows)
			{
				// Direct casts unbox the column values, so the column types must match exactly
				// (int for enums and leadtime, float for the size and cost columns); any other
				// stored type throws InvalidCastException.
				clVendor vend = new clVendor(drow["idcorporate"].ToString(), drow["idasset"].ToString(), (fmasset)drow["aformat"]);

				// Every slot is created first, so slots beyond the four filled below still hold a
				// default stporder.
				stporder[] aodr = new stporder[clVendor.MAX_ORDERPOINT];
				int leadTime = (int)drow["leadtime"];
				DateTime dtReg = BCADcaware(drow["dtreg"].ToString());
				for (int rt = 0; rt < clVendor.MAX_ORDERPOINT; rt++)
					aodr[rt] = new stporder();

				// The fmorder values are used as array indexes; the size00..size03 and
				// cost00..cost03 columns pair with the same four slots in saveVendor.
				aodr[(int)fmorder.RELOAD].set((float)drow["size00"], (float)drow["cost00"]);
				aodr[(int)fmorder.SOFTLN].set((float)drow["size01"], (float)drow["cost01"]);
				aodr[(int)fmorder.HARDLN].set((float)drow["size02"], (float)drow["cost02"]);
				aodr[(int)fmorder.IEDLVL].set((float)drow["size03"], (float)drow["cost03"]);

				vend.set(leadTime, dtReg, aodr);
				vendOut.Add(vend);
			}

			if (m_verbose != null)
				m_verbose("READ: VEND " + vendOut.Count().ToString() + " items", -1);

			return vendOut;
		}

		public int saveVendor(List<clVendor> avend)
		{
			string strQry = null;

			if (!m_dbConn.getConnection().State.Equals(ConnectionState.Open))
				m_dbConn.openConnection();

			// emptied and filled in one transaction: a failed insert leaves the table as it was
			MySqlTransaction trans = m_dbConn.getConnection().BeginTransaction();
			try
			{
				//Empty table
				strQry = string.Format("DELETE FROM " + "vendor");
				MySqlCommand intCmd = new MySqlCommand(strQry, m_dbConn.getConnection());
				intCmd.ExecuteNonQuery();

				//Update
				foreach (clVendor clven in avend)
				{
					strQry =
						"INSERT INTO vendor" +
						" (idcorporate, idasset, aformat, leadtime, dtreg, size00, cost00, size01, cost01, size02, cost02, size03, cost03)" +
						" VALUES" +
						" ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12})";
					// Enums are written as their integer values, matching the casts used when
					// reading.
					intCmd = buildCommand(strQry,
						clven.m_idcorp, clven.m_idasst, (int)clven.m_iatype, clven.m_leadtime, clven.m_dtreg.ToString("yyyy-MM-dd"),
						clven.m_aporder[(int)fmorder.RELOAD].size, clven.m_aporder[(int)fmorder.RELOAD].cost,
						clven.m_aporder[(int)fmorder.SOFTLN].size, clven.m_aporder[(int)fmorder.SOFTLN].cost,
						clven.m_aporder[(int)fmorder.HARDLN].size, clven.m_aporder[(int)fmorder.HARDLN].cost,
						clven.m_aporder[(int)fmorder.IEDLVL].size, clven.m_aporder[(int)fmorder.IEDLVL].cost
					);
					intCmd.ExecuteNonQuery();
				}
				trans.Commit();
			}
			catch
			{
				trans.Rollback();
				throw;
			}
			finally
			{
				m_dbConn.getConnection().Close();
			}

			if (m_verbose != null)
				m_verbose("STORED: VEND: " + avend.Count().ToString() + " items", -1);

			return avend.Count();
		}
		#endregion

		#region PUBLIC DEPT
		public List<clDepartment> readDept()
		{
			List<clDepartment> deptOut = new List<clDepartment>();
			string strQry = "SELECT * FROM department";
			DataTable tblOut = queryTable(strQry);

			foreach (DataRow drow in tblOut.Rows)
			{
				clDepartment dept = new clDepartment(drow["iddepartment"].ToString());
				dept.m_name = drow["name"].ToString();

				dept.m_idman = drow["idmanager"].ToString();
				// func must be stored as a 32-bit integer column for this unboxing to succeed.
				dept.m_func = (int)drow["func"];
				dept.m_dtreg = BCADcaware(drow["dtreg"].ToString());
				dept.m_note = drow["note"].ToString();
				deptOut.Add(dept);
			}

			if (m_verbose != null)
				m_verbose("READ: DEPT " + deptOut.Count().ToString() + " items", -1);

			return deptOut;
		}

		public int saveDept(List<clDepartment> adept)
		{
			string strQry = null;

			if (!m_dbConn.getConnection().State.Equals(ConnectionState.Open))
				m_dbConn.openConnection();

			// emptied and filled in one transaction: a failed insert leaves the table as it was
			MySqlTransaction trans = m_dbConn.getConnection().BeginTransaction();
			try
			{
				//Empty table
				strQry = string.Format("DELETE FROM " + "department");
				MySqlCommand intCmd = new MySqlCommand(strQry, m_dbConn.getConnection());
				intCmd.ExecuteNonQuery();

				//Update
				foreach (clDepartment cldep in adept)
				{
					strQry =
						"INSERT INTO department" +
						" (iddepartment, name, idmanager, func, dtreg, note)" +
						" VALUES" +
						" ({0}, {1}, {2}, {3}, {4}, {5})";
					intCmd = buildCommand(strQry,
							cldep.m_uid, cldep.m_name, cldep.m_idman, cldep.m_func,
							cldep.m_dtreg.ToString("yyyy-MM-dd"),
							cldep.m_note
					);
					intCmd.ExecuteNonQuery();
				}
				trans.Commit();
			}
			catch
			{
				trans.Rollback();
				throw;
			}
			finally
			{
				m_dbConn.getConnection().Close();
			}

			if (m_verbose != null)
				m_verbose("STORED: DEPT " + adept.Count().ToString() + " items", -1);

			return adept.Count();
		}
		#endregion

		#region PUBLIC STAFF
		public List<clStaff> readStaff()
		{
			List<clStaff> stfOut = new List<clStaff>();
			string strQry = "SELECT * FROM staff";
			DataTable tblOut = queryTable(strQry);

			foreach (DataRow drow in tblOut.Rows)
			{
				clStaff stff = new clStaff(drow["idstaff"].ToString());
				stff.m_name = drow["name"].ToString();
				stff.m_post = drow["post"].ToString();
				stff.m_iddep = drow["iddep"].ToString();
				stff.m_login = drow["login"].ToString();
				stff.m_psswd = drow["pass"].ToString();
				stff.m_dtreg = BCADcaware(drow["dtreg"].ToString());
				stff.m_phone = drow["phone"].ToString();
				stff.m_email = drow["email"].ToString();
				stfOut.Add(stff);
			}

			if (m_verbose != null)
				m_verbose("READ: STAFF " + stfOut.Count().ToString() + " items", -1);

			return stfOut;
		}

		public int saveStaff(List<clStaff> astff)
		{
			string strQry = null;

			if (!m_dbConn.getConnection().State.Equals(ConnectionState.Open))
				m_dbConn.openConnection();

			// emptied and filled in one transaction: a failed insert leaves the table as it was
			MySqlTransaction trans = m_dbConn.getConnection().BeginTransaction();
			try
			{
				//Empty table
				strQry = string.Format("DELETE FROM " + "staff");
				MySqlCommand intCmd = new MySqlCommand(strQry, m_dbConn.getConnection());
				intCmd.ExecuteNonQuery();

				//Update
				foreach (clStaff clstff in astff)
				{
					strQry =
						"INSERT INTO staff" +
						" (idstaff, name, post, iddep, login, pass, dtreg, phone, email)" +
						" VALUES" +
						" ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8})";
					intCmd = buildCommand(strQry,
							clstff.m_uid, clstff.m_name, clstff.m_post, clstff.m_iddep,
							clstff.m_login, clstff.m_psswd, clstff.m_dtreg.ToString("yyyy-MM-dd"),
							clstff.m_phone, clstff.m_email
					);
					intCmd.ExecuteNonQuery();
				}
				trans.Commit();
			}
			catch
			{
				trans.Rollback();
				throw;
			}
			finally
			{
				m_dbConn.getConnection().Close();
			}

			if (m_verbose != null)
				m_verbose("STORED: STAFF " + astff.Count().ToString() + " items", -1);

			return astff.Count();
		}
		#endregion


		#region PUBLIC ASSET
		public List<clAsset> readAsset(fmasset fmt)
		{
			List<clAsset> asstOut = new List<clAsset>();
			// Any format other than PRODUCT reads the resource table.
			string strQry = fmt.Equals(fmasset.PRODUCT) ? "SELECT * FROM product" : "SELECT * FROM resource";
			DataTable tblOut = queryTable(strQry);

			foreach (DataRow drow in tblOut.Rows)
			{
				clAsset asst = new clAsset(drow["uid"].ToString());
				asst.m_name = drow["name"].ToString();
				asst.m_category = drow["category"].ToString();
				// type is unboxed straight to abctype, so the column must hold a 32-bit integer.
				asst.m_type = (abctype)drow["type"];
				asst.m_unit = drow["unit"].ToString();
				asst.m_price = (float)drow["price"];
				asst.m_deprec = (float)drow["depreciation"];
				asst.m_dtreg = BCADcaware(drow["dtreg"].ToString());
				// rop and reserve must be double columns, while price and depreciation above must
				// be float.
				asst.m_rop = (double)drow["rop"];
				asst.m_reserve = (double)drow["reserve"];
				asst.m_note = drow["note"].ToString();
				asstOut.Add(asst);
			}

			if (m_verbose != null)
				m_verbose("READ: ASST " + asstOut.Count().ToString() + " items", -1);

			return asstOut;
		}

		public int saveAsset(List<clAsset> aasst, fmasset fmt)
		{
			string strQry = null;

			// The same PRODUCT test as in readAsset picks the table, so a list read with one
			// format saves back to the same table.
			string strtbl = fmt.Equals(fmasset.PRODUCT) ? "product" : "resource";

			if (!m_dbConn.getConnection().State.Equals(ConnectionState.Open))
				m_dbConn.openConnection();

			// emptied and filled in one transaction: a failed insert leaves the table as it was
			MySqlTransaction trans = m_dbConn.getConnection().BeginTransaction();
			try
			{
				//Empty table
				strQry = string.Format("DELETE FROM " + strtbl);
				MySqlCommand intCmd = new MySqlCommand(strQry, m_dbConn.getConnection());
				intCmd.ExecuteNonQuery();

				//Update
				foreach (clAsset asst in aasst)
				{
					strQry = string.Format("INSERT INTO " + strtbl);
					strQry +=
						" (uid, name, category, type, unit, price, depreciation, dtreg, rop, reserve, note)" +
						" VALUES" +
						" ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10})";
					intCmd = buildCommand(strQry,
							asst.m_uid, asst.m_name, asst.m_category, (int)asst.m_type, asst.m_unit, asst.m_price, asst.m_deprec,
							asst.m_dtreg.ToString("yyyy-MM-dd"), asst.m_rop, asst.m_reserve, asst.m_note
					);
					intCmd.ExecuteNonQuery();
				}
				trans.Commit();
			}
			catch
			{
				trans.Rollback();
				throw;
			}
			finally
			{
				m_dbConn.getConnection().Close();
			}

			if (m_verbose != null)
				m_verbose("STORED: ASST " + aasst.Count().ToString() + " items", -1);

			return aasst.Count();
		}
		#endregion

		#region PUBLIC INVT
		public clasInvent readOnhand(string uid, fmasset form)
		{
			// The whole on-hand table is loaded and filtered in memory rather than in SQL.
			string strQry = form.Equals(fmasset.PRODUCT) ? "SELECT * FROM pdonhand" : "SELECT * FROM rconhand";
			DataTable tblOut = queryTable(strQry);

			// Single quotes are doubled for the DataTable filter literal, so an id such as O'Neil
			// becomes 'O''Neil'; a null uid formats as empty and matches rows whose uid is "".
			string strfilter = string.Format("{0} = '{1}'", "uid", uid == null ? null : uid.Replace("'", "''"));
			// Select returns rows in table order, and each becomes one transaction on the result
			// in that order.
			DataRow[] results = tblOut.Select(strfilter);

			clasInvent outInv = new clasInvent();
			foreach (DataRow drow in results)
			{
				DateTime ctime = BCADcaware(drow["dtupdate"].ToString());
				string txtref = drow["txtref"].ToString();
				double counter = (double)drow["numref"];
				double update = (double)drow["updval"];
				string idstff = drow["idstaff"].ToString();
				string idcorp = drow["idcorp"].ToString();

				// The stored onhand column is not read; only the update value and the references
				// are passed to newTransaction.
				outInv.newTransaction(ctime, update, txtref, counter, idstff, idcorp);
			}
			return outInv;
		}

		/// <summary>
		/// Unlike the other saves, only the rows for one uid are replaced, and every inserted row
		/// gets that same uid.
		/// </summary>
		public int saveOnhand(string uid, List<clinvtTransaction> atransc, fmasset form)
		{
			string strQry = null;

			string strtbl = form.Equals(fmasset.PRODUCT) ? "pdonhand" : "rconhand";

			if (!m_dbConn.getConnection().State.Equals(ConnectionState.Open))
				m_dbConn.openConnection();

			// emptied and filled in one transaction: a failed insert leaves the table as it was
			MySqlTransaction trans = m_dbConn.getConnection().BeginTransaction();
			try
			{
				//Empty table
				strQry = "DELETE FROM " + strtbl + " WHERE uid = {0}";
				MySqlCommand intCmd = buildCommand(strQry, uid);
				intCmd.ExecuteNonQuery();

				//Update
				foreach (clinvtTransaction ivtrans in atransc)
				{
					strQry = string.Format("INSERT INTO " + strtbl);
					strQry +=
					" (uid, dtupdate, txtref, numref, onhand, updval, idstaff, idcorp)" +
					" VALUES" +
					" ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7})";
					// The timestamp keeps hours, minutes and seconds, unlike the date-only dtreg
					// columns, and is formatted with the current culture's calendar.
					intCmd = buildCommand(strQry,
						uid, ivtrans.m_transc.ToString("yyyy-MM-dd HH:mm:ss"), ivtrans.m_txtref, ivtrans.m_numref,
						ivtrans.m_onhand, ivtrans.m_update, ivtrans.m_idstff, ivtrans.m_idcorp
					);
					intCmd.ExecuteNonQuery();
				}
				trans.Commit();
			}
			catch
			{
				trans.Rollback();
				throw;
			}
			finally
			{
				m_dbConn.getConnection().Close();
			}

			if (m_verbose != null)
				m_verbose("STORED: INVT " + atransc.Count().ToString() + " items", -1);

			// Returns the number of transactions passed in; readOnhand sends no progress message,
			// but this save does.
			return atransc.Count();
		}
		#endregion

	}

}
