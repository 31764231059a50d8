/*
 * Converts stored object relations from the old serializer format to the new one, and runs as the
 * WinForms application context that hosts the converter. The constructor creates the connection
 * and info system, shows an authentication form and blocks in the message loop. When that form
 * closes with OK, it opens the connection and hands both objects to the converter form. Each
 * conversion loads relations with RelationsSerializerOld, sets Version to "1" and the application
 * code, then writes them with RelationsSerializer. Both conversion methods switch
 * infoSystem.ApplicationCode to the code being processed and restore the caller's code at the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Factory;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.LayersRelations;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Tools.ObjectsRelationsConverter
{
	public class ObjectsRelationsConverter : ApplicationContext
	{
		#region PRIVATE 
		/// <summary>
		/// Static so that LogOut, which is static and called from Main after the loop ends, can
		/// reach the connection the constructor created.
		/// </summary>
		private static Connection connection;
		private InfoSystem infoSystem;
		#endregion
		
		#region SERIALIZATION
		public void Convert(SystemConnection connection, InfoSystem infoSystem)
		{
			string applicationCode = infoSystem.ApplicationCode;
			Relations relaz = null;
			RelationsSerializerOld deserializer = new RelationsSerializerOld();
			RelationsSerializer serializer = new RelationsSerializer();
			// Each code returned here is processed in turn, writing its relations back through the
			// connection.
			List<string> applicationCodes =  GetApplicationCodes(connection, infoSystem);
			foreach(string appCode in applicationCodes)
			{
				// LoadXML reads by infoSystem's current code, so the code must be set before the
				// load.
				infoSystem.ApplicationCode = appCode;
				relaz = deserializer.LoadXML(connection, infoSystem, false);
				relaz.Version = "1";
				relaz.ApplicationCode = appCode;
				serializer.SerializeRelations(connection, infoSystem,relaz);
			}
			// Restores the code the caller had before the loop.
			infoSystem.ApplicationCode = applicationCode;
		}

		public void ConvertToXml(SystemConnection connection, InfoSystem infoSystem, string applicationCode, string fileName)
		{
			string oldAppCode = infoSystem.ApplicationCode;
			Relations relaz = null;
			RelationsSerializerOld deserializer = new RelationsSerializerOld();
			RelationsSerializer serializer = new RelationsSerializer();
			
			infoSystem.ApplicationCode = applicationCode;
			relaz = deserializer.LoadXML(connection, infoSystem, false);
			relaz.Version = "1";
			relaz.ApplicationCode = applicationCode;
			// This overload writes to fileName rather than through the connection.
			serializer.SerializeRelations(relaz, fileName);
			infoSystem.ApplicationCode = oldAppCode;
		}

		/// <summary>
		/// Builds SELECT ApplicationCode FROM FW_RelationsObjects and collects each row's value. A
		/// NULL value fails the string cast and propagates like any reader error.
		/// </summary>
		private List<string> GetApplicationCodes(SystemConnection connection, InfoSystem infoSystem)
		{
			List<string> appCodes = new List<string>();
			SelectStatement sel = new SelectStatement();
			sel.SelectsList.AddField("FW_RelationsObjects", "ApplicationCode");
			sel.FromsList.AddElement("FW_RelationsObjects");

			DataProvider.AlrilixCommand cm = new DataProvider.AlrilixCommand();
			cm.SetStatement(sel, connection);
			DataProvider.AlrilixDataReader dr = null;
			try
			{
				dr = cm.ExecuteReader();
				while(dr.Read())
				{
					appCodes.Add((string)dr["ApplicationCode"]);
				}
				dr.Close();
				dr.Dispose();
			}
			catch(Exception e)
			{
				// dr is still null if ExecuteReader itself threw.
				if (dr != null)
				{
					dr.Close();
					dr.Dispose();
				}
				throw e;
			}
			return appCodes;
		}
		#endregion

		#region CreateService
		/// <summary>
		/// The virtual factory hooks let a subclass supply other types; by default each instance is
		/// built from the type's full name and assembly.
		/// </summary>
		protected virtual Connection CreateConnection()
		{
			return (Connection)Factory.Factory.CreateInstanceWithAsm(typeof(Connection).FullName, typeof(Connection).Assembly.FullName);
		}

		protected virtual InfoSystem CreateInfoSystem()
		{
			return (InfoSystem)Factory.Factory.CreateInstanceWithAsm(typeof(InfoSystem).FullName, typeof(InfoSystem).Assembly.FullName);
		}

		protected virtual BatchProcessInfoSystem CreateBatchProcessInfo()
		{
			return (BatchProcessInfoSystem)Factory.Factory.CreateInstanceWithAsm(typeof(BatchProcessInfoSystem).FullName, typeof(BatchProcessInfoSystem).Assembly.FullName);
		}

		#endregion

		#region LOGON LOG OUT

		/// <summary>
		/// Application.Run at the end blocks, so constructing this object runs the whole program.
		/// </summary>
		public ObjectsRelationsConverter()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			connection = CreateConnection();
			infoSystem = CreateInfoSystem();
			BatchProcessInfoSystem batchProcess = CreateBatchProcessInfo();
			Form logon;
			try
			{
				// The connection, infoSystem and batchProcess are passed as constructor arguments,
				// so the logon form works on the same objects the converter form uses later.
				logon = (AuthenticationForm)Factory.Factory.CreateInstanceWithAsm(
					typeof(AuthenticationForm).FullName,
					typeof(AuthenticationForm).Assembly.FullName, null, null, new object[]{connection, infoSystem, batchProcess});
				logon.FormClosed += logon_FormClosed;
				this.MainForm = logon;
			}
			catch(Exception)
			{
				// If the logon form cannot be built, an error form becomes the main form; closing
				// it ends the loop.
				this.MainForm = new ErrorWarningForm();
			}
            this.MainForm.Show();
			Application.Run(this);
		}

		void logon_FormClosed(object sender, FormClosedEventArgs e)
		{
            // The handler is only attached to the authentication form, so the cast holds.
            if (((AuthenticationForm)sender).DialogResult == DialogResult.OK)
            {
                connection.Open();
                // Swapping MainForm while the logon form is closing makes the new form the one
                // whose closing ends the loop.
                this.MainForm = new ObjectsRelationsConverterForm(connection, infoSystem, this);
                this.MainForm.Show();
            }
            else
            {
                // Clearing MainForm before ExitThread ends the loop without a main form.
                this.MainForm = null;
                this.ExitThread();
            }
		}
      
		private static void LogOut()
		{
			// Logout runs only if a connection was created.
			if (connection != null)
			{
				ILogin login = LoginFactory.CreateInstance();
				login.LogOut(connection);
			}
		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Returns only after the message loop has ended.
			new ObjectsRelationsConverter();
			LogOut();
		}

	}
}
