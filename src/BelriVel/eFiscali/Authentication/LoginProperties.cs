/*
 * Plain data holders for a login selection. LoginProperties carries the user, password, licensor,
 * application and company. LoginPropertyItem pairs a code with a description, and empty subclasses
 * give licensors, applications and companies distinct types.
 */
namespace BelriVel.eFiscali.Authentication
{
	/// <summary>
	/// Summary description for LoginProperties.
	/// </summary>
	public class LoginProperties
	{
		
		private string userName;
		private string password;
		private string licensor;
		private string application;
		private string company;


		public string UserName
		{
			get {return this.userName;}
			set {this.userName = value;}
		}


		public string Password
		{
			get {return this.password;}
			set {this.password = value;}
		}


		public string Licensor
		{
			get {return this.licensor;}
			set {this.licensor = value;}
		}


		public string Application
		{
			get {return this.application;}
			set {this.application = value;}
		}
		
		
		public string Company
		{
			get {return this.company;}
			set {this.company = value;}
		}


		public LoginProperties()
		{
		}
	}


	/// <summary>
	/// Code is the key value and Description the text shown with it; the three subclasses below add
	/// no members.
	/// </summary>
	public class LoginPropertyItem
	{

		private string code;
		private string description;


		public string Code
		{
			get { return this.code; }
			set { this.code = value; }
		}
		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}		
	}


	public class LoginLicensorItem : LoginPropertyItem
	{
	}


	public class LoginApplicationItem : LoginPropertyItem
	{
	}


	public class LoginCompanyItem : LoginPropertyItem
	{
	}
}
