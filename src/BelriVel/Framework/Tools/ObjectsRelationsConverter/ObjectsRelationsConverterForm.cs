/*
 * Lets the user pick an application XML file and write that application's object relations to an
 * XML file. FindInput_Click loads the AppInfo through AppSerializer and builds a DirectoryResolver
 * from the chosen path. Convert_Click needs that AppInfo. It then wraps the shared connection in a
 * SystemConnection, calls the converter's ConvertToXml and logs the outcome in LogError. The
 * connection and infoSystem come from the logon step.
 */
using System;

using System.Windows.Forms;

using BelriVel.Framework.Tools.Applications;
using BelriVel.Framework.Tools.EntityCreator.Utilities;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;

namespace BelriVel.Framework.Tools.ObjectsRelationsConverter
{
	public class ObjectsRelationsConverterForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Windows line break used for the multiline LogError box.
		/// </summary>
		private const string NEWLINE = "\r\n";
		private const string WARNING = "Warning >";
		private const string ERROR = "ERROR >>>";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.TextBox AplicationName;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button Convert;
		private System.Windows.Forms.Button FindInput;
		private System.Windows.Forms.TextBox InfoBar;
		private System.Windows.Forms.TextBox LogError;

		/// <summary>
		/// Reset at each Convert click; one conversion runs per click, so it ends at 0 or 1.
		/// </summary>
		private int numberOfError;

		private ObjectsRelationsConverter converter;
		private AppSerializer appSerializer;
		private AppInfo applicationInfos;
		private string applicationFile;
		/// <summary>
		/// Null until a file is chosen; it is then rebuilt for each chosen application file.
		/// </summary>
		private DirectoryResolver directoryResolver;
		private Connection connection;
		private InfoSystem infoSystem;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectsRelationsConverterForm));
			this.AplicationName = new System.Windows.Forms.TextBox();
			this.Convert = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.FindInput = new System.Windows.Forms.Button();
			this.InfoBar = new System.Windows.Forms.TextBox();
			this.LogError = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// AplicationName
			// 
			this.AplicationName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.AplicationName.Location = new System.Drawing.Point(85, 12);
			this.AplicationName.Name = "AplicationName";
			this.AplicationName.ReadOnly = true;
			this.AplicationName.Size = new System.Drawing.Size(356, 20);
			this.AplicationName.TabIndex = 0;
			this.AplicationName.Text = "";
			// 
			// Convert
			// 
			this.Convert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Convert.Location = new System.Drawing.Point(12, 148);
			this.Convert.Name = "Convert";
			this.Convert.Size = new System.Drawing.Size(67, 23);
			this.Convert.TabIndex = 2;
			this.Convert.Text = "Converti";
			this.Convert.UseVisualStyleBackColor = true;
			this.Convert.Click += new System.EventHandler(this.Convert_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Applicazione";
			// 
			// FindInput
			// 
			this.FindInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.FindInput.Location = new System.Drawing.Point(447, 12);
			this.FindInput.Name = "FindInput";
			this.FindInput.Size = new System.Drawing.Size(25, 23);
			this.FindInput.TabIndex = 6;
			this.FindInput.Text = "...";
			this.FindInput.UseVisualStyleBackColor = true;
			this.FindInput.Click += new System.EventHandler(this.FindInput_Click);
			// 
			// InfoBar
			// 
			this.InfoBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.InfoBar.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.InfoBar.Location = new System.Drawing.Point(85, 151);
			this.InfoBar.Name = "InfoBar";
			this.InfoBar.ReadOnly = true;
			this.InfoBar.Size = new System.Drawing.Size(387, 20);
			this.InfoBar.TabIndex = 9;
			this.InfoBar.Text = "";
			this.InfoBar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// LogError
			// 
			this.LogError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.LogError.Location = new System.Drawing.Point(15, 41);
			this.LogError.Multiline = true;
			this.LogError.Name = "LogError";
			this.LogError.ReadOnly = true;
			this.LogError.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.LogError.Size = new System.Drawing.Size(457, 104);
			this.LogError.TabIndex = 10;
			this.LogError.Text = "";
			// 
			// ObjectsRelationsConverterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 180);
			this.Controls.Add(this.LogError);
			this.Controls.Add(this.InfoBar);
			this.Controls.Add(this.FindInput);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Convert);
			this.Controls.Add(this.AplicationName);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ObjectsRelationsConverterForm";
			this.Text = "Convertitore Objects Relations";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Created on first use and reused afterwards.
		/// </summary>
		public AppSerializer ApplicationSerializer
		{
			get
			{
				if (appSerializer == null)
				{
					appSerializer = new AppSerializer();
				}
				return appSerializer;
			}
		}

		/// <summary>
		/// Null until a file is loaded, and set back to null when file selection is cancelled.
		/// </summary>
		public AppInfo ApplicationInfos
		{
			get{return applicationInfos;}
		}

		public ObjectsRelationsConverterForm(Connection connection, InfoSystem infoSystem, ObjectsRelationsConverter converter)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			this.connection = connection;
			this.infoSystem = infoSystem;

			this.converter = converter;
		}

		#region UI
		private void SetTextBar(string msg)
		{
			this.InfoBar.Text = msg;
		}

		/// <summary>
		/// Returns null on cancel, which FindInput_Click treats as an invalid selection.
		/// </summary>
		private string SelectFile()
		{
			OpenFileDialog f = new OpenFileDialog();
			f.Filter = "Solution File (*.xml)|*.xml";
			f.Title = "Select File";

			if(f.ShowDialog() == DialogResult.OK)
				return f.FileName;
			else
				return null;
		}
		#endregion

		private void Convert_Click(object sender, System.EventArgs e)
		{
			// With no application loaded, the click does nothing.
			if (applicationInfos == null)
			{
				return;
			}

			numberOfError = 0;
			LogError.Clear();
			if (string.IsNullOrEmpty(applicationInfos.ObjectRelationsXmlFileName))
			{
				// For an application named "Sales", the name becomes "Sales_Relation.xml". It is
				// saved back into the application file so later runs reuse it.
				applicationInfos.ObjectRelationsXmlFileName = applicationInfos.Name + "_Relation.xml";
				ApplicationSerializer.SerializeAppInfo(applicationInfos, applicationFile);
			}
			// A separate SystemConnection over the shared connection, closed in finally even when
			// conversion fails.
			SystemConnection connx = new SystemConnection(connection);
			connx.Open();
			try
			{
				string fileName = applicationInfos.ObjectRelationsXmlFileName;
				if (directoryResolver != null)
				{
					// The stored name is resolved through the resolver built from the selected
					// application file's path.
					fileName = directoryResolver.Resolve(applicationInfos.ObjectRelationsXmlFileName);
				}
				// The application's Name serves as the application code to convert.
				converter.ConvertToXml(connx, infoSystem, applicationInfos.Name, fileName);

				SetTextBar("Conversion complete!");
				LogError.AppendText(applicationInfos.ObjectRelationsXmlFileName + NEWLINE + " Conversion complete!" + NEWLINE + NEWLINE);
			}
			catch(Exception m)
			{
				// Errors are logged with their message and not rethrown, so the form stays usable.
				numberOfError = numberOfError + 1;
				LogError.AppendText(applicationInfos.ObjectRelationsXmlFileName + NEWLINE + " " + ERROR + " " + m.Message + NEWLINE + NEWLINE);
			}
			finally
			{
				connx.Close();
			}
			
			// Replaces the earlier status text, so the bar always ends with the count, e.g. "(
			// With 1 error )" after a failure.
			SetTextBar("Conversion complete! ( With " + numberOfError + " error )");
		}

		private void FindInput_Click(object sender, System.EventArgs e)
		{
			applicationFile = SelectFile();
			if(applicationFile == null)
			{
				// Clearing the state makes a later Convert click do nothing until a valid file is
				// chosen.
				this.applicationFile = "";
				this.SetTextBar("Invalid file selected!");
				this.applicationInfos = null;
				this.AplicationName.Text = "";
				return;
			}
			
			this.SetTextBar("");
			applicationInfos = ApplicationSerializer.DeserializeAppInfo(applicationFile);
			directoryResolver = new DirectoryResolver(applicationFile);
			this.AplicationName.Text = applicationInfos.Name;
		}
	}
}
